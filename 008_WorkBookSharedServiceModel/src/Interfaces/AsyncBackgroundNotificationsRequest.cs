/*
 * Two plain data holders: a background-work result with a message and an optional reference type
 * and id, and a MessageEnum id with string parameters whose values are fixed once constructed.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Shared.ServiceModel.Interfaces
{
    public class BackgroundWorkResponse
    {
        public string Message { get; set; }
        public BackgroundWorkReferenceType? ReferenceType { get; set; }              
        public int? ReferenceId { get; set; }        
    }

    public class IntroFailMessage
    {
        public IntroFailMessage(MessageEnum messageId, string[] parameters)
        {
            MessageId = messageId;
            Parameters = parameters;
        }

        public MessageEnum MessageId { get; private set; }
        public string[] Parameters { get; private set;}
    }
}
