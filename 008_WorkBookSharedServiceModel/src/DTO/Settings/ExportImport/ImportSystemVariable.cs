using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport
{
    /// <summary>
    /// One system variable of a stored settings export, read back from the JSON that
    /// ExportSystemVariable wrote.
    /// </summary>
    public class ImportSystemVariable
    {
        public SystemVariableEnum Id { get; set; }
        public string Value { get; set; }
    }
}
