/*
 * Kilometer, converting through meter by a factor of 1000: 3 km becomes 3000 m, and 500 m becomes
 * 0.5 km.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 千米
    /// </summary>
    public class UnitKiloMeter : NonStandardUnit<UnitMeter>
    {
        public override string Sign => "km";
        public override decimal FromStandardUnit(decimal value) => value / 1000;
        public override decimal ToStandardUnit(decimal value) => value * 1000;
    }
}
