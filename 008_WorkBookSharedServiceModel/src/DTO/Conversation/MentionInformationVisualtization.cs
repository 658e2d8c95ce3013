/*
 * Pairs a resource id with that resource's vacation description text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    [DatabaseTable(isExisting: false)]
    public class MentionInformationVisualtization
    {
        public int ResourceId { get; set; }
        public string ResourceVacationDescription { get; set; }

    }
}
