/*
 * Liters per second squared, a standard unit with sign L/s².
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// L／秒平方
    /// </summary>
    public class UnitLitersPerSecondSquared : StandardUnit
    {
        public override string Sign => "L/s²";
    }
}
