using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    /// <summary>
    /// A settings export package: who exported it, when and from where, with the exported system
    /// variables and company variables. 066's export serialises it to the storage server, its import
    /// reads it back by Key, and 031 stores its header (ExportSettings). Written from those users;
    /// no part of the first commit holds the class.
    /// </summary>
    public class ExportSettingsObject
    {
        public string Key { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public int ResourceId { get; set; }

        public string ResourceName { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        public string WorkBookVersion { get; set; }

        public string Domain { get; set; }

        public List<ExportSystemVariable> SystemVariables { get; set; }

        public List<ExportCompany> CompanyVariables { get; set; }
    }

    /// <summary>
    /// One exported system variable (id and value).
    /// </summary>
    public class ExportSystemVariable
    {
        public SystemVariableEnum Id { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// One exported company with its company variables.
    /// </summary>
    public class ExportCompany
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Initials { get; set; }

        public List<ExportCompanyVariable> ExportCompanyVariables { get; set; }
    }

    /// <summary>
    /// One exported company variable (id and value).
    /// </summary>
    public class ExportCompanyVariable
    {
        public CompanyVariableEnum Id { get; set; }

        public string Value { get; set; }
    }
}
