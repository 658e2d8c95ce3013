/*
 * Pairs an Id with a picture held as a string and is flagged DatabaseTable(false).
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[DatabaseTable(false)]
public class ResourcePictureBase64Encoded
{
    public int Id { get; set; }
    public string Image { get; set; }
}
