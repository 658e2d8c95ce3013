/*
 * Maps a customer row from the Cust table, with its name, phone, web address, currency, language
 * and customer type. The last four properties are tagged as belonging to Resource, so they carry
 * the customer's contact person.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseTable(false)]
    [Alias("Cust")]
    public class CustomerVisualization
    {
        /// <summary>
        /// Foreign key to Resource with fcode 2
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int Id { get; set; }
        [Alias("CustName")]
        public string Name { get; set; }
        /// <summary>
        /// Name and CustomerName share the CustName alias. Only Name is read from the column,
        /// because Ignore leaves CustomerName unset unless code fills it.
        /// </summary>
        [Alias("CustName")]
        [Ignore]
        public string CustomerName { get; set; }
        [Alias("Tel1")]
        public string Telephone { get; set; }
        [Alias("Webadr")]
        public string WebAddress { get; set; }
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public int CurrencyId { get; set; }
        [Alias("LCID")]
        [ForeignKeyInformation(typeof(LanguageDTO))]
        public int LanguageId { get; set; }
        /// <summary>
        /// The foreign key points into wbEnum, narrowed by HeaderId to the CustomerType dimension
        /// header value.
        /// </summary>
        [Alias("CustTypeId")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)DimensionHeader.CustomerType)]
        public int CustomerTypeId { get; set; }
        [Alias("RessNavn")]
        [BelongTo(typeof(Resource))]
        public string ContactName { get; set; }
        /// <summary>
        /// This property uses the same Tel1 alias as Telephone. BelongTo ties it to Resource, which
        /// sets the two apart.
        /// </summary>
        [Alias("Tel1")]
        [BelongTo(typeof(Resource))]
        public string ContactPhone { get; set; }
        [Alias("TelMobil")]
        [BelongTo(typeof(Resource))]
        public string ContactMobile { get; set; }
        [Alias("Email")]
        [BelongTo(typeof(Resource))]
        public string ContactEmail { get; set; }
    }
}
