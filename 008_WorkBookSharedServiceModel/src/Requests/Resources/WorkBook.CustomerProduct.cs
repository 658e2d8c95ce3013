/*
 * Declares ServiceStack request DTOs for customer-related parts of the resource API, covering
 * products, projects, company permissions, access selection, debtors, job-creation permissions and
 * customer groups. Nearly every class pairs one HTTP verb and route with its input properties, and
 * uses IReturn<T> or IReturnVoid to name the response type that typed clients deserialize into.
 * The classes hold no logic and share no state. ServiceStack fills each property from a matching
 * route placeholder, and otherwise from the query string or body. Several paths are reused under
 * different verbs, so the verb is what selects the DTO. Every patch request carries a
 * string-to-string map of field names to new values instead of typed fields.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;



namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// The {Id} segment names the resource to convert. ResourceTypeId has no segment, so it is read
    /// from the query string or body. Both are non-nullable ints, so an omitted value binds as 0
    /// rather than null. The response is the converted Resource.
    /// </summary>
    [Route("/resource/{Id}/convert", Verbs = "POST", Summary = "Converts a resource of a given type to a resource of another type, specified by the resource type ID.")]
    public class ConvertResourceRequest : IReturn<Resource>
    {
        /// <summary>
        /// Id for the resource to convert
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id for the resource to convert", ParameterType = "Path", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// Resource type to convert the resource to
        /// </summary>
        [ApiMember(Name = "ResourceTypeId", Description = "Resource type to convert the resource with the given ID to.", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ResourceTypeId { get; set; }
    }

    /// <summary>
    /// This and the next GET route differ only in where the literal "product" segment sits.
    /// /Resource/Customers/5/product lists the products of customer 5, while
    /// /Resource/Customers/product/5 fetches the single product 5.
    /// </summary>
    [Route("/Resource/Customers/{CustomerId}/product", Verbs = "GET", Summary = "Get a all customer products")]
    public class CustomerProductsRequest : IReturn<List<CustomerProduct>>
    {
        /// <summary>
        /// Id of a specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// The single product is found by its own id alone; no customer id is needed or accepted by
    /// this route.
    /// </summary>
    [Route("/Resource/Customers/product/{Id}", Verbs = "GET", Summary = "Get a specific customer product")]
    public class CustomerProductRequest : IReturn<CustomerProduct>
    {
        /// <summary>
        /// Id of a specific product
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// DELETE shares its path with the PATCH DTO below, and ServiceStack picks between the two by
    /// verb. The route has no {Id} placeholder, so the id comes from the query string or body and
    /// binds as 0 when omitted. IReturnVoid tells typed clients to expect no response body.
    /// </summary>
    [Route("/Resource/Customer/product", Verbs = "DELETE", Summary = "Delete customer product")]
    public class CustomerProductDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Id of product to delete
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Patch has no initializer, so it stays null unless the request supplies it. The DTO does not
    /// check which keys are present. All values travel as strings, whatever the type of the field
    /// they target.
    /// </summary>
    [Route("/Resource/Customer/product", Verbs = "PATCH", Summary = "Used to update customer product")]
    public class CustomerProductPatchRequest : IReturn<CustomerProduct>
    {
        /// <summary>
        /// Patch fields
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The route has no placeholder, so CustomerId comes from the query string or body. The answer
    /// is a bare bool.
    /// </summary>
    [Route("/Resource/Customer/CreditMax", Verbs = "POST", Summary = "Check max credit SP")]
    public class CustomerCheckCreditMaxRequest : IReturn<bool>
    {
        /// <summary>
        /// Non-nullable, so a request without it checks customer 0.
        /// </summary>
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// AccessTo = InProcess restricts this DTO to calls made inside the host process, and
    /// VisibilityTo = None keeps it out of metadata pages. It has no Route attribute either. It
    /// mirrors the public credit check above but adds the user to check for.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CustomerCheckCreditMaxInternalRequest : IReturn<bool>
    {
        public int CustomerId { get; set; }
        /// <summary>
        /// Nullable, so in-process callers can leave the user unspecified. The DTO supplies no
        /// default in its place.
        /// </summary>
        public int? UserId { get; set; }
    }
 
    /// <summary>
    /// Only the customer segment selects the records. The response element type lives in the Job
    /// DTO namespace and is written qualified because only DTO.Resources is imported.
    /// </summary>
    [Route("/Resource/Customer/{CustomerId}/Projects", Verbs = "GET")]
    public class CustomerProjectsRequest : IReturn<IEnumerable<DTO.Job.CustomerProject>>
    {
        public int CustomerId { get; set; }

        /// <summary>
        /// Three states: true keeps only retainer records, false drops them, and null, the value
        /// when the query string omits it, is a distinct case that the description leaves open.
        /// </summary>
        [ApiMember(Name = "LimitWithRetainer",
                    Description = "If set to true it will only show retainer records. if false exclude all retainer records",
                    ParameterType = "Query",
                    IsRequired = false,
                    DataType = "boolean")]
        public bool? LimitWithRetainer { get; set; }
    }

    /// <summary>
    /// Both ids are route segments, so the route only matches when both are given. A project is
    /// therefore always requested in the context of a customer.
    /// </summary>
    [Route("/Resource/Customer/{CustomerId}/Project/{ProjectId}", Verbs = "GET")]
    public class CustomerProjectRequest : IReturn<DTO.Job.CustomerProject>
    {
        public int CustomerId { get; set; }
        public int ProjectId { get; set; }
    }

    /// <summary>
    /// Updates a customer project from a field map and returns the updated CustomerProject.
    /// </summary>
    [OpenApiExport]
    [Route("/Resource/Customer/Project", Verbs = "PATCH", Summary = "Used to update customer projects")]
    public class CustomerProjectPatchRequest : IReturn<DTO.Job.CustomerProject>
    {
        /// <summary>
        /// Unlike the other patch DTOs here, its metadata lists the map as a body parameter, which
        /// is how generated API docs will present it.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "body", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The project comes from the path and the new name from the query string. FolderName has no
    /// initializer and stays null when omitted.
    /// </summary>
    [Route("/Resource/Customer/Project/{ProjectId}/folder/rename", Verbs = "POST", Summary = "Used to update customer projects folder name")]
    public class CustomerProjectFolderRenameRequest : IReturn<bool>
    {
        [ApiMember(Name = "ProjectId", Description = "Id for the customer project", ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ProjectId { get; set; }

        /// <summary>
        /// The new folder name
        /// </summary>
        [ApiMember(Name = "FolderName", Description = "The new folder name", ParameterType = "query", IsRequired = true, DataType = "string")]
        public string FolderName { get; set; }
    }

    /// <summary>
    /// Filters the permissions by the company in the path. The route ends with a trailing slash,
    /// which is part of the registered path.
    /// </summary>
    [Route("/resource/customer/active/company/{CompanyId}/permission/", Verbs = "GET", Summary = "Gets all Customer Company Permission where comapny is active")]
    public class CustomerCompanyPermissionActiveCompanyRequest : IReturn<List<CustomerCompanyPermission>>
    {
        /// <summary>
        /// Id for company
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific company on a customer", ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Only {Id} appears in the route. CompanyId, although documented as a path parameter, has no
    /// segment, so it can only arrive through the query string or body, and it binds as 0 when
    /// absent.
    /// </summary>
    [Route("/resource/customer/company/permission/{Id}", Verbs = "GET", Summary = "Gets a single Customer Company Permission by Id")]
    public class CustomerCompanyPermissionIdRequest : IReturn<CustomerCompanyPermission>
    {
        /// <summary>
        /// Id for company
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific company on a customer", ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Id of customer company permission
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the customer company permission", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The placeholders are CustomerId and CompanyId, so a request matched by this route always
    /// fills the obsolete CustomerId. ClientId has no segment and must come from the query string
    /// or body. Code that reads or sets CustomerId compiles with an Obsolete warning.
    /// </summary>
    [Route("/resource/customer/{CustomerId}/company/{CompanyId}/permission", Verbs = "GET", Summary = "Gets a single Customer Company Permission by CompanyId and CustomerId")]
    public class CustomerCompanyPermissionCustomerCompanyRequest : IReturn<CustomerCompanyPermission>
    {
        /// <summary>
        /// Id of Customer (nr 116)
        /// </summary>
        [Obsolete("Parameter CustomerId should not be used as it is obsolete. Use ClientId instead")]
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id for the specific customer", ParameterType = "path")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Id of Client (nr 14)
        /// </summary>
        [ApiMember(Name = "ClientId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific client", ParameterType = "path")]
        public int ClientId { get; set; }

        /// <summary>
        /// Id for company
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific company on a customer", ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Lists every company permission held by the customer in the path, returned as an IEnumerable
    /// rather than a List.
    /// </summary>
    [Route("/Resource/Customer/{CustomerId}/Companies/Permission/", Verbs = "GET", Summary = "Gets all Company Permissions for a given Customer")]
    public class CustomerCompaniesPermissionRequest : IReturn<IEnumerable<CustomerCompanyPermission>>
    {
        /// <summary>
        /// Id of Customer (nr 116)
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific customer", ParameterType = "path")]
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// Both filters are optional query values and there is no route placeholder. The DTO allows
    /// either, both or neither to be set.
    /// </summary>
    [Route("/Resource/Company/Customer/Permission/", Verbs = "GET", Summary = "Gets all Customer Permissions for a given Company")]
    public class CompanyCustomerPermissionRequest : IReturn<List<CustomerCompanyPermission>>
    {
        /// <summary>
        /// Id for company
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id for the specific company", ParameterType = "query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Id of Customer (nr 116)
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id for the specific customer", ParameterType = "query")]
        public int? CustomerId { get; set; }
    }

    /// <summary>
    /// Same field-map pattern as the other patch requests. It returns the updated
    /// CustomerCompanyPermission.
    /// </summary>
    [Route("/Resource/Customer/Company/Permission", Verbs = "PATCH", Summary = "Used to update a Customer Company Permission")]
    public class CustomerCompanyPermissionPatchRequest : IReturn<CustomerCompanyPermission>
    {
        /// <summary>
        /// Patch fields
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The flags combine into steps. For example, CheckOnly = true runs only the checks, so the
    /// returned list reports problems without changing access. CheckOnly = false lets the update
    /// step run, and per its comment SetAllNotInvolved = true is what allows access to be updated.
    /// SetAllNotInvolved is nullable, so null is a separate state from false. The response is a
    /// list of error messages rather than the changed permissions.
    /// </summary>
    [Route("/Resource/Customer/Company/UpdateEmployeeAccess", Verbs = "POST", Summary = "Used to update employee access for a specific customer/company")]
    public class CustomerCompanyUpdateEmployeeAccessRequest : IReturn<List<CustomerCompanyPermissionErrorMessagesTemp>>
    {
        /// <summary>
        /// Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company Id", ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Customer Id
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, Description = "Customer Id", ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Used by the SP. If false, it checks if there is any access relation between the employees and the company/customer
        /// </summary>
        [ApiMember(Name = "NewStat", IsRequired = true, Description = "Used by the SP. If false, it checks if there is any access relation between the employees and the company/customer", ParameterType = "query", DataType = "boolean")]
        public bool NewStat { get; set; }

        /// <summary>
        /// Used by the SP. If false, you get to the next step in the SP which leads to updating CustComp
        /// </summary>
        [ApiMember(Name = "CheckOnly", IsRequired = true, Description = "Used by the SP. If false, you get to the next step in the SP which leads to updating CustComp", ParameterType = "query", DataType = "boolean")]
        public bool CheckOnly { get; set; }

        /// <summary>
        /// Used by the SP. If true, and CheckOnly is false, the access can be updated
        /// </summary>
        [ApiMember(Name = "SetAllNotInvolved", IsRequired = true, Description = "Used by the SP. If true, and CheckOnly is false, the access can be updated", ParameterType = "query", DataType = "boolean")]
        public bool? SetAllNotInvolved { get; set; }
    }

    /// <summary>
    /// This route and the seven below share one shape. Each is a POST that takes only the resource
    /// id from the path and answers with a bool. The last path segments are what tell them apart,
    /// since several repeat the same Summary text.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/All", Verbs = "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Selects customers for the resource by the ActiveJobs criterion; same shape as the select-all
    /// route.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobs", Verbs = "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// Variant of the ActiveJobs selection whose path adds MyCompany; the id still comes only from
    /// the path.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobsMyCompany", Verbs = "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsMyCompanyRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// First of five deselect routes. This one uses the All segment, as the select-all route does.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/All", Verbs = "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectAllRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Deselects under the WithoutActiveJobs path, the opposite of the ActiveJobs selection above.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobs", Verbs = "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// MyCompany variant of WithoutActiveJobs, pairing with the ActiveJobsMyCompany selection
    /// route.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobsMyCompany", Verbs = "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Deselect route under the NonActive segment.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/NonActive", Verbs = "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectNonActiveRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of specific resource
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Deselect route under the Active segment. Its Id is described as a user id while its siblings
    /// describe it as a resource id, but it binds from the same {Id} segment.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/Active", Verbs = "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectActiveRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of a specific user
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id is nullable but has a route segment, so this route only matches when it is present.
    /// DebtorId has no segment and can only come from the query string or body. For example, GET
    /// /resource/customer/7/visualization/debtor/3/balance yields CustomerId 7, Id 3 and DebtorId
    /// null.
    /// </summary>
    [Route("/resource/customer/{CustomerId}/visualization/debtor/{Id}/balance", Verbs = "GET", Summary = "Get a specific debtor for a specific customer")]
    public class CustomerDebtorVisualizationRequest : IReturn<CustomerDebtorVisualization>
    {
        /// <summary>
        /// Id of the specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, ParameterType = "path", Description = "Id of the specific customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Row id of the debtor
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = false, ParameterType = "path", Description = "Row id of the debtor")]
        public int? Id { get; set; }

        /// <summary>
        /// DebtorId of the specific debtor
        /// </summary>
        [ApiMember(Name = "DebtorId", IsRequired = false, ParameterType = "path", Description = "DebtorId of the specific debtor")]
        public int? DebtorId { get; set; }
    }

    /// <summary>
    /// Returns the balance visualizations of all debtors for the customer in the path.
    /// </summary>
    [Route("/resource/customer/{CustomerId}/visualization/debtors/balance", Verbs = "GET", Summary = "Get all debtors")]
    public class CustomerDebtorsVisualizationRequest : IReturn<List<CustomerDebtorVisualization>>
    {
        /// <summary>
        /// To get debtors for a specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, ParameterType = "path", Description = "To get debtors for a specific customer")]
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// PUT, PATCH and DELETE share this path and are told apart by verb. All six inputs are
    /// non-nullable query values. An omitted bool therefore binds as false, so leaving out Primary
    /// creates a non-primary link, and an omitted id binds as 0.
    /// </summary>
    [Route("/resource/customer/debtor/balance", Verbs = "PUT", Summary = "Adding a debtor to a client")]
    public class CustomerDebtorPutRequest : IReturn<CustomerDebtor>
    {
        /// <summary>
        /// Id of a specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, ParameterType = "query", Description = "Id of a specific customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Id of a specific company
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", Description = "Id of a specific company")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Id of a specific debtor
        /// </summary>
        [ApiMember(Name = "DebtorId", IsRequired = true, ParameterType = "query", Description = "Id of a specific debtor")]
        public int DebtorId { get; set; }

        /// <summary>
        /// Set the new debtor to customer link to the primary
        /// </summary>
        [ApiMember(Name = "Primary", IsRequired = true, ParameterType = "query", Description = "Set the new debtor to customer link to the primary")]
        public bool Primary { get; set; }

        /// <summary>
        /// Make the new debtor to customer link blocked
        /// </summary>
        [ApiMember(Name = "Blocked", IsRequired = true, ParameterType = "query", Description = "Make the new debtor to customer link blocked")]
        public bool Blocked { get; set; }

        /// <summary>
        /// Delivery debtor only
        /// </summary>
        [ApiMember(Name = "DeliveryDebtorOnly", IsRequired = true, ParameterType = "query", Description = "Delivery debtor only")]
        public bool DeliveryDebtorOnly { get; set; }
    }

    /// <summary>
    /// DebtorGroupId is a required int. The VAT and tax code ids are nullable, so "not chosen"
    /// (null) stays distinct from an id of 0. Returns the created CustomerDebtor.
    /// </summary>
    [Route("/resource/customer/debtorforclient", Verbs = "PUT", Summary = "Create a new debtor for a client")]
    public class CreateNewDebtorAccountRequest : IReturn<CustomerDebtor>
    {
        /// <summary>
        /// Id of a specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, ParameterType = "query", Description = "Id of a specific customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Id of a specific company
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", Description = "Id of a specific company")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Id of a specific debtor
        /// </summary>
        [ApiMember(Name = "DebtorGroupId", IsRequired = true, ParameterType = "query", Description = "Id of a specific debtor")]
        public int DebtorGroupId { get; set; }

        /// <summary>
        /// Id of selected VAT code
        /// </summary>
        [ApiMember(Name = "DebtorVatId", IsRequired = false, ParameterType = "query", Description = "Id of selected VAT code")]
        public int? DebtorVatId { get; set; }

        /// <summary>
        /// Id of selected TAX code
        /// </summary>
        [ApiMember(Name = "DebtorTaxCodeId", IsRequired = false, ParameterType = "query", Description = "Id of selected TAX code")]
        public int? DebtorTaxCodeId { get; set; }
    }

    /// <summary>
    /// PATCH on the shared debtor balance path. Its map type is spelled with String, which is the
    /// same type as string in the other patch DTOs.
    /// </summary>
    [Route("/resource/customer/debtor/balance", Verbs = "PATCH")]
    public class CustomerDebtorPatchRequest : IReturn<CustomerDebtor>
    {
        /// <summary>
        /// Patch fields
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, String> Patch { get; set; }
    }

    /// <summary>
    /// The link to remove is identified by the customer and debtor id pair rather than by a row id.
    /// No response body is returned.
    /// </summary>
    [Route("/resource/customer/debtor/balance", Verbs = "DELETE", Summary = "Delete a debtor on a client")]
    public class CustomerDebtorDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Id of a specific customer
        /// </summary>
        [ApiMember(Name = "CustomerId", IsRequired = true, ParameterType = "query", Description = "Id of a specific customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Id of a specific debtor
        /// </summary>
        [ApiMember(Name = "DebtorId", IsRequired = true, ParameterType = "query", Description = "Id of a specific debtor")]
        public int DebtorId { get; set; }
    }

    /// <summary>
    /// Both ids are route segments, so the route only matches when both are supplied.
    /// </summary>
    [Route("/resource/customer/{CustomerId}/contactcreatejob/{Id}", Verbs = "GET", Summary = "Gets a single permission to create a job for a contact on a specific customer")]
    public class CustomerContactCreateJobRequest : IReturn<DTO.Resources.CustomerContactCreateJob>
    {
        /// <summary>
        /// Id of Customer (nr 116)
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific customer", ParameterType = "path")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Id of customer company permission for job creation
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the customer contact permission", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholders, so both filters are read from the query string or body even
    /// though they are documented as path parameters. Either or both can be left null.
    /// </summary>
    [Route("/resource/customer/contactcreatejobs", Verbs = "GET", Summary = "Gets all Contact Permissions")]
    public class CustomerContactCreateJobsRequest : IReturn<List<DTO.Resources.CustomerContactCreateJob>>
    {
        /// <summary>
        /// Id of Customer (nr 116)
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id for the specific customer", ParameterType = "path")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Id of contact
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id for the specific resource/contact", ParameterType = "path")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Answers with a bool for the single contact in the path rather than returning permission
    /// records.
    /// </summary>
    [Route("/resource/customer/contactcreatejob/access/{ResourceId}", Verbs = "GET", Summary = "Gets all Contact Permissions")]
    public class CustomerContactCreateJobAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of contact
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id for the specific contact", ParameterType = "path")]
        public int ResourceId { get; set; }
    }
    
    /// <summary>
    /// Unlike the void deletes above, this delete returns a bool.
    /// </summary>
    [Route("/resource/customer/contactcreatejob/{Id}", Verbs = "DELETE", Summary = "Remove a single permission to create a job for a contact on a specific customer")]
    public class CustomerContactCreateJobDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of customer company permission for job creation
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the customer contact permission", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id has no ApiMember attribute but is filled from the {Id} route segment.
    /// </summary>
    [Api("Get customer group by id")]
    [Route("/customer/group/{Id}", Verbs = "GET", Summary = "Get a customer group by id")]
    public class CustomerGroupRequest : IReturn<CustomerGroup>
    {
        /// <summary>
        /// Id of a specific customer group
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes no inputs and returns every customer group.
    /// </summary>
    [Api("Get customer groups")]
    [Route("/customer/groups", Verbs = "GET", Summary = "Get customer groups")]
    public class CustomerGroupsRequest : IReturn<List<CustomerGroup>>
    {
    }

    /// <summary>
    /// Patches a customer group from a field map and returns the updated group. It shares
    /// /customer/group with the DELETE, PUT and POST DTOs below, which differ only by verb.
    /// </summary>
    [Route("/customer/group", Verbs = "PATCH", Summary = "Patch CustomerGroup")]
    public class CustomerGroupPatchRequest : IReturn<CustomerGroup>
    {
        /// <summary>
        /// CustomerGroup object value by property name
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The route has no {Id} placeholder, so the id comes from the query string or body and binds
    /// as 0 when absent. The result is a bool, not the deleted group.
    /// </summary>
    [Route("/customer/group", Verbs = "DELETE", Summary = "DELETE CustomerGroup")]
    public class CustomerGroupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of CustomerGroup.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of CustomerGroup.", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// A new group is described by its Title alone. The response is the resulting CustomerGroup.
    /// </summary>
    [Route("/customer/group", Verbs = "PUT", Summary = "PUT CustomerGroup")]
    public class CustomerGroupPutRequest : IReturn<CustomerGroup>
    {
        /// <summary>
        /// Object instance
        /// </summary>
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "Group title", ParameterType = "Query")]
        public string Title { get; set; }
    }

    /// <summary>
    /// POST on the shared /customer/group path. Neither Scope nor Id has a route segment, so both
    /// come from the query string or body. Both are non-nullable ints, so omitted values bind as 0.
    /// </summary>
    [Route("/customer/group", Verbs = "POST", Summary = "Apply as dimensions value on jobs")]
    public class CustomerGroupApplyAsDimensionOnJobsRequest : IReturn<bool>
    {
        /// <summary>
        /// Client or Client Group
        /// Client = 14
        /// Client Group = 28
        /// From Enum 402
        /// </summary>
        [ApiMember(Name = "Scope", DataType = "integer", Format = "int32", IsRequired = true, Description = "Client or client group, 15 or 28, Enum nr 402", ParameterType = "Path")]
        public int Scope { get; set; }

        /// <summary>
        /// Id of scope
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of scope", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Group details are fetched by their own id from the path, on a route separate from the group
    /// CRUD path.
    /// </summary>
    [Route("/customer/group/detail/{Id}", Verbs = "GET", Summary = "Get CustomerGroupDetail")]
    public class CustomerGroupDetailRequest : IReturn<CustomerGroupDetail>
    {
        /// <summary>
        /// Id of CustomerGroupDetail.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of CustomerGroupDetail.", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
