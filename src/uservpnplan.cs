namespace DalriRix
{
    /// <summary>
    /// The usage plan that /api/uservpnplan/ answers; traffic in GB.
    /// </summary>
    public class uservpnplan
    {
        public string userplan { get; set; }
        public float currentTraffic { get; set; }
        public float MaxTraffic { get; set; }
    }
}
