/*
 * Holds one calibration position as a record of its description, expected value, measured value
 * and measured flag. The constructor is the only place these fields are set, and the properties
 * only read them. KnownPositionList adds nothing to List, and KnownPositionProvider fills a group
 * of these lists.
 */
using System;
using System.Collections.Generic;

namespace CalibrateSensors
{
    public class KnownPosition
    {
        private String mDescription;
        private Double mExpectedValue;
        private Double mMeasuredValue;
        private Boolean mMeasured;
        public KnownPosition(String inDescription, Double inExpectedValue, Double inMeasuredValue, Boolean inMeasured)
        {
            mDescription = inDescription;
            mExpectedValue = inExpectedValue;
            mMeasuredValue = inMeasuredValue;
            mMeasured = inMeasured;
        }
        public String Description
        {
            get { return mDescription; }
        }
        public Double ExpectedValue
        {
            get { return mExpectedValue; }
        }
        public Double MeasuredValue
        {
            get { return mMeasuredValue; }
        }
        public Boolean Measured
        {
            get { return mMeasured; }
        }
    }
    public class KnownPositionList : List<KnownPosition>
    {
    }
}
