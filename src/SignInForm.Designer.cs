namespace DalriRix
{
    partial class SignInForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.metroLabelUsername = new MetroFramework.Controls.MetroLabel();
            this.mTBUsername = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelPassword = new MetroFramework.Controls.MetroLabel();
            this.mTBPassword = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonSignIn = new MetroFramework.Controls.MetroButton();
            this.mLStatus = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabelUsername
            // 
            this.metroLabelUsername.AutoSize = true;
            this.metroLabelUsername.Location = new System.Drawing.Point(23, 70);
            this.metroLabelUsername.Name = "metroLabelUsername";
            this.metroLabelUsername.TabIndex = 0;
            this.metroLabelUsername.Text = "Username";
            // 
            // mTBUsername
            // 
            this.mTBUsername.Location = new System.Drawing.Point(110, 68);
            this.mTBUsername.Name = "mTBUsername";
            this.mTBUsername.Size = new System.Drawing.Size(190, 23);
            this.mTBUsername.TabIndex = 1;
            this.mTBUsername.UseSelectable = true;
            // 
            // metroLabelPassword
            // 
            this.metroLabelPassword.AutoSize = true;
            this.metroLabelPassword.Location = new System.Drawing.Point(23, 105);
            this.metroLabelPassword.Name = "metroLabelPassword";
            this.metroLabelPassword.TabIndex = 2;
            this.metroLabelPassword.Text = "Password";
            // 
            // mTBPassword
            // 
            this.mTBPassword.Location = new System.Drawing.Point(110, 103);
            this.mTBPassword.Name = "mTBPassword";
            this.mTBPassword.Size = new System.Drawing.Size(190, 23);
            this.mTBPassword.TabIndex = 3;
            this.mTBPassword.UseSelectable = true;
            this.mTBPassword.UseSystemPasswordChar = true;
            // 
            // metroButtonSignIn
            // 
            this.metroButtonSignIn.Location = new System.Drawing.Point(110, 140);
            this.metroButtonSignIn.Name = "metroButtonSignIn";
            this.metroButtonSignIn.Size = new System.Drawing.Size(95, 32);
            this.metroButtonSignIn.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroButtonSignIn.TabIndex = 4;
            this.metroButtonSignIn.Text = "Sign in";
            this.metroButtonSignIn.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonSignIn.UseSelectable = true;
            this.metroButtonSignIn.Click += new System.EventHandler(this.metroButtonSignIn_Click);
            // 
            // mLStatus
            // 
            this.mLStatus.Location = new System.Drawing.Point(23, 185);
            this.mLStatus.Name = "mLStatus";
            this.mLStatus.Size = new System.Drawing.Size(300, 19);
            this.mLStatus.TabIndex = 5;
            // 
            // SignInForm
            // 
            this.AcceptButton = this.metroButtonSignIn;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.metroLabelUsername);
            this.Controls.Add(this.mTBUsername);
            this.Controls.Add(this.metroLabelPassword);
            this.Controls.Add(this.mTBPassword);
            this.Controls.Add(this.metroButtonSignIn);
            this.Controls.Add(this.mLStatus);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignInForm";
            this.Resizable = false;
            this.Text = "Sign in";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabelUsername;
        private MetroFramework.Controls.MetroTextBox mTBUsername;
        private MetroFramework.Controls.MetroLabel metroLabelPassword;
        private MetroFramework.Controls.MetroTextBox mTBPassword;
        private MetroFramework.Controls.MetroButton metroButtonSignIn;
        private MetroFramework.Controls.MetroLabel mLStatus;
    }
}
