/*
 * A sign-in dialog. Its click handler copies the typed name and password into Form1's static
 * fields and saves them, then awaits Form1's check, closing on success and otherwise showing a
 * failure.
 */
using System;
using MetroFramework.Forms;

namespace DalriRix
{
    public partial class SignInForm : MetroForm
    {
        public SignInForm()
        {
            InitializeComponent();
        }

        private async void metroButtonSignIn_Click(object sender, EventArgs e)
        {
            metroButtonSignIn.Enabled = false;
            mLStatus.Text = "Signing in";
            Form1.myVPNusername = mTBUsername.Text;
            Form1.myVPNpassword = mTBPassword.Text;
            // The credentials are saved before the check, so a refused account still stays stored.
            Form1.savevpncredential();
            if (await Form1.verifyvpncredential())
            {
                this.Close();
            }
            else
            {
                mLStatus.Text = "Sign in failed. Check your username and password.";
                metroButtonSignIn.Enabled = true;
            }
        }
    }
}
