namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class StrategyTagView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tcMain = new BRITEREX.BaseControlWF.ODevTabControl();
            this.tabStrategyTagPanel = new DevExpress.XtraTab.XtraTabPage();
            this.tabOTCTradingPanel = new DevExpress.XtraTab.XtraTabPage();
            this.tabMatainStrategyPanel = new DevExpress.XtraTab.XtraTabPage();
            this.tabBeginPositionMaintain = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.tabStrategyTagPanel;
            this.tcMain.Size = new System.Drawing.Size(800, 458);
            this.tcMain.TabControlName = "Strategy_Current";
            this.tcMain.TabIndex = 0;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStrategyTagPanel,
            this.tabOTCTradingPanel,
            this.tabMatainStrategyPanel,
            this.tabBeginPositionMaintain});
            this.tcMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcMain_SelectedPageChanged);
            // 
            // tabStrategyTagPanel
            // 
            this.tabStrategyTagPanel.Name = "tabStrategyTagPanel";
            this.tabStrategyTagPanel.Size = new System.Drawing.Size(800, 421);
            this.tabStrategyTagPanel.TabPageWidth = 100;
            this.tabStrategyTagPanel.Text = "标记策略";
            // 
            // tabOTCTradingPanel
            // 
            this.tabOTCTradingPanel.Name = "tabOTCTradingPanel";
            this.tabOTCTradingPanel.Size = new System.Drawing.Size(800, 421);
            this.tabOTCTradingPanel.TabPageWidth = 120;
            this.tabOTCTradingPanel.Text = "场外交易流水录入";
            // 
            // tabMatainStrategyPanel
            // 
            this.tabMatainStrategyPanel.Name = "tabMatainStrategyPanel";
            this.tabMatainStrategyPanel.Size = new System.Drawing.Size(800, 421);
            this.tabMatainStrategyPanel.Text = "策略维护";
            // 
            // tabBeginPositionMaintain
            // 
            this.tabBeginPositionMaintain.Name = "tabBeginPositionMaintain";
            this.tabBeginPositionMaintain.Size = new System.Drawing.Size(800, 421);
            this.tabBeginPositionMaintain.TabPageWidth = 100;
            this.tabBeginPositionMaintain.Text = "期初持仓维护";
            // 
            // StrategyTagView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcMain);
            this.Name = "StrategyTagView";
            this.Size = new System.Drawing.Size(800, 458);
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BRITEREX.BaseControlWF.ODevTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage tabStrategyTagPanel;
        private DevExpress.XtraTab.XtraTabPage tabOTCTradingPanel;
        private DevExpress.XtraTab.XtraTabPage tabMatainStrategyPanel;
        private DevExpress.XtraTab.XtraTabPage tabBeginPositionMaintain;
    }
}
