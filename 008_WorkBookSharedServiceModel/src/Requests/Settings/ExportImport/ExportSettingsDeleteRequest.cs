/*
 * Request DTO that deletes the export named by the {Id} route segment and gets a bool back.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/exportsettings/{Id}/delete", verbs: HttpMethods.Delete, Summary = "Deletes a single export")]
public class ExportSettingsDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = nameof(Id), Description = "Id of the export to delete", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
    public Int32 Id { get; set; }
}
