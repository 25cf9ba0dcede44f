/*
 * Checks frmMain's ad strip after a sign-in: the ad list loaded from the ads file, random rotation
 * through HatzegAds, clicks on the picture, the link and the buy link, and the report relayed when
 * the form closes. Each test drives the form through Ui.Run and then reads the browser and relay
 * logs.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AliZon.Tests
{
    public class AdsTests
    {
        /// <summary>
        /// The file holds each ad as three lines (title, URL, picture location), and Rotate reads a
        /// found title's URL and picture at offsets 1 and 2.
        /// </summary>
        static readonly string[] AdList = File.ReadAllLines(Path.Combine(Ui.Stubs, "ads/AdsInSoftware.txt"));
        const string BuiltInTitle = "Just For You - Best WebSite - Vist Now!";

        // Rotates to a new random ad and gives its URL: the listed one, or the default site for the built-in ad.
        static string Rotate(frmMain main)
        {
            Ui.Call(main, "HatzegAds");
            // A title missing from the file gives -1, which must then be the built-in ad, whose
            // picture comes from the DefaultAdPicture setting.
            int at = System.Array.IndexOf(AdList, main.lblAdTitle.Text);
            Assert.True(at >= 0 || main.lblAdTitle.Text == BuiltInTitle, main.lblAdTitle.Text);
            Assert.Equal(at >= 0 ? AdList[at + 2] : ConfigurationManager.AppSettings["DefaultAdPicture"], main.picAd.ImageLocation);
            return at >= 0 ? AdList[at + 1] : "https://best.brightline.example/";
        }

        [Fact]
        public void AdListIsLoadedAndRotationShowsAListedAdWithItsPicture()
        {
            Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
            {
                // The list box holds a None entry ahead of the file's lines, kept in file order.
                Assert.Equal(new[] { "None" }.Concat(AdList), main.lstAdsInSoftware.Items.Cast<string>());
                Assert.True(main.tmrNow.Enabled);
                Assert.True(main.pnlBottom.Visible);
                Rotate(main);
                Assert.Equal("Click Here For More Details!", main.lblAdClickHere.Text);
            });
        }

        [Fact]
        public void AdClickByPictureAndByLinkOpensTheAdsUrl()
        {
            Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
            {
                string url = Rotate(main);
                Ui.Call(main.picAd, "OnClick", System.EventArgs.Empty);
                Ui.Click(main.lblAdClickHere);
                // The picture and the link both open the same URL, so the log holds it twice.
                Assert.Equal(new[] { url, url }, Ui.Opened(2));
            });
        }

        [Fact]
        public void BuyOpensTheBuyPageAndSendsTheReportAtOnce()
        {
            Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
            {
                LinkLabel buy = (LinkLabel)Ui.Field(main, "lnkBuySoftware");
                Ui.Click(buy);
                Assert.Equal(new[] { "https://best.brightline.example/alizon" }, Ui.Opened(1));
                // Buying relays its report at once, unlike an ad click, whose report waits for the
                // form to close.
                Assert.Contains("Click on BUY SOFTWARE", Ui.Relayed().Single());
            });
        }

        [Fact]
        public void ClosingAfterAnAdClickSendsOneReportThenThanks()
        {
            string title = null;
            Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
            {
                Rotate(main);
                title = main.lblAdTitle.Text;
                Ui.Click(main.lblAdClickHere);
                // Nothing is relayed while the form is still open.
                Assert.Empty(Ui.Relayed());
            });
            // Single also proves that one ad click yields exactly one report, sent after Run has
            // closed frmMain.
            string report = Ui.Relayed().Single();
            Assert.Contains("Subject: AliZon Software of User: Dana Levi", report);
            Assert.Contains("User Status: Trial", report);
            Assert.Contains("Software End at: " + Ui.Yesterday, report);
            Assert.Contains("Click on ad text " + title, report);
            Assert.StartsWith("Thank you for using AliZon Software", Ui.Messages.Single());
        }

        [Fact]
        public void UnreachableListOrPictureHideClockOrPanelAndAnOddAdUrlOpensTheDefaultSite()
        {
            // Both settings point at missing files, so the list and picture downloads fail; the
            // old values are kept because Setting changes the configuration for the whole process.
            string list = Ui.Setting("AdsUrl", "http://127.0.0.1:8931/ads/missing.txt");
            string picture = Ui.Setting("DefaultAdPicture", "http://127.0.0.1:8931/ads/missing.png");
            try
            {
                Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
                {
                    Assert.False(main.tmrNow.Enabled);
                    Assert.False(main.lblTime.Visible);
                    Assert.False(main.pnlBottom.Visible);

                    // These three lines form an ad whose URL is neither http nor https; rotation
                    // is retried up to 50 times until it shows that title.
                    main.lstAdsInSoftware.Items.AddRange(new[] { "Odd Ad", "ftp://odd.example/", "http://127.0.0.1:8931/ads/1.png" });
                    for (int i = 0; i < 50 && main.lblAdTitle.Text != "Odd Ad"; i++) Ui.Call(main, "HatzegAds");
                    Ui.Call(main.picAd, "OnClick", System.EventArgs.Empty);
                    // The odd URL is replaced by the default site instead of being opened as
                    // given.
                    Assert.Equal(new[] { "https://best.brightline.example/" }, Ui.Opened(1));
                });
            }
            finally
            {
                Ui.Setting("AdsUrl", list);
                Ui.Setting("DefaultAdPicture", picture);
            }
        }
    }
}
