// Stand-in for System.Windows.Browser.BrowserInformation of the browser-hosted XAML runtime (Silverlight's HTML bridge).
namespace System.Windows.Browser
{
    /// <summary>What the hosting browser says about itself, read from its user-agent string.</summary>
    public sealed class BrowserInformation
    {
        internal BrowserInformation(string name, string userAgent, string platform, bool cookiesEnabled)
        {
            Name = name;
            UserAgent = userAgent ?? string.Empty;
            Platform = platform;
            CookiesEnabled = cookiesEnabled;
            // The product is the last "Name/Version" token of the user agent.
            var tokens = UserAgent.Split(' ');
            for (var i = tokens.Length - 1; i >= 0; i--)
            {
                var slash = tokens[i].IndexOf('/');
                if (slash > 0)
                {
                    ProductName = tokens[i].Substring(0, slash);
                    ProductVersion = tokens[i].Substring(slash + 1);
                    break;
                }
            }
            Version version;
            BrowserVersion = Version.TryParse(ProductVersion ?? string.Empty, out version) ? version : new Version(0, 0);
        }

        public string Name { get; private set; }

        public string UserAgent { get; private set; }

        public string Platform { get; private set; }

        public bool CookiesEnabled { get; private set; }

        public string ProductName { get; private set; }

        public string ProductVersion { get; private set; }

        public Version BrowserVersion { get; private set; }
    }
}
