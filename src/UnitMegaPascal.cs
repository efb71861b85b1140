/*
 * Pressure in megapascals, the standard that kilopascal values convert through.
 */
namespace Lorlatro.DataUnit
{
    public class UnitMegaPascal : StandardUnit
    {
        public override string Sign => "MPa";
    }
}
