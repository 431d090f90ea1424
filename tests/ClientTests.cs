using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalriRix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the client as Program does, with fresh user settings.
public class ClientTests : IDisposable
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static readonly Assembly Client = typeof(Form1).Assembly;
    /// <summary>
    /// Each test constructor releases one count, and the UI thread waits on it before starting Main
    /// again.
    /// </summary>
    static readonly SemaphoreSlim start = new SemaphoreSlim(0);
    /// <summary>
    /// Set when Main returns. Tests that end the program wait on it, and Dispose checks it first.
    /// </summary>
    static readonly ManualResetEventSlim ended = new ManualResetEventSlim();
    readonly Form1 form;

    // One UI thread runs Program.Main once a test: Mono's WinForms sends every await back to the first UI thread.
    static ClientTests()
    {
        // Each test routes the client's requests through this port by setting http_proxy.
        AccountService.Program.Start(8632);
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        Thread ui = new Thread(() =>
        {
            // Wait(-1) has no timeout and returns true, so the loop runs one Main per release for
            // the life of the process.
            while (start.Wait(-1))
            {
                // Invoke returns only after the client's Application.Run loop has ended.
                Client.GetType("DalriRix.Program").GetMethod("Main", Private).Invoke(null, null);
                ended.Set();
            }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
    }

    public ClientTests()
    {
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:8632");
        foreach (string name in new[] { "vpnusername", "vpnpassword", "vpntype" }) Settings[name] = null;
        Settings.Save();
        ended.Reset();
        start.Release();
        // Invoke and BeginInvoke need the form's handle, so the constructor waits until it exists
        // and the form is shown.
        form = WaitFor(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
    }

    public void Dispose()
    {
        // Ends a still-running loop on its own thread, then allows up to ten seconds for Main to
        // return.
        if (!ended.IsSet) form.BeginInvoke((Action)Application.ExitThread);
        ended.Wait(10000);
        // Connections live in the stub's static list and would otherwise carry over into the next
        // test.
        foreach (var connection in DotRas.RasConnection.GetActiveConnections()) connection.HangUp();
    }

    static ApplicationSettingsBase Settings
    {
        get { return (ApplicationSettingsBase)Client.GetType("DalriRix.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    static T WaitFor<T>(Func<T> value)
    {
        // Polls up to 200 times at 50 ms each, about ten seconds. Null and false count as not met,
        // so the helper serves both objects and conditions.
        for (int i = 0; i < 200; i++, Thread.Sleep(50))
        {
            T result = value();
            if (result != null && !result.Equals(false)) return result;
        }
        throw new TimeoutException("condition not met");
    }

    static void SaveAccount(string user, string password)
    {
        Form1.myVPNusername = user;
        Form1.myVPNpassword = password;
        Form1.savevpncredential();
    }

    void Connect()
    {
        Click("metroButtonConnect_Click");
        WaitFor(() => TextOf("StatusText") == "Connected");
    }

    // Fills in and submits the sign-in dialog; answers its status once the service has answered.
    string SignIn(SignInForm dialog, string user, string password)
    {
        Func<string, Control> find = name => dialog.Controls[name];
        // Invoke needs a Func here, so the action returns a dummy 0. PerformClick returns at the
        // handler's first await.
        On(() => { find("mTBUsername").Text = user; find("mTBPassword").Text = password; ((Button)find("metroButtonSignIn")).PerformClick(); return 0; });
        // Done once the dialog has closed or the button is enabled again; until then the button
        // stays disabled and null keeps the poll going.
        return WaitFor(() => On(() => !dialog.Visible || find("metroButtonSignIn").Enabled ? find("mLStatus").Text : null));
    }

    /// <summary>
    /// Runs f synchronously on the UI thread, so control reads happen on the thread that owns them.
    /// </summary>
    T On<T>(Func<T> f) { return (T)form.Invoke(f); }
    T Get<T>(string field) { return On(() => (T)typeof(Form1).GetField(field, Private).GetValue(form)); }
    string TextOf(string control) { return On(() => Get<Control>(control).Text); }
    void Click(string handler)
    {
        // BeginInvoke returns at once, so a handler that opens a modal box doesn't block the test.
        form.BeginInvoke((Action)(() => typeof(Form1).GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty })));
    }

    // The open message box: its text, then closes it with the button named.
    string Answer(string button)
    {
        // MessageBoxForm and its msgbox_text field belong to Mono's WinForms message box.
        Form box = WaitFor(() => On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")));
        return On(() =>
        {
            string text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
            // Strips the ampersand mnemonic, so "&Yes" matches "Yes".
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            return text;
        });
    }

    [Fact]
    public void StartShowsTheWindowReadyToConnect()
    {
        Assert.Equal("EvsaTia", On(() => form.Text));
        Assert.Equal(new[] { "VPN Connection", "Update", "Settings", "Help" }, On(() => Get<TabControl>("metroTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text.Trim()).ToArray()));
        Assert.Equal("Ready to connect", TextOf("StatusText"));
        Assert.True(On(() => Get<Control>("metroButtonConnect").Enabled && !Get<Control>("metroButtonDisconnect").Enabled));
        Assert.NotNull(On(() => Get<MetroFramework.Controls.MetroTile>("metroButtonConnect").TileImage));
    }

    [Fact]
    public void VpnTypeShowsL2tpThenSwitchesTheEntryToPptp()
    {
        // Before any Connect the entry doesn't exist yet: Ok creates it.
        new DotRas.RasPhoneBook(new Container()).Entries.Remove(Form1.EntryName);
        On(() => Get<TabControl>("metroTabControl1").SelectedIndex = 2);
        Assert.Equal("L2TP", TextOf("mCBVPNType"));
        On(() => Get<ComboBox>("mCBVPNType").SelectedIndex = 1);
        Click("metroButton1_Click");
        Assert.Equal("VPN type is updated to PPTP.", Answer("OK"));
        Assert.Equal("PPTP", Settings["vpntype"]);
        Assert.Contains("PPTP", new DotRas.RasPhoneBook(new Container()).Entries[Form1.EntryName].Device.Name);
    }

    [Fact]
    public void CloseHidesToTrayAndTrayClickShows()
    {
        On(() => { form.Close(); return 0; });
        WaitFor(() => !On(() => form.Visible));
        Click("mynotifyicon_Click");
        WaitFor(() => On(() => form.Visible));
    }

    [Fact]
    public void SignInRefusesAWrongAccountAndKeepsARightOneEncrypted()
    {
        Click("metroTile3_Click");
        SignInForm dialog = WaitFor(() => On(() => Application.OpenForms.OfType<SignInForm>().FirstOrDefault()));
        Assert.Contains("failed", SignIn(dialog, "bob", "wrong"));
        Assert.Contains("failed", SignIn(dialog, "", ""));
        SignIn(dialog, "bob", "bob-pass");
        Assert.Equal("Your account is updated.", Answer("OK"));
        Assert.NotEqual("bob-pass", Settings["vpnpassword"]);
        Form1.myVPNpassword = null;
        Assert.True(Form1.getvpncredential());
        Assert.Equal("bob-pass", Form1.myVPNpassword);
    }

    [Fact]
    public void ConnectAsksToSignInThenDialsToConnected()
    {
        // With the service out of reach, the check fails as a refusal: the dialog opens and Connect comes back.
        SaveAccount("bob", "wrong");
        // Nothing listens on 8633, so the credential check cannot reach the service.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:8633");
        Click("metroButtonConnect_Click");
        Form unreachable = WaitFor(() => On(() => Application.OpenForms.OfType<SignInForm>().FirstOrDefault()));
        On(() => { unreachable.Close(); return 0; });
        WaitFor(() => On(() => Get<Control>("metroButtonConnect").Enabled));
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:8632");

        Click("metroButtonConnect_Click");
        SignIn(WaitFor(() => On(() => Application.OpenForms.OfType<SignInForm>().FirstOrDefault())), "bob", "bob-pass");
        var states = new System.Collections.Generic.HashSet<string>();
        // && binds tighter than ||, so Add(...) && false is always false and the condition reduces
        // to Contains. The Add still runs on each poll and collects every status shown.
        WaitFor(() => states.Add(TextOf("StatusText")) && false || states.Contains("Connected"));
        Assert.Contains("Authenticate", states);
        Assert.True(On(() => Get<Control>("metroButtonDisconnect").Enabled && !Get<Control>("metroButtonConnect").Enabled));
    }

    [Fact]
    public async System.Threading.Tasks.Task UsageShowsThePlanCappedAtAHundredPercent()
    {
        SaveAccount("carol", "carol-pass");
        Connect();
        WaitFor(() => TextOf("mLused") == "Used (GB): 45");
        Assert.Equal("Available Usage (GB): 40", TextOf("mLUsage"));
        Assert.Equal(100, On(() => Get<ProgressBar>("metroProgressBar1").Value));
        // A user unknown to the service gets a 404, and for that getuservpnplan is expected to
        // give null.
        Assert.Equal(45, await Form1.getusertraffic());
        Form1.myVPNusername = "nobody";
        Assert.Null(await Form1.getuservpnplan());
    }

    [Fact]
    public void DisconnectHangsUpASavedAccountsConnection()
    {
        SaveAccount("alice", "alice-pass");
        Connect();
        Click("metroButtonDisconnect_Click");
        WaitFor(() => TextOf("StatusText") == "Disconnected");
        Assert.True(On(() => Get<Control>("metroButtonConnect").Enabled));
        Assert.Empty(DotRas.RasConnection.GetActiveConnections());
    }

    [Fact]
    public void ExitAsksToStopTheVpnAndEndsTheProgram()
    {
        SaveAccount("bob", "bob-pass");
        Connect();
        Click("exitToolStripMenuItem_Click");
        Assert.StartsWith("Do you want to stop", Answer("Yes"));
        Assert.True(ended.Wait(10000));
        Assert.Empty(DotRas.RasConnection.GetActiveConnections());
    }

    [Fact]
    public void UpdateStartsTheUpdaterAndEnds()
    {
        // The log is deleted first, so a file found afterwards must come from this run of the
        // updater.
        File.Delete("update.log");
        Click("metroTile2_Click");
        Assert.True(ended.Wait(10000));
        WaitFor(() => File.Exists("update.log"));
    }
}
