/*
 * Shows one check box per configurable grid field and saves the user's choice of visible columns.
 * At construction the current selection is read through GetFieldList, and each field gets a check
 * box placed three per row. The dictionary keyed by field property name links each box back to its
 * field. On OK the boxes' states are written onto the field definitions, saved to the config file,
 * and exposed through StrategyTagFieldList for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 标记策略 表格字段选择窗口
    /// </summary>
    public partial class StrategyTagFieldSelectDialog : FlatForm
    {
        /// <summary>
        /// 每行字段个数
        /// </summary>
        private const int ColumnCount = 3;

        /// <summary>
        /// 字段属性名对应的勾选框
        /// </summary>
        private Dictionary<string, OCheckBox> _fieldCheckBoxes = new Dictionary<string, OCheckBox>();

        /// <summary>
        /// 字段选择结果
        /// </summary>
        public List<StrategyTagFieldSeletConfig> StrategyTagFieldList { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        public StrategyTagFieldSelectDialog()
        {
            InitializeComponent();
            this.StrategyTagFieldList = StrategyTagFieldSeletConfig.GetFieldList();
            InitFieldCheckBoxes();
        }

        /// <summary>
        /// 按字段生成勾选框，显示当前的字段选择
        /// </summary>
        private void InitFieldCheckBoxes()
        {
            int index = 0;
            foreach (var item in this.StrategyTagFieldList)
            {
                var checkBox = new OCheckBox();
                // Column is index % 3 and row is index / 3. For example, index 4 lands in column
                // 1, row 1, at (20 + 140, 15 + 30) = (160, 45).
                checkBox.Location = new System.Drawing.Point(20 + (index % ColumnCount) * 140, 15 + (index / ColumnCount) * 30);
                checkBox.Name = "chkField_" + item.ParamName;
                checkBox.Size = new System.Drawing.Size(130, 22);
                checkBox.TabIndex = index;
                checkBox.Text = item.ParamCaption;
                checkBox.Checked = item.IsVisible;
                this.pnlFields.Controls.Add(checkBox);
                // The indexer assignment means a duplicate ParamName replaces the earlier mapping
                // without throwing. The earlier box stays on the panel but is no longer read on
                // OK.
                _fieldCheckBoxes[item.ParamName] = checkBox;
                index++;
            }
        }

        /// <summary>
        /// 确定：保存字段选择
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Starts from the list StrategyTagField.StrategyTagFieldSeletConfigList gives, not the
            // list shown in the boxes. A field without a matching box keeps whatever IsVisible
            // that list carries.
            var fieldList = StrategyTagField.StrategyTagFieldSeletConfigList;
            foreach (var item in fieldList)
            {
                OCheckBox checkBox;
                if (_fieldCheckBoxes.TryGetValue(item.ParamName, out checkBox))
                {
                    item.IsVisible = checkBox.Checked;
                }
            }
            // SaveFieldList logs and swallows write errors, so the dialog still closes with OK and
            // the caller gets the new selection even when the file was not written.
            StrategyTagFieldSeletConfig.SaveFieldList(fieldList);
            // The caller reads this list after an OK result to rebuild the grid's columns.
            this.StrategyTagFieldList = fieldList;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
