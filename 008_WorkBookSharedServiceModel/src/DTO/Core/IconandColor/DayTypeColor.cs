/*
 * Describes two icon and color records: DayTypeColor keeps a color per day type as nullable red,
 * green and blue parts plus RGB strings and icon data. ObjectReferenceIconColorSchemeSVGDTO ties
 * an icon, a background color and a tooltip to a reference type and id, and builds its string key
 * from that pair.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.IconandColor
{
    [Alias("DayTypeColor")]
    public class DayTypeColor
    {
        [Alias("DayTypeId")]
        public int Id { get; set; }
        [Alias("R")]
        public int? Red { get; set; }
        [Alias("G")]
        public int? Green { get; set; }
        [Alias("B")]
        public int? Blue { get; set; }
        public string RGB { get; set; }
        public string RGB9 { get; set; }
        public string IconFile { get; set; }
        public string SvgColorIcon { get; set; }
    }

    [DatabaseTable(false)]
    public class ObjectReferenceIconColorSchemeSVGDTO
    {
        [Ignore]
        public string Id { get { return ReferenceType.ToString() + "_" + ReferenceId.ToString(); } }
        [Alias("RefType")]
        
        public int ReferenceType { get; set; }
        [Alias("RefId")]
        public int ReferenceId { get; set; }
        [Alias("BaseIcon")]
        public string Icon { get; set; }
        public string BackgroundColor { get; set; }
        public string ToolTipText { get; set; }
        public int TypeId { get; set; }
    }
}
