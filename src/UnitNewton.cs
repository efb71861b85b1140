/*
 * Newton, converting through kilonewton by a factor of 1000: 2500 N becomes 2.5 kN.
 */
namespace Lorlatro.DataUnit
{
    public class UnitNewton : NonStandardUnit<UnitKiloNewton>
    {
        public override string Sign => "N";
        public override decimal FromStandardUnit(decimal value) => value * 1000;
        public override decimal ToStandardUnit(decimal value) => value / 1000;
    }
}
