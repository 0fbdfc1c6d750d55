/*
 * Loads the strategy list once when the dialog is built and binds it to the grid. OK takes the
 * first selected row as ModifyEntity and closes with OK. Cancel closes without setting it, so a
 * caller should read ModifyEntity only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 策略选择窗口
    /// </summary>
    public partial class StrategySelectDialog : FlatForm
    {
        /// <summary>
        /// 策略维护Service
        /// </summary>
        private StrategyMaintianService _strategyMaintianService = new StrategyMaintianService();

        /// <summary>
        /// 策略列表
        /// </summary>
        private List<StrategyMaintainEntity> _strategyList = new List<StrategyMaintainEntity>();

        /// <summary>
        /// 选中的策略
        /// </summary>
        public StrategyMaintainEntity ModifyEntity { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        public StrategySelectDialog()
        {
            InitializeComponent();
            try
            {
                // If the query throws, the error is shown and _strategyList keeps its empty
                // initial list, so the grid below binds to an empty list rather than null.
                _strategyList = _strategyMaintianService.StrategyMaintianQuery();
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(this, ex);
            }
            this.gcStrategy.DataSource = _strategyList;
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvStrategy.GetSelectedRows();
            StrategyMaintainEntity entity = null;
            if (rows != null && rows.Length > 0)
            {
                // Only the first selected row is used even when several are selected. The as cast
                // gives null for a row that is not a StrategyMaintainEntity, and that case gets
                // the same prompt as no selection.
                entity = this.gvStrategy.GetRow(rows[0]) as StrategyMaintainEntity;
            }
            if (entity == null)
            {
                OMsgBoxUtility.ShowTips(this, "请选择策略！");
                return;
            }
            this.ModifyEntity = entity;
            // Setting DialogResult on a modal form closes it, so ModifyEntity must be assigned
            // first.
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
