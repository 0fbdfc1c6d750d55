/*
 * Maintains strategy records in a grid. On load it fetches the strategy list and the level list
 * from the service. The add, modify and delete buttons each open a dialog or a confirmation, send
 * the change through the presenter, then query the service again and rebind the grid. Records
 * numbered 1 to 4 are refused for modify and delete. FailHandle and QueryComplete are the
 * presenter's callbacks, and each moves itself onto the UI thread before touching the control.
 */
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.Menu.Manage.Common;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class StrategyMaintianPanel : OUserControl , IStrategyMaintianPanel
    {
        #region 声明
        /// <summary>
        /// Performs the writes; reads go straight to the service field instead.
        /// </summary>
        private IStrategyMaintianPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private OPanel oPanel1;
        private OFlatButton btnDelete;
        private OFlatButton btnModify;
        private OFlatButton btnAdd;
        private OPanel oPanel2;
        private OGridControl gcMain;
        private OGridView gvMain;
        private OSeparateLabel oSeparateLabel1;

        /// <summary>
        /// The list the grid is bound to. Reloads assign a new list and rebind it, while
        /// QueryComplete refills this same object in place.
        /// </summary>
        private List<StrategyMaintainEntity> _dataSource = new List<StrategyMaintainEntity>();

        private StrategyMaintianService _strategyMaintianService = new StrategyMaintianService();

        /// <summary>
        /// Loaded once in Init and passed to every add and edit dialog; nothing here reloads it
        /// after changes.
        /// </summary>
        private List<StrategyMaintainLevelEntity> _strategyMaintainLevelList = new List<StrategyMaintainLevelEntity>();
        #endregion

        #region 构造
        public StrategyMaintianPanel()
        {
            InitializeComponent();
            _presenter = new StrategyMaintianPresenter(this);
        }
        #endregion

        #region 生命周期
        protected override void OnLoad(EventArgs e)
        {
            Init();
            // Binds only after Init, because Init replaces _dataSource; binding first would leave
            // the grid on the earlier empty list.
            this.gcMain.DataSource = _dataSource;
            base.OnLoad(e);
        }

        private void Init()
        {
            //加载策略信息
            _dataSource = _strategyMaintianService.StrategyMaintianQuery();

            //加载策略级别信息
            _strategyMaintainLevelList = _strategyMaintianService.StrategyMaintianLevelQuery();
        }
        #endregion

        #region 交互方法
        private void btnAdd_Click(object sender, EventArgs e)
        {
            StrategyMaintainEntity strategyMaintainEntity = new StrategyMaintainEntity();

            bool isSave = false;

            try
            {
                // A new empty entity goes in. Cancel or any other non-OK result returns here, and
                // the using block still disposes the dialog.
                using (StrategyMaintainDialog dlg = new StrategyMaintainDialog(DialogOperateType.Add, strategyMaintainEntity, this._strategyMaintainLevelList))
                {
                    if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK)
                    {
                        return;
                    }

                    strategyMaintainEntity = dlg.StrategyMaintain;

                    isSave = true;
                }

                if (isSave)
                {
                    // The presenter call and the reload run after the dialog is closed. An
                    // exception from either is caught below and shown, and the grid keeps its
                    // previous list.
                    this._presenter.AddStrategyMaintain(strategyMaintainEntity);

                    _dataSource = _strategyMaintianService.StrategyMaintianQuery();

                    this.gcMain.DataSource = _dataSource;

                    this.gcMain.RefreshDataSource();

                    OMsgBoxUtility.ShowSuccess(this.FindForm(), "记录新增成功！");
                }
            }
            catch (System.Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex);
                return;
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvMain.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选中需要修改的记录！");
                return;
            }

            // Only the first selected row is edited, even when several are selected.
            StrategyMaintainEntity strategyMaintainEntity = this.gvMain.GetRow(rows[0]) as StrategyMaintainEntity;

            if (strategyMaintainEntity == null)
            {
                return;
            }

            //检查选中的系统默认策略不允许修改
            if (strategyMaintainEntity.StrategyNo == 1 || strategyMaintainEntity.StrategyNo == 2 || strategyMaintainEntity.StrategyNo == 3 || strategyMaintainEntity.StrategyNo == 4)
            {
                // Strategy numbers 1, 2, 3 and 4 stop here with a tip before any dialog opens;
                // StrategyNo 5, for example, passes through.
                OMsgBoxUtility.ShowTips(this.FindForm(), "系统默认策略不允许修改！");
                return;
            }

            //记录grid焦点
            int rowHandler = this.gvMain.FocusedRowHandle;

            // Receives the dialog's result; the edit dialog was handed the grid's own row object,
            // not a new entity.
            StrategyMaintainEntity smExport = new StrategyMaintainEntity();

            bool isSave = false;

            try
            {
                using (StrategyMaintainDialog dlg = new StrategyMaintainDialog(DialogOperateType.Edit, strategyMaintainEntity, this._strategyMaintainLevelList))
                {
                    if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK)
                    {
                        return;
                    }

                    smExport = dlg.StrategyMaintain;

                    isSave = true;
                }
                if (isSave)
                {
                    this._presenter.ModifyStrategyMaintain(smExport);

                    _dataSource = _strategyMaintianService.StrategyMaintianQuery();

                    this.gcMain.DataSource = _dataSource;

                    // The saved row handle is reapplied after rebinding. A handle is a position in
                    // the view, so focus lands on whichever record sits there after the reload.
                    this.gcMain.RefreshDataSource();

                    //还原grid焦点
                    this.gvMain.FocusedRowHandle = rowHandler;

                    OMsgBoxUtility.ShowSuccess(this.FindForm(), "记录修改成功！");
                }
            }
            catch (System.Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex);
                return;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvMain.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选中需要删除的记录！");
                return;
            }

            // As in modify, only the first selected row is deleted.
            StrategyMaintainEntity strategyMaintainEntity = this.gvMain.GetRow(rows[0]) as StrategyMaintainEntity;

            if (strategyMaintainEntity == null)
            {
                return;
            }

            //检查选中的系统默认策略不允许删除
            if (strategyMaintainEntity.StrategyNo == 1 || strategyMaintainEntity.StrategyNo == 2 || strategyMaintainEntity.StrategyNo == 3 || strategyMaintainEntity.StrategyNo == 4)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "系统默认策略不允许删除！");
                return;
            }

            // The confirmation comes before the try block, so declining sends nothing to the
            // presenter and leaves the grid as it was.
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "确认删除？"))
            {
                return;
            }
            try
            {
                _presenter.DelStrategyMaintain(strategyMaintainEntity);

                _dataSource = _strategyMaintianService.StrategyMaintianQuery();
                
                this.gcMain.DataSource = _dataSource;

                this.gcMain.RefreshDataSource();

                OMsgBoxUtility.ShowSuccess(this.FindForm(), "记录删除成功！");
            }

            catch (System.Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex);
                return;
            }
        }
        #endregion

        #region IStrategyMaintianPanel

        public void FailHandle(Exception ex)
        {
            // A callback arriving after disposal is dropped. A call from another thread is queued
            // onto the UI thread with BeginInvoke, and this method runs again there.
            if (this.IsDisposed) { return; }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), ex);
            return;
        }

        public void QueryComplete(List<StrategyMaintainEntity> list)
        {
            if (this.IsDisposed) { return; }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<StrategyMaintainEntity>>(QueryComplete), list);
                return;
            }

            // Refills the bound list in place rather than assigning a new one; an empty list
            // leaves the grid source empty.
            this._dataSource.Clear();
            this._dataSource.AddRange(list);
        }
        #endregion

        #region 组件设计
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container if it exists, then lets the base class dispose the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with its three buttons and the grid area while layout is suspended.
        /// oPanel2 is added before oPanel1, so the 41-pixel toolbar docks to the top first and the
        /// grid panel fills the remaining 414 of the 455-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new OPanel();
            this.btnDelete = new OFlatButton();
            this.btnModify = new OFlatButton();
            this.btnAdd = new OFlatButton();
            this.oPanel2 = new OPanel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.gcMain = new OGridControl();
            this.gvMain = new OGridView();
            this.oPanel1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.oPanel1.Controls.Add(this.btnDelete);
            this.oPanel1.Controls.Add(this.btnModify);
            this.oPanel1.Controls.Add(this.btnAdd);
            this.oPanel1.Dock = DockStyle.Top;
            this.oPanel1.Location = new Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new Size(573, 41);
            this.oPanel1.TabIndex = 0;
            this.oPanel1.TabStop = true;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyleEx = FlatButtonStyleEx.Radio;
            this.btnDelete.DialogName = null;
            this.btnDelete.Font = new Font("Arial", 10F);
            this.btnDelete.Location = new Point(120, 6);
            this.btnDelete.MenuName2 = null;
            this.btnDelete.MenuName3 = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(50, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.ButtonStyleEx = FlatButtonStyleEx.Radio;
            this.btnModify.DialogName = null;
            this.btnModify.Font = new Font("Arial", 10F);
            this.btnModify.Location = new Point(63, 6);
            this.btnModify.MenuName2 = null;
            this.btnModify.MenuName3 = null;
            this.btnModify.Name = "btnModify";
            this.btnModify.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.btnModify.Size = new Size(50, 28);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyleEx = FlatButtonStyleEx.Radio;
            this.btnAdd.DialogName = null;
            this.btnAdd.Font = new Font("Arial", 10F);
            this.btnAdd.Location = new Point(13, 6);
            this.btnAdd.MenuName2 = null;
            this.btnAdd.MenuName3 = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RadioStyle = HSUCF.Controls.RadioStyle.Left;
            this.btnAdd.Size = new Size(50, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.oSeparateLabel1);
            this.oPanel2.Controls.Add(this.gcMain);
            this.oPanel2.Dock = DockStyle.Fill;
            this.oPanel2.Location = new Point(0, 41);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new Size(573, 414);
            this.oPanel2.TabIndex = 6;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = OBorderColorStyle.Light;
            this.oSeparateLabel1.Size = new Size(573, 1);
            this.oSeparateLabel1.TabIndex = 4;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gcMain
            // 
            this.gcMain.Dock = DockStyle.Fill;
            this.gcMain.Location = new Point(0, 0);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new Size(573, 414);
            this.gcMain.TabIndex = 3;
            this.gcMain.UseDisabledStatePainter = false;
            this.gcMain.ViewCollection.AddRange(new BaseView[] { this.gvMain });
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.GridViewName = "StrategyMaintianPanel_StrategyInfo";
            this.gvMain.IsCustomSort = false;
            this.gvMain.Name = "gvMain";
            this.gvMain.OFindControlView = null;
            this.gvMain.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gvMain.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gvMain.RefreshDataAction = null;
            // 
            // StrategyMaintianPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.oPanel2);
            this.Controls.Add(this.oPanel1);
            this.Name = "StrategyMaintianPanel";
            this.Size = new Size(573, 455);
            this.oPanel1.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
