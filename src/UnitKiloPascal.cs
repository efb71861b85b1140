/*
 * Kilopascal, converting through megapascal: 2500 kPa becomes 2.5 MPa, and back.
 */
namespace Lorlatro.DataUnit
{
    public class UnitKiloPascal : NonStandardUnit<UnitMegaPascal>
    {
        public override string Sign => "kPa";
        public override decimal FromStandardUnit(decimal value) => value * 1000;
        public override decimal ToStandardUnit(decimal value) => value / 1000;
    }
}
