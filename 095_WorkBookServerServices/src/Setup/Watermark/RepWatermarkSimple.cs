using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Watermark
{
    /// <summary>
    /// A watermark row without its image, as the client's watermark setup lists and renames it (its RepWatermarkSimple).
    /// </summary>
    public class RepWatermarkSimple
    {
        [Key]
        public int RecId { get; set; }

        public string WatermarkName { get; set; }
    }
}
