/*
 * Entity holding only a watermark's key, RecId, and its WatermarkName.
 */
#region

using System.ComponentModel.DataAnnotations;

#endregion

namespace WorkBook.Server.Services.Setup.Watermark
{
    public class RepWatermarkCustom
    {
        [Key]
        public int RecId { get; set; }

        public string WatermarkName { get; set; }
    }
}
