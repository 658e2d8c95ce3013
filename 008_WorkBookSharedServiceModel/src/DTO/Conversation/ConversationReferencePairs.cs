/*
 * Pairs a reference type with a reference id; both are required integers.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    [DatabaseTable(isExisting: false)]    
    public class ConversationReferencePairs
    {
        public int ReferenceType { get; set; }
        public int ReferenceId { get; set; }
    }
}
