namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class PositionIn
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
            this.tabHT = new BRITEREX.BaseControlWF.OTabControl();
            this.tpgValue = new System.Windows.Forms.TabPage();
            this.pnlInfo = new BRITEREX.BaseControlWF.OPanel();
            this.oLabel16 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel14 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel15 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel10 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel12 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel13 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel2 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel3 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel4 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel5 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel9 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel8 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel7 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel6 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabel11 = new BRITEREX.BaseControlWF.OLabel();
            this.oLabelSeparatorLine2 = new BRITEREX.BaseControlWF.OLabelSeparatorLine();
            this.oLabel1 = new BRITEREX.BaseControlWF.OLabel();
            this.oSeparateLabel6 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.oSeparateLabel5 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.oPanel3 = new BRITEREX.BaseControlWF.OPanel();
            this.oSeparateLabel3 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.oPanel2 = new BRITEREX.BaseControlWF.OPanel();
            this.oSeparateLabel2 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.btnRatioDld = new BRITEREX.BaseControlWF.OFlatButtonH30();
            this.hsPanel4 = new BRITEREX.BaseControlWF.OPanel();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.btnInBound = new BRITEREX.BaseControlWF.OFlatButtonH30();
            this.btnClose = new BRITEREX.BaseControlWF.OFlatButtonH30();
            ((System.ComponentModel.ISupportInitialize)(this.tabHT)).BeginInit();
            this.tabHT.SuspendLayout();
            this.tpgValue.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.oPanel3.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.hsPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabHT
            // 
            this.tabHT.Controls.Add(this.tpgValue);
            this.tabHT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHT.HideTabs = true;
            this.tabHT.Location = new System.Drawing.Point(0, 33);
            this.tabHT.Margin = new System.Windows.Forms.Padding(0);
            this.tabHT.MenuName2 = null;
            this.tabHT.MenuName3 = null;
            this.tabHT.Multiline = true;
            this.tabHT.Name = "tabHT";
            this.tabHT.SelectedIndex = 0;
            this.tabHT.ShowTabPageBorder = true;
            this.tabHT.Size = new System.Drawing.Size(433, 354);
            this.tabHT.TabControlStyle = BRITEREX.BaseControlWF.TabControlStyle.Normal;
            this.tabHT.TabIndex = 4;
            // 
            // tpgValue
            // 
            this.tpgValue.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tpgValue.Controls.Add(this.pnlInfo);
            this.tpgValue.Controls.Add(this.oSeparateLabel6);
            this.tpgValue.Controls.Add(this.oSeparateLabel5);
            this.tpgValue.Controls.Add(this.oPanel3);
            this.tpgValue.Controls.Add(this.oPanel2);
            this.tpgValue.Location = new System.Drawing.Point(0, 0);
            this.tpgValue.Margin = new System.Windows.Forms.Padding(0);
            this.tpgValue.Name = "tpgValue";
            this.tpgValue.Size = new System.Drawing.Size(433, 354);
            this.tpgValue.TabIndex = 0;
            this.tpgValue.Text = "  按绝对数量导入";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Content;
            this.pnlInfo.Controls.Add(this.oLabel16);
            this.pnlInfo.Controls.Add(this.oLabel14);
            this.pnlInfo.Controls.Add(this.oLabel15);
            this.pnlInfo.Controls.Add(this.oLabel10);
            this.pnlInfo.Controls.Add(this.oLabel12);
            this.pnlInfo.Controls.Add(this.oLabel13);
            this.pnlInfo.Controls.Add(this.oLabel2);
            this.pnlInfo.Controls.Add(this.oLabel3);
            this.pnlInfo.Controls.Add(this.oLabel4);
            this.pnlInfo.Controls.Add(this.oLabel5);
            this.pnlInfo.Controls.Add(this.oLabel9);
            this.pnlInfo.Controls.Add(this.oLabel8);
            this.pnlInfo.Controls.Add(this.oLabel7);
            this.pnlInfo.Controls.Add(this.oLabel6);
            this.pnlInfo.Controls.Add(this.oLabel11);
            this.pnlInfo.Controls.Add(this.oLabelSeparatorLine2);
            this.pnlInfo.Controls.Add(this.oLabel1);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(30, 1);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(373, 352);
            this.pnlInfo.TabIndex = 2;
            // 
            // oLabel16
            // 
            this.oLabel16.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel16.Location = new System.Drawing.Point(23, 319);
            this.oLabel16.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.oLabel16.Name = "oLabel16";
            this.oLabel16.Size = new System.Drawing.Size(345, 15);
            this.oLabel16.TabIndex = 51;
            this.oLabel16.Text = "3、导入文件命名：建议YYYYMMDD_期初持仓维护模板.xlsx";
            this.oLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel14
            // 
            this.oLabel14.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel14.Location = new System.Drawing.Point(32, 301);
            this.oLabel14.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel14.Name = "oLabel14";
            this.oLabel14.Size = new System.Drawing.Size(336, 12);
            this.oLabel14.TabIndex = 50;
            this.oLabel14.Text = "备兑标志：0-否，1-备兑（非必填），需填写数字标识";
            this.oLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel15
            // 
            this.oLabel15.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel15.Location = new System.Drawing.Point(33, 285);
            this.oLabel15.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel15.Name = "oLabel15";
            this.oLabel15.Size = new System.Drawing.Size(336, 12);
            this.oLabel15.TabIndex = 49;
            this.oLabel15.Text = "投资类型：投机\\套保\\套利（期货、期权必填项）,填写中文";
            this.oLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel10
            // 
            this.oLabel10.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel10.Location = new System.Drawing.Point(33, 268);
            this.oLabel10.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel10.Name = "oLabel10";
            this.oLabel10.Size = new System.Drawing.Size(336, 12);
            this.oLabel10.TabIndex = 48;
            this.oLabel10.Text = "私有代码标志： 0-否 1-是（必填项），需填写数字标识";
            this.oLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel12
            // 
            this.oLabel12.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel12.Location = new System.Drawing.Point(33, 254);
            this.oLabel12.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel12.Name = "oLabel12";
            this.oLabel12.Size = new System.Drawing.Size(336, 12);
            this.oLabel12.TabIndex = 47;
            this.oLabel12.Text = "最早开仓日期：YYYYMMDD（必填项）";
            this.oLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel13
            // 
            this.oLabel13.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel13.Location = new System.Drawing.Point(33, 238);
            this.oLabel13.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel13.Name = "oLabel13";
            this.oLabel13.Size = new System.Drawing.Size(336, 12);
            this.oLabel13.TabIndex = 46;
            this.oLabel13.Text = "维护日期：YYYYMMDD（必填项），同一份数据日期一致";
            this.oLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel2
            // 
            this.oLabel2.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel2.Location = new System.Drawing.Point(33, 224);
            this.oLabel2.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(336, 12);
            this.oLabel2.TabIndex = 44;
            this.oLabel2.Text = "持仓均价：必填项";
            this.oLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel3
            // 
            this.oLabel3.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel3.Location = new System.Drawing.Point(33, 209);
            this.oLabel3.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel3.Name = "oLabel3";
            this.oLabel3.Size = new System.Drawing.Size(336, 12);
            this.oLabel3.TabIndex = 43;
            this.oLabel3.Text = "数量/手数：必填项";
            this.oLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel4
            // 
            this.oLabel4.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel4.Location = new System.Drawing.Point(33, 193);
            this.oLabel4.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel4.Name = "oLabel4";
            this.oLabel4.Size = new System.Drawing.Size(336, 12);
            this.oLabel4.TabIndex = 42;
            this.oLabel4.Text = "买卖方向：买入和卖出（必填项），填写中文";
            this.oLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel5
            // 
            this.oLabel5.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel5.Location = new System.Drawing.Point(33, 177);
            this.oLabel5.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel5.Name = "oLabel5";
            this.oLabel5.Size = new System.Drawing.Size(336, 12);
            this.oLabel5.TabIndex = 41;
            this.oLabel5.Text = "证券代码：必填项，标准合约代码";
            this.oLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel9
            // 
            this.oLabel9.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel9.Location = new System.Drawing.Point(33, 161);
            this.oLabel9.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel9.Name = "oLabel9";
            this.oLabel9.Size = new System.Drawing.Size(336, 12);
            this.oLabel9.TabIndex = 40;
            this.oLabel9.Text = "策略序号：必填项，OPLUS中维护的策略序号";
            this.oLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel8
            // 
            this.oLabel8.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel8.Location = new System.Drawing.Point(33, 113);
            this.oLabel8.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel8.Name = "oLabel8";
            this.oLabel8.Size = new System.Drawing.Size(336, 49);
            this.oLabel8.TabIndex = 39;
            this.oLabel8.Text = "交易市场：必填项，境内市场填中文(上海、深圳、\r\n          沪港通、深港通等等)、外盘市场填          \r\n          市场名称、境外市场(US、UK等填写境外)";
            this.oLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel7
            // 
            this.oLabel7.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel7.Location = new System.Drawing.Point(33, 97);
            this.oLabel7.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel7.Name = "oLabel7";
            this.oLabel7.Size = new System.Drawing.Size(336, 12);
            this.oLabel7.TabIndex = 38;
            this.oLabel7.Text = "单元ID：必填项，OPLUS中维护的单元ID";
            this.oLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel6
            // 
            this.oLabel6.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel6.Location = new System.Drawing.Point(33, 81);
            this.oLabel6.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel6.Name = "oLabel6";
            this.oLabel6.Size = new System.Drawing.Size(336, 12);
            this.oLabel6.TabIndex = 37;
            this.oLabel6.Text = "产品ID：必填项，OPLUS中维护的产品ID";
            this.oLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabel11
            // 
            this.oLabel11.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel11.Location = new System.Drawing.Point(22, 36);
            this.oLabel11.Margin = new System.Windows.Forms.Padding(5, 15, 0, 0);
            this.oLabel11.Name = "oLabel11";
            this.oLabel11.Size = new System.Drawing.Size(354, 20);
            this.oLabel11.TabIndex = 33;
            this.oLabel11.Text = "1、该模板支持资产类别：股票、期货、期权、境外持仓等。";
            this.oLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.BackColorStyle = BRITEREX.BaseControlWF.OUserControl.UserctrlBackColorEnums.Content;
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = false;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "模板说明";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = BRITEREX.BaseControlWF.LineType.Dotted;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(20, 20);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(400, 23);
            this.oLabelSeparatorLine2.SkinType = BRITEREX.BaseControlWF.SkinType.Default;
            this.oLabelSeparatorLine2.TabIndex = 28;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // oLabel1
            // 
            this.oLabel1.ForeColorStyle = BRITEREX.BaseControlWF.LblForeColorEnum.Tips;
            this.oLabel1.Location = new System.Drawing.Point(23, 61);
            this.oLabel1.Margin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(96, 15);
            this.oLabel1.TabIndex = 2;
            this.oLabel1.Text = "2、字段说明";
            this.oLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oSeparateLabel6
            // 
            this.oSeparateLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel6.Location = new System.Drawing.Point(30, 353);
            this.oSeparateLabel6.Name = "oSeparateLabel6";
            this.oSeparateLabel6.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separate;
            this.oSeparateLabel6.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel6.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel6.Size = new System.Drawing.Size(373, 1);
            this.oSeparateLabel6.TabIndex = 18;
            this.oSeparateLabel6.UseBorderColorStyle = true;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel5.Location = new System.Drawing.Point(30, 0);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separate;
            this.oSeparateLabel5.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.Size = new System.Drawing.Size(373, 1);
            this.oSeparateLabel5.TabIndex = 17;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // oPanel3
            // 
            this.oPanel3.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Frame;
            this.oPanel3.Controls.Add(this.oSeparateLabel3);
            this.oPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.oPanel3.Location = new System.Drawing.Point(403, 0);
            this.oPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel3.Name = "oPanel3";
            this.oPanel3.Size = new System.Drawing.Size(30, 354);
            this.oPanel3.TabIndex = 12;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateDirection = BRITEREX.BaseControlWF.SeparateDirection.Vertical;
            this.oSeparateLabel3.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separate;
            this.oSeparateLabel3.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.Size = new System.Drawing.Size(1, 354);
            this.oSeparateLabel3.TabIndex = 17;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Frame;
            this.oPanel2.Controls.Add(this.oSeparateLabel2);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(30, 354);
            this.oPanel2.TabIndex = 11;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel2.Location = new System.Drawing.Point(29, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = BRITEREX.BaseControlWF.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separate;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 354);
            this.oSeparateLabel2.TabIndex = 17;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // btnRatioDld
            // 
            this.btnRatioDld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRatioDld.DialogName = null;
            this.btnRatioDld.EButtonType = BRITEREX.BaseControlWF.EButtonTypeH30.Normal;
            this.btnRatioDld.Font = new System.Drawing.Font("Arial", 10F);
            this.btnRatioDld.Location = new System.Drawing.Point(396, 10);
            this.btnRatioDld.MenuName2 = null;
            this.btnRatioDld.MenuName3 = null;
            this.btnRatioDld.Name = "btnRatioDld";
            this.btnRatioDld.Size = new System.Drawing.Size(76, 30);
            this.btnRatioDld.TabIndex = 1;
            this.btnRatioDld.Text = "下载模板";
            // 
            // hsPanel4
            // 
            this.hsPanel4.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Frame;
            this.hsPanel4.Controls.Add(this.oSeparateLabel1);
            this.hsPanel4.Controls.Add(this.btnInBound);
            this.hsPanel4.Controls.Add(this.btnClose);
            this.hsPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hsPanel4.Location = new System.Drawing.Point(0, 387);
            this.hsPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.hsPanel4.Name = "hsPanel4";
            this.hsPanel4.Size = new System.Drawing.Size(433, 52);
            this.hsPanel4.TabIndex = 6;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separate;
            this.oSeparateLabel1.Size = new System.Drawing.Size(433, 1);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnInBound
            // 
            this.btnInBound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInBound.DialogName = null;
            this.btnInBound.EButtonType = BRITEREX.BaseControlWF.EButtonTypeH30.Download;
            this.btnInBound.Font = new System.Drawing.Font("Arial", 10F);
            this.btnInBound.Location = new System.Drawing.Point(242, 11);
            this.btnInBound.MenuName2 = null;
            this.btnInBound.MenuName3 = null;
            this.btnInBound.Name = "btnInBound";
            this.btnInBound.Size = new System.Drawing.Size(76, 30);
            this.btnInBound.TabIndex = 1;
            this.btnInBound.Text = "下载模板";
            this.btnInBound.Click += new System.EventHandler(this.btnInBound_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogName = null;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.EButtonType = BRITEREX.BaseControlWF.EButtonTypeH30.Close;
            this.btnClose.Font = new System.Drawing.Font("Arial", 10F);
            this.btnClose.Location = new System.Drawing.Point(325, 11);
            this.btnClose.MenuName2 = null;
            this.btnClose.MenuName3 = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PositionIn
            // 
            this.AcceptButton = this.btnInBound;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(433, 439);
            this.Controls.Add(this.tabHT);
            this.Controls.Add(this.hsPanel4);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PositionIn";
            this.Text = "模板下载";
            ((System.ComponentModel.ISupportInitialize)(this.tabHT)).EndInit();
            this.tabHT.ResumeLayout(false);
            this.tpgValue.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.oPanel3.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.hsPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BRITEREX.BaseControlWF.OTabControl tabHT;
        private System.Windows.Forms.TabPage tpgValue;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel6;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel5;
        private BRITEREX.BaseControlWF.OPanel oPanel3;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel3;
        private BRITEREX.BaseControlWF.OPanel oPanel2;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel2;
        private BRITEREX.BaseControlWF.OFlatButtonH30 btnRatioDld;
        private BRITEREX.BaseControlWF.OPanel hsPanel4;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
        private BRITEREX.BaseControlWF.OFlatButtonH30 btnInBound;
        private BRITEREX.BaseControlWF.OFlatButtonH30 btnClose;
        private BRITEREX.BaseControlWF.OPanel pnlInfo;
        private BRITEREX.BaseControlWF.OLabel oLabel11;
        private BRITEREX.BaseControlWF.OLabelSeparatorLine oLabelSeparatorLine2;
        private BRITEREX.BaseControlWF.OLabel oLabel1;
        private BRITEREX.BaseControlWF.OLabel oLabel15;
        private BRITEREX.BaseControlWF.OLabel oLabel10;
        private BRITEREX.BaseControlWF.OLabel oLabel12;
        private BRITEREX.BaseControlWF.OLabel oLabel13;
        private BRITEREX.BaseControlWF.OLabel oLabel2;
        private BRITEREX.BaseControlWF.OLabel oLabel3;
        private BRITEREX.BaseControlWF.OLabel oLabel4;
        private BRITEREX.BaseControlWF.OLabel oLabel5;
        private BRITEREX.BaseControlWF.OLabel oLabel9;
        private BRITEREX.BaseControlWF.OLabel oLabel8;
        private BRITEREX.BaseControlWF.OLabel oLabel7;
        private BRITEREX.BaseControlWF.OLabel oLabel6;
        private BRITEREX.BaseControlWF.OLabel oLabel14;
        private BRITEREX.BaseControlWF.OLabel oLabel16;
    }
}
