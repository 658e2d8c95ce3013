using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A debtor or creditor for a drop-down: id and "name (number)", built in memory by the service.</summary>
    public class ArpAccountTemp
    {
        [Key]
        public int ArpAccId { get; set; }
        public string ArpAccName { get; set; }
    }
}
