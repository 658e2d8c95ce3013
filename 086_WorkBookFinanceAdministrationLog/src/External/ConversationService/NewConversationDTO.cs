/*
 * Carries the input for a new conversation or comment: text, recipients, reference, sender choice
 * and privacy flags. The service fills in UserId when it is absent or when sending as admin.
 */
namespace WorkBook.FinanceAdministration.Logic.External.ConversationService;

public class NewConversationDTO
{
    public string Comment { get; set; }
    public string HTML { get; set; }
    public List<int> SendToUsers { get; set; }
    public bool SendByAdmin { get; set; }
    public int ReferenceType { get; set; }
    public int? ReferenceId { get; set; }
    public int GroupId { get; set; }
    public int? UserId { get; set; }
    public bool Private { get; set; }
    public bool PrivateComment { get; set; }
    public bool AutomatedComment { get; set; }
}
