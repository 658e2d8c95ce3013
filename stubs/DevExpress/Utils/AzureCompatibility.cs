// Stand-in for DevExpress's DevExpress.Utils.AzureCompatibility (no registry serves DevExpress).
namespace DevExpress.Utils
{
    /// <summary>
    /// Process-wide switch for hosts without GDI. This stand-in never uses GDI (it renders through
    /// PDFsharp, PDFium and ImageMagick), so the flag is only recorded.
    /// </summary>
    public static class AzureCompatibility
    {
        public static bool Enable { get; set; }
    }
}
