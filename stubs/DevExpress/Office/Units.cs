// Stand-in for DevExpress's DevExpress.Office.Utils.Units and OfficeImageFormat (no registry serves DevExpress).
namespace DevExpress.Office.Utils
{
    /// <summary>Document units are 1/300 inch.</summary>
    public static class Units
    {
        public const float DocumentsPerInch = 300f;

        public static float InchesToDocumentsF(float value) => value * DocumentsPerInch;

        public static float DocumentsToPointsF(float value) => value * 72f / DocumentsPerInch;

        public static float PointsToDocumentsF(float value) => value * DocumentsPerInch / 72f;
    }

    public enum OfficeImageFormat
    {
        None,
        Bmp,
        Emf,
        Exif,
        Gif,
        Icon,
        Jpeg,
        MemoryBmp,
        Png,
        Tiff,
        Wmf,
    }
}
