/*
 * Unit tests that pin the numeric values of the OPC property and quality enums and check that
 * OpcValue exposes its constructor arguments through read-only fields.
 */
using System;
using System.Linq;
using Xunit;

namespace Dormevan.Opc.Tests {
    public class OpcTests {
        [Fact]
        public void PropertiesCarryOpcItemPropertyIds() {
            Assert.Equal(1, (int)OpcProperty.CanonicalDataType);
            Assert.Equal(6, (int)OpcProperty.ScanRate);
            var fromUnit = new[] { OpcProperty.Unit, OpcProperty.Description, OpcProperty.HiEu,
                OpcProperty.LoEu, OpcProperty.HiInstrumentRange, OpcProperty.LoInstrumentRange,
                OpcProperty.ContactCloseLabel, OpcProperty.ContactOpenLabel };
            // Unit through ContactOpenLabel must be the consecutive ids 100 to 107, in this order.
            Assert.Equal(Enumerable.Range(100, 8), fromUnit.Select(p => (int)p));
        }

        [Fact]
        public void QualityKeepsItsClassInTheTopTwoBits() {
            // Masking with 0xC0 keeps only bits 6 and 7, which hold the quality class, and drops
            // the lower six bits.
            Func<OpcQuality, OpcQuality> classOf = q => q & (OpcQuality)0xC0;
            Assert.Equal(OpcQuality.Bad, classOf(OpcQuality.CommFailure));
            Assert.Equal(OpcQuality.Uncertain, classOf(OpcQuality.SensorCal));
            Assert.Equal(OpcQuality.Good, classOf(OpcQuality.LocalOverride));
            // Every enum member, checked one by one, must mask to one of the three classes.
            Assert.All(Enum.GetValues(typeof(OpcQuality)).Cast<OpcQuality>(), q => Assert.Contains(classOf(q),
                new[] { OpcQuality.Bad, OpcQuality.Uncertain, OpcQuality.Good }));
        }

        [Fact]
        public void ValueIsAnImmutableSnapshot() {
            var time = new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Utc);
            var value = new OpcValue(time, 21.5, OpcQuality.SensorCal);
            Assert.Equal(time, value.TimeStamp);
            Assert.Equal(21.5, value.Value);
            Assert.Equal(OpcQuality.SensorCal, value.Quality);
            // GetFields returns only public fields, and each must be readonly; a failure reports
            // the field's name.
            Assert.All(typeof(OpcValue).GetFields(), f => Assert.True(f.IsInitOnly, f.Name));
        }
    }
}
