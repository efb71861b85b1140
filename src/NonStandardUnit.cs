/*
 * Base for units that convert through the standard unit T. The standard sign is T's name, built
 * once per T and cached in a static field.
 */
namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 非标单位，比如公里和米
    /// </summary>
    public abstract class NonStandardUnit<T> : Unit where T : StandardUnit, new()
    {
        private static string? _ST_NAME;
        public override string StandardUnitSign
        {
            get
            {
                _ST_NAME ??= new T().Name;
                return _ST_NAME;
            }
        }
    }
}
