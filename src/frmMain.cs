/*
 * Runs the main search window. A search opens the typed keywords in two shopping-site search links
 * in the browser, appends them to KeywordsSearch.txt beside the program and reloads that file into
 * the history list. On load, a modal login dialog runs first; the end date then found in Globals
 * decides whether searching stays enabled, and a list of ads is fetched once from the AdsUrl
 * setting. The one-second timer shows the clock and, at seconds 00, 15, 30 and 45, picks a random
 * ad from that list. Actions are appended to the Peilut log, and after an ad or buy-link click
 * that log and the Globals user details are sent as a GET request to the MailRelayUrl setting.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Drawing;
using System.Text;
using System.Configuration;

namespace AliZon			//23.12.12.0	//23.01.25.0	// 23.03.21.0
{
    public partial class frmMain
    {
        /// <summary>
        /// Disposed and replaced with a fresh instance before each report request in ShlachPratim.
        /// </summary>
        private WebClient client = new WebClient();                     // Define a new webclient
        /// <summary>
        /// Folder that holds KeywordsSearch.txt, so the search history lives beside the program.
        /// </summary>
        private readonly string directory = Application.StartupPath;
        /// <summary>
        /// Base index of the chosen ad in lstAdsInSoftware. After ChoosePirsometRandomalit runs it
        /// is a multiple of 3, and the title, URL and picture sit at +1, +2 and +3.
        /// </summary>
        private int AdsMone;
        private string AdsFileImported;
        private readonly Random Ran = new Random();
        private string AdTitle;
        private string AdUrl;
        private string AdPic;
        private string TimeStart;
        /// <summary>
        /// Set to "Yes" by either ad click or the buy link; while it is "Yes", closing the form
        /// sends the report.
        /// </summary>
        private string PirsometNilchatz = "No";
        /// <summary>
        /// Running log of user actions, sent whole as part of the report body.
        /// </summary>
        private string Peilut = Environment.NewLine;
        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            txtSearch.Focus();
            Peilut = Peilut + "Clear search text " + Environment.NewLine;
        }

        private void btnSearch_Click(object sender, EventArgs e)                // 230121
        {
            Cursor = Cursors.WaitCursor;
            // Only a truly empty box is rejected; text made only of spaces goes on to the search.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                MessageBox.Show("Please type your search", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtSearch.Focus();
                Cursor = Cursors.Default;
            }
            else
            {
                Peilut = Peilut + "Search for: " + txtSearch.Text + Environment.NewLine;
                string txtTMP = txtSearch.Text;
                // Only the AliExpress link uses this trimmed text. It sits inside the encoded ulp
                // target, so it is encoded twice (a space becomes %2B).
                txtTMP = txtTMP.Trim();
                txtTMP = Uri.EscapeDataString(WebUtility.UrlEncode(txtTMP));

                // This link uses the untrimmed text, escaped once; for example "red shoes" becomes
                // keywords=red%20shoes.
                string url = "https://www.amazon.com/gp/search?" +
			    "ie=UTF8&" + "tag=YOUR_ASSOCIATE_TAG&" + 
                "linkCode=ur2&" + "linkId=YOUR_LINK_ID&" +
                "camp=1789&" + "creative=9325&" + "index=aps&" + "keywords=" + Uri.EscapeDataString(txtSearch.Text);
                NavigateWebURL(url, "default");

				string AliURL = "https://alitems.site/g/" +		// By https://portals.aliexpress.com/globalPopular.htm
                    "YOUR_AFFILIATE_ID/" +
                    "?ulp=https%3A%2F%2Fwww.aliexpress.com%2Fwholesale%3FcatId%3D0%26" +
                    "initiative_id%3DSB_20220323110509%26origin%3Dy%26" +
                    "SearchText%3D" + txtTMP + "&" +
                    "subid=alizon-" + txtTMP;

                NavigateWebURL(AliURL, "default");

                Peilut = Peilut + " " + Environment.NewLine;

                // Saving before reloading makes the new keyword appear at the end of the history
                // list. A repeated keyword is stored again as another line.
                ShmorKeyWord();
                LoadKeywordsToList();
                Cursor = Cursors.Default;
            }
        }

        // 220912
        private void ShmorKeyWord()            // About save the latest Search keyword.
        {
            string strFileLatest = directory + "\\KeywordsSearch.txt";
            if (File.Exists(strFileLatest) != true)
            {
                // The stream from File.Create is disposed at once, so its handle is closed before
                // StreamWriter opens the same file for appending.
                using (File.Create(strFileLatest)) { }
            }
            // Each search becomes one UTF-8 line added at the end of the file.
            using (StreamWriter sw = new StreamWriter(strFileLatest, true, Encoding.UTF8))
                { sw.WriteLine(txtSearch.Text); }
        }
        
		/// <summary>
		/// A browser other than "default" is started as a program with the URL as its argument. If
		/// that start throws anything, the URL goes to the shell instead.
		/// </summary>
		public void NavigateWebURL(string URL, string browser= "default")       // 220811
        {
            if (!browser.Equals("default"))
            {
                try
                {
                    System.Diagnostics.Process.Start(browser, URL);
                }
                catch
                {
                    System.Diagnostics.Process.Start(URL);
                }
            }
            else
            {
                // Where the shell cannot open a URL (Mono), xdg-open gets it as one argument.
                try { System.Diagnostics.Process.Start(URL); }
                catch (System.ComponentModel.Win32Exception) { System.Diagnostics.Process.Start("xdg-open", "\"" + URL + "\""); }
            }
        }
        
		private void btnClearList_Click(object sender, EventArgs e)           // 220906
        {
            string strFileLatest = directory + "\\KeywordsSearch.txt";
            if (File.Exists(strFileLatest) == true)
                { File.Delete(strFileLatest); }

            // The file is removed, not emptied. LoadKeywordsToList creates a new empty one the
            // next time it runs.
            lstLastSearch.Items.Clear();

            Peilut += "Clear last search history \r\n";
            
        }
        
		private void tmrNow_Tick(object sender, EventArgs e)
        {
            // The designer sets a 1000 ms interval. The "HH:mm:ss" format puts the seconds at
            // characters 6 and 7; for example "14:05:30" gives "30", which shows a new ad. Any
            // failure while showing the ad leaves the default title.
            lblTime.Text = DateTime.Now.ToString("HH:mm:ss");  
			// Every 15 seconds a new random ad will be displayed.
            try { 
            if ((lblTime.Text.Substring(6, 2) == "00") || (lblTime.Text.Substring(6, 2) == "15") || 
                (lblTime.Text.Substring(6, 2) == "30") || (lblTime.Text.Substring(6, 2) == "45"))
            {
                HatzegAds();
            }
            } catch { lblAdTitle.Text = "Just For You - Best WebSite - Vist Now!"; }
        }

        private void LoadKeywordsToList()
        {
            // The list is rebuilt from the file each time, so it matches the file line for line.
            lstLastSearch.Items.Clear();
            string textFilePath = Path.Combine(directory, "KeywordsSearch.txt");
            if (!File.Exists(textFilePath))
            {
                using (File.Create(textFilePath))
                {
                    // Create the file and close it immediately.
                }
            }
            using (var streamReader = new StreamReader(textFilePath))
            {
                // Reads until Peek reports the end of the stream. Each line, empty ones included,
                // becomes one item.
                while (streamReader.Peek() != -1)
                { lstLastSearch.Items.Add(streamReader.ReadLine()); }
            }
        }

        public frmMain()
        {
            InitializeComponent();
            FormClosed += FormClosedEvent;
        }
        
        private void FormClosedEvent(object sender, FormClosedEventArgs e)
        {
            // The report is sent only after an ad or buy-link click. The buy link has already sent
            // one, so buying and then closing sends two.
            if (PirsometNilchatz == "Yes")
            {
                Cursor.Current = Cursors.WaitCursor;
                ShlachPratim();                
                Cursor.Current = Cursors.Default;
            }
            Application.DoEvents();
            string MessageBoxOnClose = "";
            MessageBoxOnClose = MessageBoxOnClose + "Thank you for using AliZon Software" + Environment.NewLine;
            MessageBoxOnClose = MessageBoxOnClose + "Please tell others about it." + Environment.NewLine;
            MessageBoxOnClose = MessageBoxOnClose + Environment.NewLine;
            MessageBoxOnClose = MessageBoxOnClose + "Brightline Softwares" + Environment.NewLine;
            MessageBoxOnClose = MessageBoxOnClose + "https://best.brightline.example/alizon" + Environment.NewLine;
            MessageBoxOnClose = MessageBoxOnClose + Environment.NewLine;

            MessageBox.Show(MessageBoxOnClose, "Exit", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private  void frmMain_Load(object sender, EventArgs e)        // this application onload event
        {
            frmLogIn frmLogIn = new frmLogIn();
            // The Globals values used below are read only after this modal dialog has closed.
            frmLogIn.ShowDialog();
            lblUserStatus.Text = "User Status: " + Globals.UserStatus;
            string end;
            DateTime TimeToday;
            DateTime TimeEnd;
            TimeSpan TimeDiff;
            int daysleft;
            try
            {
                TimeToday = DateTime.Now;
                end = Globals.EndDate;
                // DateTime.Parse uses the current culture. A missing or unparsable end date lands
                // in the catch and exits the application.
                TimeEnd = DateTime.Parse(end);
                TimeDiff = TimeEnd - TimeToday;
                // Days truncates toward zero. An end date 12 hours in the past gives Days = 0, so
                // search is disabled only after a full day has passed.
                daysleft = TimeDiff.Days;
                if (daysleft < 0)
                {
                    lblTimeLeft.ForeColor = Color.Red;
                    lblTimeLeft.Text = "Software Ended at: " + end;
                    btnSearch.Enabled = false;
                    lnkBuySoftware.Visible = true;
                }
                else { lblTimeLeft.Text = "Time Left For Software: " + daysleft + " Days"; }
            }
            catch { Application.Exit(); }
            lblSoftwareVersion.Text = Application.ProductVersion;

            LoadKeywordsToList();
            try
            {
                // This list only holds ad data for HatzegAds and is never meant to be seen.
                lstAdsInSoftware.Width = 1; 
                lstAdsInSoftware.Height = 1;
                lstAdsInSoftware.Location = new Point(20, 20);

                lstAdsInSoftware.Items.Clear();                             // 230121
                AdsMone = -2;
                lblAdTitle.Text = "";
                lblAdClickHere.Text = "";
                // If the default picture fails to load, the catch hides the whole ad panel.
                picAd.Load(ConfigurationManager.AppSettings["DefaultAdPicture"]);
                AdUrl = "https://best.brightline.example/";
            }
            catch { pnlBottom.Visible = false; }
            // Pirsomot fetches ads only while the list is empty, so the download happens once per
            // run.
            Pirsomot();

            TimeStart = DateTime.Now.ToString();                // 230321
            Peilut = Peilut + "Start: " + DateTime.Now.ToString() + Environment.NewLine;
        }

        private void lstLastSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.Text = lstLastSearch.Text;
        }

        private void picAd_Click(object sender, EventArgs e)                            // 230121
        {
            // Records the click so that FormClosedEvent sends the report.
            PirsometNilchatz = "Yes";
            Peilut = Peilut + "Click on picture ad " + AdTitle + "\r\n";
            NavigateWebURL(AdUrl, "default");
        }

        private void lblAdClickHere_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PirsometNilchatz = "Yes";
            Peilut = Peilut + "Click on ad text " + AdTitle + "\r\n";
            NavigateWebURL(AdUrl, "default");
        }
        
        private void HatzegAds()
        {
            // ChoosePirsometRandomalit sets AdsMone. When the chosen slot runs past the end of the
            // list, the reads below throw and the catch uses the default ad.
            ChoosePirsometRandomalit();
            lblAdClickHere.Visible = true;
            try
            {
                AdTitle = lstAdsInSoftware.Items[AdsMone + 1].ToString();
                AdUrl = lstAdsInSoftware.Items[AdsMone + 2].ToString();
                AdPic = lstAdsInSoftware.Items[AdsMone + 3].ToString();
            }
            catch
            {
                AdTitle = "Just For You - Best WebSite - Vist Now!";
                AdUrl = "https://best.brightline.example/";
                AdPic = ConfigurationManager.AppSettings["DefaultAdPicture"];
            }
            if (!IsWebUrl(AdUrl))
            {
                AdUrl = "https://best.brightline.example/";
            }
            lblAdTitle.Text = AdTitle;
            try
            {
                picAd.Visible = true;
                // PictureBox.Load accepts a path or a URL. A failure hides only the picture and
                // keeps the title shown.
                picAd.Load(AdPic);
            }
            catch { picAd.Visible = false; }
            lblAdClickHere.Text = "Click Here For More Details!";
        }
        
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void ChoosePirsometRandomalit()
        {
            Random GosPirsom = new Random();
            // Example: with ten items ("None" plus three ads), Next(1, 10) gives 1 to 9. A draw of
            // 7 becomes 7/3*3 = 6, so items 7, 8 and 9 are shown. A draw of 9 stays 9, items 10 to
            // 12 don't exist, and the default ad is used. With only "None", Next(1, 1) returns 1
            // and AdsMone becomes 0.
            AdsMone = GosPirsom.Next(1, lstAdsInSoftware.Items.Count);
            AdsMone /= 3;
            AdsMone *= 3;
        }
        private void LoadAdsInSoftware()
        {
            string PirsomChadash = "None";
            // Index 0 holds this placeholder, so each ad's three lines start at index 1. This
            // matches the +1 to +3 offsets in HatzegAds.
            lstAdsInSoftware.Items.Add(PirsomChadash);
            try
            {
                // Any failure here, such as a missing AdsUrl setting or a network error, turns off
                // the timer and hides the clock, which also stops ad rotation.
                HttpWebRequest HtmlWebRequest = (HttpWebRequest)WebRequest.Create(AdsFileImported);
                HttpWebResponse AdsFromHttp = (HttpWebResponse)HtmlWebRequest.GetResponse();

                using (StreamReader YotzeTefachim = new StreamReader(AdsFromHttp.GetResponseStream()))
                {
                    // Each line of the response becomes one item. The ads must come as runs of
                    // three lines: title, URL, picture.
                    while (YotzeTefachim.Peek() >= 0)
                    {
                        PirsomChadash = YotzeTefachim.ReadLine();
                        lstAdsInSoftware.Items.Add(PirsomChadash);                        
                    }
                }
            }
            catch { tmrNow.Enabled = false; lblTime.Visible = false; }
        }

        private void Pirsomot()
        {
            AdsFileImported = ConfigurationManager.AppSettings["AdsUrl"];
            // A list that already holds items is kept as it is.
            if (lstAdsInSoftware.Items.Count == 0) LoadAdsInSoftware();
        }

        // Last Ones
        private void lnkBuySoftware_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)         // 211031
        {
            // Opens the purchase page and sends the report at once. The flag makes FormClosedEvent
            // send it again on close.
            NavigateWebURL("https://best.brightline.example/alizon", "default");
            PirsometNilchatz = "Yes";
            Peilut += "Click on BUY SOFTWARE\n";
            ShlachPratim();
        }

        private void ShlachPratim()                   // 230325                                   230321
        {
            try
            {
                string sSubject = Globals.Tochna + " Software of User: " + Globals.FullName;
                string sBody = "User Email: " + Globals.EmailAddress + Environment.NewLine;
                    sBody = sBody + "User Name: " + Globals.FullName + Environment.NewLine;
                    sBody = sBody + "User Status: " + Globals.UserStatus + Environment.NewLine;
                    sBody = sBody + "Software End at: " + Globals.EndDate + Environment.NewLine;
                    // The body carries the Globals user details and the whole Peilut log gathered
                    // since load.
                    sBody = sBody + "Peilut: " + Peilut + Environment.NewLine;
                string FromMaile = Globals.SoftwareEmailName + "<" + Globals.SoftwareEmail + ">";

                // Each value is escaped with Uri.EscapeDataString, so line breaks and ampersands
                // in the log stay inside one parameter. A null SoftwareEmail becomes an empty
                // emailto.
                Globals.sqlSend = "emailto=" + Uri.EscapeDataString(Globals.SoftwareEmail ?? "") + "&emailsubject=" + Uri.EscapeDataString(sSubject) + "&emailmessage=" + Uri.EscapeDataString(sBody) + "&emailfrom=" + Uri.EscapeDataString(FromMaile);
                // The relay address comes from the MailRelayUrl setting. Everything travels in the
                // query string of a plain GET.
                Globals.urlSend = ConfigurationManager.AppSettings["MailRelayUrl"] + "?" + Globals.sqlSend;

                // The previous client is disposed, so each report goes out on a new WebClient.
                client.Dispose();
                client = new WebClient();
                // This is a blocking call on the UI thread. Any failure in building or sending
                // lands in the catch and skips the report.
                Globals.responseSend = client.DownloadString(Globals.urlSend);
                // Lets pending window messages run after the blocking request returns.
                Application.DoEvents();
            }
            catch { }
        }

        private void DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
