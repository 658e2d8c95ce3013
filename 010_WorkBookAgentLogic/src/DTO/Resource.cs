/*
 * Maps the Ress table for ServiceStack OrmLite under English property names; Id is the key but has
 * no AutoIncrement, so callers must supply it.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DTO
{
    [Alias("Ress")]
    public class Resource
    {
        [PrimaryKey, Alias("RessID")]
        public int Id { get; set; }
        [Alias("RessNavn")]
        public string Name { get; set; }
        [Alias("RessTypeID")]
        public short TypeId { get; set; }
        [Alias("RessAktiv")]
        public bool Active { get; set; }
        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }
    }
}
