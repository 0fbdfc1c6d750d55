// Stand-in for the client platform's background runner (BRITEREX.TaskWF.AsyncManager).
using System;
using System.Threading;
using BRITEREX.GlobalContext;

namespace BRITEREX.TaskWF
{
    /// <summary>
    /// 交给后台工作的上下文（平台的上下文在此不带任何东西）
    /// </summary>
    public sealed class AsyncContext
    {
    }

    /// <summary>
    /// 后台执行
    /// </summary>
    public class AsyncManager
    {
        /// <summary>
        /// 在线程池线程上执行 work；漏出的异常写日志，不让它结束进程
        /// </summary>
        public void BeginInvoke(Action<AsyncContext> work)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    work(new AsyncContext());
                }
                catch (Exception ex)
                {
                    GContext.Get<ILogManager>().LogException("后台任务异常", "\\TaskWF\\AsyncManager", ex);
                }
            });
        }
    }
}
