namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class StrategySelectDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.gcStrategy = new BRITEREX.BizControlWF.GridControls.OGridControl();
            this.gvStrategy = new BRITEREX.BizControlWF.GridControls.OGridView();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.pnlBottom = new BRITEREX.BaseControlWF.OPanel();
            this.btnOK = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnCancel = new BRITEREX.BaseControlWF.OFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStrategy)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcStrategy
            // 
            this.gcStrategy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStrategy.Location = new System.Drawing.Point(0, 0);
            this.gcStrategy.MainView = this.gvStrategy;
            this.gcStrategy.Name = "gcStrategy";
            this.gcStrategy.Size = new System.Drawing.Size(584, 309);
            this.gcStrategy.TabIndex = 0;
            this.gcStrategy.UseDisabledStatePainter = false;
            this.gcStrategy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStrategy});
            // 
            // gvStrategy
            // 
            this.gvStrategy.GridControl = this.gcStrategy;
            this.gvStrategy.GridViewName = "StrategyTag_StrategySelect";
            this.gvStrategy.IsCustomSort = false;
            this.gvStrategy.Name = "gvStrategy";
            this.gvStrategy.OFindControlView = null;
            this.gvStrategy.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvStrategy.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvStrategy.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvStrategy.RefreshDataAction = null;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separator;
            this.oSeparateLabel1.Size = new System.Drawing.Size(584, 1);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Frame;
            this.pnlBottom.Controls.Add(this.oSeparateLabel1);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 309);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(584, 52);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnOK.DialogName = null;
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(412, 11);
            this.btnOK.MenuName2 = null;
            this.btnOK.MenuName3 = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Secondary;
            this.btnCancel.DialogName = null;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.btnCancel.Location = new System.Drawing.Point(495, 11);
            this.btnCancel.MenuName2 = null;
            this.btnCancel.MenuName3 = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StrategySelectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.gcStrategy);
            this.Controls.Add(this.pnlBottom);
            this.Name = "StrategySelectDialog";
            this.Text = "策略选择";
            ((System.ComponentModel.ISupportInitialize)(this.gcStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStrategy)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRITEREX.BizControlWF.GridControls.OGridControl gcStrategy;
        private BRITEREX.BizControlWF.GridControls.OGridView gvStrategy;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
        private BRITEREX.BaseControlWF.OPanel pnlBottom;
        private BRITEREX.BaseControlWF.OFlatButton btnOK;
        private BRITEREX.BaseControlWF.OFlatButton btnCancel;
    }
}
