using System.Collections.Generic;

namespace QUAVENIX.Controls.UIFuel
{
    /// <summary>
    /// 加油机信息
    /// </summary>
    public class Fuel
    {
        /// <summary>
        /// 加油机编号
        /// </summary>
        public byte Num { get; set; }

        /// <summary>
        /// 油枪列表
        /// </summary>
        public List<Nozzle> NozList { get; set; }
    }
}
