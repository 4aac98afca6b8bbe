/*
 * Declares an empty calibration item type, passed to the tab pane's methods.
 */
namespace Base
{
    public class DBCalibrationItem
    {
    }
}
