namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;

    /// <summary>
    /// The table key is made up of RecId, ResId and CustId together. CustId is also the only part
    /// the route does not supply.
    /// </summary>
    [Alias("resaccess")]
    [Route("/Resource/{ResourceID}/Customers/Access", "POST", Summary = "Update a customer access level")]
    public class ResourceAccessDTO
    {
        /// <summary>
        /// Auto-incremented, but the key is still composite with ResourceId and CustomerId.
        /// </summary>
        [AutoIncrement]
        [Alias("RecId")]
        [PrimaryKey]
        public int Id { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("ResId")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Primary key and Foreign Key by dbo.Company
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Customer), "Id", "", 0)]
        [Alias("CustId")]
        public int CustomerId { get; set; }

        /// <summary>
        /// A bool rather than a level number. A missing value in a request becomes false.
        /// </summary>
        public bool AccessLevel { get; set; }
        public bool Display { get; set; }

        /// <summary>
        /// Allow to create jobs, Quotes and Time registration that is not based on predefined activities.
        /// </summary>
        public bool AllowCreateJobs { get; set; }
    }
}
