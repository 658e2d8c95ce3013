/*
 * GET request that lists the open absence request entries for one company.
 */
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/followup/openabsenceentries", Verbs="GET", Summary ="List open absence request entries")]
    public class OpenAbsenceEntriesRequest : IReturn<List<AbsenceRequest>>
    {
        /// <summary>
        /// Query parameter; an omitted value binds as 0.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name= "CompanyId")]
        public int CompanyId { get; set; }
    }
}
