namespace Lorlatro.DataUnit
{
    /// <summary>
    /// 圈/分钟
    /// </summary>
    public class UnitRevolutionPerMin : StandardUnit
    {
        /// <summary>
        /// Standard unit with no other units in its group; strokes per minute form a separate
        /// group.
        /// </summary>
        public override string Sign => "r/min";
    }
    /// <summary>
    /// 冲/每分钟 (读杆每分钟推挽次数）
    /// </summary>
    public class UnitStrokePerMinute : StandardUnit
    {
        /// <summary>
        /// Strokes per minute do not convert to or from r/min, because the two standard signs
        /// differ.
        /// </summary>
        public override string Sign => "spm";
    }
}
