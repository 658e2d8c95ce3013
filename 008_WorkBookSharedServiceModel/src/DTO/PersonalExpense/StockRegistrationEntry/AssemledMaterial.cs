using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.StockRegistrationEntry
{
    /// <summary>
    /// An assembled material, registered on an activity (061's activity patch reads the ids of an activity's assembled
    /// materials). No SQL of the tree shows the table: it is named after the class, its columns after the members.
    /// </summary>
    public class AssemledMaterial
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int ActivityId { get; set; }
    }
}
