using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// A customer the user may create a new job for in the company, as the client's new job list loads it (its
    /// NewJobCustomerList, keyed by company and customer): a row of dbo.JobNewCustList.
    /// </summary>
    public class NewJobCustomerList
    {
        [Key]
        public int CompId { get; set; }

        [Key]
        public int CustId { get; set; }

        [Required]
        [StringLength(250)]
        public string CustName { get; set; }

        public bool Display { get; set; }

        public int EmpId { get; set; }

        public int NewJobMethod { get; set; }
    }
}
