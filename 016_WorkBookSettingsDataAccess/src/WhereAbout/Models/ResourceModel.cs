/*
 * Maps the resource table: its auto-increment RessId and an optional user account type.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("Ress")]
public class ResourceModel
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RessId")]
    public int Id { get; set; }

    /// <summary>
    /// Links to wbEnum through HeaderId, restricted to the UserAccountTypeEnum header.
    /// </summary>
    [Alias("UserAcountType")]
    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)WBEnumsEnum.UserAccountTypeEnum)]
    public int? UserAccountType { get; set; }
}
