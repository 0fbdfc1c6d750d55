/*
 * Defines seventeen selectable field rows, numbered 1 to 17. Each row pairs a display caption with
 * the property name it refers to and a boolean that is true in every row.
 */
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 交易单导入字段行
    /// </summary>
    public class StrategyTagField
    {
        #region 交易单导入字段行集合

        /// <summary>
        /// 获取交易单导入字段行集合
        /// </summary>
        private static List<StrategyTagFieldSeletConfig> _strategyTagFieldSeletConfigList;

        /// <summary>
        /// The third argument of each row is a property name held as a string. Renaming that
        /// property on the displayed entity requires changing the matching string here.
        /// </summary>
        public static List<StrategyTagFieldSeletConfig> StrategyTagFieldSeletConfigList
        {
            get
            {
                // Each read of the property builds a new list and overwrites the static field.
                // Changes a caller makes to a returned list are therefore lost on the next read.
                _strategyTagFieldSeletConfigList = new List<StrategyTagFieldSeletConfig>
                {
                    new StrategyTagFieldSeletConfig(1,"策略名称","StrategyName",true),
                    new StrategyTagFieldSeletConfig(2,"策略类型","SchemetypeName",true),                
                    new StrategyTagFieldSeletConfig(3,"产品","FundName",true),
                    new StrategyTagFieldSeletConfig(4,"单元","AssetName",true), 
                    new StrategyTagFieldSeletConfig(5,"交易市场","MarketName",true),
                    new StrategyTagFieldSeletConfig(6,"证券代码", "ReportCode",true),
                    new StrategyTagFieldSeletConfig(7,"证券名称","StockName",true), 
                    new StrategyTagFieldSeletConfig(8,"证券类别","StockTypeName",true),
                    new StrategyTagFieldSeletConfig(9,"期货品种","FutureKindName",true),  
                    new StrategyTagFieldSeletConfig(10,"委托方向", "EntrustDirectionName",true),  
                     new StrategyTagFieldSeletConfig(11,"备兑开仓标志", "OptionCoveredFlagText",true),   
                       new StrategyTagFieldSeletConfig(12,"交易员", "OperatorName",true),
                         new StrategyTagFieldSeletConfig(13,"成交数量","DealAmount",true),  
                      new StrategyTagFieldSeletConfig(14,"成交价格", "DealPrice",true),   
                    new StrategyTagFieldSeletConfig(15,"成交金额","DealBalance",true),  
                    new StrategyTagFieldSeletConfig(16,"成交日期", "BusinessDateStr",true),
                     new StrategyTagFieldSeletConfig(17,"交易对手","Linkman",true)
                };
                // Returns the list just built, so two reads never share one instance.
                return _strategyTagFieldSeletConfigList;
            }
        }

        #endregion
    }
}
