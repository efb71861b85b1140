/*
 * Time-per-length units. Minutes per meter is the standard for seconds per meter, and meters per
 * hour is its own standard.
 */
namespace Lorlatro.DataUnit
{
    public class UnitMinPerMeter : StandardUnit
    {
        public override string Sign => "min/m";
    }
    public class UnitSecondPerMeter : NonStandardUnit<UnitMinPerMeter>
    {
        public override string Sign => "sec/m";
        public override decimal FromStandardUnit(decimal value) => value * 60;
        /// <summary>
        /// For example, 90 sec/m becomes 90 / 60 = 1.5 min/m.
        /// </summary>
        public override decimal ToStandardUnit(decimal value) => value / 60;
    }
    public class UnitMeterPerHour : StandardUnit
    {
        public override string Sign => "m/h";
    }
}
