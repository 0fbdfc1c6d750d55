/*
 * Drives the strategy tag panel on tab 0 through Ui: each test opens it with a begin date of
 * 20261207, queries, and checks the bound StrategyTagEntity rows, the tick boxes, the strategy
 * match dialog and the field choice dialog. Deals of one entrust are listed as one merged row
 * unless the detail box is ticked. Some tests pass Ui.Run an edit that rewrites the data file text
 * before it is registered, inserting deals in front of the closing Data tag. Modal windows are
 * answered in the order their Expect calls were queued.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using Xunit;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>标记策略 query, 显示成交明细, 全选/反选, field choice, 策略匹配.</summary>
    public class StrategyTagTests
    {
        /// <summary>
        /// Every test queries from the same begin date, set as soon as the panel exists.
        /// </summary>
        private static StrategyTagPanel OpenPanel()
        {
            var panel = Ui.OpenTab<StrategyTagPanel>(0);
            Ui.Find<OLabelDateTimePicker>(panel, "lblBeginDate").DateIntegerValue = 20261207;
            return panel;
        }

        /// <summary>
        /// Clicks query, waits until btnQuery is enabled again, then returns the grid's bound list.
        /// </summary>
        private static List<StrategyTagEntity> Query(StrategyTagPanel panel)
        {
            var query = Ui.Find<Button>(panel, "btnQuery");
            query.PerformClick();
            Ui.WaitFor(() => query.Enabled, "query result");
            return Rows(panel);
        }

        /// <summary>
        /// Reads the rows bound now without querying, for checks after a local change such as the
        /// detail box.
        /// </summary>
        private static List<StrategyTagEntity> Rows(StrategyTagPanel panel)
        {
            return (List<StrategyTagEntity>)Ui.Find<OGridControl>(panel, "gcView").DataSource;
        }

        [Fact]
        public void QueryMergesTheDealsOfOneEntrustAndShowDetailShowsEveryDeal()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var rows = Query(panel);
                Assert.Equal(9, rows.Count);
                // The three 贵州茅台 deals merge into one row with ParentKey "-1": amounts add up to
                // 400, balances to 601200, and the price 1503 is 601200 / 400.
                var merged = rows.Single(r => r.StockName == "贵州茅台");
                Assert.Equal(new object[] { "-1", 400.0, 601200.0, 1503.0, "稳健一号" }, new object[] { merged.ParentKey, merged.DealAmount, merged.DealBalance, merged.DealPrice, merged.FundName });
                // Assert.Equal on sequences checks order too, so business dates must come newest
                // first.
                Assert.Equal(new[] { 20261210, 20261209, 20261208, 20261207 }, rows.Select(r => r.BusinessDate).Distinct());
                // Entrust 32 gets a second deal from the edit below, 1 lot at 3920 with balance
                // 1176000, so its merged row has 2 lots and 2349000; its price 3915 is not balance
                // over amount, which would be 1174500.
                var future = rows.Single(r => r.EntrustSerialNo == 32);
                Assert.Equal(new object[] { "-1", 2.0, 2349000.0, 3915.0 }, new object[] { future.ParentKey, future.DealAmount, future.DealBalance, future.DealPrice });

                var detail = Ui.Find<CheckBox>(panel, "ockShow");
                // Ticking the detail box lists the single deals too, 13 rows, and the 贵州茅台 deals
                // show their own amounts 100, 200 and 100 that make the merged 400; unticking goes
                // back to the 9 merged rows.
                detail.Checked = true;
                Assert.Equal(13, Rows(panel).Count);
                Assert.Equal(new[] { 100.0, 200.0, 100.0 }, Rows(panel).Where(r => r.StockName == "贵州茅台").Select(r => r.DealAmount));
                detail.Checked = false;
                Assert.Equal(9, Rows(panel).Count);

                var funds = Ui.Find<OLabelMultiComboBox>(panel, "cmbFund");
                // The asset list follows the chosen funds: funds 1 and 2 together offer 4 assets.
                // Narrowing to fund 2 and asset 201 leaves two rows, whose codes come back
                // resolved into market, direction, stock type and operator names.
                funds.Value = "1,2";
                Assert.Equal(4, ((IList<CompanyFundEntity>)Ui.Find<OLabelMultiComboBox>(panel, "cmbAsset").DataSource).Count);
                funds.Value = "2";
                Ui.Find<OLabelMultiComboBox>(panel, "cmbAsset").Value = "201";
                rows = Query(panel);
                Assert.Equal(new[] { "22国债01", "平安银行" }, rows.Select(r => r.StockName));
                Assert.Equal(new[] { 2000.0, 24600.0 }, new[] { rows[1].DealAmount, rows[1].DealBalance });
                Assert.Equal(new[] { "深圳", "买入", "股票", "张三" }, new[] { rows[1].MarketName, rows[1].EntrustDirectionName, rows[1].StockTypeName, rows[1].OperatorName });
            }, data => data.Replace("</Data>", "<Deal BusinessDate=\"20261209\" RealdealSerialNo=\"12\" EntrustSerialNo=\"32\" FundId=\"1\" AssetId=\"102\" MarketNo=\"7\" ReportCode=\"IF2612\" AssetType=\"4\" StockType=\"4\" FutureKindId=\"1\" EntrustDirection=\"2\" OptionCoveredFlag=\"0\" OperatorNo=\"1002\" DealAmount=\"1\" DealPrice=\"3920\" DealBalance=\"1176000\" Linkman=\"\" PrivateFlag=\"0\" StrategyNo=\"0\" /></Data>"));
        }

        /// <summary>
        /// The edit inserts 40000 deals, numbered 100 to 40099, on 20261208; the server's warning
        /// must be the only message, and the strategy button stays enabled afterwards.
        /// </summary>
        [Fact]
        public void AQueryOverTheRowLimitGivesTheServersWarning()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var seen = new List<string>();
                Ui.ExpectMessage(seen);
                Query(panel);
                // WaitAnswered pumps messages until the queued message answer was used, in case
                // the warning opens after the query button is back.
                Ui.WaitAnswered();
                Assert.StartsWith("查询结果条数超过了", seen.Single());
                Assert.True(Ui.Find<Button>(panel, "btnStrategy").Enabled);
            }, data => data.Replace("</Data>", string.Concat(Enumerable.Range(100, 40000).Select(i =>
                "<Deal BusinessDate=\"20261208\" RealdealSerialNo=\"" + i + "\" EntrustSerialNo=\"0\" FundId=\"1\" AssetId=\"101\" MarketNo=\"1\" ReportCode=\"600000\" AssetType=\"1\" StockType=\"1\" FutureKindId=\"0\" EntrustDirection=\"1\" OptionCoveredFlag=\"0\" OperatorNo=\"1001\" DealAmount=\"1\" DealPrice=\"10\" DealBalance=\"10\" Linkman=\"\" PrivateFlag=\"0\" StrategyNo=\"0\" />")) + "</Data>"));
        }

        [Fact]
        public void SelectAllAndReverse()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var rows = Query(panel);
                // Select all ticks every row, and reverse flips each one, leaving none ticked.
                Ui.Click(panel, "btnSelectAll");
                Assert.All(rows, r => Assert.True(r.Select));
                Ui.Click(panel, "btnSelectReverse");
                Assert.All(rows, r => Assert.False(r.Select));
                // Clicking a cell of row 2 ticks that row alone, so the next reverse ticks every
                // row except row 2.
                Ui.Find<OGridControl>(panel, "gcView").InnerGrid.PerformCellClick(0, 2);
                Ui.Click(panel, "btnSelectReverse");
                Assert.Equal(Enumerable.Range(0, rows.Count).Where(i => i != 2), Enumerable.Range(0, rows.Count).Where(i => rows[i].Select));
            });
        }

        /// <summary>
        /// The merged 贵州茅台 row is ticked and matched to strategy 5; the match marks all three deals
        /// behind it, as the detail view after the new query shows.
        /// </summary>
        [Fact]
        public void StrategyMatchOnAMergedRowMarksItsDealsAndTheNewQueryShowsIt()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var rows = Query(panel);
                var grid = Ui.Find<OGridControl>(panel, "gcView").InnerGrid;
                grid.PerformCellClick(0, rows.FindIndex(r => r.StockName == "贵州茅台"));
                var seen = new List<string>();
                // Answers are used first in, first out: the strategy dialog is answered by picking
                // the row with StrategyNo 5 and OK, then the success message is recorded; both are
                // queued before the click that opens them.
                Ui.Expect(dialog =>
                {
                    var strategies = (List<StrategyMaintainEntity>)Ui.Find<OGridControl>(dialog, "gcStrategy").DataSource;
                    Ui.Find<OGridControl>(dialog, "gcStrategy").InnerGrid.PerformCellClick(0, strategies.FindIndex(s => s.StrategyNo == 5));
                    Ui.Click(dialog, "btnOK");
                });
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnStrategy");
                Ui.WaitAnswered();
                // The match starts a new query by itself; the wait ends when btnQuery is enabled
                // and the merged list has its 9 rows again.
                Ui.WaitFor(() => Ui.Find<Button>(panel, "btnQuery").Enabled && Rows(panel).Count == 9, "new query");
                Assert.Equal("指定策略成功，正在进行查询！", seen.Single());

                Ui.Find<CheckBox>(panel, "ockShow").Checked = true;
                var deals = Rows(panel).Where(r => r.StockName == "贵州茅台").ToList();
                Assert.Equal(3, deals.Count);
                Assert.All(deals, d => Assert.Equal("沪深300期现套利 套利", d.StrategyName + " " + d.SchemetypeName));
                // A row that was not ticked keeps no strategy name; a null name counts as empty.
                Assert.Equal("", Rows(panel).Single(r => r.StockName == "沪深300ETF").StrategyName ?? "");
            });
        }

        /// <summary>
        /// With no row ticked, the strategy button only shows its message and stays enabled.
        /// </summary>
        [Fact]
        public void StrategyMatchWithNothingTickedGivesItsMessageAndCallsNothing()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                Query(panel);
                var seen = new List<string>();
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnStrategy");
                Ui.WaitAnswered();
                Assert.Equal("未选择可以匹配策略的记录!", seen.Single());
                Assert.True(Ui.Find<Button>(panel, "btnStrategy").Enabled);
            });
        }

        /// <summary>
        /// Fields chosen in the dialog carry over to a panel opened later in the same run.
        /// </summary>
        [Fact]
        public void AFieldChoiceHoldsForANewPanel()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                Ui.Expect(dialog =>
                {
                    // FundName starts ticked; unticking FundName and Linkman and pressing OK hides
                    // their columns.
                    Assert.True(Ui.Find<CheckBox>(dialog, "chkField_FundName").Checked);
                    Ui.Find<CheckBox>(dialog, "chkField_FundName").Checked = false;
                    Ui.Find<CheckBox>(dialog, "chkField_Linkman").Checked = false;
                    Ui.Click(dialog, "btnOK");
                });
                Ui.Click(panel, "btnFieldSelect");
                Ui.WaitAnswered();
                var columns = ((OGridView)Ui.Find<OGridControl>(panel, "gcView").MainView).Columns;
                Assert.False(columns.ColumnByFieldName("FundName").Visible);

                // A second view and panel show the same two columns hidden and StockName still
                // shown, and the dialog opens with FundName unticked; it is closed with Cancel so
                // nothing changes.
                var again = OpenPanel();
                columns = ((OGridView)Ui.Find<OGridControl>(again, "gcView").MainView).Columns;
                Assert.Equal(new[] { false, false, true }, new[] { "FundName", "Linkman", "StockName" }.Select(f => columns.ColumnByFieldName(f).Visible));
                Ui.Expect(dialog =>
                {
                    Assert.False(Ui.Find<CheckBox>(dialog, "chkField_FundName").Checked);
                    dialog.DialogResult = DialogResult.Cancel;
                });
                Ui.Click(again, "btnFieldSelect");
                Ui.WaitAnswered();
            });
        }
    }
}
