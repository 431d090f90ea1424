/*
 * Runs the main window of a VPN client: it keeps a single phone-book entry, gets the stored
 * account checked by a web service before dialing it, and shows usage figures fetched from the
 * same service. A connect request flows through connectVPN, which makes sure the entry exists,
 * verifies the credentials, falls back to a sign-in dialog, and then starts an asynchronous dial
 * whose outcome arrives later through the dialer and connection-watcher events. The static fields
 * myVPNusername, myVPNpassword and allowconnect carry state between the credential helpers, the
 * dial step and the usage refresh. Closing the window only hides it to the tray; the tray menu's
 * Exit really quits.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Windows.Forms;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Runtime.InteropServices;
using DotRas;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using MetroFramework;
using System.Net;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft;


using System.Threading.Tasks;
using MetroFramework.Forms;

namespace DalriRix
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Used both as the phone-book entry name and as the filter that connection events and
        /// active-connection scans match against, so renaming it orphans any entry already created
        /// under the old name.
        /// </summary>
        public const string EntryName = "EvsaTia";

        /// <summary>
        /// Gate read by connectVPN just before dialing; in the code here only verifyvpncredential
        /// sets it to true, and connectVPN clears it at the start of every attempt.
        /// </summary>
        public static bool allowconnect = false;

        /// <summary>
        /// Window bounds captured by MiniToTray just before hiding, so ShowForm can put the window
        /// back where it was.
        /// </summary>
        private System.Drawing.Rectangle rectBounds;

        /// <summary>
        /// Overwritten by every getusertraffic call, and left at 0 when the service reply does not
        /// parse as a number.
        /// </summary>
        public static float usertraffic = 0;

        /// <summary>
        /// Set only by rasDialer1_DialCompleted; exitToolStripMenuItem_Click compares it with
        /// exactly "Connected", so a connection found at startup by checkvpnconnectivity does not
        /// count until a dial in this session completes.
        /// </summary>
        public string currentVPNConnectionStatus;

        /// <summary>
        /// Shared by the static helpers: getvpncredential fills both from settings,
        /// savevpncredential writes them back, and DialVPNEntry receives them as the dial
        /// credentials.
        /// </summary>
        public static string myVPNusername = null;
        public static string myVPNpassword = null;



        /// <summary>
        /// Handle returned by the latest DialAsync call, also handed to the connection watcher.
        /// </summary>
        private RasHandle handle = null;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when a non-empty encrypted password is stored and both values end up
        /// non-null; the username field is overwritten before that check, so even a false result
        /// changes it.
        /// </summary>
        public static bool getvpncredential()
        {
            myVPNusername = Properties.Settings.Default.vpnusername;
            string myvpncredentialfromlocal = Properties.Settings.Default.vpnpassword;
            if (myvpncredentialfromlocal != null && myvpncredentialfromlocal.Length >= 1)
            {
                // Must use the same passphrase as savevpncredential, or a stored password cannot
                // be read back.
                myVPNpassword = StringCipher.Decrypt(myvpncredentialfromlocal, "CREDENTIAL_PASSPHRASE_PLACEHOLDER");

                if (myVPNpassword != null && myVPNusername != null)
                {
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Saves nothing and returns false unless both static credential fields are set; the
        /// password is encrypted before it reaches the settings file.
        /// </summary>
        public static bool savevpncredential()
        {
            if (myVPNpassword != null && myVPNusername != null)
            {
                string encryptedmyvpnpassword = StringCipher.Encrypt(myVPNpassword, "CREDENTIAL_PASSPHRASE_PLACEHOLDER");
                Properties.Settings.Default.vpnusername = myVPNusername;
                Properties.Settings.Default.vpnpassword = encryptedmyvpnpassword;
                Properties.Settings.Default.Save();
                return true;
            }
            else return false;
        }

        private static void getJSONVPNVerify()
        {

        }

        /// <summary>
        /// Returns 0 without any request when no credentials are stored; network failures are not
        /// caught here and reach the caller through the task.
        /// </summary>
        public static async System.Threading.Tasks.Task<float> getusertraffic()
        {
            if (!getvpncredential()) return 0;
            else
            {
                string url = "http://service.example/api/usertraffic/?";
                url = url + "username=" + Uri.EscapeDataString(myVPNusername);
                Uri geturl = new System.Uri(url);
                string usertrafficString;
                using (HttpClient httpClient = new HttpClient())
                    usertrafficString = await httpClient.GetStringAsync(geturl);
                dynamic deserialized = JsonConvert.DeserializeObject(usertrafficString);
                // TryParse leaves usertraffic at 0 when the deserialized value is not a string
                // holding a number.
                float.TryParse(deserialized as string, out usertraffic);
                return usertraffic;
            }

        }

        /// <summary>
        /// Does not load credentials itself; it relies on myVPNusername having been set earlier, as
        /// UpdateUsage does by calling getvpncredential first. Any failure, including a null
        /// username, a failed request or JSON that does not bind, comes back as null.
        /// </summary>
        public static async System.Threading.Tasks.Task<uservpnplan> getuservpnplan()
        {
            {
                // Call asynchronous network methods in a try/catch block to handle exceptions
                try
                {
                    string url = "http://service.example/api/uservpnplan/?";
                    url = url + "username=" + Uri.EscapeDataString(myVPNusername);
                    Uri geturl = new System.Uri(url);
                    string uservpnplanjson;
                    using (HttpClient httpClient = new HttpClient())
                        uservpnplanjson = await httpClient.GetStringAsync(geturl);
                    uservpnplan myuservpnplan = JsonConvert.DeserializeObject<uservpnplan>(uservpnplanjson);
                    return myuservpnplan;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Loads the stored credentials, asks the service whether they are valid, and returns the
        /// answer; a true answer also sets allowconnect, while a false answer leaves it unchanged,
        /// which is why connectVPN resets it first.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> verifyvpncredential()
        {
            if (!getvpncredential()) return false;
            else
            {
                // Lets pending window messages run so the status text and spinner set by
                // connectVPN are painted before the request starts.
                System.Windows.Forms.Application.DoEvents();
                string url = "http://service.example/api/userauth/?";
                url = url + "username=" + Uri.EscapeDataString(myVPNusername) + "&password=" + Uri.EscapeDataString(myVPNpassword);
                Uri geturl = new System.Uri(url);
                bool serverdata = false;
                // A service that can't be reached or doesn't answer true or false refuses the account
                try
                {
                    using (HttpClient httpClient = new HttpClient())
                        serverdata = bool.Parse(await httpClient.GetStringAsync(geturl));
                }
                catch (Exception)
                {
                    return false;
                }
                if (serverdata == true)
                    allowconnect = serverdata;
                return serverdata;
            }
        }


        /// <summary>
        /// The designer makes the form the dialer's synchronizing object, so this runs on the UI
        /// thread and can write to the label directly; Refresh repaints at once so each dial state
        /// is seen even when the next one follows quickly.
        /// </summary>
        private void rasDialer1_StateChanged(object sender, StateChangedEventArgs e)
        {
            StatusText.Text = e.State.ToString();
            StatusText.Refresh();
                    System.Diagnostics.Debug.WriteLine(e.State.ToString());
        }

        private bool IsVPNEntryExisted(string vpnentryname)

        {
            // The phone book is reopened before each lookup so Entries is loaded even when nothing
            // has opened it earlier.
            rasPhoneBook1.Open(true);
            return rasPhoneBook1.Entries.Contains(vpnentryname);
        }

        /// <summary>
        /// Returns true when an entry was added and false when one with the given name already
        /// exists; the new entry itself is always built under EntryName, whatever name is passed.
        /// </summary>
        private bool CreateVPNEntry(string myvpnentryname)
        {

            rasPhoneBook1.Open(true);
            RasEntry OurEntry = RasEntry.CreateVpnEntry(EntryName, "gateway.service.example", RasVpnStrategy.Default, RasDevice.GetDeviceByName("(PPTP)", RasDeviceType.Vpn));

            if (!rasPhoneBook1.Entries.Contains(myvpnentryname))
            {
                rasPhoneBook1.Entries.Add(OurEntry);
                return true;
            }
            else return false;

        }

        /// <summary>
        /// DialAsync returns as soon as dialing starts, so true means only that an attempt began;
        /// the result arrives through StateChanged and DialCompleted. The handle goes to the
        /// watcher so Connected and Disconnected fire for this connection.
        /// </summary>
        private bool DialVPNEntry(string vpnentryname, string vpnusername, string vpnpassword)
        {

            rasDialer1.EntryName = vpnentryname;
            rasDialer1.PhoneBookPath = RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User);
            rasDialer1.Credentials = new System.Net.NetworkCredential(vpnusername, vpnpassword);
            handle = rasDialer1.DialAsync();
            rasConnectionWatcher1.Handle = handle;
            rasConnectionWatcher1.EnableRaisingEvents = true;
            return true;
        }

        /// <summary>
        /// Writes the entry twice: once after changing the device, then again after turning on the
        /// pre-shared key option and storing the key; only the second Update decides the result.
        /// </summary>
        private bool SwitchtoL2TP(RasEntry myVPNEntry)
        {
            myVPNEntry.Device = RasDevice.GetDeviceByName("L2TP", RasDeviceType.Vpn);
            myVPNEntry.Update();
            myVPNEntry.Options.UsePreSharedKey = true;
            myVPNEntry.UpdateCredentials(RasPreSharedKey.Client, "L2TP_PRESHARED_KEY_PLACEHOLDER");
            return myVPNEntry.Update();
        }

        /// <summary>
        /// Changes device, strategy and key option, then saves; the return value comes from the
        /// second Update call.
        /// </summary>
        private bool SwitchtoPPTP(RasEntry myVPNEntry)
        {
            myVPNEntry.Device = RasDevice.GetDeviceByName("PPTP", RasDeviceType.Vpn);
            myVPNEntry.VpnStrategy = RasVpnStrategy.PptpFirst;
            myVPNEntry.Options.UsePreSharedKey = false;
            myVPNEntry.Update();
            return myVPNEntry.Update();
        }

        /// <summary>
        /// A missing setting counts as L2TP, which is also the first item of the type combo box.
        /// </summary>
        private string GetVPNType()
        {
            string usersavedvpntype = Properties.Settings.Default.vpntype;
            if (usersavedvpntype == null) usersavedvpntype = "L2TP";
            return usersavedvpntype;

        }

        /// <summary>
        /// Checks only that a username is stored, without loading it into myVPNusername.
        /// </summary>
        private bool IsVPNUsernameExisted()
        {
            string myvpnusername = Properties.Settings.Default.vpnusername;
            if (myvpnusername != null && myvpnusername.Length > 0) return true;

            else return false;
        }

        /// <summary>
        /// Looks at the stored, still encrypted value; it says nothing about whether the value can
        /// be decrypted.
        /// </summary>
        private bool IsVPNPasswordExisted()
        {
            string myvpnpassword = Properties.Settings.Default.vpnpassword;
            if (myvpnpassword != null && myvpnpassword.Length > 0) return true;

            else return false;
        }

        /// <summary>
        /// The branches are tested in order, cancelled, timed out, error, connected, and only the
        /// first match sets the status.
        /// </summary>
        private void rasDialer1_DialCompleted(object sender, DialCompletedEventArgs e)
        {

            // Check to see if the dialing attempt was cancelled.
            if (e.Cancelled)
            {
                // Specify the appropriate action to take when it gets cancelled.
               
                currentVPNConnectionStatus = "Cancelled!";
                StatusText.Text = "Cancelled!";
            }

            // Check to see if the dialing attempt timed out or not..
            else if (e.TimedOut)
            {
                // Specify the appropriate steps to take when it times out.
                currentVPNConnectionStatus = "Connection attempt timed out!";
                StatusText.Text = "Connection attempt timed out!";
            }

            // Check to see if an error occurred or not.
            else if (e.Error != null)
            {
                // Specify the appropriate steps to take when an error occurs.
                currentVPNConnectionStatus = e.Error.ToString();
                System.Diagnostics.Debug.WriteLine(e.Error.ToString());
                // The error text is searched for the word "denied", which this client treats as
                // the account having used up its allowance.
                if (currentVPNConnectionStatus.Contains("denied"))
                { System.Windows.Forms.MessageBox.Show("Out of usage. Plz upgrade your vpn plan."); }
                StatusText.Text = e.Error.ToString();
            }


            // Check to see if the dialing attempt was successful or not.
            else if (e.Connected)
            {
                // Specify the appropriate action to take when the connection is established.
                currentVPNConnectionStatus = "Connected";
                mynotifyicon.BalloonTipText = "EvsaTia has been connected.";
                mynotifyicon.ShowBalloonTip(10000);
            }

            //If connection turns to setting up status, Set controls back
            if (!e.Connected)
            {
                // Runs for every outcome other than success; on success the watcher's Connected
                // handler hides the spinner and swaps the buttons instead.
                mProgressSpinnerConnection.Visible = false;
                metroButtonConnect.Enabled = true;
                connectToolStripMenuItem.Enabled = true;

            }
        }

        /// <summary>
        /// Both connect controls stay disabled while the attempt runs, so a second click cannot
        /// start a parallel dial. After dialing starts they stay off and the usage display is
        /// refreshed. connectToolStripMenuItem_Click repeats this logic, so changes belong in both.
        /// </summary>
        private async void metroButtonConnect_Click(object sender, EventArgs e)
        {
            metroButtonConnect.Enabled = false;
            connectToolStripMenuItem.Enabled = false;
            if (await connectVPN())
            {
                metroButtonConnect.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
                await UpdateUsage();
            }
            else
            {
                metroButtonConnect.Enabled = true;
                connectToolStripMenuItem.Enabled = true;
            }
        }

        private void MiniToTray()
        {
            // Bounds are read after the animation call and before Hide, so the stored rectangle is
            // the visible window's position.
            ChangeTrayStateManager.Animate(this, this.Bounds, false);
            rectBounds = this.Bounds;
            this.Hide();
        }

        private void ShowForm()
        {
            // Places the window at the saved rectangle before the show animation, so it reappears
            // where it was hidden.
            TrayStateMethods.SetWindowPos(Handle, new IntPtr(-1), rectBounds.X, rectBounds.Y, rectBounds.Width, rectBounds.Height, 12u);
            ChangeTrayStateManager.Animate(this, this.rectBounds, true);
            this.Show();
            this.Activate();

            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// The balloon text and title are reset on every resize; only a move to the minimized state
        /// shows the tip and hides the window.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {

            //Specify what you want to happen when the Form is minimized.
            mynotifyicon.BalloonTipText = EntryName;
            mynotifyicon.BalloonTipTitle = EntryName;
            mynotifyicon.BalloonTipIcon = ToolTipIcon.Info;

            if (FormWindowState.Minimized == WindowState)
            {
                //Use the notification Icon
                mynotifyicon.Visible = true;
                mynotifyicon.ShowBalloonTip(500);

                //Hides the Form to the system tray
                this.Hide();
            }
        }

        /// <summary>
        /// Asks about hanging up only when this session's dial completed successfully; the
        /// application exits either way.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentVPNConnectionStatus == "Connected")
            {
                if (MessageBox.Show("Do you want to stop your current VPN connection as well?", "Close your current VPN connection", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DisconnectVPN();

                }
            }
            Application.Exit();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is turned into hiding to the tray; Application.Exit
            // and other close reasons are not cancelled, which is how the Exit menu item and the
            // update tile actually quit.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.WindowState = FormWindowState.Minimized;
                mynotifyicon.Visible = true;
                MiniToTray();
                e.Cancel = true;
            }
        }

        private void mynotifyicon_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Dialing goes ahead only if allowconnect is true after verification and the optional
        /// sign-in dialog; otherwise false makes the callers re-enable the connect controls.
        /// </summary>
        private async Task<bool> connectVPN()
        {

            mProgressSpinnerConnection.Visible = true;
            StatusText.Text = "Checking user credential";

            // Cleared so that a successful verification from an earlier attempt cannot carry over
            // into this one.
            allowconnect = false;

            // check if vpn entry is existed
            // if existed, do nothing
            // if not existed, create vpn entry

            if (!IsVPNEntryExisted(EntryName))
            {
                CreateVPNEntry(EntryName);
            }

            // Verification runs before the stored-value checks below, and any failure, whether no
            // stored account, a refusal or an unreachable service, opens the sign-in dialog.
            bool mycredentialvalidation=await verifyvpncredential();

            if (!IsVPNPasswordExisted() || !IsVPNUsernameExisted() || !mycredentialvalidation)
            {

                SignInForm loginForm = new SignInForm();
                loginForm.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks until the sign-in window closes, so the gate below is read
                // only afterwards.
                loginForm.ShowDialog();
                loginForm.BringToFront();
                loginForm.TopMost = true;

            }
            //now dial vpn

          
            mProgressSpinnerConnection.Visible = false;

            if (allowconnect)
            {
                mProgressSpinnerConnection.Visible = true;
                return DialVPNEntry(EntryName, myVPNusername, myVPNpassword);
            }
            else
                return false;
        }

        /// <summary>
        /// While a dial is still running it is cancelled; otherwise the first active connection
        /// with the entry name is hung up, and nothing happens when none is found.
        /// </summary>
        private void DisconnectVPN()
        {

            // If the dialer is still dialing, cancel it
            if (rasDialer1.IsBusy == true)
            {
                rasDialer1.DialAsyncCancel();
            }
            else
            {
                RasConnection existingConnection = null;
                foreach (RasConnection connected in RasConnection.GetActiveConnections())
                {
                    if (connected.EntryName == EntryName)
                    {
                        existingConnection = connected;
                        break;
                    }
                }

                if (existingConnection != null)
                {
                    existingConnection.HangUp();
                }
            }
        }



        /// <summary>
        /// Connect is re-enabled as soon as DisconnectVPN returns, without waiting for the
        /// watcher's Disconnected event; disconnectToolStripMenuItem_Click does the same steps.
        /// </summary>
        private void metroButtonDisconnect_Click(object sender, EventArgs e)
        {
            metroButtonDisconnect.Enabled = false;
            disconnectToolStripMenuItem.Enabled = false;

            mProgressSpinnerConnection.Visible = true;
            DisconnectVPN();
            mProgressSpinnerConnection.Visible = false;

            metroButtonConnect.Enabled = true;
            connectToolStripMenuItem.Enabled = true;
        }

  
        /// <summary>
        /// Sets the buttons from the connection state the system already has, so a connection that
        /// outlived an earlier run of the client is shown and watched.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
            rasConnectionWatcher1.EnableRaisingEvents = true;
            checkvpnconnectivity(EntryName);


            metroTabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Events for connections with any other entry name are ignored.
        /// </summary>
        private void rasConnectionWatcher1_Connected(object sender, RasConnectionEventArgs e)
        {
            if (e.Connection.EntryName == EntryName)
            {
                metroButtonDisconnect.Enabled = true;
                disconnectToolStripMenuItem.Enabled = true;
                metroButtonConnect.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
                metroButtonConnect.Refresh();

                mProgressSpinnerConnection.Visible = false;

                mynotifyicon.BalloonTipTitle = "EvsaTia is successfully connected.";
                mynotifyicon.BalloonTipText = "EvsaTia WIndows Client";
                mynotifyicon.ShowBalloonTip(10000);
                StatusText.Text = "Connected";
            }
        }



        /// <summary>
        /// Uses the first active connection whose entry name matches. A match in the Connected
        /// state disables connect and enables disconnect; a match in any other state leaves the
        /// buttons as they are; no match enables connect and disables disconnect. The watcher then
        /// gets the match's handle, or null when nothing matched.
        /// </summary>
        private void checkvpnconnectivity(string vpnname)
        {
            //Check if the vpn named '__vpnname__' is connected, 
            //  if connected disable connect button
            //  if disconnected disable disconnect button
            // store the vpn connection handle for further watching
            ReadOnlyCollection<RasConnection> updatedConnections = RasConnection.GetActiveConnections();
            RasHandle rashandle = null;
            RasConnectionStatus updatedStatus = null;

            foreach (RasConnection connected in updatedConnections)
            {

                if (connected.EntryName == vpnname)
                {
                    updatedStatus = connected.GetConnectionStatus();
                    rashandle = connected.Handle;

                    break;
                }
            }

            // If connection is existed
            if (updatedStatus != null)
            {
                if (updatedStatus.ConnectionState == RasConnectionState.Connected)
                {
                    metroButtonConnect.Enabled = false;
                    connectToolStripMenuItem.Enabled = false;
                    metroButtonDisconnect.Enabled = true;
                    disconnectToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                // If connection is not existed
                metroButtonConnect.Enabled = true;
                connectToolStripMenuItem.Enabled = true;
                metroButtonDisconnect.Enabled = false;
                disconnectToolStripMenuItem.Enabled = false;
            }

            // Watch vpn connection and disconnection
            rasConnectionWatcher1.Handle = rashandle;
            rasConnectionWatcher1.EnableRaisingEvents = true;

        }

        /// <summary>
        /// Mirrors the Connected handler: it restores the connect controls and shows a tray
        /// balloon, but only for this client's entry.
        /// </summary>
        private void rasConnectionWatcher1_Disconnected(object sender, RasConnectionEventArgs e)
        {
            if (e.Connection.EntryName == EntryName)
            {
                StatusText.Text = "Disconnected";
                metroButtonDisconnect.Enabled = false;
                disconnectToolStripMenuItem.Enabled = false;
                metroButtonConnect.Enabled = true;
                connectToolStripMenuItem.Enabled = true;
                metroButtonConnect.Refresh();

                mynotifyicon.BalloonTipTitle = "EvsaTia has been disconnected.";
                mynotifyicon.BalloonTipText = "EvsaTia WIndows Client";
                mynotifyicon.ShowBalloonTip(10000);
            }
        }

        /// <summary>
        /// Returns false without a request when no credentials are stored, and also when the plan
        /// lookup fails; only a fetched plan updates the bar and the labels.
        /// </summary>
        private async Task<bool> UpdateUsage()
        {
            if (!getvpncredential()) return false;
            // Update user traffic information
            uservpnplan myuservpnplan = await getuservpnplan();

            if (myuservpnplan != null)
            {
                // write user traffic info to ui
                int percent = (int)Math.Round(myuservpnplan.currentTraffic * 100 / (myuservpnplan.MaxTraffic));
                percent = percent > 100 ? 100 : percent;
                metroProgressBar1.Value = percent;
                // Above 20 percent, any plan whose name does not contain "pro" shows the upgrade
                // link; nothing here hides it again.
                if (metroProgressBar1.Value > 20)
                {
                    if (!myuservpnplan.userplan.Contains("pro"))
                        mlTraffic.Visible = true;
                }

                // The allowance is shown as a whole number while the used amount is shown as
                // stored.
                mLUsage.Text = "Available Usage (GB): " + Convert.ToInt32(myuservpnplan.MaxTraffic).ToString();
                mLused.Text = "Used (GB): " + myuservpnplan.currentTraffic.ToString();
                return true;
            }
            else
            {
                
                return false;
            }
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            // Opens the help page through the shell, which hands the address to the default
            // browser.
            System.Diagnostics.Process.Start("http://service.example/help/");
        }

        private void metroLink1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://service.example/upgradevpn/");
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            metroButtonDisconnect.Enabled = false;
            disconnectToolStripMenuItem.Enabled = false;

            mProgressSpinnerConnection.Visible = true;
            DisconnectVPN();
            mProgressSpinnerConnection.Visible = false;

            metroButtonConnect.Enabled = true;
            connectToolStripMenuItem.Enabled = true;
        }

        private async void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            metroButtonConnect.Enabled = false;
            connectToolStripMenuItem.Enabled = false;
            if (await connectVPN())
            {
                metroButtonConnect.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
                await UpdateUsage();
            }
            else
            {
                metroButtonConnect.Enabled = true;
                connectToolStripMenuItem.Enabled = true;
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://support.service.example");
        }

        /// <summary>
        /// Runs on every tab change and resets the combo box from the saved setting, so an unsaved
        /// choice on the settings tab is lost; any saved value other than "L2TP" selects the second
        /// item.
        /// </summary>
        private void metroTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            string vpntype = GetVPNType();
            mCBVPNType.SelectedIndex = 0;
            if (vpntype == "L2TP")
                mCBVPNType.SelectedIndex = 0;
            else mCBVPNType.SelectedIndex = 1;
        }

        /// <summary>
        /// Acts only when the chosen type differs from the saved one; the setting is saved first,
        /// then the entry is created if missing and switched to the chosen type.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            string selectedvpntype = mCBVPNType.Text;
            string usersavedvpntype = GetVPNType();
            if (selectedvpntype != usersavedvpntype)
            {
                Properties.Settings.Default.vpntype = selectedvpntype;
                //Save it
                Properties.Settings.Default.Save();

                rasPhoneBook1.Open(true);
                if (!IsVPNEntryExisted(EntryName))
                    CreateVPNEntry(EntryName);
                RasEntry myVPNEntry = rasPhoneBook1.Entries[EntryName];
                if (selectedvpntype == "L2TP")
                {
                    if (SwitchtoL2TP(myVPNEntry))
                        MessageBox.Show("VPN type is updated to L2TP.");
                }
                if (selectedvpntype == "PPTP")
                {
                    if (SwitchtoPPTP(myVPNEntry))
                        MessageBox.Show("VPN type is updated to PPTP.");
                }

            }
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            // The update program is started before the exit, and the exit is not caught by the
            // tray logic in Form1_FormClosing.
            Process.Start("update.exe");
            Application.Exit();
        }

        private void metroTile3_Click(object sender, EventArgs e)
        {

            // The confirmation is shown once the dialog closes, whatever was done in it.
            SignInForm loginForm = new SignInForm();
            loginForm.StartPosition = FormStartPosition.CenterParent;
            loginForm.ShowDialog();
            loginForm.BringToFront();
            loginForm.TopMost = true;
            MessageBox.Show("Your account is updated.");
        }

        /// <summary>
        /// The designer enables this timer at 120000 ms, so every two minutes usage is refreshed,
        /// but only while the status label reads exactly "Connected".
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            if (StatusText.Text == "Connected")
            {
                metroProgressBar1.Refresh();

                await UpdateUsage();
            }
        }


    }



}
