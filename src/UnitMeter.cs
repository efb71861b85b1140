/*
 * Meter, the standard that kilometer and centimeter values convert through.
 */
namespace Lorlatro.DataUnit
{
    public class UnitMeter : StandardUnit
    {
        public override string Sign => "m";
    }
}
