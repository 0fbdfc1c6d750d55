/*
 * Saves a fixed Excel template for opening positions to a path the user picks; the field rules for
 * that template are shown as labels on the form. Clicking btnInBound, or pressing Enter since it
 * is the AcceptButton, runs btnInBound_Click, which writes the embedded template bytes and closes
 * the dialog with OK. Esc or btnClose ends it with Cancel.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.Common;
using BRITEREX.Menu.Manage.StrategyTag.Properties;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 期初持仓下载
    /// </summary>
    public partial class PositionIn : FlatForm
    {
        public PositionIn()
        {
            // Builds the controls and hooks the btnInBound and btnClose clicks to the handlers
            // below.
            InitializeComponent();

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            FormHelper.IsDesignMode();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.Filter = "Excel文件|*.xlsx;*.xls|Excel_xlsx格式文件 (*.xlsx)|*.xlsx|Excel_xls格式文件 (*.xls)|*.xls";
				
            }

        }


        /// <summary>
        /// 下载模板
        /// </summary>
        private void btnInBound_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog file = new SaveFileDialog())
            {
                // Suggested name only; the YYYYMMDD prefix is literal text the user is expected to
                // replace.
                file.FileName = "YYYYMMDD_期初持仓维护模板.xlsx";
                file.Filter = "Excel_xlsx格式文件 (*.xlsx)|*.xlsx";
                // Nothing is written unless the user confirms; cancelling leaves this form open.
                if (file.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    byte[] downloadFiles = Resources.YYYYMMDD_期初持仓维护模板;
                    // FileMode.Create truncates an existing file of that name, and the using block
                    // closes it before the tip is shown.
                    using (FileStream FS = new FileStream(file.FileName, FileMode.Create))
                    {
                        FS.Write(downloadFiles, 0, downloadFiles.Length);
                    }

                    OMsgBoxUtility.ShowTips(this.FindForm(), "下载模板成功", true);
                    // On a modal form this closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Matches btnClose's designer DialogResult, so clicking it or pressing Esc both return
            // Cancel.
            DialogResult = DialogResult.Cancel;
        }


        private void btnValueDld_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog file = new SaveFileDialog())
            {
                file.FileName = "期初持仓维护模板.xlsx";
                file.Filter = "Excel_xlsx格式文件 (*.xlsx)|*.xlsx";
                if (file.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "下载模板成功", true);
                }
            }
        }

        private DataSet judgeImportFileColumn(string[] columns)
        {
            return null;
        }
    }
}
