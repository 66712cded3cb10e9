namespace QUAVENIX.Controls.UIFuel
{
    /// <summary>
    /// 油枪信息
    /// </summary>
    public class Nozzle
    {
        /// <summary>
        /// 油枪编号
        /// </summary>
        public byte Num { get; set; }

        /// <summary>
        /// 油枪位置，0 到 7
        /// </summary>
        public int Location { get; set; }
    }
}
