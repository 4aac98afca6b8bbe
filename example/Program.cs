/*
 * For each sensor type named on the command line, prints the expected value of every known
 * position that KnownPositionProvider puts into four empty lists, or a notice when that type
 * cannot be calibrated. It then puts one CalibrateTabPane on a form and prints what FinishTab
 * returns when called after PrepForTabDisplay.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base;
using CalibrateSensors;

namespace Example
{
    // Does the wizard's part: asks for the known positions of each sensor type named on the
    // command line, then takes one tab through PrepForTabDisplay and FinishTab.
    public class Program
    {
        public static void Main(String[] inArgs)
        {
            foreach (String name in inArgs)
            {
                // Names are short class names: "SensorTrigno" is looked up as "DF.SensorTrigno" in
                // the assembly that holds SensorForce, and a name with no match gives null here
                // instead of throwing.
                Type sensorType = typeof(DF.SensorForce).Assembly.GetType("DF." + name);
                KnownPositionProvider provider = new KnownPositionProvider(sensorType);
                if (!provider.CanProvide())
                {
                    Console.WriteLine(name + ": cannot be calibrated");
                    continue;
                }
                List<KnownPositionList> lists = new List<KnownPositionList>();
                // Four lists are made because the tests show types that fill lists up to index 3;
                // SensorTrigno, for one, leaves list 0 empty.
                for (int i = 0; i < 4; i++)
                {
                    lists.Add(new KnownPositionList());
                }
                provider.Provide(lists);
                for (int i = 0; i < lists.Count; i++)
                {
                    foreach (KnownPosition position in lists[i])
                    {
                        Console.WriteLine(name + " list " + i + ": " + position.Description + " = " + position.ExpectedValue);
                    }
                }
            }
            Form form = new Form();
            CalibrateTabPane pane = new CalibrateTabPane();
            form.Controls.Add(pane);
            DBCalibrationItem item = new DBCalibrationItem();
            CalibrateSensorsTest test = new CalibrateSensorsTest();
            pane.PrepForTabDisplay(item, test);
            // Show returns at once and no message loop runs, so FinishTab is called while the form
            // is still open.
            form.Show();
            Console.WriteLine("The tab may be left: " + pane.FinishTab(item, test));
            form.Close();
        }
    }
}
