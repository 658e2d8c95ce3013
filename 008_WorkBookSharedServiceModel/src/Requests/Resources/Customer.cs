/*
 * Request DTOs for customers and for resource-to-customer access levels. Two classes are hidden
 * from ServiceStack metadata and carry no Route. They return OrmLite SqlExpression query builders
 * instead of data, for in-process use in building queries. The rest are public routes. They get
 * customers singly or as a filtered, pageable list, read access levels in raw and visualization
 * form, and check whether a customer has jobs. They also create a customer, patch a customer or
 * access record, update access fields, and update many access flags for a resource at once. The
 * customer DTO is always written as DTO.Resources.Customer.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// VisibilityTo = RequestAttributes.None hides this type from the metadata pages, and it has no
    /// Route attribute. Its response is a SqlExpression&lt;Customer&gt; query builder rather than
    /// rows.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CustomerSqlExpressionRequest : IReturn<SqlExpression<DTO.Resources.Customer>>
    {
        /// <summary>
        /// Nullable inputs, so a caller can leave either one unset instead of passing 0 or false.
        /// </summary>
        public int? ResourceId { get; set; }
        public bool? CustomerDisplay { get; set; }
    }

    /// <summary>
    /// Get a single customer by Id
    /// </summary>
    [Route("/Resource/Customer/{id}", "GET", Summary = "Get a single Customer by Id")]
    public class CustomerRequest : IReturn<DTO.Resources.Customer>
    {
        /// <summary>
        /// Bound from the {id} route variable. ServiceStack matches route variable names to
        /// properties without regard to case.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a all clients
    /// </summary>
    [Route("/Resource/Customers", "GET", Summary = "Get all customers")]
    public class CustomersRequest : IReturn<List<DTO.Resources.Customer>>
    {
        /// <summary>
        /// Nullable so that leaving Active out can be told apart from asking for inactive
        /// customers.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean")]
        public bool? Active { get; set; }
        /// <summary>
        /// A list, so several job ids can be passed in one request to collect the customers those
        /// jobs belong to.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "array", Description = "Get all customers that these jobs belong to")]
        public List<int> JobId { get; set; }
        [ApiMember(Name = "TaskId", IsRequired = false, DataType = "array", Description = "Get all customers that these tasks belong to")]
        public List<int> TaskId { get; set; }
        /// <summary>
        /// The metadata says true includes customers that are otherwise hidden.
        /// </summary>
        [ApiMember(Name = "ShowAll", IsRequired = false, DataType = "boolean", Description = "Get all of your customers. Even if they are hidden.")]
        public bool? ShowAll { get; set; }
        [ApiMember(Name = "NewJobRequestId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Get all customers with a specific NewJobRequestId.")]
        public int? NewJobRequestId { get; set; }
        /// <summary>
        /// A single TypeId and a TypeIds list are both offered. The metadata gives them the same
        /// description, so either can carry the type filter.
        /// </summary>
        [ApiMember(Name = "TypeId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Get all customers with a specific TypeId.")]
        public int? TypeId { get; set; }
        [ApiMember(Name = "TypeIds", IsRequired = false, DataType = "array", Description = "Get all customers with a specific TypeId.")]
        public List<int> TypeIds { get; set; }
        [ApiMember(Name = "ClientGroups", IsRequired = false, DataType = "array", Description = "Get all customers with a specific Group.")]
        public List<int> ClientGroups { get; set; }
        /// <summary>
        /// Skip and Take have no ApiMember metadata. Both are nullable, so paging stays unset
        /// unless the caller provides values.
        /// </summary>
        public int? Skip { get; set; }
        public int? Take { get; set; }
    }
    
    /// <summary>
    /// Get a single customer access level
    /// </summary>
    [Route("/Resource/Customer/Access/{Id}", "GET", Summary = "Get a specific customer access level")]
    public class CustomerAccessRequest : IReturn<ResourceAccessDTO>
    {
        /// <summary>
        /// Id here names the access item itself, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the customer access item")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a all customer access levels
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access", "GET", Summary = "Get a all customer access level")]
    public class CustomersAccessRequest : IReturn<List<ResourceAccessDTO>>
    {
        /// <summary>
        /// In this route {Id} sits before /Customers, so the value identifies a resource whose
        /// customer access levels are listed, not a single access item.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a specific customer access level visualisation
    /// </summary>
    [Route("/Resource/Customer/visualization/Access/{Id}", "GET", Summary = "Get a specific customer access level visualization")]
    public class CustomerAccessVisualizationRequest : IReturn<ResourceAccessVisualization>
    {
        /// <summary>
        /// Single access item by id, returned in its visualization shape.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the customer access item")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a all customer access levels visualisations
    /// </summary>
    [Route("/Resource/{Id}/Customers/visualization/Access", "GET", Summary = "Get a all customer access level visualiations")]
    public class CustomersAccessVisualizationRequest : IReturn<List<ResourceAccessVisualization>>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable. Per its description, leaving it out returns every client, while true limits
        /// the result to active ones.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Only return active clients, if not set, defaults on returning everything")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Get a all employees customer access levels visualisations
    /// </summary>
    [Route("/Resource/{Id}/Employees/visualization/Access", "GET", Summary = "Get a employees customer access level visualiations")]
    public class CustomerEmployeesAccessVisualizationRequest : IReturn<List<ResourceAccessVisualization>>
    {
        /// <summary>
        /// The route reads /Resource/{Id}/Employees, but the metadata documents this Id as the
        /// customer's id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of Customer")]
        public int Id { get; set; }
    }

    /// <summary>
    /// used for SQL Mapping
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class ResourceAccessSQLExpressionRequest : IReturn<SqlExpression<ResourceAccessDTO>>
    {
    }

    /// <summary>
    /// The summary ties the answer to a rule that a customer's type cannot change once jobs exist.
    /// </summary>
    [Route("/Resource/Customer/{Id}/hasjobs", "GET", Summary = "Check if the customer has any jobs created on it yet. Customer type cannot be changed if there are jobs.")]
    public class CustomerHasJobsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Creates a customer through PUT. Every value is documented as a body parameter.
    /// </summary>
    [OpenApiExport]
    [Route("/Resource/Customer", "PUT", Summary = "Create a new customer")]
    public class CustomerCreateRequest : IReturn<DTO.Resources.Customer>
    {
        [ApiMember(Name = "CustomerName", IsRequired = true, DataType = "string", ParameterType = "body", Description = "The name of the customer you wish to create.")]
        public string CustomerName { get; set; }

        [ApiMember(Name = "Initials", IsRequired = true, DataType = "string", ParameterType = "body", Description = "The name of the customer you wish to create.")]
        public string Initials { get; set; }

        [ApiMember(Name = "CustomerTypeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The customer type id you wish to register this customer as. EnumTable(41)")]
        public int CustomerTypeId { get; set; }

        /// <summary>
        /// This and the other nullable ids marked IsRequired still bind as null when omitted. The
        /// attribute only feeds the API description.
        /// </summary>
        [ApiMember(Name = "ResponsibleEmployeeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The id of an employee which will be set as this customer's account manager.")]
        public int? ResponsibleEmployeeId { get; set; }

        [ApiMember(Name = "PriceListId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The id of the price list the customer will see.")]
        public int? PriceListId { get; set; }

        [ApiMember(Name = "LanguageId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The language of the customer.")]
        public int? LanguageId { get; set; }

        /// <summary>
        /// CurrencyId and JobAdmnistrationFeeId are non-nullable ints, so an omitted value arrives
        /// as 0, not null.
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The default currency id of the customer.")]
        public int CurrencyId { get; set; }

        [ApiMember(Name = "JobAdmnistrationFeeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The administration fee connected to jobs.")]
        public int JobAdmnistrationFeeId { get; set; }

        [ApiMember(Name = "AddressLine1", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The first address of the customer")]
        public string AddressLine1 { get; set; }

        [ApiMember(Name = "AddressLine2", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The second address of the customer")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Its description says the value is not used when CountryId is used.
        /// </summary>
        [ApiMember(Name = "CountryCode", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Country code, useless when CountryId is used.")]
        public string CountryCode { get; set; }

        [ApiMember(Name = "ResFoldername", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Resource folder name.")]
        public string ResourceFolder { get; set; }

        /// <summary>
        /// Non-nullable, so a request without it carries 0.
        /// </summary>
        [ApiMember(Name = "PrimaryCompId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body", Description = "Primary companyid.")]
        public int PrimaryCompanyId { get; set; }

        [ApiMember(Name = "PostCode", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Zip / Post code of the customer.")]
        public string PostCode { get; set; }

        [ApiMember(Name = "CityName", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The customer's city, perhaps the HQ or the city that department is located in.")]
        public string CityName { get; set; }

        /// <summary>
        /// Nullable because many countries have no states listed. The metadata says it is mostly
        /// used for the USA.
        /// </summary>
        [ApiMember(Name = "CountryStateId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The state that this customer is associated with in a country. A lot of countries doesn't have their states listed though. Mostly USA.")]
        public int? CountryStateId { get; set; }

        /// <summary>
        /// Is related to countries, mostly US based ones
        /// </summary>
        [ApiMember(Name = "CountryStateId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The county id associated with a country id, which mostly is used in connection to the US.")]
        public int? CountryCountyId { get; set; }

        [ApiMember(Name = "PublicRegistrationNumber", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Public Registration Number, used in connection to register companies in. in EU it's called an EURI Number")]
        public string PublicRegistrationNumber { get; set; }

        /// <summary>
        /// Nullable, so a request can leave out the company in which the debtor finance account
        /// would be created.
        /// </summary>
        [ApiMember(Name = "CreateDebtorInCompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The company where a debtor finance account will be created.")]
        public int? CreateDebtorInCompanyId { get; set; }

        [ApiMember(Name = "WebAddress", IsRequired = true, DataType = "string", ParameterType = "body", Description = "The customer's website.")]
        public string WebAddress { get; set; }
        
        [ApiMember(Name = "Telephone1", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Customer's phone number.")]
        public string Telephone1 { get; set; }

        [ApiMember(Name = "Telephone2", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Customer's secondary phone number.")]
        public string Telephone2 { get; set; }

        [ApiMember(Name = "Fax", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The customers FAX number.")]
        public string Fax { get; set; }

        [ApiMember(Name = "Email", IsRequired = false, DataType = "string", ParameterType = "body", Description = "The customer's e-mail.")]
        public string Email { get; set; }

        /// <summary>
        /// Documented as required, yet nullable, so a missing team stays null.
        /// </summary>
        [ApiMember(Name = "TeamId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The job team that the customer is a part of.")]
        public int? TeamId { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out gives false and the duplicate-name check runs. This
        /// matches the documented default.
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "When set to true name duplication check is skipped. If not set, defaults to false")]
        public bool IgnoreDuplicate { get; set; }
    }

    [OpenApiExport]
    [Route("/resource/customer", "PATCH")]
    public class CustomerPatchRequest : IReturn<DTO.Resources.Customer>
    {
        /// <summary>
        /// Unlike the other patch requests in this document, the Patch map is documented as a body
        /// parameter here.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            ParameterType = "body",
            Description = "Patch fields",
            DataType = "object",
            IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Used to update customer access
    /// </summary>
    [Route("/resource/customer/access", "PATCH", Summary = "Used to update customer access")]
    public class CustomerAccessPatchRequest : IReturn<ResourceAccessDTO>
    {
        /// <summary>
        /// The field changes for an access record travel as a string map, documented as a query
        /// parameter.
        /// </summary>
        [ApiMember(Name = "Patch",
            IsRequired = true,
            Description = "Patch Fields",
            ParameterType = "query",
            DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }

    }

    /// <summary>
    /// Used to update customer access
    /// </summary>
    [OpenApiExport]
    [Api("Used to update customer access")]
    [Route("/resource/customer/access", "POST")]
    public class CustomerAccessUpdateRequest : IReturn<ResourceAccessDTO>
    {
        /// <summary>
        /// Identifies the access record to change.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the customer access")]
        public int Id { get; set; }

        /// <summary>
        /// Access and Display are nullable. Per their descriptions, only the ones that are set get
        /// updated, and a null leaves that field as it is.
        /// </summary>
        [ApiMember(Name = "Access", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "If set, updates the access to the client to the set value")]
        public bool? Access { get; set; }

        [ApiMember(Name = "Display", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "If set, updates if the client should be displayed to the set value")]
        public bool? Display { get; set; }
    }

    /// <summary>
    /// Used to review and update customer access
    /// </summary>
    [Route("/resource/{Id}/customer/accessall", "POST", Summary = "Used to multiupdate update customer access")]
    public class CustomerAccessMultiRequest : IReturn<List<ResourceAccessVisualization>>
    {
        /// <summary>
        /// Id is the resource whose customer access is updated in bulk. State is the boolean
        /// written, and Type selects the operation. The result is the resource's access list in
        /// visualization form.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "ResourceId", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        [ApiMember(Name = "State", IsRequired = true, Description = "Boolean state to update to", ParameterType = "Query", DataType = "boolean")]
        public bool State { get; set; }

        [ApiMember(Name = "Type", IsRequired = true, Description = "Type of the operation", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int Type { get; set; }
    }
}
