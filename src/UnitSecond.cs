/*
 * Second, the standard that minute and hour values convert through.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 秒
    /// </summary>
    public class UnitSecond : StandardUnit
    {
        public override string Sign => "s";
    }
}
