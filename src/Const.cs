/*
 * Holds a static list of four built-in strategy records, numbered 1 to 4. Each has level '0', a
 * type char equal to its number, and the same remark text.
 */
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class Const
    {
        /// <summary>
        /// The list is static and mutable, so any caller that adds, removes or edits an entry
        /// changes it for every later reader in the process.
        /// </summary>
        public static List<StrategyMaintainEntity> StrategyDefineStrategyList=new List<StrategyMaintainEntity>
        {
            new StrategyMaintainEntity
            {
                // StrategyNo is an int while StrategyLevel and StrategyType are chars. For
                // example, record 3 pairs number 3 with type '3'.
                StrategyNo=1,
                 StrategyName="单边证券类多头策略",
                StrategyLevel='0',
                StrategyType='1',
                Remark="系统默认策略"
            },
              new StrategyMaintainEntity
            {
                StrategyNo=2,
                 StrategyName="单边证券类空头策略",
                StrategyLevel='0',
                 StrategyType='2',
                  Remark="系统默认策略"
            },
                  new StrategyMaintainEntity
            {
                StrategyNo=3,
                 StrategyName="单边衍生品类多头策略",
                StrategyLevel='0',
                 StrategyType='3',
                  Remark="系统默认策略"
            },
                        new StrategyMaintainEntity
            {
                StrategyNo=4,
                 StrategyName="单边衍生品类空头策略",
                StrategyLevel='0',
                 StrategyType='4',
                  Remark="系统默认策略"
            }
        };
    }
}
