using System.Runtime.Serialization;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// One access right of a user in a company, with its level (0: none), as 062's FollowUpService.9 reads it; written
    /// from that caller.
    /// </summary>
    [DataContract]
    public class CompanyAccessRight
    {
        [DataMember]
        public CompanyEmployeeAccess Access { get; set; }

        [DataMember]
        public int AccessLevel { get; set; }
    }
}
