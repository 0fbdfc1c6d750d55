namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class OperateLogDialog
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
            this.gc = new BRITEREX.BizControlWF.GridControls.OGridControl();
            this.gv = new BRITEREX.BizControlWF.GridControls.OGridView();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 33);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.Size = new System.Drawing.Size(784, 451);
            this.gc.TabIndex = 0;
            this.gc.UseDisabledStatePainter = false;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.GridControl = this.gc;
            this.gv.IsCustomSort = false;
            this.gv.Name = "gv";
            this.gv.OFindControlView = null;
            this.gv.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv.RefreshDataAction = null;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 33);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(784, 1);
            this.oSeparateLabel1.TabIndex = 1;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // OperateLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 484);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.gc);
            this.MaximizeBox = true;
            this.Name = "OperateLogDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "导入失败日志";
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }

        private BRITEREX.BizControlWF.GridControls.OGridControl gc;
        private BRITEREX.BizControlWF.GridControls.OGridView gv;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
    }
}
