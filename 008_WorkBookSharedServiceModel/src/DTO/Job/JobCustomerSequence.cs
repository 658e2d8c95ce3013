/*
 * Maps the JobNewCust table, which links a company, a customer and a job in one record whose RecId
 * the database generates on insert. All four properties carry PrimaryKey. CompId, CustId and RecId
 * are renamed through Alias, while JobId keeps its property name as its column name.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [ServiceStack.DataAnnotations.Alias("JobNewCust")]
    public class JobCustomerSequence
    {
        [ServiceStack.DataAnnotations.Alias("CompId")]
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
        public int CompanyId { get; set; }

        [ServiceStack.DataAnnotations.Alias("CustId")]
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }

        [ServiceStack.DataAnnotations.PrimaryKey]
        public int JobId { get; set; }

        /// <summary>
        /// AutoIncrement lets the database assign RecId, so an insert leaves Id at its default of
        /// 0.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RecId")]
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        public int Id { get; set; }
    }
}
