using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Portal
{
    /// <summary>
    /// A public job that a portal user is on the team of, as the portal's access list shows it (the client's
    /// JobAccessList): the job, its customer and the text "job - name, customer".
    /// </summary>
    public class JobAccessList
    {
        [Key]
        public int Id { get; set; }

        public string CustName { get; set; }

        public string JobText { get; set; }
    }
}
