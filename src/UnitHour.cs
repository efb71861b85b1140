/*
 * Hour, converting through seconds: 2 h becomes 7200 s, and 7200 s becomes 2 h.
 */
namespace Lorlatro.DataUnit
{
    public class UnitHour : NonStandardUnit<UnitSecond>
    {
        public override string Sign => "h";
        public override decimal FromStandardUnit(decimal value) => value / 3600;
        public override decimal ToStandardUnit(decimal value) => value * 3600;
    }
}
