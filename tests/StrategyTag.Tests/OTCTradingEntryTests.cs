/*
 * Drives the OTC trade entry panel on tab 1 the way a user would: each test sets controls found by
 * name, clicks buttons, reads the grid's bound list back and checks the message boxes the panel
 * opens. Every test runs inside Ui.Run, which registers the data file afresh, so each test starts
 * from the same seeded trades, one of them on or after 20261201. A message box is answered only if
 * Ui.ExpectMessage was queued before the click that opens it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.Menu.Manage.Common;
using BRITEREX.MixCommon;
using Xunit;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>场外交易流水录入 query, add (public and private code), delete, reset, collapse.</summary>
    public class OTCTradingEntryTests
    {
        /// <summary>
        /// Selecting tab 1 makes the view build its panel; OpenTab waits until that tab holds
        /// exactly one control and returns it.
        /// </summary>
        private static OTCTradingEntryPanel OpenPanel()
        {
            return Ui.OpenTab<OTCTradingEntryPanel>(1);
        }

        /// <summary>
        /// Sets the begin date, starts the query and pumps messages for up to 30 seconds until
        /// btnQuery is enabled again, which is taken as the end of the query. The result is the
        /// grid's DataSource, so the cast fails if the grid is bound to anything other than a List
        /// of OTCTradeEntryEntity.
        /// </summary>
        private static List<OTCTradeEntryEntity> Query(OTCTradingEntryPanel panel, int beginDate)
        {
            Ui.Find<OLabelDateTimePicker>(panel, "lblBeginDate").DateIntegerValue = beginDate;
            var query = Ui.Find<Button>(panel, "btnQuery");
            query.PerformClick();
            Ui.WaitFor(() => query.Enabled, "query result");
            return (List<OTCTradeEntryEntity>)Ui.Find<OGridControl>(panel, "gcMain").DataSource;
        }

        /// <summary>
        /// Fills in price and amount on top of whatever code, market and direction the caller
        /// chose, then adds the trade. The click must open exactly one message and it must be the
        /// success text: Single throws if none opened or if more than one did.
        /// </summary>
        private static void Enter(OTCTradingEntryPanel panel, decimal price, decimal amount)
        {
            Ui.Find<OLabelNumericUpDown>(panel, "numPrice").Value = price;
            Ui.Find<OLabelNumericUpDown>(panel, "numAmount").Value = amount;
            var seen = new List<string>();
            Ui.ExpectMessage(seen);
            Ui.Click(panel, "btnAdd");
            Assert.Equal("新增成功！", seen.Single());
        }

        [Fact]
        public void PublicAndPrivateCodeTradesAreAddedAndListedWithFundDirectionAndCurrencyAndAFailedQueryLeavesThePanelUsable()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var unit = Ui.Find<OLabelNumericUpDown>(panel, "numPrice");
                // Fund and market are picked by position; the assertion ties market item 0 to the
                // value "8", so a reordered list fails here rather than at the add.
                Ui.Find<OLabelComboBox>(panel, "cmbqueryFund").ItemIndex = 1;
                Ui.Find<OLabelComboBox>(panel, "cmbMarket").ItemIndex = 0;
                Assert.Equal("8", Ui.Find<OLabelComboBox>(panel, "cmbMarket").Value);
                Ui.Find<ComboStockHorizontalWithMarket>(panel, "cmbStock").StockCode = "00700";
                // The price unit follows the currency of the entered code, so changing only the
                // code from 00700 to AAPL switches it from 港元 to 美元.
                Assert.Equal("港元", unit.NumericUpDownUnit);
                Ui.Find<ComboStockHorizontalWithMarket>(panel, "cmbStock").StockCode = "AAPL";
                Assert.Equal("美元", unit.NumericUpDownUnit);
                Enter(panel, 190.5m, 100);

                // Switching to a private code swaps the public stock box for privateCode, and the
                // market is chosen again, here item 2 with value "103".
                Ui.Find<RadioButton>(panel, "rbtPrivate").Checked = true;
                var contract = Ui.Find<ComboForeignStock>(panel, "privateCode");
                Assert.True(contract.Visible);
                Assert.False(Ui.Find<Control>(panel, "cmbStock").Visible);
                var market = Ui.Find<OLabelComboBox>(panel, "cmbMarket");
                market.ItemIndex = 2;
                Assert.Equal("103", market.Value);
                contract.StockCode = "HSI2612";
                Assert.Equal("港元", unit.NumericUpDownUnit);
                // Direction item 1 is what the listing later shows as 卖出 for this trade.
                Ui.Find<ComboEntrustDirection>(panel, "cmbEntrustDirection").ItemIndex = 1;
                Enter(panel, 19800, 2);

                // Two adds on top of the one seeded trade give three rows from 20261201.
                var rows = Query(panel, 20261201);
                Assert.Equal(3, rows.Count);
                var stock = rows.Single(r => r.ReportCode == "AAPL");
                // The arrays are compared element by element as objects, so each literal carries
                // the field's type: 190.5 and 100.0 as doubles for price and amount, '0' as a char
                // for a public code and '1' for a private one.
                Assert.Equal(new object[] { "成长二号", "苹果", "买入", "USD  美元", 190.5, 100.0, '0' },
                    new object[] { stock.FundName, stock.StockName, stock.EntrustDirectionName, stock.TradeCurrencyDisplay, stock.DealPrice, stock.DealAmount, stock.PrivateFlag });
                var future = rows.Single(r => r.ReportCode == "HSI2612");
                Assert.Equal(new object[] { "成长二号", "恒生指数 2612", "卖出", "HKD  港元", 103, '1' },
                    new object[] { future.FundName, future.StockName, future.EntrustDirectionName, future.TradeCurrencyDisplay, future.MarketNo, future.PrivateFlag });
                // A later begin date of 20261210 leaves two of the three rows.
                Assert.Equal(2, Query(panel, 20261210).Count);

                // the server can't be reached: the query's error is shown and the panel is usable again
                BRITEREX.GlobalContext.GContext.Register<BRITEREX.Service.OP.LSControllerOP>(null);
                var seen = new List<string>();
                Ui.ExpectMessage(seen);
                // Query's own wait on btnQuery also checks that the query button comes back after
                // the error.
                Query(panel, 20261201);
                Assert.StartsWith("场外交易流水录入查询出错", seen.Single());
                Assert.True(Ui.Find<Button>(panel, "btnAdd").Enabled && !Ui.Find<OGridControl>(panel, "gcMain").IsLoadingPanelVisible);
            });
        }

        /// <summary>
        /// The seeded data holds one trade from 20261201, which this test deletes.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheSelectedTradeAfterConfirmation()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                Assert.Single(Query(panel, 20261201));
                var grid = Ui.Find<OGridControl>(panel, "gcMain").InnerGrid;
                // Delete acts on the selected grid row, so row 0 is selected before each click.
                grid.Rows[0].Selected = true;

                var seen = new List<string>();
                // Answering No to the confirmation leaves the trade in place, as the fresh query
                // shows.
                Ui.ExpectMessage(seen, DialogResult.No);
                Ui.Click(panel, "btnDelete");
                Assert.Single(Query(panel, 20261201));

                grid.Rows[0].Selected = true;
                // Two answers are queued in order, Yes for the confirmation and OK for the success
                // message after it; seen still holds the first, refused prompt, hence three texts.
                Ui.ExpectMessage(seen, DialogResult.Yes);
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnDelete");
                Assert.Equal(new[] { "确认删除？", "确认删除？", "记录删除成功！" }, seen);
                // The grid is emptied right after the delete without a query, and the new query
                // confirms the trade is gone from the data as well.
                Assert.Empty((List<OTCTradeEntryEntity>)Ui.Find<OGridControl>(panel, "gcMain").DataSource);
                Assert.Empty(Query(panel, 20261201));
            });
        }

        /// <summary>
        /// Add with no code entered stops with the same tip for the public and for the private code
        /// box, and the seeded trade stays the only one.
        /// </summary>
        [Fact]
        public void EmptyCodeGivesItsTipAndAddsNothing()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var seen = new List<string>();
                // Only the market is set, so the code is empty when add is clicked; after the
                // switch to a private code the market is set again before the second add.
                Ui.Find<OLabelComboBox>(panel, "cmbMarket").ItemIndex = 0;
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnAdd");
                Ui.Find<RadioButton>(panel, "rbtPrivate").Checked = true;
                Ui.Find<OLabelComboBox>(panel, "cmbMarket").ItemIndex = 0;
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnAdd");
                Assert.Equal(new[] { "请输入新增的证券代码!", "请输入新增的证券代码!" }, seen);
                Assert.Single(Query(panel, 20261201));
            });
        }

        /// <summary>
        /// Reset is checked after filling both code boxes, the remark and the price: it returns the
        /// code choice to public, the price to 0 and all three texts to empty.
        /// </summary>
        [Fact]
        public void ResetClearsTheEntryAndTheEntryPanelCollapsesAndExpands()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                var market = Ui.Find<OLabelComboBox>(panel, "cmbMarket");
                var stock = Ui.Find<ComboStockHorizontalWithMarket>(panel, "cmbStock");
                var contract = Ui.Find<ComboForeignStock>(panel, "privateCode");
                var remark = Ui.Find<OMemoEdit>(panel, "oRemark");
                market.ItemIndex = 0;
                stock.StockCode = "00700";
                Ui.Find<RadioButton>(panel, "rbtPrivate").Checked = true;
                market.ItemIndex = 2;
                contract.StockCode = "HSI2612";
                remark.Text = "备注";
                Ui.Find<OLabelNumericUpDown>(panel, "numPrice").Value = 12;
                Assert.Equal(new[] { "00700", "HSI2612" }, new[] { stock.StockCode, contract.StockCode });
                Ui.Click(panel, "btnReset");
                Assert.True(Ui.Find<RadioButton>(panel, "rbtPublic").Checked);
                Assert.Equal(0, Ui.Find<OLabelNumericUpDown>(panel, "numPrice").Value);
                Assert.Equal(new[] { "", "", "" }, new[] { stock.StockCode, contract.StockCode, remark.Text });

                // Collapsing the split drops the splitter distance under 30 and shows btnExpand;
                // clicking btnExpand brings the distance back over 200 and hides the button again.
                var split = Ui.Find<OSplitContainer>(panel, "oSplitContainer1");
                var expand = Ui.Find<Control>(panel, "btnExpand");
                split.CollapseButton.PerformClick();
                Assert.True(expand.Visible);
                Assert.True(split.SplitterDistance < 30);
                ((OPictureBox)expand).PerformClick();
                Assert.False(expand.Visible);
                Assert.True(split.SplitterDistance > 200);
            });
        }
    }
}
