namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class StrategyMaintainDialog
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
            this.pnlInfo = new BRITEREX.BaseControlWF.OPanel();
            this.txtStrategyName = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.cmbStrategyType = new BRITEREX.BaseControlWF.OLabelComboBox();
            this.txtRemark = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.pnlBottom = new BRITEREX.BaseControlWF.OPanel();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.btnOK = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnCancel = new BRITEREX.BaseControlWF.OFlatButton();
            this.pnlInfo.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Content;
            this.pnlInfo.Controls.Add(this.txtStrategyName);
            this.pnlInfo.Controls.Add(this.cmbStrategyType);
            this.pnlInfo.Controls.Add(this.txtRemark);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(344, 130);
            this.pnlInfo.TabIndex = 0;
            this.pnlInfo.TabStop = true;
            // 
            // txtStrategyName
            // 
            this.txtStrategyName.Font = new System.Drawing.Font("Arial", 10F);
            this.txtStrategyName.LabelText = "策略名称";
            this.txtStrategyName.Location = new System.Drawing.Point(20, 15);
            this.txtStrategyName.Name = "txtStrategyName";
            this.txtStrategyName.Size = new System.Drawing.Size(300, 30);
            this.txtStrategyName.TabIndex = 0;
            // 
            // cmbStrategyType
            // 
            this.cmbStrategyType.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbStrategyType.LabelText = "策略类型";
            this.cmbStrategyType.Location = new System.Drawing.Point(20, 51);
            this.cmbStrategyType.Name = "cmbStrategyType";
            this.cmbStrategyType.Size = new System.Drawing.Size(300, 28);
            this.cmbStrategyType.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new System.Drawing.Font("Arial", 10F);
            this.txtRemark.LabelText = "备注";
            this.txtRemark.Location = new System.Drawing.Point(20, 85);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 30);
            this.txtRemark.TabIndex = 2;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColorStyle = BRITEREX.BaseControlWF.PnlBackColorEnum.Frame;
            this.pnlBottom.Controls.Add(this.oSeparateLabel1);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 130);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(344, 52);
            this.pnlBottom.TabIndex = 1;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = BRITEREX.BaseControlWF.OBorderColorStyle.Separator;
            this.oSeparateLabel1.Size = new System.Drawing.Size(344, 1);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnOK
            // 
            this.btnOK.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnOK.DialogName = null;
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(164, 11);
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
            this.btnCancel.Location = new System.Drawing.Point(247, 11);
            this.btnCancel.MenuName2 = null;
            this.btnCancel.MenuName3 = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StrategyMaintainDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 182);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlBottom);
            this.Name = "StrategyMaintainDialog";
            this.Text = "策略维护";
            this.pnlInfo.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRITEREX.BaseControlWF.OPanel pnlInfo;
        private BRITEREX.BaseControlWF.OLabelTextBox txtStrategyName;
        private BRITEREX.BaseControlWF.OLabelComboBox cmbStrategyType;
        private BRITEREX.BaseControlWF.OLabelTextBox txtRemark;
        private BRITEREX.BaseControlWF.OPanel pnlBottom;
        private BRITEREX.BaseControlWF.OSeparateLabel oSeparateLabel1;
        private BRITEREX.BaseControlWF.OFlatButton btnOK;
        private BRITEREX.BaseControlWF.OFlatButton btnCancel;
    }
}
