/*
 * Request DTO that reads one export on a fixed route and names it by an optional Id or an optional
 * Key; neither of them is bound to the path.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/exportsettings/single", HttpMethods.Get, Summary = "Get a single export.")]
public class SingleExportSettingRequest : IReturn<ExportSettings>
{
    [ApiMember(Name = nameof(Id), Description = "Id of the export", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
    public Int32? Id { get; set; }

    /// <summary>
    /// Key is initialised with null! but documented as optional, so it stays null whenever the
    /// client leaves it out.
    /// </summary>
    [ApiMember(Name = nameof(Key), Description = "Key of the export", ParameterType = "Body", DataType = "string", IsRequired = false)]
    public String Key { get; set; } = null!;
}
