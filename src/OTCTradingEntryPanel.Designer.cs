namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class OTCTradingEntryPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.oSplitContainer1 = new BRITEREX.BaseControlWF.OSplitContainer();
            this.oPanel2 = new BRITEREX.BaseControlWF.OPanel();
            this.btnExpand = new BRITEREX.BaseControlWF.OPictureBox();
            this.privateCode = new BRITEREX.Menu.Manage.Common.ComboForeignStock();
            this.cmbStock = new BRITEREX.MixCommon.ComboStockHorizontalWithMarket();
            this.cmbqueryFund = new BRITEREX.BaseControlWF.OLabelComboBox();
            this.cmbMarket = new BRITEREX.BaseControlWF.OLabelComboBox();
            this.rbtPrivate = new BRITEREX.BaseControlWF.ORadioButton();
            this.rbtPublic = new BRITEREX.BaseControlWF.ORadioButton();
            this.lblDate = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            this.oPanel3 = new BRITEREX.BaseControlWF.OPanel();
            this.cmbEntrustDirection = new BRITEREX.MixCommon.ComboEntrustDirection();
            this.numPrice = new BRITEREX.BaseControlWF.OLabelNumericUpDown();
            this.numAmount = new BRITEREX.BaseControlWF.OLabelNumericUpDown();
            this.oRemark = new BRITEREX.BaseControlWF.OMemoEdit();
            this.oLabel = new BRITEREX.BaseControlWF.OLabel();
            this.btnReset = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnAdd = new BRITEREX.BaseControlWF.OFlatButton();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.gcMain = new BRITEREX.BizControlWF.GridControls.OGridControl();
            this.gvMain = new BRITEREX.BizControlWF.GridControls.OGridView();
            this.oPanel1 = new BRITEREX.BaseControlWF.OPanel();
            this.cmbFund = new BRITEREX.BaseControlWF.OLabelMultiComboBox();
            this.btnDelete = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnQuery = new BRITEREX.BaseControlWF.OFlatButton();
            this.lblContractName = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.lblEndDate = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            this.lblBeginDate = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).BeginInit();
            this.oSplitContainer1.Panel1.SuspendLayout();
            this.oSplitContainer1.Panel2.SuspendLayout();
            this.oSplitContainer1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpand)).BeginInit();
            this.oPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oSplitContainer1
            // 
            this.oSplitContainer1._minSize = 25;
            this.oSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.oSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer1.DoubleBuffered = true;
            this.oSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer1.MinimumSize = new System.Drawing.Size(1, 0);
            this.oSplitContainer1.Name = "oSplitContainer1";
            // 
            // oSplitContainer1.Panel1
            // 
            this.oSplitContainer1.Panel1.AutoScroll = true;
            this.oSplitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(5, 0);
            this.oSplitContainer1.Panel1.Controls.Add(this.oPanel2);
            // 
            // oSplitContainer1.Panel2
            // 
            this.oSplitContainer1.Panel2.Controls.Add(this.oSeparateLabel1);
            this.oSplitContainer1.Panel2.Controls.Add(this.gcMain);
            this.oSplitContainer1.Panel2.Controls.Add(this.oPanel1);
            this.oSplitContainer1.percentPanel1 = ((double?)(0.2D));
            this.oSplitContainer1.Size = new System.Drawing.Size(1546, 651);
            this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Open;
            this.oSplitContainer1.SplitterDistance = 274;
            this.oSplitContainer1.SplitterWidth = 2;
            this.oSplitContainer1.TabIndex = 1;
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.btnExpand);
            this.oPanel2.Controls.Add(this.privateCode);
            this.oPanel2.Controls.Add(this.cmbStock);
            this.oPanel2.Controls.Add(this.cmbqueryFund);
            this.oPanel2.Controls.Add(this.cmbMarket);
            this.oPanel2.Controls.Add(this.rbtPrivate);
            this.oPanel2.Controls.Add(this.rbtPublic);
            this.oPanel2.Controls.Add(this.lblDate);
            this.oPanel2.Controls.Add(this.oPanel3);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(274, 651);
            this.oPanel2.TabIndex = 11;
            this.oPanel2.TabStop = true;
            // 
            // btnExpand
            // 
            this.btnExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpand.BackColorStyle = BRITEREX.BaseControlWF.PictureBoxBackColorStyle.None;
            this.btnExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExpand.ImageStyle = BRITEREX.ThemeWF.Skin.OSkinManager.ImageSetEnum.Expand;
            this.btnExpand.Location = new System.Drawing.Point(254, 0);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(20, 20);
            this.btnExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnExpand.TabIndex = 1029;
            this.btnExpand.TabStop = false;
            this.btnExpand.Visible = false;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // privateCode
            // 
            this.privateCode.AllowEmpty = false;
            this.privateCode.AssetTypeLimit = "";
            this.privateCode.CaptionCode = "合约代码";
            this.privateCode.EmptyTextTip = null;
            this.privateCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.privateCode.Font = new System.Drawing.Font("Arial", 10F);
            this.privateCode.Location = new System.Drawing.Point(7, 155);
            this.privateCode.MarketLimit = "";
            this.privateCode.MarketNo = 0;
            this.privateCode.Name = "privateCode";
            this.privateCode.Size = new System.Drawing.Size(258, 56);
            this.privateCode.TabIndex = 6;
            this.privateCode.HSValueChanged += new System.EventHandler(this.privateCode_HSValueChanged);
            // 
            // cmbStock
            // 
            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.BoardTypeLimit = "";
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.cmbStock.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbStock.Location = new System.Drawing.Point(7, 154);
            this.cmbStock.MarketLimit = "";
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.NeedRefresh = true;
            this.cmbStock.Size = new System.Drawing.Size(259, 28);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 7;
            this.cmbStock.HSValueChanged += new System.EventHandler(this.cmbStock_HSValueChanged);
            // 
            // cmbqueryFund
            // 
            this.cmbqueryFund.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbqueryFund.LabelText = "产品名称";
            this.cmbqueryFund.Location = new System.Drawing.Point(7, 51);
            this.cmbqueryFund.Name = "cmbqueryFund";
            this.cmbqueryFund.Size = new System.Drawing.Size(259, 28);
            this.cmbqueryFund.TabIndex = 2;
            // 
            // cmbMarket
            // 
            this.cmbMarket.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbMarket.LabelText = "交易市场";
            this.cmbMarket.Location = new System.Drawing.Point(7, 117);
            this.cmbMarket.Name = "cmbMarket";
            this.cmbMarket.Size = new System.Drawing.Size(259, 28);
            this.cmbMarket.TabIndex = 5;
            this.cmbMarket.ValueChanged += new System.EventHandler(this.cmbMarket_ValueChanged);
            // 
            // rbtPrivate
            // 
            this.rbtPrivate.BackColor = System.Drawing.Color.Transparent;
            this.rbtPrivate.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtPrivate.Location = new System.Drawing.Point(189, 90);
            this.rbtPrivate.Name = "rbtPrivate";
            this.rbtPrivate.Size = new System.Drawing.Size(75, 19);
            this.rbtPrivate.TabIndex = 4;
            this.rbtPrivate.Text = "私有代码";
            this.rbtPrivate.UseVisualStyleBackColor = false;
            // 
            // rbtPublic
            // 
            this.rbtPublic.BackColor = System.Drawing.Color.Transparent;
            this.rbtPublic.Checked = true;
            this.rbtPublic.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtPublic.Location = new System.Drawing.Point(76, 90);
            this.rbtPublic.Name = "rbtPublic";
            this.rbtPublic.Size = new System.Drawing.Size(75, 19);
            this.rbtPublic.TabIndex = 3;
            this.rbtPublic.TabStop = true;
            this.rbtPublic.Text = "公共代码";
            this.rbtPublic.UseVisualStyleBackColor = false;
            this.rbtPublic.CheckedChanged += new System.EventHandler(this.rbtPublic_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.AllowEmpty = false;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.CustomFormat = "yyyy/MM/dd";
            this.lblDate.Font = new System.Drawing.Font("Arial", 10F);
            this.lblDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lblDate.LabelText = "成交日期";
            this.lblDate.Location = new System.Drawing.Point(7, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.NullValue = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            this.lblDate.Radius = 2;
            this.lblDate.Size = new System.Drawing.Size(259, 28);
            this.lblDate.TabIndex = 1;
            this.lblDate.Today = new System.DateTime(2021, 2, 24, 11, 1, 42, 237);
            this.lblDate.Value = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            // 
            // oPanel3
            // 
            this.oPanel3.Controls.Add(this.cmbEntrustDirection);
            this.oPanel3.Controls.Add(this.numPrice);
            this.oPanel3.Controls.Add(this.numAmount);
            this.oPanel3.Controls.Add(this.oRemark);
            this.oPanel3.Controls.Add(this.oLabel);
            this.oPanel3.Controls.Add(this.btnReset);
            this.oPanel3.Controls.Add(this.btnAdd);
            this.oPanel3.Location = new System.Drawing.Point(7, 222);
            this.oPanel3.Name = "oPanel3";
            this.oPanel3.Size = new System.Drawing.Size(264, 230);
            this.oPanel3.TabIndex = 14;
            this.oPanel3.TabStop = true;
            // 
            // cmbEntrustDirection
            // 
            this.cmbEntrustDirection.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbEntrustDirection.Includes = "1,2";
            this.cmbEntrustDirection.LabelText = "委托方向";
            this.cmbEntrustDirection.Location = new System.Drawing.Point(0, 3);
            this.cmbEntrustDirection.MarketNo = "";
            this.cmbEntrustDirection.Name = "cmbEntrustDirection";
            this.cmbEntrustDirection.Size = new System.Drawing.Size(258, 28);
            this.cmbEntrustDirection.StockTypeID = "";
            this.cmbEntrustDirection.TabIndex = 8;
            // 
            // numPrice
            // 
            this.numPrice.AllowPaste = true;
            this.numPrice.DecimalPlaces = 2;
            this.numPrice.Font = new System.Drawing.Font("Arial", 10F);
            this.numPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPrice.LabelText = "成交价格";
            this.numPrice.LabelUnitWidth = 24;
            this.numPrice.Location = new System.Drawing.Point(-1, 42);
            this.numPrice.MaxAllow = true;
            this.numPrice.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.NumericUpDownUnit = "元";
            this.numPrice.Size = new System.Drawing.Size(259, 28);
            this.numPrice.TabIndex = 9;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.WatermarkWidth = 0;
            // 
            // numAmount
            // 
            this.numAmount.Font = new System.Drawing.Font("Arial", 10F);
            this.numAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAmount.LabelText = "成交数量";
            this.numAmount.LabelUnitWidth = 24;
            this.numAmount.Location = new System.Drawing.Point(-1, 81);
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(259, 28);
            this.numAmount.TabIndex = 10;
            this.numAmount.WatermarkWidth = 0;
            // 
            // oRemark
            // 
            this.oRemark.AppearanceFont = new System.Drawing.Font("Tahoma", 10F);
            this.oRemark.Location = new System.Drawing.Point(69, 119);
            this.oRemark.MaxLength = 0;
            this.oRemark.Name = "oRemark";
            this.oRemark.NewBorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.oRemark.ReadOnly = false;
            this.oRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.oRemark.Size = new System.Drawing.Size(189, 60);
            this.oRemark.TabIndex = 11;
            this.oRemark.TabStop = false;
            this.oRemark.UseBackColor = true;
            this.oRemark.UseFont = true;
            this.oRemark.UseForeColor = true;
            this.oRemark.UseOptimizedRendering = true;
            // 
            // oLabel
            // 
            this.oLabel.AutoSize = true;
            this.oLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel.Location = new System.Drawing.Point(28, 121);
            this.oLabel.Name = "oLabel";
            this.oLabel.Size = new System.Drawing.Size(35, 14);
            this.oLabel.TabIndex = 13;
            this.oLabel.Text = "备注";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Normal;
            this.btnReset.DialogName = null;
            this.btnReset.Font = new System.Drawing.Font("Arial", 10F);
            this.btnReset.Location = new System.Drawing.Point(182, 190);
            this.btnReset.MenuName2 = null;
            this.btnReset.MenuName3 = null;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 28);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnAdd.DialogName = null;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F);
            this.btnAdd.Location = new System.Drawing.Point(101, 189);
            this.btnAdd.MenuName2 = null;
            this.btnAdd.MenuName3 = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 30);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 45);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Light;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1270, 1);
            this.oSeparateLabel1.TabIndex = 19;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gcMain
            // 
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 45);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(1270, 606);
            this.gcMain.TabIndex = 21;
            this.gcMain.UseDisabledStatePainter = false;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.GridViewName = "OTCTradingEntryPanel_OperateDetail";
            this.gvMain.IsCustomSort = false;
            this.gvMain.Name = "gvMain";
            this.gvMain.OFindControlView = null;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.RefreshDataAction = null;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Header;
            this.oPanel1.Controls.Add(this.cmbFund);
            this.oPanel1.Controls.Add(this.btnDelete);
            this.oPanel1.Controls.Add(this.btnQuery);
            this.oPanel1.Controls.Add(this.lblContractName);
            this.oPanel1.Controls.Add(this.lblEndDate);
            this.oPanel1.Controls.Add(this.lblBeginDate);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1270, 45);
            this.oPanel1.TabIndex = 0;
            this.oPanel1.TabStop = true;
            // 
            // cmbFund
            // 
            this.cmbFund.BackColor = System.Drawing.Color.Transparent;
            this.cmbFund.ComboBoxSelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cmbFund.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFund.ErrorMessage = null;
            this.cmbFund.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbFund.LabelText = "产品";
            this.cmbFund.LabelWidth = 40;
            this.cmbFund.Location = new System.Drawing.Point(7, 9);
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.Size = new System.Drawing.Size(220, 28);
            this.cmbFund.TabIndex = 15;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Normal;
            this.btnDelete.DialogName = null;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 10F);
            this.btnDelete.Location = new System.Drawing.Point(816, 8);
            this.btnDelete.MenuName2 = null;
            this.btnDelete.MenuName3 = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 28);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnQuery.DialogName = null;
            this.btnQuery.Font = new System.Drawing.Font("Arial", 10F);
            this.btnQuery.Location = new System.Drawing.Point(734, 8);
            this.btnQuery.MenuName2 = null;
            this.btnQuery.MenuName3 = null;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 28);
            this.btnQuery.TabIndex = 19;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblContractName
            // 
            this.lblContractName.Font = new System.Drawing.Font("Arial", 10F);
            this.lblContractName.LabelText = "证券名称";
            this.lblContractName.Location = new System.Drawing.Point(508, 8);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(220, 30);
            this.lblContractName.TabIndex = 18;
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
            this.lblEndDate.Location = new System.Drawing.Point(382, 9);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.NullValue = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            this.lblEndDate.Radius = 2;
            this.lblEndDate.Size = new System.Drawing.Size(122, 28);
            this.lblEndDate.TabIndex = 17;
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
            this.lblBeginDate.LabelText = "日期";
            this.lblBeginDate.LabelWidth = 40;
            this.lblBeginDate.Location = new System.Drawing.Point(233, 9);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.NullValue = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            this.lblBeginDate.Radius = 2;
            this.lblBeginDate.Size = new System.Drawing.Size(142, 28);
            this.lblBeginDate.TabIndex = 16;
            this.lblBeginDate.Today = new System.DateTime(2021, 2, 23, 15, 33, 29, 483);
            this.lblBeginDate.Value = new System.DateTime(2021, 5, 12, 0, 0, 0, 0);
            // 
            // OTCTradingEntryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSplitContainer1);
            this.Name = "OTCTradingEntryPanel";
            this.Size = new System.Drawing.Size(1546, 651);
            this.oSplitContainer1.Panel1.ResumeLayout(false);
            this.oSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).EndInit();
            this.oSplitContainer1.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.oPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpand)).EndInit();
            this.oPanel3.ResumeLayout(false);
            this.oPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRITEREX.BaseControlWF.OSplitContainer oSplitContainer1;
        private BRITEREX.BaseControlWF.OPanel oPanel1;
        private BRITEREX.BaseControlWF.OLabelDateTimePicker lblEndDate;
        private BRITEREX.BaseControlWF.OLabelDateTimePicker lblBeginDate;
        private BRITEREX.BaseControlWF.OFlatButton btnDelete;
        private BRITEREX.BaseControlWF.OFlatButton btnQuery;
        private BRITEREX.BaseControlWF.OLabelTextBox lblContractName;
        private BRITEREX.BizControlWF.GridControls.OGridControl gcMain;
        private BRITEREX.BizControlWF.GridControls.OGridView gvMain;
        private BRITEREX.BaseControlWF.OPanel oPanel2;
        private BRITEREX.BaseControlWF.OMemoEdit oRemark;
        private BRITEREX.BaseControlWF.OLabel oLabel;
        private BRITEREX.BaseControlWF.OLabelNumericUpDown numAmount;
        private BRITEREX.BaseControlWF.OLabelNumericUpDown numPrice;
        private BRITEREX.BaseControlWF.OLabelDateTimePicker lblDate;
        private BRITEREX.BaseControlWF.OFlatButton btnReset;
        private BRITEREX.BaseControlWF.OFlatButton btnAdd;
        private BRITEREX.BaseControlWF.OPanel oPanel3;
        private BRITEREX.BaseControlWF.ORadioButton rbtPrivate;
        private BRITEREX.BaseControlWF.ORadioButton rbtPublic;
        private BRITEREX.Menu.Manage.Common.ComboForeignStock privateCode;
        private BRITEREX.BaseControlWF.OLabelComboBox cmbMarket;
        private BRITEREX.MixCommon.ComboStockHorizontalWithMarket cmbStock;
        private BRITEREX.BaseControlWF.OLabelMultiComboBox cmbFund;
        private BRITEREX.BaseControlWF.OLabelComboBox cmbqueryFund;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
        private BRITEREX.MixCommon.ComboEntrustDirection cmbEntrustDirection;
        private BRITEREX.BaseControlWF.OPictureBox btnExpand;
    }
}
