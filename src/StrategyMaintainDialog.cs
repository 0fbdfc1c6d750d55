/*
 * Modal form that adds or edits one strategy. The constructor fills the controls from the given
 * entity and strategy type list. OK validates the name and type, builds a new
 * StrategyMaintainEntity in StrategyMaintain and closes with OK; Cancel closes without setting it.
 * The entity passed in is only read and never modified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.Menu.Manage.Common;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 策略维护 新增/修改窗口
    /// </summary>
    public partial class StrategyMaintainDialog : FlatForm
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        private DialogOperateType _operateType;

        /// <summary>
        /// 传入的策略
        /// </summary>
        private StrategyMaintainEntity _entity;

        /// <summary>
        /// 策略类型
        /// </summary>
        private List<StrategyMaintainLevelEntity> _strategyMaintainLevelList;

        /// <summary>
        /// 维护结果
        /// </summary>
        public StrategyMaintainEntity StrategyMaintain { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="operateType">操作类型</param>
        /// <param name="entity">策略（修改时为选中的策略）</param>
        /// <param name="strategyMaintainLevelList">策略类型</param>
        public StrategyMaintainDialog(DialogOperateType operateType, StrategyMaintainEntity entity, List<StrategyMaintainLevelEntity> strategyMaintainLevelList)
        {
            InitializeComponent();
            _operateType = operateType;
            _entity = entity;
            _strategyMaintainLevelList = strategyMaintainLevelList;
            Init();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void Init()
        {
            this.Text = _operateType == DialogOperateType.Edit ? "修改策略" : "新增策略";

            //策略类型
            this.cmbStrategyType.KeyName = "StrategyType";
            this.cmbStrategyType.VisibleColumnNames = "SchemetypeName";
            this.cmbStrategyType.DataSource = _strategyMaintainLevelList;

            if (_operateType == DialogOperateType.Edit)
            {
                this.txtStrategyName.Value = _entity.StrategyName;
                // Types are matched by their char code. If the entity's type is not in the list,
                // the combo's selection is left as it was.
                int typeIndex = _strategyMaintainLevelList.FindIndex(p => p.StrategyType == _entity.StrategyType);
                if (typeIndex >= 0)
                {
                    this.cmbStrategyType.ItemIndex = typeIndex;
                }
                this.txtRemark.Value = _entity.Remark;
            }
            else if (_strategyMaintainLevelList.Count > 0)
            {
                // New strategies default to the first listed type. With an empty list no index is
                // set, and OK always stops at the type check because Find has nothing to match.
                this.cmbStrategyType.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a name made only of spaces count as empty.
            string strategyName = this.txtStrategyName.Value.Trim();
            if (strategyName == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this, "请输入策略名称！");
                return;
            }

            string strategyType = this.cmbStrategyType.Value;
            // The combo's Value string is compared with each type's char converted to a string,
            // e.g. type '2' matches "2". If nothing matches, a tip is shown and the dialog stays
            // open.
            StrategyMaintainLevelEntity level = _strategyMaintainLevelList.Find(p => p.StrategyType.ToString() == strategyType);
            if (level == null)
            {
                OMsgBoxUtility.ShowTips(this, "请选择策略类型！");
                return;
            }

            // StrategyNo and StrategyLevel are copied from the entity given to the constructor, in
            // both add and edit mode. Only the name, type and remark come from the form.
            this.StrategyMaintain = new StrategyMaintainEntity
            {
                StrategyNo = _entity.StrategyNo,
                StrategyName = strategyName,
                StrategyLevel = _entity.StrategyLevel,
                StrategyType = level.StrategyType,
                StrategyTypeName = level.SchemetypeName,
                Remark = this.txtRemark.Value.Trim()
            };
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
