/*
 * Interest group record, the parent that Interest rows name in their GroupId. It is mapped to the
 * InterestGroup table and sent to one route by PUT or POST.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core.InterestCode
{
    [Alias(nameof(InterestGroup))]
    [Route("/core/interestgroup", "PUT", Summary = "Creates a new interest group")]
    [Route("/core/interestgroup", "POST", Summary = "Updates an existing interest group")]
    public class InterestGroup
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("InterestGroupID")]
        public int Id { get; set; }
        [Alias("GroupName")]
        public string Name { get; set; }
        /// <summary>
        /// The alias uses the same column spelling as on Interest, and changing it breaks the
        /// mapping to that column.
        /// </summary>
        [Alias("UpdateResoruceID")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
