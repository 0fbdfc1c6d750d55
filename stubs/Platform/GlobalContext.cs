// Stand-in for the client platform's global context (BRITEREX.GlobalContext): the service registry GContext,
// the login session, the client folders, the log and the client cache reader's interface.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using BRITEREX.Cache;
using BRITEREX.Common;
using BRITEREX.Menu.Manage.Common;

namespace BRITEREX.GlobalContext
{
    /// <summary>
    /// 平台服务登记处：启动程序登记，模块按类型取用
    /// </summary>
    public static class GContext
    {
        private static readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        /// <summary>
        /// 登记 T 的实例（替换之前登记的）
        /// </summary>
        public static void Register<T>(T instance)
        {
            lock (_instances)
            {
                _instances[typeof(T)] = instance;
            }
        }

        /// <summary>
        /// 取登记的 T 的实例
        /// </summary>
        public static T Get<T>()
        {
            lock (_instances)
            {
                object instance;
                if (!_instances.TryGetValue(typeof(T), out instance))
                    throw new InvalidOperationException("GContext: no instance registered for " + typeof(T).FullName);
                return (T)instance;
            }
        }
    }

    /// <summary>
    /// 业务日期（yyyymmdd）
    /// </summary>
    public class BizDate
    {
        public int BusinessDate { get; set; }
        public int SqBizDate { get; set; }
        public int ShBizDate { get; set; }
    }

    /// <summary>
    /// 登录会话
    /// </summary>
    public interface IAppSession
    {
        BizDate BizDate { get; }
        int CompanyId { get; }
        int OperatorNo { get; }
    }

    /// <summary>
    /// 会话：读数据文件的 Session 元素
    /// </summary>
    public class AppSession : IAppSession
    {
        public AppSession(string dataFile)
        {
            XElement session = DataFile.Load(dataFile).Element("Session");
            if (session == null)
                throw new InvalidDataException(dataFile + " has no <Session>");
            CompanyId = DataFile.Int(session, "CompanyId");
            OperatorNo = DataFile.Int(session, "OperatorNo");
            BizDate = new BizDate
            {
                BusinessDate = DataFile.Int(session, "BusinessDate"),
                SqBizDate = DataFile.Int(session, "SqBizDate"),
                ShBizDate = DataFile.Int(session, "ShBizDate")
            };
        }

        public BizDate BizDate { get; private set; }
        public int CompanyId { get; private set; }
        public int OperatorNo { get; private set; }
    }

    /// <summary>
    /// 客户端目录
    /// </summary>
    public interface IAppPath
    {
        string LogPath { get; }
        string ConfigPath { get; }
    }

    /// <summary>
    /// 客户端目录：rootFolder/Log 和 rootFolder/Config，构造时建好
    /// </summary>
    public class AppPath : IAppPath
    {
        public AppPath(string rootFolder)
        {
            LogPath = Directory.CreateDirectory(Path.Combine(rootFolder, "Log")).FullName;
            ConfigPath = Directory.CreateDirectory(Path.Combine(rootFolder, "Config")).FullName;
        }

        public string LogPath { get; private set; }
        public string ConfigPath { get; private set; }
    }

    /// <summary>
    /// 日志
    /// </summary>
    public interface ILogManager
    {
        void LogException(string title, string source, Exception ex);
    }

    /// <summary>
    /// 日志：写到 LogPath 下当天的 .log 文件
    /// </summary>
    public class LogManager : ILogManager
    {
        private readonly object _lock = new object();

        public void LogException(string title, string source, Exception ex)
        {
            DateTime now = DateTime.Now;
            string file = Path.Combine(GContext.Get<IAppPath>().LogPath, now.ToString("yyyyMMdd") + ".log");
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}]{3}{4}{3}", now, title, source, Environment.NewLine, ex);
            lock (_lock)
            {
                File.AppendAllText(file, text);
            }
        }
    }

    /// <summary>
    /// 客户端缓存
    /// </summary>
    public interface IClientCacheReader
    {
        IFundCacheReader Fund { get; }
        IAssetCacheReader Asset { get; }
        IStockCacheReader Stock { get; }
        IMarketCacheReader Market { get; }
        IOperatorCacheReader Operator { get; }
        IDictionaryCacheReader Dictionary { get; }

        /// <summary>
        /// 境外期货市场（OutFutureMarketsCache 从这里装载）
        /// </summary>
        List<OutFutureMarketEntity> OutFutureMarkets { get; }

        /// <summary>
        /// 境外期货合约（OutFutureContractsCache 从这里装载）
        /// </summary>
        List<OutFutureContractEntity> OutFutureContracts { get; }
    }
}
