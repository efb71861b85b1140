/*
 * Standard units that convert only by identity: the unitless unit, which percent and ppm scale
 * through, and the viscosity, K-value, cubic meter and API units.
 */
namespace Lorlatro.DataUnit
{
    public class UnitNone : StandardUnit
    {
        public override string Sign => "";
    }
    public class UnitMilliPascalSecondPowedN : StandardUnit
    {
        public override string Sign => "mPa·sⁿ";
    }
    public class UnitMilliPascalSecond : StandardUnit
    {
        public override string Sign => "mPa·s";
    }
    public class UnitCubicMeter : StandardUnit
    {
        public override string Sign => "m³";
    }
    public class UnitAPI : StandardUnit
    {
        public override string Sign => "API";
    }
}
