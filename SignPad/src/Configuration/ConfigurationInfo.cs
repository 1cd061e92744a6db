namespace SignPad.Configuration
{
    /// <summary>
    /// App configuration kept in the offline store and loaded by App.SetMainPage.
    /// </summary>
    public class ConfigurationInfo
    {
        public int Id { get; set; } = 1;
        public bool DemoMode { get; set; }
        public string SigRedirectionUrl { get; set; }
        public string ContractId { get; set; }
        public bool IsSignatureDisableAutoLoad { get; set; }
    }
}
