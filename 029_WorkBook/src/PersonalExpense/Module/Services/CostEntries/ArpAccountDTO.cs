/*
 * Maps rows of the aliased account table to an object for ServiceStack OrmLite.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Alias("ArpACcount")]
    public class ArpAccountDTO
    {
        [PrimaryKey]
        public int ArpAccId { get; set; }

        /// <summary>
        /// The alias points Id at the same ArpAccId column that the primary key property uses.
        /// </summary>
        [Alias("ArpAccId")]
        public int Id { get; set; }
        public string ArpAccNo { get; set; }
        public int CompId { get; set; }
        public string ArpAccName { get; set; }
       
    }
}
