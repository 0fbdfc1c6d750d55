/*
 * Holds two row counts of a manual import, the rows received and the rows that succeeded. Each is
 * stored in a plain backing field with no checks.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 人工录入业务 实体类
    /// </summary>
    public class ImportResult
    {
        private int _receive_count;
        /// <summary>
        /// 底层人工数据条数
        /// </summary>
        public int ReceiveCount
        {
            get { return _receive_count; }
            set { _receive_count = value; }
        }

        private int _success_count;
        /// <summary>
        /// 人工成功数据条数， 只显示成功部分的的统计
        /// </summary>
        public int SuccessCount
        {
            get { return _success_count; }
            set { _success_count = value; }
        }
    }
}
