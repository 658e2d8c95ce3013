/*
 * Interest code record mapped to the Interest table with renamed columns. It is sent to one route
 * by either PUT or POST and points at its InterestGroup through GroupId and at the last editing
 * resource through UpdateResourceId.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core.InterestCode
{
    [Alias(nameof(Interest))]
    [Route("/core/interest", "PUT", Summary = "Creates a new interest code")]
    [Route("/core/interest", "POST", Summary = "Updates an existing interest code")]
    public class Interest
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("InterestID")]
        public int Id { get; set; }
        [Alias("InterestName")]
        public string Name { get; set; }
        [Alias("InterestGroupID")]
        [ForeignKeyInformation(typeof(InterestGroup), "Id", "", 0)]
        public int GroupId { get; set; }
        /// <summary>
        /// The alias must match the column name letter for letter, so its spelling stays as it is.
        /// </summary>
        [Alias("UpdateResoruceID")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
