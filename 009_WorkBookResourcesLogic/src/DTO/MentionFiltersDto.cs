/*
 * Carries nullable active and parent-resource filters and arrays of type and account-type ids.
 */
namespace WorkBook.Resources.Logic.DTO;

public class MentionFiltersDto
{
    public bool? Active { get; set; }
    public int? ParentResourceId { get; set; }
    public int[] TypeIds { get; set; }
    public int[] UserAccountTypes { get; set; }
}
