using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// One line of the finance settings check (the client's Error entity: key Id, ErrorMsg), numbered by
    /// FinanceSettingsDomainService.FinProjectCheckSetup; built in memory.
    /// </summary>
    public class Error
    {
        [Key]
        public int Id { get; set; }
        public string ErrorMsg { get; set; }
    }
}
