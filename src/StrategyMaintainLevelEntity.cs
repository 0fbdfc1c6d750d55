/*
 * Pairs a strategy type code with its scheme type name. Both are plain settable properties.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 策略维护 实体类
    /// </summary>
    public class StrategyMaintainLevelEntity
    {
        public char StrategyType
        {
            get;
            set;
        }

        public string SchemetypeName
        {
            get;
            set;
        }
    }
}
