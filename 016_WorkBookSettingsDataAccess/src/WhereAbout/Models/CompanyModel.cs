/*
 * Maps the company table down to its CompID primary key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("Comp")]
public class CompanyModel
{
    [PrimaryKey]
    [Alias("CompID")]
    [ForeignKeyInformation(typeof(ResourceModel))]
    public int Id { get; set; }
}
