/*
 * Row shape for what the database function AbsenceStatusTranslations returns: each row pairs a
 * language key with its text.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [DatabaseFunctionOutput("AbsenceStatusTranslations")]
    public class AbsenceStatusTranslations
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string LanguageKey { get; set; }
        public string LanguageText { get; set; }
    }
}
