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
            File.Delete(Ui.History);
            Ui.Run(Ui.LogIn("yossi@example.com", "yossi123"), main =>
            {
                main.txtSearch.Text = "red shoes";
                main.btnSearch.PerformClick();
                string[] opened = Ui.Opened(2);
                Assert.StartsWith("https://www.amazon.com/gp/search?", opened[0]);
                Assert.EndsWith("&keywords=red shoes", opened[0]);
                Assert.StartsWith("https://alitems.site/g/", opened[1]);
                Assert.Contains("SearchText%3Dred%2Bshoes&", opened[1]);
                Assert.EndsWith("&subid=alizon-red%2Bshoes", opened[1]);
                Assert.Equal(new[] { "red shoes" }, File.ReadAllLines(Ui.History));
                Assert.Equal(new[] { "red shoes" }, main.lstLastSearch.Items.Cast<string>());

                main.txtSearch.Text = "";
                main.btnSearch.PerformClick();
                Assert.Equal("Please type your search", Ui.Messages.Single());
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
                main.lstLastSearch.SelectedIndex = 1;
                Assert.Equal("blue chair", main.txtSearch.Text);
                main.btnClearList.PerformClick();
                Assert.False(File.Exists(Ui.History));
                Assert.Empty(main.lstLastSearch.Items);
            });
        }
    }
}
