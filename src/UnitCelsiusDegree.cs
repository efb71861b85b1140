/*
 * Temperature in Celsius, a standard unit that converts only by identity.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 摄氏度℃
    /// </summary>
    public class UnitCelsiusDegree : StandardUnit
    {
        public override string Sign => "℃";
    }
}
