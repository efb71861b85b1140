/*
 * Conductivity units that use millisiemens per centimeter as their standard. The two mmho-based
 * units and siemens per meter scale to it.
 */
namespace Lorlatro.DataUnit
{
    public class UnitMillisiemensPerCentimeter : StandardUnit
    {
        public override string Sign => "mS/cm";
    }
    /// <summary>
    /// 毫姆欧/厘米
    /// </summary>
    public class UnitMmhoPerCentiMeter : NonStandardUnit<UnitMillisiemensPerCentimeter>
    {
        public override string Sign => "mmho/cm";
        /// <summary>
        /// One mmho equals one mS, so this unit passes values through unchanged while keeping its
        /// own sign.
        /// </summary>
        public override decimal FromStandardUnit(decimal value) => value;
        public override decimal ToStandardUnit(decimal value) => value;
    }
    public class UnitMMHO_SK : NonStandardUnit<UnitMillisiemensPerCentimeter>
    {
        public override string Sign => "mmho";
        public override decimal FromStandardUnit(decimal value) => value * 100;
        public override decimal ToStandardUnit(decimal value) => value / 100;
    }
    public class UnitSiemensPerMeter : NonStandardUnit<UnitMillisiemensPerCentimeter>
    {
        public override string Sign => "S/m";
        /// <summary>
        /// 1 S/m is 1000 mS per 100 cm, which is 10 mS/cm. So 5 S/m becomes 50, and 50 becomes 5.
        /// </summary>
        public override decimal FromStandardUnit(decimal value) => value / 10;
        public override decimal ToStandardUnit(decimal value) => value * 10;
    }
}
