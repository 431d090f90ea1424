// Stand-in for the DotRas library and the Windows Remote Access Service behind it (VPN
// dialing, a part of Windows and a device): a process-wide phone book and a simulated dial,
// with only the members that the client calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace DotRas
{
    public enum RasVpnStrategy { Default, PptpFirst }
    public enum RasDeviceType { Vpn }
    public enum RasPhoneBookType { User }
    public enum RasPreSharedKey { Client }
    public enum RasConnectionState { OpenPort, ConnectDevice, Authenticate, Connected, Disconnected }

    public class RasHandle { }

    public class RasDevice
    {
        static readonly RasDevice[] Devices = { new RasDevice { Name = "WAN Miniport (PPTP)" }, new RasDevice { Name = "WAN Miniport (L2TP)" } };
        public string Name { get; private set; }
        public RasDeviceType DeviceType { get { return RasDeviceType.Vpn; } }

        public static RasDevice GetDeviceByName(string name, RasDeviceType deviceType)
        {
            return Devices.FirstOrDefault(d => d.DeviceType == deviceType && d.Name.Contains(name));
        }
    }

    public class RasEntryOptions
    {
        public bool UsePreSharedKey { get; set; }
    }

    public class RasEntry
    {
        public string Name { get; private set; }
        public RasDevice Device { get; set; }
        public RasVpnStrategy VpnStrategy { get; set; }
        public RasEntryOptions Options { get; } = new RasEntryOptions();

        public static RasEntry CreateVpnEntry(string name, string serverAddress, RasVpnStrategy strategy, RasDevice device)
        {
            // The server address is dropped here, while DotRas stores it in the entry as the
            // address to dial.
            return new RasEntry { Name = name, VpnStrategy = strategy, Device = device };
        }

        // The phone book holds the entry itself, so an update succeeds while the entry is in it.
        public bool Update() { return RasPhoneBook.Book.Contains(this); }
        /// <summary>
        /// The key and value are ignored here, whereas DotRas stores the pre-shared key with the
        /// entry.
        /// </summary>
        public bool UpdateCredentials(RasPreSharedKey key, string value) { return Update(); }
    }

    public class RasEntryCollection : KeyedCollection<string, RasEntry>
    {
        protected override string GetKeyForItem(RasEntry item) { return item.Name; }
    }

    public class RasPhoneBook : Component
    {
        internal static readonly RasEntryCollection Book = new RasEntryCollection();
        public RasPhoneBook(IContainer container) { container.Add(this); }
        public RasEntryCollection Entries { get { return Book; } }
        /// <summary>
        /// This is empty: every phone book shares the static Book, unlike DotRas, which opens the
        /// user or all-users phone book file.
        /// </summary>
        public void Open(bool openUserPhoneBook) { }
        /// <summary>
        /// Returns a fixed file name, where DotRas returns the full path of the phone book of that
        /// type.
        /// </summary>
        public static string GetPhoneBookPath(RasPhoneBookType phoneBookType) { return "rasphone.pbk"; }
    }

    public class RasConnectionStatus
    {
        public RasConnectionState ConnectionState { get; internal set; }
    }

    public class RasConnection
    {
        internal static readonly List<RasConnection> Active = new List<RasConnection>();
        public string EntryName { get; internal set; }
        public RasHandle Handle { get; internal set; }

        public static ReadOnlyCollection<RasConnection> GetActiveConnections()
        {
            lock (Active) return Active.ToList().AsReadOnly();
        }

        public RasConnectionStatus GetConnectionStatus()
        {
            lock (Active) return new RasConnectionStatus { ConnectionState = Active.Contains(this) ? RasConnectionState.Connected : RasConnectionState.Disconnected };
        }

        public void HangUp()
        {
            lock (Active) if (!Active.Remove(this)) return;
            RasConnectionWatcher.Tell(this, false);
        }
    }

    public class RasConnectionEventArgs : EventArgs
    {
        public RasConnectionEventArgs(RasConnection connection) { Connection = connection; }
        public RasConnection Connection { get; private set; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(RasConnectionState state) { State = state; }
        public RasConnectionState State { get; private set; }
    }

    public class DialCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DialCompletedEventArgs(Exception error, bool cancelled, bool connected) : base(error, cancelled, null) { Connected = connected; }
        /// <summary>
        /// Always false in this stub, whereas DotRas reports whether the dial timed out.
        /// </summary>
        public bool TimedOut { get { return false; } }
        public bool Connected { get; private set; }
    }

    public class RasEapOptions
    {
        public RasEapOptions(bool nonInteractive, bool logOn, bool preview) { }
    }

    public class RasDialOptions
    {
        public RasDialOptions(bool usePrefixSuffix, bool pausedStates, bool setModemSpeaker, bool setSoftwareCompression, bool displayDomain,
            bool promptForCallback, bool customDial, bool useCustomScripting, bool invokeAutoTriggerCredentialsDialog, bool noUser, bool disableReconnect) { }
    }

    public abstract class RasComponent : Component
    {
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        // Raises an event later, through the synchronizing object when one is set.
        internal void Post(Action raise)
        {
            if (SynchronizingObject != null) SynchronizingObject.BeginInvoke(raise, null);
            else Task.Run(raise);
        }
    }

    public class RasDialer : RasComponent
    {
        bool cancelled;
        public RasDialer(IContainer container) { container.Add(this); }
        public string EntryName { get; set; }
        public string PhoneBookPath { get; set; }
        public NetworkCredential Credentials { get; set; }
        public RasEapOptions EapOptions { get; set; }
        public RasDialOptions Options { get; set; }
        public bool IsBusy { get; private set; }
        public event EventHandler<StateChangedEventArgs> StateChanged;
        public event EventHandler<DialCompletedEventArgs> DialCompleted;

        /// <summary>
        /// Nothing is dialed here, and the credentials and phone book path are ignored. After about
        /// 800 ms the dial succeeds whenever the entry name is in the shared Book, unlike DotRas,
        /// which dials through Windows Remote Access.
        /// </summary>
        public RasHandle DialAsync()
        {
            RasHandle handle = new RasHandle();
            IsBusy = true;
            cancelled = false;
            Task.Run(async () =>
            {
                foreach (RasConnectionState state in new[] { RasConnectionState.OpenPort, RasConnectionState.ConnectDevice, RasConnectionState.Authenticate })
                {
                    await Task.Delay(200);
                    Post(() => { if (!cancelled && StateChanged != null) StateChanged(this, new StateChangedEventArgs(state)); });
                }
                await Task.Delay(200);
                Post(() => Complete(handle));
            });
            return handle;
        }

        public void DialAsyncCancel() { cancelled = true; }

        void Complete(RasHandle handle)
        {
            IsBusy = false;
            RasConnection connection = null;
            Exception error = null;
            if (!cancelled && RasPhoneBook.Book.Contains(EntryName ?? ""))
                lock (RasConnection.Active) RasConnection.Active.Add(connection = new RasConnection { EntryName = EntryName, Handle = handle });
            else if (!cancelled)
                error = new InvalidOperationException("The phone book entry " + EntryName + " cannot be found.");
            if (DialCompleted != null) DialCompleted(this, new DialCompletedEventArgs(error, cancelled, connection != null));
            if (connection != null) RasConnectionWatcher.Tell(connection, true);
        }
    }

    public class RasConnectionWatcher : RasComponent, ISupportInitialize
    {
        static readonly List<RasConnectionWatcher> Watchers = new List<RasConnectionWatcher>();
        public RasConnectionWatcher(IContainer container) { container.Add(this); lock (Watchers) Watchers.Add(this); }
        public bool EnableRaisingEvents { get; set; }
        public RasHandle Handle { get; set; }
        public event EventHandler<RasConnectionEventArgs> Connected;
        public event EventHandler<RasConnectionEventArgs> Disconnected;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            lock (Watchers) Watchers.Remove(this);
            base.Dispose(disposing);
        }

        internal static void Tell(RasConnection connection, bool connected)
        {
            RasConnectionWatcher[] watchers;
            lock (Watchers) watchers = Watchers.Where(w => w.EnableRaisingEvents && (w.Handle == null || w.Handle == connection.Handle)).ToArray();
            foreach (RasConnectionWatcher w in watchers)
                w.Post(() =>
                {
                    EventHandler<RasConnectionEventArgs> handler = connected ? w.Connected : w.Disconnected;
                    if (handler != null) handler(w, new RasConnectionEventArgs(connection));
                });
        }
    }
}
