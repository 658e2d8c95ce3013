// A watermark image as the client's WatermarkSetupDomainContext downloads it (DownloadWatermark): the image bytes and
// a file name for them.
namespace WorkBook.Server.Services.Setup.Watermark
{
    public class DownloadWatermarkResult
    {
        public byte[] Data { get; set; }

        public string FileName { get; set; }
    }
}
