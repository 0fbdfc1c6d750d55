namespace BRITEREX.Menu.Manage.StrategyTag
{
    partial class PositionModelImportDialog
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
            this.txtFilePath = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.btnBrowse = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnOK = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnCancel = new BRITEREX.BaseControlWF.OFlatButton();
            this.SuspendLayout();
            // 
            // txtFilePath
            // 
            this.txtFilePath.Font = new System.Drawing.Font("Arial", 10F);
            this.txtFilePath.LabelText = "导入文件";
            this.txtFilePath.LabelWidth = 65;
            this.txtFilePath.Location = new System.Drawing.Point(12, 20);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(380, 30);
            this.txtFilePath.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Normal;
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 10F);
            this.btnBrowse.Location = new System.Drawing.Point(398, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 28);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Primary;
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(302, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyleEx = BRITEREX.BaseControlWF.FlatButtonStyleEx.Normal;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.btnCancel.Location = new System.Drawing.Point(383, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PositionModelImportDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(472, 112);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "PositionModelImportDialog";
            this.Text = "期初持仓导入";
            this.ResumeLayout(false);
        }

        private BRITEREX.BaseControlWF.OLabelTextBox txtFilePath;
        private BRITEREX.BaseControlWF.OFlatButton btnBrowse;
        private BRITEREX.BaseControlWF.OFlatButton btnOK;
        private BRITEREX.BaseControlWF.OFlatButton btnCancel;
    }
}
