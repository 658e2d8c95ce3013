/*
 * Describes one row of a resource contact listing. Every column except AddressLabel carries a
 * ForeignKeyInformation attribute naming the Resource field it is read from, and the class is
 * marked as a database table with caching turned off.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(isCached: false)]
    public class Report100DTO
    {
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Name))]
        public string ResourceName { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Phone1))]
        public string PhonePrimary { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Phone2))]
        public string PhoneSecondary { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.CellPhone))]
        public string MobilePhone { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Fax))]
        public string Fax { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Email))]
        public string ResourceEmail { get; set; }
        /// <summary>
        /// The Contact columns name the same Resource fields as the resource columns above (Name,
        /// Phone1, Fax, CellPhone, Email). The attribute alone therefore does not tell the two sets
        /// apart or say which resource record fills each.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Name))]
        public string ContactName { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Title))]
        public string ContactTitle { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Phone1))]
        public string ContactPhonePrimary { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Fax))]
        public string ContactFax { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.CellPhone))]
        public string ContactMobilePhone { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Email))]
        public string ContactEmail { get; set; }
        /// <summary>
        /// Nullable, so a row can carry null here instead of DateTime.MinValue.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.CreateDate))]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// This is the only column without a source-field attribute. It is not tied to a Resource
        /// field and must be filled by whatever builds the row.
        /// </summary>
        public string AddressLabel { get; set; }
    }
}
