namespace DalriRix
{
    partial class Form1
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.rasPhoneBook1 = new DotRas.RasPhoneBook(this.components);
            this.rasDialer1 = new DotRas.RasDialer(this.components);
            this.StatusText = new MetroFramework.Controls.MetroLabel();
            this.rasConnectionWatcher1 = new DotRas.RasConnectionWatcher(this.components);
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.metroStyleExtender1 = new MetroFramework.Components.MetroStyleExtender(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mlTraffic = new MetroFramework.Controls.MetroLink();
            this.mProgressSpinnerConnection = new MetroFramework.Controls.MetroProgressSpinner();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroButtonDisconnect = new MetroFramework.Controls.MetroTile();
            this.metroButtonConnect = new MetroFramework.Controls.MetroTile();
            this.mLused = new MetroFramework.Controls.MetroLabel();
            this.mLUsage = new MetroFramework.Controls.MetroLabel();
            this.metroProgressBar1 = new MetroFramework.Controls.MetroProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.mCBVPNType = new MetroFramework.Controls.MetroComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.mynotifyicon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rasConnectionWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mycontextMenuStrip.SuspendLayout();
            this.metroTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rasDialer1
            // 
            this.rasDialer1.Credentials = null;
            this.rasDialer1.EapOptions = new DotRas.RasEapOptions(false, false, false);
            this.rasDialer1.Options = new DotRas.RasDialOptions(false, false, false, false, false, false, false, false, false, false, false);
            this.rasDialer1.SynchronizingObject = (System.ComponentModel.ISynchronizeInvoke)(this);
            this.rasDialer1.StateChanged += new System.EventHandler<DotRas.StateChangedEventArgs>(this.rasDialer1_StateChanged);
            this.rasDialer1.DialCompleted += new System.EventHandler<DotRas.DialCompletedEventArgs>(this.rasDialer1_DialCompleted);
            // 
            // StatusText
            // 
            this.StatusText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.StatusText.AutoSize = true;
            this.StatusText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.StatusText.Location = new System.Drawing.Point(338, 52);
            this.StatusText.MaximumSize = new System.Drawing.Size(153, 23);
            this.StatusText.MinimumSize = new System.Drawing.Size(153, 23);
            this.StatusText.Name = "StatusText";
            this.StatusText.Size = new System.Drawing.Size(153, 23);
            this.StatusText.Style = MetroFramework.MetroColorStyle.Blue;
            this.StatusText.TabIndex = 11;
            this.StatusText.Text = "Ready to connect";
            this.StatusText.Theme = MetroFramework.MetroThemeStyle.Light;
            this.StatusText.UseCustomBackColor = true;
            this.StatusText.UseCustomForeColor = true;
            this.StatusText.UseStyleColors = true;
            // 
            // rasConnectionWatcher1
            // 
            this.rasConnectionWatcher1.EnableRaisingEvents = true;
            this.rasConnectionWatcher1.Handle = null;
            this.rasConnectionWatcher1.SynchronizingObject = (System.ComponentModel.ISynchronizeInvoke)(this);
            this.rasConnectionWatcher1.Connected += new System.EventHandler<DotRas.RasConnectionEventArgs>(this.rasConnectionWatcher1_Connected);
            this.rasConnectionWatcher1.Disconnected += new System.EventHandler<DotRas.RasConnectionEventArgs>(this.rasConnectionWatcher1_Disconnected);
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            // 
            // metroStyleExtender1
            // 
            this.metroStyleExtender1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // tabPage1
            // 
            this.metroStyleExtender1.SetApplyMetroTheme(this.tabPage1, true);
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.StatusText);
            this.tabPage1.Controls.Add(this.mlTraffic);
            this.tabPage1.Controls.Add(this.mProgressSpinnerConnection);
            this.tabPage1.Controls.Add(this.metroLabel1);
            this.tabPage1.Controls.Add(this.metroButtonDisconnect);
            this.tabPage1.Controls.Add(this.metroButtonConnect);
            this.tabPage1.Controls.Add(this.mLused);
            this.tabPage1.Controls.Add(this.mLUsage);
            this.tabPage1.Controls.Add(this.metroProgressBar1);
            this.tabPage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(510, 215);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "    VPN Connection  ";
            // 
            // mlTraffic
            // 
            this.mlTraffic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlTraffic.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.mlTraffic.FontWeight = MetroFramework.MetroLinkWeight.Regular;
            this.mlTraffic.Location = new System.Drawing.Point(172, 53);
            this.mlTraffic.Name = "mlTraffic";
            this.mlTraffic.Size = new System.Drawing.Size(127, 23);
            this.mlTraffic.Style = MetroFramework.MetroColorStyle.Blue;
            this.mlTraffic.TabIndex = 19;
            this.mlTraffic.Text = "Need more usage?";
            this.mlTraffic.UseSelectable = true;
            this.mlTraffic.UseStyleColors = true;
            this.mlTraffic.Click += new System.EventHandler(this.metroLink1_Click);
            // 
            // mProgressSpinnerConnection
            // 
            this.mProgressSpinnerConnection.Location = new System.Drawing.Point(455, 32);
            this.mProgressSpinnerConnection.Maximum = 100;
            this.mProgressSpinnerConnection.Name = "mProgressSpinnerConnection";
            this.mProgressSpinnerConnection.Size = new System.Drawing.Size(16, 16);
            this.mProgressSpinnerConnection.TabIndex = 18;
            this.mProgressSpinnerConnection.UseSelectable = true;
            this.mProgressSpinnerConnection.Value = 30;
            this.mProgressSpinnerConnection.Visible = false;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(338, 29);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(116, 19);
            this.metroLabel1.TabIndex = 16;
            this.metroLabel1.Text = "Connection Status:";
            this.metroLabel1.Click += new System.EventHandler(this.metroLabel1_Click);
            // 
            // metroButtonDisconnect
            // 
            this.metroButtonDisconnect.ActiveControl = null;
            this.metroButtonDisconnect.Location = new System.Drawing.Point(338, 121);
            this.metroButtonDisconnect.Name = "metroButtonDisconnect";
            this.metroButtonDisconnect.Size = new System.Drawing.Size(153, 59);
            this.metroButtonDisconnect.TabIndex = 15;
            this.metroButtonDisconnect.Text = "Disconnect";
            this.metroButtonDisconnect.TileImage = global::DalriRix.Resource1.appbar_connect;
            this.metroButtonDisconnect.TileImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroButtonDisconnect.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroButtonDisconnect.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroButtonDisconnect.UseSelectable = true;
            this.metroButtonDisconnect.UseTileImage = true;
            this.metroButtonDisconnect.Click += new System.EventHandler(this.metroButtonDisconnect_Click);
            // 
            // metroButtonConnect
            // 
            this.metroButtonConnect.ActiveControl = null;
            this.metroButtonConnect.Location = new System.Drawing.Point(16, 122);
            this.metroButtonConnect.Name = "metroButtonConnect";
            this.metroButtonConnect.Size = new System.Drawing.Size(153, 59);
            this.metroButtonConnect.TabIndex = 14;
            this.metroButtonConnect.Text = "Connect";
            this.metroButtonConnect.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonConnect.TileImage = global::DalriRix.Resource1.appbar_check;
            this.metroButtonConnect.TileImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroButtonConnect.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroButtonConnect.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroButtonConnect.UseSelectable = true;
            this.metroButtonConnect.UseTileImage = true;
            this.metroButtonConnect.Click += new System.EventHandler(this.metroButtonConnect_Click);
            // 
            // mLused
            // 
            this.mLused.AutoSize = true;
            this.mLused.Location = new System.Drawing.Point(15, 76);
            this.mLused.Name = "mLused";
            this.mLused.Size = new System.Drawing.Size(70, 19);
            this.mLused.TabIndex = 12;
            this.mLused.Text = "Used (GB):";
            // 
            // mLUsage
            // 
            this.mLUsage.AutoSize = true;
            this.mLUsage.Location = new System.Drawing.Point(15, 29);
            this.mLUsage.Name = "mLUsage";
            this.mLUsage.Size = new System.Drawing.Size(134, 19);
            this.mLUsage.TabIndex = 9;
            this.mLUsage.Text = "Available Usage (GB):";
            // 
            // metroProgressBar1
            // 
            this.metroProgressBar1.HideProgressText = false;
            this.metroProgressBar1.Location = new System.Drawing.Point(16, 51);
            this.metroProgressBar1.Name = "metroProgressBar1";
            this.metroProgressBar1.Size = new System.Drawing.Size(153, 23);
            this.metroProgressBar1.TabIndex = 7;
            this.metroProgressBar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroProgressBar1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // tabPage2
            // 
            this.metroStyleExtender1.SetApplyMetroTheme(this.tabPage2, true);
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.metroTile3);
            this.tabPage2.Controls.Add(this.metroButton1);
            this.tabPage2.Controls.Add(this.metroLabel2);
            this.tabPage2.Controls.Add(this.mCBVPNType);
            this.tabPage2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(510, 215);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "    Settings        ";
            // 
            // metroTile3
            // 
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Location = new System.Drawing.Point(284, 78);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new System.Drawing.Size(153, 59);
            this.metroTile3.TabIndex = 3;
            this.metroTile3.Text = "Account";
            this.metroTile3.TileImage = global::DalriRix.Resource1.appbar_border_all;
            this.metroTile3.TileImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroTile3.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile3.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTile3.UseSelectable = true;
            this.metroTile3.UseTileImage = true;
            this.metroTile3.Click += new System.EventHandler(this.metroTile3_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(16, 134);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(95, 42);
            this.metroButton1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroButton1.TabIndex = 2;
            this.metroButton1.Text = "Ok";
            this.metroButton1.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(16, 19);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(137, 19);
            this.metroLabel2.TabIndex = 1;
            this.metroLabel2.Text = "VPN Connection Type";
            // 
            // mCBVPNType
            // 
            this.mCBVPNType.FormattingEnabled = true;
            this.mCBVPNType.ItemHeight = 23;
            this.mCBVPNType.Items.AddRange(new object[] {
            "L2TP",
            "PPTP"});
            this.mCBVPNType.Location = new System.Drawing.Point(16, 48);
            this.mCBVPNType.Name = "mCBVPNType";
            this.mCBVPNType.Size = new System.Drawing.Size(166, 29);
            this.mCBVPNType.TabIndex = 0;
            this.mCBVPNType.UseSelectable = true;
            // 
            // tabPage3
            // 
            this.metroStyleExtender1.SetApplyMetroTheme(this.tabPage3, true);
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.metroTile2);
            this.tabPage3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(510, 215);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "    Update          ";
            // 
            // metroTile2
            // 
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(16, 122);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(153, 59);
            this.metroTile2.TabIndex = 1;
            this.metroTile2.Text = "Update";
            this.metroTile2.TileImage = global::DalriRix.Resource1.appbar_return;
            this.metroTile2.TileImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroTile2.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile2.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTile2.UseSelectable = true;
            this.metroTile2.UseTileImage = true;
            this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
            // 
            // tabPage4
            // 
            this.metroStyleExtender1.SetApplyMetroTheme(this.tabPage4, true);
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage4.Controls.Add(this.metroTile1);
            this.tabPage4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 36);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(510, 215);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "    Help            ";
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(16, 122);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(153, 59);
            this.metroTile1.TabIndex = 0;
            this.metroTile1.Text = "Help";
            this.metroTile1.TileImage = global::DalriRix.Resource1.appbar_thumb_up_add;
            this.metroTile1.TileImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile1.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTile1.UseSelectable = true;
            this.metroTile1.UseTileImage = true;
            this.metroTile1.Click += new System.EventHandler(this.metroTile1_Click);
            // 
            // mynotifyicon
            // 
            this.mynotifyicon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.mynotifyicon.ContextMenuStrip = this.mycontextMenuStrip;
            this.mynotifyicon.Icon = ((System.Drawing.Icon)(resources.GetObject("mynotifyicon.Icon")));
            this.mynotifyicon.Text = "EvsaTia";
            this.mynotifyicon.Visible = true;
            this.mynotifyicon.Click += new System.EventHandler(this.mynotifyicon_Click);
            // 
            // mycontextMenuStrip
            // 
            this.mycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.mycontextMenuStrip.Name = "mycontextMenuStrip";
            this.mycontextMenuStrip.Size = new System.Drawing.Size(134, 92);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.helpToolStripMenuItem.Text = "Support";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.tabPage1);
            this.metroTabControl1.Controls.Add(this.tabPage3);
            this.metroTabControl1.Controls.Add(this.tabPage2);
            this.metroTabControl1.Controls.Add(this.tabPage4);
            this.metroTabControl1.ItemSize = new System.Drawing.Size(150, 32);
            this.metroTabControl1.Location = new System.Drawing.Point(12, 76);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(518, 255);
            this.metroTabControl1.TabIndex = 1;
            this.metroTabControl1.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTabControl1.UseSelectable = true;
            this.metroTabControl1.UseStyleColors = true;
            this.metroTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.metroTabControl1_Selected);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 120000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(537, 354);
            this.Controls.Add(this.metroTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Resizable = false;
            this.Text = "EvsaTia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.rasConnectionWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.mycontextMenuStrip.ResumeLayout(false);
            this.metroTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DotRas.RasPhoneBook rasPhoneBook1;
        private DotRas.RasDialer rasDialer1;
        private DotRas.RasConnectionWatcher rasConnectionWatcher1;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private MetroFramework.Components.MetroStyleExtender metroStyleExtender1;
        private System.Windows.Forms.NotifyIcon mynotifyicon;
        private System.Windows.Forms.ContextMenuStrip mycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private MetroFramework.Controls.MetroLabel mLUsage;
        private MetroFramework.Controls.MetroLabel StatusText;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroLabel mLused;
        private MetroFramework.Controls.MetroTile metroButtonConnect;
        private MetroFramework.Controls.MetroTile metroButtonDisconnect;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroProgressSpinner mProgressSpinnerConnection;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox mCBVPNType;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroLink mlTraffic;
        private MetroFramework.Controls.MetroTile metroTile3;
    }
}
