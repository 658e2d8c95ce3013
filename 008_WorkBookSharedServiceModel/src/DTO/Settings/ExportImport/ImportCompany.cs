using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport
{
    /// <summary>
    /// One company of a stored settings export with its variables, read back from the JSON that
    /// ExportCompany wrote.
    /// </summary>
    public class ImportCompany
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
        public List<ExportCompanyVariable> ExportCompanyVariables { get; set; }
    }
}
