/*
 * Carries a string-keyed dictionary of folders together with a delimiter string, and declares no
 * table alias or key.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [DatabaseTable(false)]
    public class FoldersResponse
    {
        public string Delimiter { get; set; }

        public Dictionary<string, object> Folders { get; set; }
    }
}
