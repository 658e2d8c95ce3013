/*
 * Names an ad hoc import and passes its settings as string key-value pairs. The dictionary cannot
 * hold the same key twice.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class AdHocImport
    {
        public string Name { get; set; }
        public Dictionary<string, string> Parameters { get; set; }
    }
}
