/*
 * Builds a four-page tab view. Each page is shown or hidden on load according to menu
 * authorization, and each page's content panel is created only when that page is first selected.
 * OnLoad asks the authority service in the global context about each page's menu code. The
 * page-changed handler then finds which page became active and, if that page's panel field is
 * still null, constructs the panel, docks it to fill, and adds it to the page. After that the
 * panel stays in its field and is reused, and window redraw is frozen while it is built.
 */
using BRITEREX.Authority;
using BRITEREX.GlobalContext;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public partial class StrategyTagView : BRITEREX.BaseControlWF.OMenuBase
    {
        /// <summary>
        /// Each field holds one lazily built panel. Null means its page has not been opened yet in
        /// this view.
        /// </summary>
        private OTCTradingEntryPanel _OTCPanel;
        private StrategyTagPanel _strategyTagPanel;
        private StrategyMaintianPanel _strategyMaintianPanel;
        private BeginPositionMaintain _beginPositionMaintain;

        /// <summary>
        /// Menu codes passed to the authority check, one for each tab page, in the same order the
        /// pages are added to the tab control.
        /// </summary>
        private const int CNS_标记策略 = 44000101;
        private const int CNS_场外交易流水录入 = 44000102;
        private const int CNS_策略维护 = 44000103;
        private const int CNS_期初持仓维护 = 44000104;

        /// <summary>
        /// Win32 call that stops drawing for the given window until it is called again with
        /// IntPtr.Zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        public StrategyTagView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Visibility is set before base.OnLoad raises the Load event, so Load subscribers
            // already see unauthorized pages hidden.
            tabStrategyTagPanel.PageVisible = GContext.Get<IAuthorityManage>().MenuAuthorized(CNS_标记策略);
            tabOTCTradingPanel.PageVisible = GContext.Get<IAuthorityManage>().MenuAuthorized(CNS_场外交易流水录入);
            tabMatainStrategyPanel.PageVisible = GContext.Get<IAuthorityManage>().MenuAuthorized(CNS_策略维护);
            tabBeginPositionMaintain.PageVisible = GContext.Get<IAuthorityManage>().MenuAuthorized(CNS_期初持仓维护);

            base.OnLoad(e);
        }

        private void tcMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == tabStrategyTagPanel)
            {
                // This null check makes the panel get built only on the first visit to this page.
                if (_strategyTagPanel == null)
                {
                    try
                    {
                        // The parent is locked only when one exists, and the finally unlocks under
                        // the same test, so an exception in the panel constructor still releases
                        // the lock.
                        if (this.Parent != null)
                            LockWindowUpdate(this.Parent.Handle);
                        _strategyTagPanel = new StrategyTagPanel();
                        _strategyTagPanel.Dock = DockStyle.Fill;
                        tabStrategyTagPanel.Controls.Add(_strategyTagPanel);
                    }
                    finally
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(IntPtr.Zero);
                    }
                }
            }
            else if (e.Page == tabOTCTradingPanel)
            {
                // Same lazy build as the first page, for the OTC entry panel.
                if (_OTCPanel == null)
                {
                    try
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(this.Parent.Handle);
                        _OTCPanel = new OTCTradingEntryPanel();
                        _OTCPanel.Dock = DockStyle.Fill;
                        tabOTCTradingPanel.Controls.Add(_OTCPanel);
                    }
                    finally
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(IntPtr.Zero);
                    }
                }
            }
            else if (e.Page == tabMatainStrategyPanel)
            {
                // Same lazy build, for the strategy maintenance panel.
                if (_strategyMaintianPanel == null)
                {
                    try
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(this.Parent.Handle);
                        _strategyMaintianPanel = new StrategyMaintianPanel();
                        _strategyMaintianPanel.Dock = DockStyle.Fill;
                        tabMatainStrategyPanel.Controls.Add(_strategyMaintianPanel);
                    }
                    finally
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(IntPtr.Zero);
                    }
                }
            }
            else if (e.Page == tabBeginPositionMaintain)
            {
                // Same lazy build, for the opening-position panel.
                if (_beginPositionMaintain == null)
                {
                    try
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(this.Parent.Handle);
                        _beginPositionMaintain = new BeginPositionMaintain();
                        _beginPositionMaintain.Dock = DockStyle.Fill;
                        tabBeginPositionMaintain.Controls.Add(_beginPositionMaintain);
                    }
                    finally
                    {
                        if (this.Parent != null)
                            LockWindowUpdate(IntPtr.Zero);
                    }
                }
            }
        }
    }
}
