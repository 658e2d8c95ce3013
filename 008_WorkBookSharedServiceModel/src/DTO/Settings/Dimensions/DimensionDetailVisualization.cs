/*
 * A dimension detail for display: its number, name, active flag, sort index and an optional
 * company, with Id marked as an auto-incremented key.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
    public class DimensionDetailVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int DimensionNumber { get; set; }

        public string Name { get; set; }

        public bool Active { get; set; }

        public int? CompanyId { get; set; }

        public int? SortIndex { get; set; }
    }
}
