/*
 * Holds an Id, the picture bytes in Image24 and the Initials, and is flagged both
 * DatabaseTable(false) and SkipSerialization.
 */
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[DatabaseTable(false)]
[SkipSerialization]
public class ResourcePictureBase64Visualization
{
    public int Id { get; set; }
    public byte[] Image24 { get; set; }
    public string Initials { get; set; }
}
