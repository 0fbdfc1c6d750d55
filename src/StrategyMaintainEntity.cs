using System.ComponentModel;
using BRITEREX.BizControlWF.GridControls;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 策略维护 实体类
    /// </summary>
    public class StrategyMaintainEntity
    {
        /// <summary>
        /// 策略序号
        /// </summary>
        [DisplayName("策略序号")]
        [ColumnWidth(80, -1, -1, true)]
        public int StrategyNo { get; set; }

        /// <summary>
        /// 策略名称
        /// </summary>
        [DisplayName("策略名称")]
        [ColumnWidth(200, -1, -1, true)]
        public string StrategyName { get; set; }

        /// <summary>
        /// 策略级别
        /// </summary>
        [Browsable(false)]
        public char StrategyLevel { get; set; }

        /// <summary>
        /// 策略类型
        /// </summary>
        [Browsable(false)]
        public char StrategyType { get; set; }

        /// <summary>
        /// 策略类型名称
        /// </summary>
        [DisplayName("策略类型")]
        [ColumnWidth(150, -1, -1, true)]
        public string StrategyTypeName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [ColumnWidth(200, -1, -1, true)]
        public string Remark { get; set; }
    }
}
