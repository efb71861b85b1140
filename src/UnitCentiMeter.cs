/*
 * Centimeter, converting through meter: 250 cm becomes 2.5 m, and 2.5 m becomes 250 cm.
 */
namespace Lorlatro.DataUnit
{
    public class UnitCentiMeter : NonStandardUnit<UnitMeter>
    {
        public override string Sign => "cm";
        public override decimal FromStandardUnit(decimal value) => value * 100;
        public override decimal ToStandardUnit(decimal value) => value / 100;
    }
}
