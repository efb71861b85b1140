/*
 * Newton-meter, converting through kilonewton-meter: 1500 N·m becomes 1.5 kN·m, and back by 1000.
 */
namespace Lorlatro.DataUnit
{
    public class UnitNewtonMeter : NonStandardUnit<UnitKiloNewtonMeter>
    {
        public override string Sign => "N·m";
        public override decimal FromStandardUnit(decimal value) => value * 1000;
        public override decimal ToStandardUnit(decimal value) => value / 1000;
    }
}
