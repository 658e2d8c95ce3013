// Stand-in for MailBee.NET's TLS settings (no registry serves MailBee.NET).
namespace MailBee.Security
{
    /// <summary>When the connection switches to TLS.</summary>
    public enum SslStartupMode
    {
        /// <summary>Plain connection.</summary>
        Manual = 0,
        /// <summary>TLS from the start (e.g. port 465/993).</summary>
        OnConnect = 1,
        /// <summary>Plain connection upgraded with STARTTLS; fails when the server does not offer it.</summary>
        UseStartTls = 2,
        /// <summary>STARTTLS when the server offers it.</summary>
        UseStartTlsIfSupported = 3,
    }

    /// <summary>The TLS versions allowed.</summary>
    public enum SecurityProtocol
    {
        Auto = 0,
        Tls1 = 1,
        Tls11 = 2,
        Tls12 = 3,
    }
}
