/*
 * Request DTO that lists document creation setups, with every filter optional and sent in the
 * query string. Each property is nullable, so a parameter the client leaves out stays null, and
 * the service can tell it apart from an explicit false or 0.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Document;

[Route("/settings/document/template", HttpMethods.Get, Summary = "Get a list of all document creation setups based on company id")]
public class DocumentCreationSetupsRequest : IReturn<List<DocumentCreationSetup>>
{
    [ApiMember(Name = nameof(CompanyId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "The id of the company")]
    public int? CompanyId { get; set; }
    /// <summary>
    /// The four AllowOn flags share one shape: each is a separate optional query value, so a client
    /// may send any mix of them, such as AllowOnJob=true alone.
    /// </summary>
    [ApiMember(Name = nameof(AllowOnJob), DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Allow document creation setup on job")]
    public bool? AllowOnJob { get; set; }
    [ApiMember(Name = nameof(AllowOnResource), DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Allow document creation setup on resource")]
    public bool? AllowOnResource { get; set; }
    [ApiMember(Name = nameof(AllowOnPipeline), DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Allow document creation setup on pipeline")]
    public bool? AllowOnPipeline { get; set; }
    [ApiMember(Name = nameof(AllowOnTask), DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Allow document creation setup on task")]
    public bool? AllowOnTask { get; set; }
    /// <summary>
    /// Type is an int? rather than an enum, so the query carries a raw number, and no range is
    /// checked in this DTO.
    /// </summary>
    [ApiMember(Name = nameof(Type), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "The type of the document creation setup")]
    public int? Type { get; set; }
}
