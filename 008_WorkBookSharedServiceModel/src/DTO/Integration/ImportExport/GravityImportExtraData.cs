/*
 * Holds extra label and value pairs for one import request, linked to it through the
 * ImportRequestId column, so one request can have many such rows.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [Alias("ImportRequestExtraData")]
    public class GravityImportExtraData
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ImportRequestId")]
        [ForeignKeyInformation(typeof(GravityImport), "Id", "", 0)]
        public int GravityImportId { get; set; }

        public string Label { get; set; }
        public string Value { get; set; }
    }
}
