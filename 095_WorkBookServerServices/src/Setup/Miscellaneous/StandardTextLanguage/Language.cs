using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Miscellaneous.StandardTextLanguage
{
    /// <summary>
    /// A language of dbo.Lang with its activation (the members of the client's Language entity of the standard
    /// text languages): IsActivated holds the LCID while a dbo.LanguageActivated row stands for it, else null.
    /// </summary>
    public class Language
    {
        [Key]
        public int LCID { get; set; }

        [Required]
        public string LangName { get; set; }

        [RoundtripOriginal]
        public int? IsActivated { get; set; }
    }
}
