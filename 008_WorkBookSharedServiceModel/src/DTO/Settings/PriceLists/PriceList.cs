namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job;


    /// <summary>
    /// The data transfer object class for storing price list settings.
    /// </summary>
    [Route("/job/pricelist", Verbs = "PUT", Summary = "Create a new pricelist")]
    [Alias("Pricelist")]
    public class PriceList
    {
        /// <summary>
        /// The identifier for the <see cref="PriceList"/>. Corresponds to value in a Pricelist.PriceListId record.
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the price list.")]
        [AutoIncrement]
        [Alias("PriceListId")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// The name of the <see cref="PriceList"/>. Corresponds to value in a Pricelist.PriceListName record.
        /// </summary>
        [ApiMember(Name = nameof(Name), DataType = "string", IsRequired = true, Description = "The name of the price list.")]
        [Alias("PriceListName")]
        public string Name { get; set; }

        /// <summary>
        /// The associated currency ID of the <see cref="PriceList"/>. Corresponds to value in a Pricelist.CurrencyId record.
        /// </summary>
        [ApiMember(Name = nameof(CurrencyId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated currency.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The flag that whether the <see cref="PriceList"/> is blocked or not. Corresponds to value in a Pricelist.IsBlocked record.
        /// If true, the price list is blocked. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = nameof(Blocked), DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is blocked. If true, the price list is blocked. Otherwise, it is not.")]
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        /// <summary>
        /// The description of the <see cref="PriceList"/>. Corresponds to value in a Pricelist.PriceListDescription record.
        /// </summary>
        [ApiMember(Name = nameof(PriceListDescription), DataType = "string", IsRequired = false, Description = "The description of the price list.")]
        public string PriceListDescription { get; set; }

        /// <summary>
        /// The associated job ID of the <see cref="PriceList"/>. Corresponds to value in a Pricelist.JobId record.
        /// </summary>
        [ApiMember(Name = nameof(JobId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated job.")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id")]
        public int? JobId { get; set; }

        /// <summary>
        /// The flag that whether the <see cref="PriceList"/> has activity specific access or not. Corresponds to value in a Pricelist.EnableActivityAccess record.
        /// If true, it has activity specific access. Otherwise, it does not.
        /// </summary>
        [ApiMember(Name = nameof(EnableActivityAccess), DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its activity access is enabled. If true, the activity access for the price list is enabled. Otherwise, it is not.")]
        public bool EnableActivityAccess { get; set; }
    }
}
