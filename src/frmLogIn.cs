/*
 * Signs a user in from the dialog. The typed email and password are escaped into a query for the
 * configured LogInUrl, and an OK answer fills the user fields in Globals and closes the dialog.
 * Empty boxes, a refusal or any exception shows a message and leaves the dialog open for another
 * try.
 */
using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

namespace AliZon
{
    public partial class frmLogIn
    {
        public frmLogIn()
        {
            InitializeComponent();
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmail.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Please type your email and password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtEmail.Focus();
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Escaping keeps an & or = in a password from splitting the query; for example
                    // a&b is sent as a%26b.
                    Globals.sqlSend = "email=" + Uri.EscapeDataString(txtEmail.Text) + "&password=" + Uri.EscapeDataString(txtPassword.Text);
                    Globals.urlSend = ConfigurationManager.AppSettings["LogInUrl"] + "?" + Globals.sqlSend;
                    // The answer is plain text: OK, then the full name, the status and the end date
                    // (yyyy-MM-dd), one a line; any other answer refuses the sign-in.
                    Globals.responseSend = new WebClient().DownloadString(Globals.urlSend);
                    string[] answer = Globals.responseSend.Split('\n');
                    if (answer[0] == "OK")
                    {
                        Globals.EmailAddress = txtEmail.Text;
                        Globals.FullName = answer[1];
                        Globals.UserStatus = answer[2];
                        Globals.EndDate = answer[3];
                        Close();
                    }
                    else { MessageBox.Show("Wrong email or password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                }
                catch { MessageBox.Show("The sign-in server cannot be reached", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // The cursor is reset on both paths, because the catch above handles every
                // exception and execution always reaches this line.
                Cursor = Cursors.Default;
            }
        }
    }
}
