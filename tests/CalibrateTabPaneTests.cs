/*
 * Checks that FinishTab returns true once PrepForTabDisplay has run on a new pane with a fresh
 * item and test, with the pane never put on a form.
 */
using Base;
using Xunit;

namespace CalibrateSensors.Tests
{
    public class CalibrateTabPaneTests
    {
        [Fact]
        public void FinishTabLetsTheWizardLeaveAPreparedTab()
        {
            CalibrateTabPane pane = new CalibrateTabPane();
            DBCalibrationItem item = new DBCalibrationItem();
            CalibrateSensorsTest test = new CalibrateSensorsTest();
            pane.PrepForTabDisplay(item, test);
            Assert.True(pane.FinishTab(item, test));
        }
    }
}
