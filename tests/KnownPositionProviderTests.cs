/*
 * Pins down the expected values that KnownPositionProvider writes into four lists for each DF
 * sensor type. Provided flattens these values into one string. Other cases check that a second
 * Provide does not grow the lists, and that a type that is not a sensor is refused.
 */
using System;
using System.Collections.Generic;
using DF;
using Xunit;

namespace CalibrateSensors.Tests
{
    public class KnownPositionProviderTests
    {
        // Runs Provide inRuns times on the same four lists, as the wizard does, and gives back the
        // expected values of each list: values apart by spaces, lists by semicolons.
        private static String Provided(Type inSensorType, int inRuns)
        {
            KnownPositionProvider provider = new KnownPositionProvider(inSensorType);
            Assert.True(provider.CanProvide());
            List<KnownPositionList> lists = new List<KnownPositionList>();
            for (int i = 0; i < 4; i++)
            {
                lists.Add(new KnownPositionList());
            }
            for (int run = 0; run < inRuns; run++)
            {
                provider.Provide(lists);
            }
            List<String> values = new List<String>();
            foreach (KnownPositionList list in lists)
            {
                values.Add(String.Join(" ", list.ConvertAll(p => p.ExpectedValue.ToString())));
            }
            // An empty list adds an empty part, so SensorForce, with values only in list 0, gives
            // "0 20;;;": four parts joined by three separators.
            return String.Join(";", values);
        }

        [Theory]
        [InlineData(typeof(SensorForce), "0 20;;;")]
        [InlineData(typeof(SensorTrignoLoadCell), "0 20;;;")]
        [InlineData(typeof(SensorTrigno), ";0 1;0 1;0 1")]
        [InlineData(typeof(SensorTetheredHybrid), ";0 1;0 1;0 1")]
        [InlineData(typeof(SensorTrignoAcc), "0 1;0 1;0 1;")]
        [InlineData(typeof(SensorUserDefined), "0 50;;;")]
        [InlineData(typeof(SensorTetheredGoni), "0 90;0 90;;")]
        [InlineData(typeof(SensorTrignoGoni), "0 90;0 90;;")]
        public void ProvideFillsTheListsOfEachSensorFamily(Type inSensorType, String inExpected)
        {
            Assert.Equal(inExpected, Provided(inSensorType, 1));
        }

        [Fact]
        public void ProvideTwiceLeavesAGoniometerTwoPositionsInEachList()
        {
            // After the second run, each filled list is expected to hold two positions, not four.
            Assert.Equal("0 90;0 90;;", Provided(typeof(SensorTrignoGoni), 2));
        }

        [Fact]
        public void ATypeThatIsNotASensorCannotBeProvided()
        {
            KnownPositionProvider provider = new KnownPositionProvider(typeof(String));
            Assert.False(provider.CanProvide());
            // Assert.Throws passes only for exactly System.Exception, not for a subclass of it.
            Assert.Throws<Exception>(() => provider.Provide(new List<KnownPositionList>()));
        }
    }
}
