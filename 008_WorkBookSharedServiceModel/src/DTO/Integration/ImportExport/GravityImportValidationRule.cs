/*
 * One validation rule for import requests: a rule number, an on/off flag stored in column
 * IsActive, and a check string.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [Alias("ImportRequestValidationRules")]
    public class GravityImportValidationRule
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int RuleId { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
        public string CheckString { get; set; }
    }
}
