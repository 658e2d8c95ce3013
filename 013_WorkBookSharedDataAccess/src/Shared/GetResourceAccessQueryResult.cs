/*
 * Query result holding a resource's id, type and account type.
 */
namespace WorkBook.Shared.DataAccess.Shared;

public class GetResourceAccessQueryResult
{
    public int Id { get; set; }
    public short TypeId { get; set; }
    public int? UserAccountType { get; set; }
}
