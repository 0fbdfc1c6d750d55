using System.Collections.Generic;
using System.Linq;
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using Xunit;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>策略维护 list, add, modify, delete; system strategies refused.</summary>
    public class StrategyMaintainTests
    {
        private static StrategyMaintianPanel OpenPanel()
        {
            return Ui.OpenTab<StrategyMaintianPanel>(2);
        }

        private static List<StrategyMaintainEntity> Shown(StrategyMaintianPanel panel)
        {
            return (List<StrategyMaintainEntity>)Ui.Find<OGridControl>(panel, "gcMain").DataSource;
        }

        private static void Select(StrategyMaintianPanel panel, int strategyNo)
        {
            var grid = Ui.Find<OGridControl>(panel, "gcMain").InnerGrid;
            // FindIndex returns -1 for an absent number, so callers pass only numbers that are
            // listed.
            grid.PerformCellClick(0, Shown(panel).FindIndex(s => s.StrategyNo == strategyNo));
        }

        [Fact]
        public void AddModifyAndDeleteChangeTheListShown()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                // The fixture's strategy 5 has type 套利.
                Assert.Equal("套利", Shown(panel).Single(s => s.StrategyNo == 5).StrategyTypeName);
                var seen = new List<string>();
                Ui.Expect(dialog =>
                {
                    Ui.Find<OLabelTextBox>(dialog, "txtStrategyName").Value = "跨境套利";
                    // Type index 5 is stored and shown as 对冲.
                    Ui.Find<OLabelComboBox>(dialog, "cmbStrategyType").ItemIndex = 5;
                    Ui.Find<OLabelTextBox>(dialog, "txtRemark").Value = "港股通";
                    Ui.Click(dialog, "btnOK");
                });
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnAdd");
                Ui.WaitAnswered();
                var added = Shown(panel).Single(s => s.StrategyName == "跨境套利");
                // With the fixture's strategies 1 to 6, the added one is numbered 7.
                Assert.Equal(new object[] { 7, "对冲", "港股通" }, new object[] { added.StrategyNo, added.StrategyTypeName, added.Remark });

                Select(panel, 7);
                string shownName = null;
                Ui.Expect(dialog =>
                {
                    shownName = Ui.Find<OLabelTextBox>(dialog, "txtStrategyName").Value;
                    Ui.Find<OLabelTextBox>(dialog, "txtStrategyName").Value = "跨境对冲";
                    Ui.Click(dialog, "btnOK");
                });
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnModify");
                Ui.WaitAnswered();
                // The modify dialog opens with the current name filled in.
                Assert.Equal("跨境套利", shownName);
                Assert.Equal("跨境对冲", Shown(panel).Single(s => s.StrategyNo == 7).StrategyName);

                Select(panel, 7);
                Ui.ExpectMessage(seen, System.Windows.Forms.DialogResult.Yes);
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnDelete");
                Ui.WaitAnswered();
                Assert.Equal(new[] { "记录新增成功！", "记录修改成功！", "确认删除？", "记录删除成功！" }, seen);
                // Deleting 7 leaves exactly the fixture's 1 to 6.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Shown(panel).Select(s => s.StrategyNo));
            });
        }

        [Fact]
        public void SystemStrategiesOneToFourAreRefused()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var seen = new List<string>();
                // Checks the first and last system strategies. Both modify and delete are refused
                // before any confirmation.
                foreach (int no in new[] { 1, 4 })
                {
                    Select(panel, no);
                    Ui.ExpectMessage(seen);
                    Ui.Click(panel, "btnModify");
                    Ui.ExpectMessage(seen);
                    Ui.Click(panel, "btnDelete");
                    Ui.WaitAnswered();
                }
                Assert.Equal(new[] { "系统默认策略不允许修改！", "系统默认策略不允许删除！", "系统默认策略不允许修改！", "系统默认策略不允许删除！" }, seen);
                // The service still lists all six, so nothing was changed.
                Assert.Equal(6, new StrategyMaintianService().StrategyMaintianQuery().Count);
            });
        }
    }
}
