/*
 * Hours per meter, a standard unit that passes values through unchanged.
 */
namespace Lorlatro.DataUnit
{
    public class UnitHourPerMeter : StandardUnit
    {
        public override string Sign => "h/m";
    }
}
