/*
 * Carries only an absence id, with no table alias or key declared.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [DatabaseTable(false)]
    public class AbsenceRequestInfo
    {
        public int AbsenceId { get; set; }
    }
}
