/*
 * Holds a car's optional id and its name, with no key or column attributes.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [DatabaseTable(false)]
    public class MileageCarDTO
    {
        public int? Id { get; set; }

        public string Name { get; set; }
    }
}
