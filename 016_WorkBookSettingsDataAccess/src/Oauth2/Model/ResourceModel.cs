/*
 * Maps the Ress table; Id and Name read the RessId and UserLogin columns.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model;

[Alias("Ress")]
public class ResourceModel
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RessId")]
    public int Id { get; set; }

    [Alias("UserLogin")]
    public string Name { get; set; }
}
