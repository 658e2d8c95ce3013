/*
 * Holds the company and user ids for an HMRC obligation notice, with no logic.
 */
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc
{
    [System.ComponentModel.Description("NoTest")]
    public class HMRCObligationNotification
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
    }

}
