namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class StrategyTagPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.oPanel1 = new BRITEREX.BaseControlWF.OPanel();
            this.cmbAsset = new BRITEREX.BaseControlWF.OLabelMultiComboBox();
            this.cmbFund = new BRITEREX.BaseControlWF.OLabelMultiComboBox();
            this.cboReportTypeDic = new BRITEREX.BizControlWF.OMultiComboDictionary();
            this.lblStrategyName = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.lblReportName = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.lblReportCode = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.cmbKind = new BRITEREX.BaseControlWF.OLabelMultiComboBox();
            this.btnStrategy = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnQuery = new BRITEREX.BaseControlWF.OFlatButton();
            this.lblEndDate = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            this.lblBeginDate = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            this.oPanel2 = new BRITEREX.BaseControlWF.OPanel();
            this.ockShow = new BRITEREX.BaseControlWF.OCheckBox();
            this.btnFieldSelect = new BRITEREX.BaseControlWF.OFlatButton();
            this.oPanel3 = new BRITEREX.BaseControlWF.OPanel();
            this.oSeparateLabel2 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.btnSelectAll = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnSelectReverse = new BRITEREX.BaseControlWF.OFlatButton();
            this.gcView = new BRITEREX.BizControlWF.GridControls.OGridControl();
            this.gvView = new BRITEREX.BizControlWF.GridControls.OGridView();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.oPanel1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.oPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvView)).BeginInit();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Content;
            this.oPanel1.Controls.Add(this.cmbAsset);
            this.oPanel1.Controls.Add(this.cmbFund);
            this.oPanel1.Controls.Add(this.cboReportTypeDic);
            this.oPanel1.Controls.Add(this.lblStrategyName);
            this.oPanel1.Controls.Add(this.lblReportName);
            this.oPanel1.Controls.Add(this.lblReportCode);
            this.oPanel1.Controls.Add(this.cmbKind);
            this.oPanel1.Controls.Add(this.btnStrategy);
            this.oPanel1.Controls.Add(this.btnQuery);
            this.oPanel1.Controls.Add(this.lblEndDate);
            this.oPanel1.Controls.Add(this.lblBeginDate);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1348, 74);
            this.oPanel1.TabIndex = 0;
            this.oPanel1.TabStop = true;
            // 
            // cmbAsset
            // 
            this.cmbAsset.BackColor = System.Drawing.Color.Transparent;
            this.cmbAsset.ComboBoxSelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cmbAsset.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAsset.ErrorMessage = null;
            this.cmbAsset.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbAsset.LabelText = "单元";
            this.cmbAsset.LabelWidth = 65;
            this.cmbAsset.Location = new System.Drawing.Point(555, 6);
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.Size = new System.Drawing.Size(237, 28);
            this.cmbAsset.TabIndex = 3;
            // 
            // cmbFund
            // 
            this.cmbFund.BackColor = System.Drawing.Color.Transparent;
            this.cmbFund.ComboBoxSelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cmbFund.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFund.ErrorMessage = null;
            this.cmbFund.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbFund.LabelText = "产品";
            this.cmbFund.LabelWidth = 65;
            this.cmbFund.Location = new System.Drawing.Point(314, 6);
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.Size = new System.Drawing.Size(232, 28);
            this.cmbFund.TabIndex = 2;
            this.cmbFund.ValueChanged += new System.EventHandler(this.cmbFund_ValueChanged);
            // 
            // cboReportTypeDic
            // 
            this.cboReportTypeDic.BackColor = System.Drawing.Color.Transparent;
            this.cboReportTypeDic.ComboBoxSelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cboReportTypeDic.DictionaryNo = 610402;
            this.cboReportTypeDic.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportTypeDic.ErrorMessage = null;
            this.cboReportTypeDic.Font = new System.Drawing.Font("Arial", 10F);
            this.cboReportTypeDic.LabelText = "证券类别";
            this.cboReportTypeDic.Location = new System.Drawing.Point(10, 38);
            this.cboReportTypeDic.Name = "cboReportTypeDic";
            this.cboReportTypeDic.Size = new System.Drawing.Size(295, 28);
            this.cboReportTypeDic.TabIndex = 5;
            // 
            // lblStrategyName
            // 
            this.lblStrategyName.Font = new System.Drawing.Font("Arial", 10F);
            this.lblStrategyName.LabelText = "策略名称";
            this.lblStrategyName.Location = new System.Drawing.Point(799, 38);
            this.lblStrategyName.Name = "lblStrategyName";
            this.lblStrategyName.Size = new System.Drawing.Size(253, 30);
            this.lblStrategyName.TabIndex = 8;
            // 
            // lblReportName
            // 
            this.lblReportName.Font = new System.Drawing.Font("Arial", 10F);
            this.lblReportName.LabelText = "证券名称";
            this.lblReportName.LabelWidth = 65;
            this.lblReportName.Location = new System.Drawing.Point(555, 38);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(237, 30);
            this.lblReportName.TabIndex = 7;
            // 
            // lblReportCode
            // 
            this.lblReportCode.Font = new System.Drawing.Font("Arial", 10F);
            this.lblReportCode.LabelText = "证券代码";
            this.lblReportCode.LabelWidth = 65;
            this.lblReportCode.Location = new System.Drawing.Point(314, 38);
            this.lblReportCode.Name = "lblReportCode";
            this.lblReportCode.Size = new System.Drawing.Size(232, 30);
            this.lblReportCode.TabIndex = 6;
            // 
            // cmbKind
            // 
            this.cmbKind.BackColor = System.Drawing.Color.Transparent;
            this.cmbKind.ComboBoxSelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cmbKind.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKind.ErrorMessage = null;
            this.cmbKind.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbKind.LabelText = "期货品种";
            this.cmbKind.Location = new System.Drawing.Point(798, 6);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Size = new System.Drawing.Size(253, 28);
            this.cmbKind.TabIndex = 4;
            // 
            // btnStrategy
            // 
            this.btnStrategy.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Secondary;
            this.btnStrategy.DialogName = null;
            this.btnStrategy.Font = new System.Drawing.Font("Arial", 10F);
            this.btnStrategy.Location = new System.Drawing.Point(1139, 38);
            this.btnStrategy.MenuName2 = null;
            this.btnStrategy.MenuName3 = null;
            this.btnStrategy.Name = "btnStrategy";
            this.btnStrategy.RadioStyle = TORREBEX.Controls.RadioStyle.None;
            this.btnStrategy.Size = new System.Drawing.Size(75, 30);
            this.btnStrategy.TabIndex = 10;
            this.btnStrategy.Text = "策略匹配";
            this.btnStrategy.Click += new System.EventHandler(this.btnStrategy_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnQuery.DialogName = null;
            this.btnQuery.Font = new System.Drawing.Font("Arial", 10F);
            this.btnQuery.Location = new System.Drawing.Point(1058, 38);
            this.btnQuery.MenuName2 = null;
            this.btnQuery.MenuName3 = null;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 30);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AllowEmpty = false;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.CustomFormat = "yyyy/MM/dd";
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.lblEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lblEndDate.LabelText = "至";
            this.lblEndDate.LabelWidth = 20;
            this.lblEndDate.Location = new System.Drawing.Point(183, 6);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.NullValue = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            this.lblEndDate.Radius = 2;
            this.lblEndDate.Size = new System.Drawing.Size(122, 28);
            this.lblEndDate.TabIndex = 1;
            this.lblEndDate.Today = new System.DateTime(2021, 2, 23, 15, 33, 29, 483);
            this.lblEndDate.Value = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AllowEmpty = false;
            this.lblBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBeginDate.CustomFormat = "yyyy/MM/dd";
            this.lblBeginDate.Font = new System.Drawing.Font("Arial", 10F);
            this.lblBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lblBeginDate.LabelText = "成交日期";
            this.lblBeginDate.Location = new System.Drawing.Point(10, 6);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.NullValue = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            this.lblBeginDate.Radius = 2;
            this.lblBeginDate.Size = new System.Drawing.Size(171, 28);
            this.lblBeginDate.TabIndex = 0;
            this.lblBeginDate.Today = new System.DateTime(2021, 2, 23, 15, 33, 29, 483);
            this.lblBeginDate.Value = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Content;
            this.oPanel2.Controls.Add(this.ockShow);
            this.oPanel2.Controls.Add(this.btnFieldSelect);
            this.oPanel2.Controls.Add(this.oPanel3);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel2.Location = new System.Drawing.Point(0, 444);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(1348, 36);
            this.oPanel2.TabIndex = 1;
            this.oPanel2.TabStop = true;
            // 
            // ockShow
            // 
            this.ockShow.CheckBoxColorStyle = BRITEREX.BaseControlWF.OCheckBoxColorStyle.Dark;
            this.ockShow.Location = new System.Drawing.Point(140, 9);
            this.ockShow.Name = "ockShow";
            this.ockShow.Size = new System.Drawing.Size(104, 19);
            this.ockShow.TabIndex = 13;
            this.ockShow.Text = "显示成交明细";
            this.ockShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ockShow.UseVisualStyleBackColor = false;
            this.ockShow.CheckedChanged += new System.EventHandler(this.ockShow_CheckedChanged);
            this.btnFieldSelect.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Text;
            this.btnFieldSelect.Font = new System.Drawing.Font("Arial", 10F);
            this.btnFieldSelect.Location = new System.Drawing.Point(250, 5);
            this.btnFieldSelect.Name = "btnFieldSelect";
            this.btnFieldSelect.Size = new System.Drawing.Size(75, 28);
            this.btnFieldSelect.TabIndex = 14;
            this.btnFieldSelect.Text = "字段选择";
            this.btnFieldSelect.Click += new System.EventHandler(this.btnFieldSelect_Click);
            // 
            // oPanel3
            // 
            this.oPanel3.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Content;
            this.oPanel3.Controls.Add(this.oSeparateLabel2);
            this.oPanel3.Controls.Add(this.btnSelectAll);
            this.oPanel3.Controls.Add(this.btnSelectReverse);
            this.oPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.oPanel3.Location = new System.Drawing.Point(0, 0);
            this.oPanel3.Name = "oPanel3";
            this.oPanel3.Size = new System.Drawing.Size(134, 36);
            this.oPanel3.TabIndex = 7;
            this.oPanel3.TabStop = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel2.Location = new System.Drawing.Point(133, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = BRITEREX.BaseControlWF.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separator;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel2.TabIndex = 14;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Text;
            this.btnSelectAll.DialogName = null;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSelectAll.Location = new System.Drawing.Point(17, 5);
            this.btnSelectAll.MenuName2 = null;
            this.btnSelectAll.MenuName3 = null;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RadioStyle = TORREBEX.Controls.RadioStyle.None;
            this.btnSelectAll.Size = new System.Drawing.Size(50, 28);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectReverse
            // 
            this.btnSelectReverse.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Text;
            this.btnSelectReverse.DialogName = null;
            this.btnSelectReverse.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSelectReverse.Location = new System.Drawing.Point(67, 5);
            this.btnSelectReverse.MenuName2 = null;
            this.btnSelectReverse.MenuName3 = null;
            this.btnSelectReverse.Name = "btnSelectReverse";
            this.btnSelectReverse.Size = new System.Drawing.Size(50, 28);
            this.btnSelectReverse.TabIndex = 12;
            this.btnSelectReverse.Text = "反选";
            this.btnSelectReverse.Click += new System.EventHandler(this.btnSelectReverse_Click);
            // 
            // gcView
            // 
            this.gcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcView.Location = new System.Drawing.Point(0, 74);
            this.gcView.MainView = this.gvView;
            this.gcView.Name = "gcView";
            this.gcView.Size = new System.Drawing.Size(1348, 370);
            this.gcView.TabIndex = 6;
            this.gcView.UseDisabledStatePainter = false;
            this.gcView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvView});
            // 
            // gvView
            // 
            this.gvView.GridControl = this.gcView;
            this.gvView.GridViewName = "StrategyTag_StrategyTagQueryDetail";
            this.gvView.IsCustomSort = false;
            this.gvView.Name = "gvView";
            this.gvView.OFindControlView = null;
            this.gvView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvView.RefreshDataAction = null;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 74);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separator;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1348, 1);
            this.oSeparateLabel1.TabIndex = 7;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // StrategyTagPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.gcView);
            this.Controls.Add(this.oPanel2);
            this.Controls.Add(this.oPanel1);
            this.Name = "StrategyTagPanel";
            this.Size = new System.Drawing.Size(1348, 480);
            this.oPanel1.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.oPanel2.PerformLayout();
            this.oPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BRITEREX.BaseControlWF.OPanel oPanel1;
        private BRITEREX.BaseControlWF.OLabelDateTimePicker lblEndDate;
        private BRITEREX.BaseControlWF.OLabelDateTimePicker lblBeginDate;
        private BRITEREX.BaseControlWF.OFlatButton btnStrategy;
        private BRITEREX.BaseControlWF.OFlatButton btnQuery;
        private BRITEREX.BaseControlWF.OPanel oPanel2;
        private BRITEREX.BaseControlWF.OLabelMultiComboBox cmbKind;
        private BRITEREX.BaseControlWF.OLabelTextBox lblStrategyName;
        private BRITEREX.BaseControlWF.OLabelTextBox lblReportName;
        private BRITEREX.BaseControlWF.OLabelTextBox lblReportCode;
        private BRITEREX.BizControlWF.OMultiComboDictionary cboReportTypeDic;
        private BRITEREX.BaseControlWF.OFlatButton btnSelectReverse;
        private BRITEREX.BaseControlWF.OFlatButton btnSelectAll;
        private BRITEREX.BaseControlWF.OLabelMultiComboBox cmbFund;
        private BRITEREX.BaseControlWF.OLabelMultiComboBox cmbAsset;
        private BRITEREX.BaseControlWF.OCheckBox ockShow;
        private BRITEREX.BaseControlWF.OFlatButton btnFieldSelect;
        private BRITEREX.BizControlWF.GridControls.OGridControl gcView;
        private BRITEREX.BizControlWF.GridControls.OGridView gvView;
        private BRITEREX.BaseControlWF.OPanel oPanel3;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel2;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
    }
}
