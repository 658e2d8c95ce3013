/*
 * Maps rows of the ArpACcount table to an account record holding its id, number, name and company
 * id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.PersonalExpense.Module.Services
{
    [Alias("ArpACcount")]
    public class ArpAccountDTO
    {
        public int ArpAccId { get; set; }
        public string ArpAccNo { get; set; }
        public int CompId { get; set; }
        public string ArpAccName { get; set; }

    }
}
