/*
 * Checks that the menu shows one tab for each menu right in the data file and builds a tab's panel
 * only once that tab is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>The menu shows its tabs by menu right; selecting a tab builds its panel.</summary>
    public class ViewTests
    {
        [Fact]
        public void FourTabsForFourRightsAndEachSelectedTabBuildsItsPanel()
        {
            Ui.Run(() =>
            {
                var tabs = Ui.Find<XtraTabControl>(Ui.ShowView(), "tcMain");
                Assert.Equal(4, tabs.TabCount);
                Type[] panels = { typeof(StrategyTagPanel), typeof(OTCTradingEntryPanel), typeof(StrategyMaintianPanel), typeof(BeginPositionMaintain) };
                for (int i = 0; i < panels.Length; i++)
                {
                    XtraTabPage page = tabs.TabPages[i];
                    // Tab 0 is selected when the view shows, so its panel is awaited without a
                    // click; each later tab must still be empty until selected.
                    if (i > 0)
                    {
                        Assert.Empty(page.Controls);
                        tabs.SelectedTabPage = page;
                    }
                    Ui.WaitFor(() => page.Controls.Count == 1, page.Text + " panel");
                    Assert.IsType(panels[i], page.Controls[0]);
                }
            });
        }

        /// <summary>
        /// The edit deletes the MenuRight element for 44000103 from the data text, and the view
        /// then shows three tabs; the final wait lets the first panel finish building.
        /// </summary>
        [Fact]
        public void WithoutRight44000103TheStrategyMaintainTabIsHidden()
        {
            Ui.Run(() =>
            {
                var tabs = Ui.Find<XtraTabControl>(Ui.ShowView(), "tcMain");
                Assert.Equal(3, tabs.TabCount);
                Assert.False(((TabControl)tabs).TabPages.Contains(tabs.TabPages[2]));
                Ui.WaitFor(() => tabs.TabPages[0].Controls.Count == 1, "first panel");
            }, data => data.Replace("<MenuRight MenuNo=\"44000103\" />", ""));
        }
    }
}
