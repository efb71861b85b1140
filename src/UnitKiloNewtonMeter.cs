/*
 * Torque in kilonewton-meters, the standard for newton-meter conversions.
 */
namespace Lorlatro.DataUnit
{
    public class UnitKiloNewtonMeter : StandardUnit
    {
        public override string Sign => "kN·m";
    }
}
