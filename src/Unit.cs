/*
 * Parse turns a free-text unit name into a cached unit object, and Convert moves a decimal value
 * between two such objects by passing it through the standard unit they share. Each concrete unit
 * supplies its sign, the sign of its standard unit, and a pair of functions that map values to and
 * from that standard. GetInstance hands out these objects and keeps one per type in a locked
 * static dictionary. Two units convert only when their standard signs match; otherwise Convert
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Lorlatro.DataUnit
{
    public abstract class Unit
    {
        /// <summary>
        /// Name is the same text as Sign. Convert compares units by it, and NonStandardUnit reads
        /// it from a new standard instance.
        /// </summary>
        public string Name => this.Sign;

        public abstract string Sign { get; }

        /// <summary>
        /// Units that report the same value here form one convertible family, and Convert refuses
        /// any pair whose values differ.
        /// </summary>
        public abstract string StandardUnitSign { get; }

        /// <summary>
        /// Maps a value in this unit to the standard unit of its family. FromStandardUnit is the
        /// inverse, so a conversion is ToStandardUnit on the source followed by FromStandardUnit on
        /// the target.
        /// </summary>
        public abstract decimal ToStandardUnit(decimal value);
        public abstract decimal FromStandardUnit(decimal value);

        /// <summary>
        /// Holds one instance per concrete unit type and is filled lazily by GetInstance. It is
        /// static and shared across threads, so every access holds its lock.
        /// </summary>
        private static readonly Dictionary<Type, Unit> _UNITS = new Dictionary<Type, Unit>();
        /// <summary>
        /// Returns the cached instance for T and creates it on the first request, so repeated Parse
        /// calls for the same unit return the same object.
        /// </summary>
        internal static Unit GetInstance<T>() where T : Unit, new()
        {
            var t = typeof(T);
            lock (_UNITS)
            {
                if (!_UNITS.ContainsKey(t))
                {
                    _UNITS[t] = new T();
                }

                return _UNITS[t];
            }
        }

        /// <summary>
        /// Builds a new dictionary on every call, mapping each unit sign to its Chinese
        /// description, so a caller that edits the result does not affect later calls.
        /// </summary>
        public static Dictionary<string,string> GetAllUnitDescription()=>new Dictionary<string, string>()
            {   {"","（无单位）"},
                {"km","千米"}, {"m", "米"}, {"cm","厘米"},
                {"min", "分"}, {"s","秒"}, {"h","小时"},
                {"r/min","转/分"},{"m/h","米/小时"},{"h/m","小时/米"},{"sec/m","秒/米"},{"min/m","分/米"},
                {"kN","千牛"}, {"N","牛"}, {"t","吨"},
                {"kPa","千帕"},
                {"MPa","兆帕"},
                {"kN·m","千牛米"}, {"N·m","牛米"},
                {"spm","冲/分"},
                {"m³","立方米"},
                {"℃","摄氏度"},
                {"mmho","毫姆欧"},
                {"mmho/cm","毫姆欧/厘米"},
                {"mS/cm","毫西/厘米"},
                {"S/m","西/米"},
                {"g/cm³","克/立方厘米"},
                {"kg/m³","千克/立方米"},
                {"mg/L","毫克/升"},
                {"L/sec","升/秒"},
                {"L/min","升/分"},
                {"L/s²","升/秒平方"},
                {"m³/sec","立方米/秒"},
                {"m³/min","立方米/分"},
                {"%","百分比"},
                {"ppm","体积分数"},
                {"A","安培"},
                {"mPa·s","毫帕·秒"},
                {"mPa·sⁿ","K值单位"},
                {"°","度"},
                { "API", "自然伽马测井单位"}
            };

        /// <summary>
        /// Accepts Chinese or English names, written as symbols or as words. An unrecognised name
        /// throws InvalidOperationException with no message, and null throws from ToLower.
        /// </summary>
        public static Unit Parse(string unitname)
        {
            // The steps run in a fixed order. Lower-casing comes first, so the case labels need
            // only lower-case forms. Then "per" and 每 become slashes, dot marks become *,
            // superscripts and carets become digits, and prefixes and words shrink to symbols.
            // Plural words are replaced before their singulars. Example: "Kilometers" becomes
            // "kilometers", then "kmeters", then "km".
            var unit = unitname
                .ToLower()
                .Replace("per", "/")
                .Replace("每", "/")
                .Replace("分钟", "分")
                .Replace("秒钟", "秒")
                .Replace("西门子", "西")
                .Replace("·", "*")
                .Replace("•", "*")
                .Replace(".", "*")
                .Replace("^3", "3")
                .Replace("^2", "2")
                .Replace("²", "2")
                .Replace("³", "3")
                .Replace("milli", "m")
                .Replace("centi", "c")
                .Replace("kilo", "k")
                .Replace("mega", "m")
                .Replace("grams", "g")
                .Replace("gram", "g")
                .Replace("meters", "m")
                .Replace("meter", "m")
                .Replace("hours", "h")
                .Replace("hour", "h")
                .Replace("minutes", "min")
                .Replace("minute", "min")
                .Replace("seconds", "sec")
                .Replace("second", "sec");
            // Several spellings share one case, and each case returns the single cached object for
            // its type.
            switch (unit)
            {
                case "千米":
                case "公里":
                case "km":
                    return Unit.GetInstance<UnitKiloMeter>();  //千米
                case "米":
                case "公尺":
                case "m":
                    return Unit.GetInstance<UnitMeter>();      //米
                case "厘米":
                case "公分":
                case "cm":
                    return Unit.GetInstance<UnitCentiMeter>(); //厘米
                // 分钟 also arrives here, because the normalisation has already shortened it to 分.
                case "分":
                case "min":
                    return Unit.GetInstance<UnitMinute>();     //min
                case "秒":
                case "sec":
                case "s":
                    return Unit.GetInstance<UnitSecond>();     //s
                case "小时":
                case "h":
                    return Unit.GetInstance<UnitHour>();     //h
                // For example, 转每分钟 becomes 转/分钟 and then 转/分, which matches this case.
                case "转/分":
                case "rpm":
                case "r/min":
                    return Unit.GetInstance<UnitRevolutionPerMin>();   //rpm
                case "秒/米":
                case "sec/m":
                    return Unit.GetInstance<UnitSecondPerMeter>();
                case "分/米":
                case "min/m":
                    return Unit.GetInstance<UnitMinPerMeter>();
                case "千牛":
                case "kn":
                    return Unit.GetInstance<UnitKiloNewton>();
                case "牛":
                case "n":
                    return Unit.GetInstance<UnitNewton>();
                case "吨":
                case "t":
                    return Unit.GetInstance<UnitTon>();
                case "千帕":
                case "kpa":
                    return Unit.GetInstance<UnitKiloPascal>();
                case "兆帕":
                case "mpa":
                    return Unit.GetInstance<UnitMegaPascal>();
                // Both "kN·m" and "kN.m" reach this case as "kn*m" after the · and . replacements.
                case "千牛米":
                case "kn*m":
                    return Unit.GetInstance<UnitKiloNewtonMeter>();
                case "牛米":
                case "n*m":
                    return Unit.GetInstance<UnitNewtonMeter>();
                case "spm":
                    return Unit.GetInstance<UnitStrokePerMinute>();
                case "立方米":
                case "m3":
                    return Unit.GetInstance<UnitCubicMeter>();
                case "摄氏度":
                case "℃":
                case "°c":
                    return Unit.GetInstance<UnitCelsiusDegree>();
                case "度":
                case "°":
                    return Unit.GetInstance<UnitDegree>();
                case "mmho":
                    return Unit.GetInstance<UnitMMHO_SK>();
                case "毫姆欧/厘米":
                case "mmho/cm":
                    return Unit.GetInstance<UnitMmhoPerCentiMeter>();//油田规定的单位
                // 毫西门子/厘米 arrives as 毫西/厘米, and mS/cm arrives lower-cased as ms/cm.
                case "毫西/厘米":
                case "ms/cm":
                    return Unit.GetInstance<UnitMillisiemensPerCentimeter>();
                case "西/米":
                case "s/m":
                    return Unit.GetInstance<UnitSiemensPerMeter>();
                case "克/立方厘米":
                case "g/cm3":
                    return Unit.GetInstance<UnitGramPerCubicCentiMeter>();
                case "千克/立方米":
                case "kg/m3":
                    return Unit.GetInstance<UnitKiloGramPerCubicMeter>();
                case "mg/l":
                case "毫克/升":
                    return Unit.GetInstance<UnitMilliGramPerLiter>();
                case "升/秒":
                case "l/sec":
                case "l/s":
                    return Unit.GetInstance<UnitLitersPerSecond>();
                case "升/分":
                case "l/min":
                    return Unit.GetInstance<UnitLitersPerMinute>();
                case "升/平方秒":
                case "升/秒平方":
                case "l/s2":
                    return Unit.GetInstance<UnitLitersPerSecondSquared>();
                case "立方米/秒":
                case "m3/sec":
                case "m3/s":
                    return Unit.GetInstance<UnitCubicMeterPerSecond>();
                case "立方米/分":
                case "m3/min":
                // In this case an "m" after the slash is read as minutes.
                case "m3/m":
                    return Unit.GetInstance<UnitCubicMeterPerMinute>();
                case "米/小时":
                case "m/h":
                    return Unit.GetInstance<UnitMeterPerHour>();
                case "小时/米":
                case "h/m":
                    return Unit.GetInstance<UnitHourPerMeter>();
                case "a":
                case "安培":
                case "安":
                    return Unit.GetInstance<UnitAmpere>();
                case "mpa*s":
                case "毫帕*秒":
                    return Unit.GetInstance<UnitMilliPascalSecond>();
                // The superscript n is never replaced, so it must appear exactly as written here.
                case "mpa*sⁿ":
                case "k值单位":
                    return Unit.GetInstance<UnitMilliPascalSecondPowedN>();
                case "api":
                    return Unit.GetInstance<UnitAPI>();
                case "%":
                    return Unit.GetInstance<UnitPercentage>();
                case "ppm":
                    return Unit.GetInstance<UnitPartsPerMillion>();
                // An empty name and the no-unit words all map to UnitNone.
                case "":
                case "无单位":
                case "无":
                case "(无)":
                    return Unit.GetInstance<UnitNone>();
                // Nothing is cached for an unknown name; the exception carries no message.
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="fromUnit"></param>
        /// <param name="toUnit"></param>
        /// <param name="originalValue"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        public static decimal Convert(Unit fromUnit, Unit toUnit, decimal originalValue)
        {
            // A unit converted to itself returns the value unchanged, with no rounding through the
            // standard unit.
            if (fromUnit.Name == toUnit.Name)
            {
                return originalValue;
            }

            // Units from different families cannot convert. For example, km to s throws because m
            // and s differ.
            if (fromUnit.StandardUnitSign != toUnit.StandardUnitSign)
            {
                throw new InvalidOperationException(fromUnit.Name + " 无法转换成 " + toUnit.Name + "!");
            }

            // Example: 2 km to cm. ToStandardUnit gives 2 * 1000 = 2000 m, and FromStandardUnit
            // gives 2000 * 100 = 200000 cm.
            var valueStandard = fromUnit.ToStandardUnit(originalValue);
            return toUnit.FromStandardUnit(valueStandard);
        }

        /// <summary>
        /// Instance form of Convert, with this unit as the source.
        /// </summary>
        public decimal ConvertTo(Unit toUnit, decimal originalValue) => Unit.Convert(this, toUnit, originalValue);
    }

    public static class UnitExt
    {
        /// <summary>
        /// Forwards to Unit.Convert. The Obsolete attribute makes each call raise a warning that
        /// points to the instance method.
        /// </summary>
        [Obsolete("use unit.converto")]
        public static decimal Convert(this Unit originalUnit, Unit toUnit, decimal originalValue) => Unit.Convert(originalUnit, toUnit,originalValue);
    }
}
