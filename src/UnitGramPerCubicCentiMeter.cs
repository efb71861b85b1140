/*
 * Density and concentration units that use grams per cubic centimeter as their standard. Kilograms
 * per cubic meter and milligrams per liter scale to it.
 */
namespace Lorlatro.DataUnit
{
    public class UnitGramPerCubicCentiMeter : StandardUnit
    {
        public override string Sign => "g/cm³";
    }
    public class UnitKiloGramPerCubicMeter : NonStandardUnit<UnitGramPerCubicCentiMeter>
    {
        public override string Sign => "kg/m³";
        public override decimal FromStandardUnit(decimal value) => value * 1000;
        public override decimal ToStandardUnit(decimal value) => value / 1000;
    }
    public class UnitMilliGramPerLiter : NonStandardUnit<UnitGramPerCubicCentiMeter>
    {
        public override string Sign => "mg/L";
        /// <summary>
        /// 1 g/cm³ equals 1000000 mg/L, because a liter is 1000 cm³ and a gram is 1000 mg.
        /// </summary>
        public override decimal FromStandardUnit(decimal value) => value * 1000000;
        public override decimal ToStandardUnit(decimal value) => value / 1000000;
    }
}
