/*
 * Declares three request contracts for permanent customer access records: a list query with an
 * optional company, a single-record GET by Id, and a DELETE on the same item route that replies
 * with a bool. The two item requests share one route constant and differ only in verb.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Customer
{
    [Route(RouteKeys.CUSTOMER_EMPLOYEE_ACCESS_PERMANENT, HttpMethods.Get, Summary = "Get alle permanet acces customers")]
    public class CustomerEmployeeAccessesPermanentRequest : IReturn<List<ResourcePermanentCustomer>>
    {
        /// <summary>
        /// Nullable, so leaving it out sends no company value and the handler sees null.
        /// </summary>
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Single record by Id; shares its route constant with the delete request below.
    /// </summary>
    [Route(RouteKeys.CUSTOMER_EMPLOYEE_ACCESS_PERMANENT_ITEM, HttpMethods.Get, Summary = "Get A single permanet acces")]
    public class CustomerEmployeeAccessPermanentRequest : IReturn<ResourcePermanentCustomer>
    {
        [ApiMember(Name = Attributes.Id, Description = "The Id of the record you want information of", IsRequired = true,
             ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same route as the single-record GET; the DELETE verb selects this DTO, and the bool reply
    /// carries the outcome.
    /// </summary>
    [Route(RouteKeys.CUSTOMER_EMPLOYEE_ACCESS_PERMANENT_ITEM, "Delete", Summary = "Get A single permanet acces")]
    public class CustomerEmployeeAccessPermanentDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = Attributes.Id, Description = "The Id of the record you want information of", IsRequired = true,
             ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
