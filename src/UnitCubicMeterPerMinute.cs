/*
 * Flow-rate units that use liters per second as their standard. Cubic meters per minute, cubic
 * meters per second and liters per minute each scale to it and back.
 */
namespace Lorlatro.DataUnit
{
    public class UnitCubicMeterPerMinute : NonStandardUnit<UnitLitersPerSecond>
    {
        public override string Sign => "m³/min";
        public override decimal FromStandardUnit(decimal value) => value / 1000 * 60;
        /// <summary>
        /// One m³/min is 1000 L over 60 s, so 3 m³/min becomes 3 * 1000 / 60 = 50 L/sec.
        /// </summary>
        public override decimal ToStandardUnit(decimal value) => value * 1000 / 60;
    }
    public class UnitCubicMeterPerSecond : NonStandardUnit<UnitLitersPerSecond>
    {
        public override string Sign => "m³/sec";
        public override decimal FromStandardUnit(decimal value) => value / 1000;
        public override decimal ToStandardUnit(decimal value) => value * 1000;
    }
    public class UnitLitersPerMinute : NonStandardUnit<UnitLitersPerSecond>
    {
        public override string Sign => "L/min";
        public override decimal FromStandardUnit(decimal value) => value * 60;
        public override decimal ToStandardUnit(decimal value) => value / 60;
    }
    public class UnitLitersPerSecond : StandardUnit
    {
        public override string Sign => "L/sec";
    }
}
