/*
 * Force in kilonewtons, the standard that newton and ton values convert through.
 */
namespace Lorlatro.DataUnit
{
    public class UnitKiloNewton : StandardUnit
    {
        public override string Sign => "kN";
    }
}
