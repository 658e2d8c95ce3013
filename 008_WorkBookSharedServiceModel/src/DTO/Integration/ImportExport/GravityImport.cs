/*
 * One import request row from the ImportRequest table, holding contact and company details. It
 * also records whether the request was imported, into which resource, by whom and when.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [Alias("ImportRequest")]
    public class GravityImport
    {
        /// <summary>
        /// Stored as column ImportRequestId, the same column name GravityImportExtraData uses to
        /// point back at this row.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ImportRequestId")]
        public int Id { get; set; }

        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCountry { get; set; }
        public int? Units { get; set; }
        public string Comment { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool ImportDone { get; set; }
        public int? ImportedToResourceId { get; set; }
        public int? ImportedByResourceId { get; set; }
        public DateTime? ImportedDate { get; set; }
        public int? ReferenceId { get; set; }
    }
}
