using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// An activity of the subscription setup's activity list (the client's Act entity of this namespace: key AID,
    /// ActTxt), read from dbo.Act through ActPx.
    /// </summary>
    public class Act
    {
        [Key]
        public int AID { get; set; }

        public string ActTxt { get; set; }
    }
}
