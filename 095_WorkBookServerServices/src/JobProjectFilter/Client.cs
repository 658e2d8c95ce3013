using System.ComponentModel.DataAnnotations;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer the employee may see, with its pinned state (the client's Client of this namespace: key CustId and
    /// ResId, CustName, Display); made by JobFilterDomainService.GetAllClients from ResAccess and Cust.
    /// </summary>
    public class Client
    {
        [Key]
        public int CustId { get; set; }

        [Required]
        public string CustName { get; set; }

        public bool? Display { get; set; }

        [Key]
        public int ResId { get; set; }
    }
}
