/*
 * Declares an empty test type, handed to the tab pane with the item.
 */
namespace CalibrateSensors
{
    public class CalibrateSensorsTest
    {
    }
}
