/*
 * Angle in degrees, a standard unit with the degree sign.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 度
    /// </summary>
    public class UnitDegree : StandardUnit
    {
        public override string Sign => "°";
    }
}
