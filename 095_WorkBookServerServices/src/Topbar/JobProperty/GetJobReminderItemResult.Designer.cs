namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// The 'GetJobReminderItemResult' entity represents a row returned by the 'GetJobReminderItem' operation.
    /// </summary>
    [MetadataType(typeof(GetJobReminderItemResult.GetJobReminderItemResultMetaData))]
    public class GetJobReminderItemResult
    {
        internal sealed class GetJobReminderItemResultMetaData
        {
            private GetJobReminderItemResultMetaData()
            {
            }
            
            [Key()]
            public int ReminderItemId { get; set; }
        }
    }
}
