using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    /// <summary>
    /// The settings of an export that an import brought in: the export's key and the system and company variables
    /// imported (kept as JSON in ImportSettingsValues and read back as these lists by the import history).
    /// </summary>
    public class ImportSettingsObject
    {
        public string Key { get; set; }

        public List<ImportSystemVariable> SystemVariables { get; set; }

        public List<ImportCompany> CompanyVariables { get; set; }
    }
}
