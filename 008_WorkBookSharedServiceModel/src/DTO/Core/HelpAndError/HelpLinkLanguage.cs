/*
 * Maps the HelpLinkLang table, which holds a help title for each help id and LCID.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError
{
    [Alias("HelpLinkLang")]
    public class HelpLinkLanguage
    {
        /// <summary>
        /// The key column is named RecordId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        public int HelpId { get; set; }
        public int LCID { get; set; }
        public string HelpTitle { get; set; }
    }
}
