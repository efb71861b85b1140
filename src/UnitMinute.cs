/*
 * Minute, converting through seconds: 2 min becomes 120 s, and 90 s becomes 1.5 min.
 */
namespace Lorlatro.DataUnit
{
    public class UnitMinute : NonStandardUnit<UnitSecond>
    {
        public override string Sign => "min";
        public override decimal FromStandardUnit(decimal value) => value / 60;
        public override decimal ToStandardUnit(decimal value) => value * 60;
    }
}
