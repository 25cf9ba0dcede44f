/*
 * Checks what frmMain shows after sign-in for an ended trial and for one with days left, and that
 * refused, empty or failed sign-ins keep the dialog open.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AliZon.Tests
{
    public class SignInTests
    {
        [Fact]
        public void SignedInWithAnEndedTrialShowsStatusEndAndBuyLink()
        {
            Ui.Run(Ui.LogIn("dana@example.com", "dana123"), main =>
            {
                Assert.Equal("User Status: Trial", main.lblUserStatus.Text);
                // This account's end date is yesterday, so the label reads Ended, turns red,
                // search is disabled and the buy link is offered.
                Assert.Equal("Software Ended at: " + Ui.Yesterday, main.lblTimeLeft.Text);
                Assert.Equal(Color.Red, main.lblTimeLeft.ForeColor);
                Assert.False(main.btnSearch.Enabled);
                Assert.True(((LinkLabel)Ui.Field(main, "lnkBuySoftware")).Visible);
                Assert.Equal("23.12.12.0", main.lblSoftwareVersion.Text);
            });
            // Closing with no ad or buy click sends no report.
            Assert.Empty(Ui.Relayed());
            // The first message is the thank-you box shown on closing.
            Assert.StartsWith("Thank you for using AliZon Software", Ui.Messages[0]);
        }

        [Fact]
        public void DaysLeftKeepSearchEnabled()
        {
            // A trial ending 30 days from today is shown as 29 days left.
            Ui.Trial("yossi@example.com", 30);
            Ui.Run(Ui.LogIn("yossi@example.com", "yossi123"), main =>
            {
                Assert.Equal("Time Left For Software: 29 Days", main.lblTimeLeft.Text);
                Assert.True(main.btnSearch.Enabled);
                Assert.False(((LinkLabel)Ui.Field(main, "lnkBuySoftware")).Visible);
            });
        }

        [Fact]
        public void RefusedEmptyOrUnreachableKeepsTheDialogAndClosingItEndsTheProgram()
        {
            bool shown = false;
            Ui.Run(dialog =>
            {
                Ui.LogIn("dana@example.com", "wrong")(dialog);
                Assert.Equal("Wrong email or password", Ui.Messages[0]);
                Assert.True(dialog.Visible);
                Ui.LogIn("dana@example.com", "")(dialog);
                Assert.Equal("Please type your email and password", Ui.Messages[1]);
                Assert.True(dialog.Visible);
                // Nothing listens on port 1, so the download throws and the catch reports an
                // unreachable server; finally restores the URL even if the call fails.
                string old = Ui.Setting("LogInUrl", "http://127.0.0.1:1/login.php");
                try { Ui.LogIn("dana@example.com", "dana123")(dialog); }
                finally { Ui.Setting("LogInUrl", old); }
                Assert.Equal("The sign-in server cannot be reached", Ui.Messages[2]);
                Assert.True(dialog.Visible);
                dialog.Close();
            }, main => shown = true);
            // Closing the dialog without signing in ends the program before frmMain becomes
            // visible, so the script never runs.
            Assert.False(shown);
        }
    }
}
