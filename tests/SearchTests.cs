/*
 * Checks the search box of frmMain for an account with days left. A search opens two shopping URLs
 * with the text encoded and adds it to the history file and list, an empty search only warns, and
 * saved history fills the box and can be cleared.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace AliZon.Tests
{
    public class SearchTests
    {
        public SearchTests()
        {
            // Search sits behind the trial check: this account is given days left by the test's own call.
            Ui.Trial("yossi@example.com", 30);
        }

        [Fact]
        public void SearchOpensBothSitesAndSavesTheTextButAnEmptyOneNothing()
        {
            // The file is removed first so that history starts empty.
            File.Delete(Ui.History);
            Ui.Run(Ui.LogIn("yossi@example.com", "yossi123"), main =>
            {
                main.txtSearch.Text = "red shoes";
                main.btnSearch.PerformClick();
                // The two browser stand-ins run side by side, so either URL may be recorded first.
                string[] opened = Ui.Opened(2);
                string amazon = opened.Single(url => url.StartsWith("https://www.amazon.com/gp/search?"));
                string ali = opened.Single(url => url.StartsWith("https://alitems.site/g/"));
                // The two URLs encode the space differently: %20 in one, and in the other a + that
                // is escaped again inside a parameter, giving red%2Bshoes.
                Assert.EndsWith("&keywords=red%20shoes", amazon);
                Assert.Contains("SearchText%3Dred%2Bshoes&", ali);
                Assert.EndsWith("&subid=alizon-red%2Bshoes", ali);
                Assert.Equal(new[] { "red shoes" }, File.ReadAllLines(Ui.History));
                Assert.Equal(new[] { "red shoes" }, main.lstLastSearch.Items.Cast<string>());

                main.txtSearch.Text = "";
                main.btnSearch.PerformClick();
                Assert.Equal("Please type your search", Ui.Messages.Single());
                // Opened returns as soon as two lines exist, so the pause gives a late third
                // launch time to appear before the count is checked.
                Thread.Sleep(500);
                Assert.Equal(2, Ui.Opened(2).Length);
                Assert.Equal(new[] { "red shoes" }, File.ReadAllLines(Ui.History));
            });
        }

        [Fact]
        public void ClearSearchTextEmptiesTheBox()
        {
            Ui.Run(Ui.LogIn("yossi@example.com", "yossi123"), main =>
            {
                main.txtSearch.Text = "lamp";
                main.btnClearSearch.PerformClick();
                Assert.Equal("", main.txtSearch.Text);
            });
        }

        [Fact]
        public void HistoryListsSavedSearchesFillsTheBoxAndClears()
        {
            File.WriteAllLines(Ui.History, new[] { "lamp", "blue chair" });
            Ui.Run(Ui.LogIn("yossi@example.com", "yossi123"), main =>
            {
                Assert.Equal(new[] { "lamp", "blue chair" }, main.lstLastSearch.Items.Cast<string>());
                // Selecting the second entry copies its text into the search box.
                main.lstLastSearch.SelectedIndex = 1;
                Assert.Equal("blue chair", main.txtSearch.Text);
                main.btnClearList.PerformClick();
                // Clearing deletes the file itself, not only the list box items.
                Assert.False(File.Exists(Ui.History));
                Assert.Empty(main.lstLastSearch.Items);
            });
        }
    }
}
