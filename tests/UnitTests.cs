/*
 * Exercises the unit catalogue through its public entry points. Parse maps signs, English words
 * and Chinese names to unit objects; Convert and ConvertTo scale values between units;
 * GetAllUnitDescription lists the known signs. Parse results are compared by reference, so each
 * name resolves to one shared instance. Conversions succeed only inside a group such as length or
 * force, and pairs from different groups raise InvalidOperationException.
 */
using System;
using Xunit;

namespace Lorlatro.DataUnit.Tests
{
    public class UnitTests
    {
        [Fact]
        public void Parse_TurnsSignWordOrChineseNameIntoTheSharedInstance()
        {
            var km = Unit.Parse("km");
            Assert.IsType<UnitKiloMeter>(km);
            // Assert.Same, not IsType, checks that different spellings return the very same
            // object.
            Assert.Same(km, Unit.Parse("kilometers"));
            Assert.Same(km, Unit.Parse("千米"));
            Assert.IsType<UnitMinute>(Unit.Parse("minutes"));
            Assert.IsType<UnitKiloNewton>(Unit.Parse("千牛"));
            Assert.IsType<UnitKiloNewtonMeter>(Unit.Parse("kN·m"));
            Assert.IsType<UnitCubicMeterPerMinute>(Unit.Parse("m³/min"));
            Assert.Throws<InvalidOperationException>(() => Unit.Parse("furlong"));
        }

        [Fact]
        public void Convert_PassesThroughTheGroupsStandardUnit()
        {
            Assert.Equal(200000m, Unit.Convert(Unit.Parse("km"), Unit.Parse("cm"), 2m));
            // 98 kN yields 10 t, so a tonne counts as 9.8 kN here.
            Assert.Equal(10m, Unit.Parse("kN").ConvertTo(Unit.Parse("t"), 98m));
#pragma warning disable CS0618
            // 1 L/s is 0.001 m³ per second, and times 60 seconds that gives 0.06 m³/min. The
            // CS0618 warning is suppressed because UnitExt.Convert is marked obsolete.
            Assert.Equal(0.06m, UnitExt.Convert(Unit.Parse("L/s"), Unit.Parse("m³/min"), 1m));
#pragma warning restore CS0618
            Assert.Equal(1m, Unit.Convert(Unit.Parse("m3/min"), Unit.Parse("立方米/分"), 1m));
        }

        [Fact]
        public void Convert_BetweenGroupsThrowsNamingBothSigns()
        {
            var e = Assert.Throws<InvalidOperationException>(() => Unit.Convert(Unit.Parse("km"), Unit.Parse("s"), 1m));
            // The message puts the source sign before the target sign.
            Assert.Equal("km 无法转换成 s!", e.Message);
        }

        [Fact]
        public void GetAllUnitDescription_KeysAreNamesParseAccepts()
        {
            var descriptions = Unit.GetAllUnitDescription();
            Assert.Equal("千米", descriptions["km"]);
            foreach (var sign in descriptions.Keys)
            {
                // Each listed key must parse back to a unit whose Sign is that same key.
                Assert.Equal(sign, Unit.Parse(sign).Sign);
            }
        }

        [Theory]
        [InlineData("KPA", typeof(UnitKiloPascal))]
        [InlineData("N•m", typeof(UnitNewtonMeter))]
        [InlineData("n.m", typeof(UnitNewtonMeter))]
        [InlineData("m^3", typeof(UnitCubicMeter))]
        [InlineData("L/s^2", typeof(UnitLitersPerSecondSquared))]
        [InlineData("seconds", typeof(UnitSecond))]
        [InlineData("hours", typeof(UnitHour))]
        [InlineData("centimeters", typeof(UnitCentiMeter))]
        [InlineData("grams/cm³", typeof(UnitGramPerCubicCentiMeter))]
        [InlineData("LperSecond", typeof(UnitLitersPerSecond))]
        [InlineData("立方米每分钟", typeof(UnitCubicMeterPerMinute))]
        public void Parse_NormalisesCaseDotsPowersAndWords(string name, Type type)
        {
            Assert.IsType(type, Unit.Parse(name));
        }

        [Fact]
        public void StandardSign_IsCachedPerStandardType()
        {
            Unit kPa = Unit.Parse("kPa"), n = Unit.Parse("N");
            Assert.Equal(0.2m, kPa.ConvertTo(Unit.Parse("MPa"), 200m));
            Assert.Equal(3m, n.ConvertTo(Unit.Parse("kN"), 3000m));
            // kPa and N lie in different groups, so converting between them throws.
            Assert.Throws<InvalidOperationException>(() => kPa.ConvertTo(n, 1m));
        }
    }
}
