/*
 * Request DTO for a PATCH on one export: a dictionary of field changes goes in, and the updated
 * ExportSettings comes back.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/exportsettings", verbs: HttpMethods.Patch, Summary = "Patches a single export")]
public class ExportSettingsPatchRequest : IReturn<ExportSettings>
{
    /// <summary>
    /// Patch is documented as a query object, and it holds null until it is bound.
    /// </summary>
    [ApiMember(Name = nameof(Patch), ParameterType = "query", DataType = "object", IsRequired = true, Description = "Patch object")]
    public Dictionary<string, string> Patch { get; set; } = null!;
}
