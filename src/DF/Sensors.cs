/*
 * Declares empty sensor classes whose types alone matter: they are looked up by name and passed to
 * KnownPositionProvider.
 */
namespace DF
{
    public class SensorForce
    {
    }
    public class SensorTrigno
    {
    }
    public class SensorTrignoAcc
    {
    }
    public class SensorUserDefined
    {
    }
    public class SensorTetheredHybrid
    {
    }
    public class SensorTetheredGoni
    {
    }
    public class SensorTrignoGoni
    {
    }
    public class SensorTrignoLoadCell
    {
    }
}
