/*
 * A unit that is its own standard: it reports its own sign, and both conversions return the value
 * unchanged.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 标准单位，比如米
    /// </summary>
    public abstract class StandardUnit : Unit
    {
        public override string StandardUnitSign => Sign;

        public override decimal ToStandardUnit(decimal value) => value;

        public override decimal FromStandardUnit(decimal value) => value;

    }
}
