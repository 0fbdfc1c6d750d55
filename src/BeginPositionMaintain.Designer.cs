namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class BeginPositionMaintain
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.oPanel1 = new BRITEREX.BaseControlWF.OPanel();
            this.gcPosition = new BRITEREX.BizControlWF.GridControls.OGridControl();
            this.gvPosition = new BRITEREX.BizControlWF.GridControls.OGridView();
            this.oPanel2 = new BRITEREX.BaseControlWF.OPanel();
            this.btnImport = new BRITEREX.BaseControlWF.OFlatButtonH28();
            this.btnPositionModel = new BRITEREX.BaseControlWF.OFlatButtonH28();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosition)).BeginInit();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.gcPosition);
            this.oPanel1.Controls.Add(this.oPanel2);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(693, 274);
            this.oPanel1.TabIndex = 0;
            // 
            // gcPosition
            // 
            this.gcPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.gcPosition.HeaderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gcPosition.HeaderLineColor2 = System.Drawing.Color.Black;
            this.gcPosition.IsDrawBottomLine = false;
            this.gcPosition.IsDrawHeaderLine = true;
            gridLevelNode1.RelationName = "Level1";
            this.gcPosition.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcPosition.Location = new System.Drawing.Point(0, 36);
            this.gcPosition.MainView = this.gvPosition;
            this.gcPosition.Margin = new System.Windows.Forms.Padding(0);
            this.gcPosition.Name = "gcPosition";
            this.gcPosition.Size = new System.Drawing.Size(693, 238);
            this.gcPosition.TabIndex = 6;
            this.gcPosition.UseDisabledStatePainter = false;
            this.gcPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPosition});
            // 
            // gvPosition
            // 
            this.gvPosition.GridControl = this.gcPosition;
            this.gvPosition.GridViewName = "OutFutureInfo_Contract";
            this.gvPosition.IsCustomSort = false;
            this.gvPosition.Name = "gvPosition";
            this.gvPosition.OFindControlView = null;
            this.gvPosition.RefreshDataAction = null;
            this.gvPosition.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvPosition.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPosition_RowCellClick);
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.btnImport);
            this.oPanel2.Controls.Add(this.btnPositionModel);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(693, 36);
            this.oPanel2.TabIndex = 0;
            this.oPanel2.TabStop = true;
            // 
            // btnImport
            // 
            this.btnImport.DialogName = null;
            this.btnImport.EButtonType = BRITEREX.BaseControlWF.EButtonTypeH28.Import;
            this.btnImport.Location = new System.Drawing.Point(83, 3);
            this.btnImport.MenuName2 = null;
            this.btnImport.MenuName3 = null;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(50, 28);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnPositionModel
            // 
            this.btnPositionModel.DialogName = null;
            this.btnPositionModel.EButtonType = BRITEREX.BaseControlWF.EButtonTypeH28.Template;
            this.btnPositionModel.Location = new System.Drawing.Point(3, 3);
            this.btnPositionModel.MenuName2 = null;
            this.btnPositionModel.MenuName3 = null;
            this.btnPositionModel.Name = "btnPositionModel";
            this.btnPositionModel.Size = new System.Drawing.Size(76, 28);
            this.btnPositionModel.TabIndex = 0;
            this.btnPositionModel.Text = "持仓模板";
            this.btnPositionModel.Click += new System.EventHandler(this.btnPositionModel_Click);
            // 
            // BeginPositionMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Name = "BeginPositionMaintain";
            this.Size = new System.Drawing.Size(693, 274);
            this.oPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosition)).EndInit();
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BRITEREX.BaseControlWF.OPanel oPanel1;
        private BRITEREX.BaseControlWF.OPanel oPanel2;
        private BRITEREX.BaseControlWF.OFlatButtonH28 btnImport;
        private BRITEREX.BaseControlWF.OFlatButtonH28 btnPositionModel;
        private BRITEREX.BizControlWF.GridControls.OGridControl gcPosition;
        private BRITEREX.BizControlWF.GridControls.OGridView gvPosition;
    }
}
