/*
 * Ton, converted to and from kilonewtons using the gravity factor _G.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 吨
    /// </summary>
    public class UnitTon : NonStandardUnit<UnitKiloNewton>
    {
        const decimal _G = 9.8M;
        public override string Sign => "t";
        public override decimal FromStandardUnit(decimal value) => value /*kn */ / _G /* t */;
        /// <summary>
        /// 2 t becomes 2 * 9.8 = 19.6 kN, and FromStandardUnit divides 19.6 kN back to 2 t.
        /// </summary>
        public override decimal ToStandardUnit(decimal value) => value * _G;
    }
}
