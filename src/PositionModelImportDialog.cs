/*
 * Lets the user pick the Excel file for a beginning-position import and remembers it between uses.
 * The path lives in the text box and is read back through FilePath. It is prefilled from
 * LastRecord.Intance.ImportPath, and it is written back and saved there only when OK is pressed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 期初持仓导入文件选择
    /// </summary>
    public partial class PositionModelImportDialog : FlatForm
    {
        /// <summary>
        /// 导入文件路径
        /// </summary>
        public string FilePath
        {
            get { return txtFilePath.Value; }
        }

        public PositionModelImportDialog()
        {
            InitializeComponent();
            txtFilePath.Value = LastRecord.Intance.ImportPath;
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.Filter = "Excel文件|*.xlsx;*.xls|Excel_xlsx格式文件 (*.xlsx)|*.xlsx|Excel_xls格式文件 (*.xls)|*.xls";
                // The file dialog opens in the current path's folder only when that path names an
                // existing file; otherwise the dialog's default folder is kept.
                if (File.Exists(FilePath))
                {
                    file.InitialDirectory = Path.GetDirectoryName(FilePath);
                }
                if (file.ShowDialog(this) == DialogResult.OK)
                {
                    txtFilePath.Value = file.FileName;
                }
            }
        }

        /// <summary>
        /// 确定，记录导入路径
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The path is stored and saved with no check that it exists or is non-empty.
            LastRecord.Intance.ImportPath = FilePath;
            LastRecord.Intance.Save();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
