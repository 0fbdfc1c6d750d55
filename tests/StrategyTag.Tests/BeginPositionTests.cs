/*
 * Drives the 期初持仓维护 panel (BeginPositionMaintain) through its controls to check the
 * opening-position import end to end. Each test opens the panel, waits for the import log grid
 * gcPosition to hold rows, writes a workbook to a temp folder and imports it through btnImport.
 * The Import helper fills the path in the import dialog, sets up answers for the message boxes
 * that follow, and returns the texts seen once btnImport is enabled again. The tests then compare
 * those texts, the log row count, the newest batch's counts, the failed-row details and the
 * downloaded template against expected values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using Xunit;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>期初持仓维护 import log, template, Excel import, failed rows.</summary>
    public class BeginPositionTests
    {
        /// <summary>
        /// Sixteen column titles of the template; renaming one of them (index 9, 数量/手数, to 数量)
        /// makes the import refuse the whole file, as the second test checks.
        /// </summary>
        private static readonly string[] Header = { "产品ID", "产品名称", "单元ID", "单元名称", "交易市场", "策略名称", "策略序号", "证券代码", "买卖方向", "数量/手数", "持仓均价", "私有代码标志", "维护日期", "最早开仓日期", "投资类型（投机/套保/套利）", "备兑标志" };

        /// <summary>
        /// Builds a sixteen-cell row aligned with Header: name columns stay empty, price (index 10)
        /// is 10.5, maintenance date (index 12) is 20261210, earliest open date is 20261201, invest
        /// type 投机 and covered flag 0. The strategy argument goes to 策略序号, not 策略名称.
        /// </summary>
        private static string[] Row(string fund, string asset, string market, string strategy, string code, string direction, string amount, string privateFlag)
        {
            return new[] { fund, "", asset, "", market, "", strategy, code, direction, amount, "10.5", privateFlag, "20261210", "20261201", "投机", "0" };
        }

        private static string NewFile(params string[][] rows)
        {
            // A fresh Guid name per call keeps files apart between tests; only the re-import test
            // reuses a path, on purpose.
            return Xlsx.Write(Path.Combine(Path.GetTempPath(), "StrategyTagTests", Guid.NewGuid().ToString("N") + ".xlsx"), rows);
        }

        private static BeginPositionMaintain OpenPanel()
        {
            // Waiting for the log to be non-empty means the data must already hold at least one
            // batch, and it lets each test read a settled count as its baseline.
            var panel = Ui.OpenTab<BeginPositionMaintain>(3);
            Ui.WaitFor(() => Log(panel).Count > 0, "import log");
            return panel;
        }

        private static List<PositionImportInfo> Log(BeginPositionMaintain panel)
        {
            // Casts the grid's data source, so the log is read as the panel bound it; the newest
            // batch is taken to be element 0.
            return (List<PositionImportInfo>)Ui.Find<OGridControl>(panel, "gcPosition").DataSource;
        }

        /// <summary>Imports the file through 导入 as a user would; the messages shown go to the list.</summary>
        private static List<string> Import(BeginPositionMaintain panel, string file, params DialogResult[] answers)
        {
            var seen = new List<string>();
            // The dialog handler puts the file into txtFilePath and confirms, so the import runs
            // on that path.
            Ui.Expect(dialog =>
            {
                Ui.Find<OLabelTextBox>(dialog, "txtFilePath").Value = file;
                Ui.Click(dialog, "btnOK");
            });
            // One answer per expected message box, in order; the texts shown are gathered into
            // seen. Tests pass OK to acknowledge and No to decline a re-import.
            foreach (var answer in answers) Ui.ExpectMessage(seen, answer);
            Ui.Click(panel, "btnImport");
            Ui.WaitAnswered();
            // Returning only once btnImport is enabled again lets later asserts see the finished
            // import.
            Ui.WaitFor(() => Ui.Find<Button>(panel, "btnImport").Enabled, "import end");
            return seen;
        }

        [Fact]
        public void ImportGivesCountsANewLogRowAndTheFailedRowsWithReasons()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                int before = Log(panel).Count;
                // Four rows: 1/101 and 3/301 succeed; 1/201 fails (its remark names unit 201) and
                // strategy 99 fails (its remark names 99), giving 2 successes and 2 failures.
                string file = NewFile(Header,
                    Row("1", "101", "上海", "1", "600000", "买入", "1000", "0"),
                    Row("3", "301", "境外", "5", "00700", "买入", "500", "0"),
                    Row("1", "201", "深圳", "1", "000001", "卖出", "300", "0"),
                    Row("1", "102", "芝加哥商品交易所", "99", "ES2612", "卖出", "2", "1"));
                var seen = Import(panel, file, DialogResult.OK);
                Assert.Equal("本次导入成功条数2，失败条数2！", seen.Single());
                // The log row is added after the message, so the test waits for before + 1.
                Ui.WaitFor(() => Log(panel).Count == before + 1, "new log row");
                Assert.Equal(file, LastRecord.Intance.ImportPath);

                // ReceiveCount 4, SuccessCount 2 and ImportFailAmountNum 2, that is 4 − 2.
                var batch = Log(panel)[0];
                Assert.Equal(new[] { 4, 2, 2 }, new[] { batch.ReceiveCount, batch.SuccessCount, batch.ImportFailAmountNum });
                var grid = Ui.Find<OGridControl>(panel, "gcPosition").InnerGrid;
                // The fail-count column is found by its bound property, so column order can change
                // without breaking the click.
                int failColumn = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ImportFailAmountNum").Index;
                List<ImportDetailInfoEntity> failed = null;
                Ui.Expect(dialog =>
                {
                    var shown = Ui.Find<OGridControl>(dialog, "gc");
                    // Rows are read only after the loading panel hides, so the list is complete;
                    // the dialog is then closed so the click returns.
                    Ui.WaitFor(() => shown.InnerGrid.Rows.Count > 0 && !shown.IsLoadingPanelVisible, "failed rows shown");
                    failed = shown.InnerGrid.Rows.Cast<DataGridViewRow>().Select(r => (ImportDetailInfoEntity)r.DataBoundItem).ToList();
                    dialog.Close();
                });
                grid.PerformCellClick(failColumn, 0);
                Assert.Equal(2, failed.Count);
                var asset = failed.Single(r => r.ReportCode == "000001");
                // The failed row shows names looked up from its ids (market, strategy 1, fund 1)
                // and 空仓 for a 卖出 row.
                Assert.Equal(new[] { "深圳", "单边证券类多头策略", "稳健一号", "空仓" }, new[] { asset.MarketName, asset.StrategyName, asset.FundName, asset.PositionTypeStr });
                Assert.Contains("201", asset.Remark);
                var contract = failed.Single(r => r.ReportCode == "ES2612");
                // An unknown strategy 99 shows "-" and private flag 1 shows 是.
                Assert.Equal(new[] { "芝加哥商品交易所", "-", "是" }, new[] { contract.MarketName, contract.StrategyName, contract.PrivateFlagStr });
                Assert.Contains("99", contract.Remark);
            });
        }

        [Fact]
        public void WrongColumnsEmptyOrTextNumberCellsSeveralDatesAndBrokenFilesAreRefusedAndNothingIsImported()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                int before = Log(panel).Count;
                var renamed = Header.ToArray();
                renamed[9] = "数量";
                // Five refused files in turn: a renamed column, an empty code, two dates, a
                // non-workbook and a text price; each message needs one OK.
                var seen = Import(panel, NewFile(renamed, Row("1", "101", "上海", "1", "600000", "买入", "1000", "0")), DialogResult.OK);
                // The empty code sits in the second data row, which is sheet row 3 after the
                // header, hence 第3行.
                seen.AddRange(Import(panel, NewFile(Header, Row("1", "101", "上海", "1", "600000", "买入", "1000", "0"), Row("1", "101", "上海", "1", "", "买入", "1000", "0")), DialogResult.OK));
                var otherDay = Row("1", "101", "上海", "1", "600000", "买入", "1000", "0");
                // Changing index 12 gives the file two maintenance dates, 20261210 and 20261209.
                otherDay[12] = "20261209";
                seen.AddRange(Import(panel, NewFile(Header, Row("1", "101", "上海", "1", "600000", "买入", "1000", "0"), otherDay), DialogResult.OK));
                string broken = Path.Combine(Path.GetTempPath(), "StrategyTagTests", Guid.NewGuid().ToString("N") + ".xlsx");
                File.WriteAllText(broken, "not a workbook");
                seen.AddRange(Import(panel, broken, DialogResult.OK));
                var textPrice = Row("1", "101", "上海", "1", "600000", "买入", "1000", "0");
                textPrice[10] = "abc";
                seen.AddRange(Import(panel, NewFile(Header, textPrice), DialogResult.OK));
                Assert.Equal(new[] { "导入数据列字段有误；请确认数据文件是否正确", "第3行的[证券代码]列为空，请检查数据！", "存在多个维护日期，请检查数据！" }, seen.Take(3));
                Assert.StartsWith("导入数据转换失败，请确认数据文件没有被占用或损坏", seen[3]);
                Assert.Equal("[abc]格式不正确，请检查数据！", seen[4]);
                // None of the five reached the log, and the loading panel is hidden again after
                // the refusals.
                Assert.Equal(before, Log(panel).Count);
                Assert.False(Ui.Find<OGridControl>(panel, "gcPosition").IsLoadingPanelVisible);
            });
        }

        [Fact]
        public void AFileAlreadyImportedThatDayAsksFirst()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                int before = Log(panel).Count;
                // The same path is imported twice; the second time the prompt names the file and
                // Row's date 20261210.
                string file = NewFile(Header, Row("1", "101", "上海", "1", "600000", "买入", "1000", "0"));
                Import(panel, file, DialogResult.OK);
                Ui.WaitFor(() => Log(panel).Count == before + 1, "first import logged");
                var seen = Import(panel, file, DialogResult.No);
                Assert.Equal($"[{Path.GetFileName(file)}]在日期[20261210]存在导入记录，是否继续重新导入!", seen.Single());
                // Answering No leaves only the first import's log row.
                Assert.Equal(before + 1, Log(panel).Count);
            });
        }

        [Fact]
        public void ACancelledSaveKeepsTheTemplateDialogOpenAndTheSavedTemplateImportsAsEmpty()
        {
            Ui.Run(() =>
            {
                var panel = OpenPanel();
                string file = Path.Combine(Path.GetTempPath(), "StrategyTagTests", Guid.NewGuid().ToString("N") + ".xlsx");
                var seen = new List<string>();
                // Handlers are given in the order the windows appear: the template dialog, the
                // first save dialog (cancelled), then the second (saved).
                Ui.Expect(dialog =>
                {
                    Ui.Click(dialog, "btnInBound");
                    // After a cancelled save the dialog's result stays None, so it remains open
                    // for the second click.
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    Ui.Click(dialog, "btnInBound");
                });
                Ui.Expect(cancel => cancel.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                Ui.Expect(save =>
                {
                    // The save dialog's suggested name is replaced by a full temp path so the test
                    // can find the file.
                    var name = save.Controls.OfType<ComboBox>().Single(c => c.Text == "YYYYMMDD_期初持仓维护模板.xlsx");
                    name.Text = file;
                    save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                Ui.ExpectMessage(seen);
                Ui.Click(panel, "btnPositionModel");
                Ui.WaitAnswered();
                Assert.True(File.Exists(file));
                seen.AddRange(Import(panel, file, DialogResult.OK));
                // Download reports success, and the template imported without data rows is refused
                // as empty.
                Assert.Equal(new[] { "下载模板成功", "导入数据为空" }, seen);
            });
        }
    }
}
