// The start: plays the part of the client platform that loads this menu. It registers the
// stand-ins of stubs/ in GContext from the data file, opens a window holding StrategyTagView
// and runs the message loop.
using System;
using System.IO;
using System.Windows.Forms;
using BRITEREX.Authority;
using BRITEREX.Cache;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Service.OP;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.StrategyTag.Example
{
    public static class Program
    {
        /// <summary>
        /// 入口：参数一为数据文件（缺省为 stubs/data.xml 的副本）
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Register(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"),
                     Path.Combine(Path.GetTempPath(), "BRITEREX.StrategyTag"));
            using (Form form = new Form())
            {
                form.Text = "策略标记";
                form.ClientSize = new System.Drawing.Size(1600, 800);
                form.Controls.Add(new StrategyTagView { Dock = DockStyle.Fill });
                Application.Run(form);
            }
        }

        /// <summary>
        /// 注册平台服务及服务端的替身
        /// </summary>
        public static void Register(string dataFile, string workFolder)
        {
            GContext.Register<IAppSession>(new AppSession(dataFile));
            GContext.Register<IAppPath>(new AppPath(workFolder));
            GContext.Register<ILogManager>(new LogManager());
            GContext.Register<IAuthorityManage>(new AuthorityManage(dataFile));
            GContext.Register(new AsyncManager());
            GContext.Register<IClientCacheReader>(new ClientCacheReader(dataFile));
            GContext.Register(new LSControllerOP(dataFile));
        }
    }
}
