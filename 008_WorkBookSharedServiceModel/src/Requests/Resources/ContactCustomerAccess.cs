/*
 * Request DTOs for the ServiceStack endpoints that read, list, update, create and delete a
 * contact's per-customer access settings. Each class binds one route and HTTP verb through its
 * attributes. Through IReturn<T> it declares the response type, so typed ServiceStack clients know
 * what to deserialize. The ApiMember attributes describe each property for the generated API
 * metadata. They do not themselves enforce anything at binding time. The classes carry no logic
 * and share no state. The handlers that serve these routes decide how the values are used.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources;

/// <summary>
/// Fetches one access-settings record. The {Id} route placeholder is bound to the Id property, so
/// the key comes from the URL path rather than the query string.
/// </summary>
[Api("Get contact customer access settings by Id.")]
[Route("/resource/contact/customer/access/{Id}", "GET")]
public class ContactCustomerAccessByIdRequest : IReturn<ContactCustomerAccessVisualization>
{
    [ApiMember(
        Name = "Id",
        ParameterType = "path",
        DataType = "Integer",
        IsRequired = true,
        Description = "Id of the access settings to get.")]
    public int Id { get; set; }
}

/// <summary>
/// Both filters are nullable ints, so a query parameter left off the URL stays null. A handler can
/// then tell "no filter" apart from an explicit 0.
/// </summary>
[Api("Get customer access settings for a given contact resource.")]
[Route("/resource/contact/customer/access", "GET")]
public class ContactCustomersAccessRequest : IReturn<List<ContactCustomerAccessVisualization>>
{
    [ApiMember(
        Name = "CustomerId",
        ParameterType = "query",
        DataType = "Integer",
        IsRequired = false,
        Description = "Id of the customer for whom to get the access settings.")]
    public int? CustomerId { get; set; }

    [ApiMember(
        Name = "ResourceId",
        ParameterType = "query",
        DataType = "Integer",
        IsRequired = false,
        Description = "Id of the contact for whom to get the access settings.")]
    public int? ResourceId { get; set; }
}

/// <summary>
/// The route has no placeholder and the only member is the Patch map. Whatever identifies and
/// changes the record reaches the handler as string keys and string values inside that dictionary.
/// </summary>
[Api("Update customer access settings for a given contact resource.")]
[Route("/resource/contact/customer/access", "PATCH")]
public class UpdateContactCustomerAccessRequest : IReturn<ContactCustomerAccessVisualization>
{
    public Dictionary<string, string> Patch { get; set; }
}

/// <summary>
/// Creates settings for a contact and customer pair. Both ids come from the path segments {Id} and
/// {CustomerId}, and the remaining values come from the query string.
/// </summary>
[Api("Create a new customer access settings for a given contact resource.")]
[Route("/resource/contact/{Id}/access/customer/{CustomerId}", "PUT")]
public class PutContactCustomerAccessRequest : IReturn<ContactCustomerAccessVisualization>
{
    [ApiMember(
        Name = "Id",
        ParameterType = "path",
        DataType = "Integer",
        IsRequired = true,
        Description = "Id of the contact for whom to create the access settings.")]
    public int Id { get; set; }

    [ApiMember(
        Name = "CustomerId",
        ParameterType = "path",
        DataType = "Integer",
        IsRequired = true,
        Description = "Which customer the contact's settings impact.")]
    public int CustomerId { get; set; }

    /// <summary>
    /// This and the other three flags are plain bool, so an omitted query value binds as the
    /// default false rather than failing.
    /// </summary>
    [ApiMember(
        Name = "AccessToOpenJobs",
        ParameterType = "query",
        DataType = "boolean",
        IsRequired = true,
        Description = "Whether to allow access to open jobs.")]
    public bool AccessToOpenJobs { get; set; }

    [ApiMember(
        Name = "AccessToClosedJobs",
        ParameterType = "query",
        DataType = "boolean",
        IsRequired = true,
        Description = "Whether to allow access to closed jobs.")]
    public bool AccessToClosedJobs { get; set; }

    [ApiMember(
        Name = "AccessToAllOpenTickets",
        ParameterType = "query",
        DataType = "boolean",
        IsRequired = true,
        Description = "Whether to allow access to all open tickets.")]
    public bool AccessToAllOpenTickets { get; set; }

    [ApiMember(
        Name = "AllowCreateJob",
        ParameterType = "query",
        DataType = "boolean",
        IsRequired = true,
        Description = "Whether to allow the creation of new jobs.")]
    public bool AllowCreateJob { get; set; }

    /// <summary>
    /// Nullable, so an omitted value stays null even though the metadata marks it required, because
    /// ApiMember only describes the parameter.
    /// </summary>
    [ApiMember(
        Name = "CreateJobDefaultCompanyId",
        ParameterType = "query",
        DataType = "Integer",
        IsRequired = true,
        Description = "Default company Id for this contact.")]
    public int? CreateJobDefaultCompanyId { get; set; }
}

/// <summary>
/// Responds with a bool instead of the deleted record.
/// </summary>
[Api("Remove a customer access setting for a given contact resource.")]
[Route("/resource/contact/customer/access/{Id}", "DELETE")]
public class DeleteContactCustomerAccessRequest : IReturn<bool>
{
    [ApiMember(
        Name = "Id",
        ParameterType = "path",
        DataType = "Integer",
        IsRequired = true,
        Description = "Id of the contact customer access settings to delete.")]
    public int Id { get; set; }
}
