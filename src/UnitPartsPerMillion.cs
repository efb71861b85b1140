/*
 * Dimensionless ratios that scale through the unitless standard: ppm by a million and percent by a
 * hundred.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 体积分数
    /// </summary>
    public class UnitPartsPerMillion : NonStandardUnit<UnitNone>
    {
        public override string Sign => "ppm";
        /// <summary>
        /// For example, 0.002 unitless becomes 0.002 * 1000000 = 2000 ppm.
        /// </summary>
        public override decimal FromStandardUnit(decimal value) => value * 1000000;
        public override decimal ToStandardUnit(decimal value) => value / 1000000;
    }
    public class UnitPercentage : NonStandardUnit<UnitNone>
    {
        public override string Sign => "%";
        public override decimal FromStandardUnit(decimal value) => value * 100;
        /// <summary>
        /// For example, 25 % becomes 25 / 100 = 0.25 unitless.
        /// </summary>
        public override decimal ToStandardUnit(decimal value) => value / 100;
    }
}
