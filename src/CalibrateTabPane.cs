/*
 * Defines a base calibration tab control whose virtual hooks do nothing by default, and a provider
 * that fills known-position lists for a fixed set of sensor types. A caller checks CanProvide
 * before Provide, because Provide throws for any type CanProvide rejects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using DF;

namespace CalibrateSensors
{
    /// <summary>
    /// Subclasses override PrepForTabDisplay and FinishTab; the base versions ignore both
    /// arguments.
    /// </summary>
    public class CalibrateTabPane : UserControl
    {
        public CalibrateTabPane()
            : base()
        {

        }
        public virtual void PrepForTabDisplay(DBCalibrationItem inItem, CalibrateSensorsTest parentTest)
        {

        }
        /// <summary>
        /// Returns true, so a tab that does not override this reports success.
        /// </summary>
        public virtual Boolean FinishTab(DBCalibrationItem inItem, CalibrateSensorsTest parentTest) 
        {
            return true;
        }
    }
    /// <summary>
    /// Matches sensor types by exact Type equality, so a subclass of a listed sensor type is not
    /// recognised.
    /// </summary>
    public class KnownPositionProvider
    {
        private Type mSensorType;
        public KnownPositionProvider(Type inSensorType)
        {
            mSensorType = inSensorType;
        }
        /// <summary>
        /// Accepts the same eight types that Provide handles; the two checks must be kept in step.
        /// </summary>
        public Boolean CanProvide()
        {
            if (mSensorType == typeof(SensorForce)) return true;
            if (mSensorType == typeof(SensorTrigno)) return true;
            if (mSensorType == typeof(SensorTrignoAcc)) return true;
            if (mSensorType == typeof(SensorUserDefined)) return true;
            if (mSensorType == typeof(SensorTetheredHybrid)) return true;
            if (mSensorType == typeof(SensorTetheredGoni)) return true;
            if (mSensorType == typeof(SensorTrignoGoni)) return true;
            if (mSensorType == typeof(SensorTrignoLoadCell)) return true;
            return false;
        }
        /// <summary>
        /// The caller must pass enough lists: four for Trigno or TetheredHybrid, three for
        /// TrignoAcc, two for the goniometer types, one otherwise. With fewer, indexing throws
        /// ArgumentOutOfRangeException. Each targeted list is cleared first, so repeated calls do
        /// not duplicate positions.
        /// </summary>
        public void Provide(List<KnownPositionList> inList)
        {
            if (mSensorType == typeof(SensorForce) ||
               mSensorType == typeof(SensorTrignoLoadCell))
            {
                //Two KnownPositions for instrumented sensor post, zero and 20:
                inList[0].Clear();
                inList[0].Add(new KnownPosition("Place no load on the sensor", 0, 0, false));
                inList[0].Add(new KnownPosition("Place a fixed load on the sensor", 20, 0, false));
            }
            else if (mSensorType == typeof(SensorTrigno) ||
                    mSensorType == typeof(SensorTetheredHybrid))
            {
                //Expects four lists: the first is cleared, then accelerometer x, y, z
                inList[0].Clear();
                // Starts at 1, so list 0 stays empty and the three axes fill lists 1 to 3.
                for (int i = 1; i < 4; i++)
                {
                    inList[i].Clear();
                    inList[i].Add(new KnownPosition("Zero g", 0, 0, false));
                    inList[i].Add(new KnownPosition("One g", 1, 0, false));
                }
            }
            else if (mSensorType == typeof(SensorTrignoAcc))
            {
                // List 0 is cleared here and again when the loop reaches i = 0; lists 0 to 2 each
                // receive both positions.
                inList[0].Clear();
                for (int i = 0; i < 3; i++)
                {
                    inList[i].Clear();
                    inList[i].Add(new KnownPosition("Zero g", 0, 0, false));
                    inList[i].Add(new KnownPosition("One g", 1, 0, false));
                }
            }
            else if (mSensorType == typeof(SensorUserDefined))
            {
                //Expects one list with two KnownPositions, 1 and 2
                inList[0].Clear();
                inList[0].Add(new KnownPosition("Place sensor in position 1", 0, 0, false));
                inList[0].Add(new KnownPosition("Place sensor in position 2", 50, 0, false));
            }
            else if ((mSensorType == typeof(SensorTetheredGoni)) || (mSensorType == typeof(SensorTrignoGoni)))
            {
                //Expects two lists
                inList[0].Clear();
                // Lists 0 and 1 receive identical position pairs.
                for (int i = 0; i < 2; i++)
                {
                    inList[i].Clear();
                    inList[i].Add(new KnownPosition("Place sensor in position 1", 0, 0, false));
                    inList[i].Add(new KnownPosition("Place sensor in position 2", 90, 0, false));
                }
            }
            else throw new Exception("Cannot provide");
        }
    }
}
