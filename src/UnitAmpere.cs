/*
 * Electric current unit, its own standard, with sign A.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 电流
    /// </summary>
    public class UnitAmpere : StandardUnit
    {
        public override string Sign => "A";
    }
}
