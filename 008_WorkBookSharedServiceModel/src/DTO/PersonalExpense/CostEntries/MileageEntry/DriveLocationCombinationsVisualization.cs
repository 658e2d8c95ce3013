/*
 * Maps rows of the DriveLocationCombinations table through OrmLite attributes, pairing two drive
 * locations, A and B, by id and description with the distance and travel time between them. Column
 * aliases rename the stored columns; for example, LocADescription becomes LocationADescription.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Types; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [Alias("DriveLocationCombinations")]
    public class DriveLocationCombinationsVisualization
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("LocADescription")]
        public string LocationADescription { get; set; }

        [Alias("LocBDescription")]
        public string LocationBDescription { get; set; }

        /// <summary>
        /// Null leaves the distance unset; the Description attribute gives the unit as kilometers,
        /// so 12.5 reads as 12.5 km.
        /// </summary>
        [ServiceStack.DataAnnotations.Description("Kilometers")]
        public double? Distance { get; set; }
        public bool AllowEditDistance { get; set; }

        /// <summary>
        /// Travel time in whole seconds, per its Description attribute; a 90-minute drive is stored
        /// as 5400.
        /// </summary>
        [ServiceStack.DataAnnotations.Description("Seconds")]
        public long? Duration { get; set; }
        
        [Alias("LocAId")]
        [PrimaryKey]
        public int LocationAId { get; set; }

        [Alias("LocBId")]
        [PrimaryKey]
        public int LocationBId { get; set; }
    }
}
