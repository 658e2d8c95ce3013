// Stand-in for MailBee.NET's Global settings (no registry serves MailBee.NET).
namespace MailBee
{
    /// <summary>Library-wide settings.</summary>
    public static class Global
    {
        /// <summary>The library's licence key as the application sets it; this stand-in only keeps it.</summary>
        public static string LicenseKey { get; set; }
    }
}
