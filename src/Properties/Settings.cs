/*
 * Keeps three user-scoped string settings, for the VPN user name, password and type, behind one
 * Default instance. Each property reads and writes the base class's value table under its own
 * name, and Synchronized wraps that instance so access from several threads is locked.
 */
namespace DalriRix.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        public string vpnusername
        {
            get { return (string)this["vpnusername"]; }
            set { this["vpnusername"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        public string vpnpassword
        {
            get { return (string)this["vpnpassword"]; }
            set { this["vpnpassword"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        public string vpntype
        {
            get { return (string)this["vpntype"]; }
            set { this["vpntype"] = value; }
        }
    }
}
