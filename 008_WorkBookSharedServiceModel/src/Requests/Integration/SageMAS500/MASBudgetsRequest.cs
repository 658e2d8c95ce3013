using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Every filter on this GET is optional, and an absent JobId stays null rather than zero.
    /// FromDate is a plain DateTime, so when left out it binds to the DateTime minimum instead of
    /// null; ToDate is nullable, so its absence can be told apart from a value. The reply is a list
    /// of MASBudget.
    /// </summary>
    [Route("/integration/mas/budgets", "GET")]
    public class MASBudgetsRequest : IReturn<List<MASBudget>>
    {
        /// <summary>
        /// Instance of the Sage500 environment the RAA is set up against
        /// </summary>
        [ApiMember(Name = nameof(Instance), DataType = "string", IsRequired = false)]
        public string Instance { get; set; }

        /// <summary>
        /// The AR Company that created the budget
        /// </summary>
        [ApiMember(Name = nameof(Company), DataType = "string", IsRequired = false)]
        public string Company { get; set; }

        /// <summary>
        /// The AR Division that created the budget
        /// </summary>
        [ApiMember(Name = nameof(Division), DataType = "string", IsRequired = false)]
        public string Division { get; set; }

        /// <summary>
        /// Optional
        /// Integer
        /// The Job Id in WorkBook
        /// </summary>
        [ApiMember(Name = nameof(JobId), DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// The max amount of records should be returned from. Defaults to minimum 1st January this year
        /// </summary>
        [ApiMember(Name = nameof(FromDate), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// The max amount of records should be returned to, e.g 30th December this year.  Maximum date is 31st December this year. Defaults to today.
        /// </summary>
        [ApiMember(Name = nameof(ToDate), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ToDate { get; set; }
        [ApiMember(Name = nameof(JobLabel), DataType = "string", IsRequired = false)]
        public string JobLabel { get; set; }
        [ApiMember(Name = nameof(CustomerId), DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CustomerId { get; set; }
        [ApiMember(Name = nameof(LastUpdateDateFrom), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LastUpdateDateFrom { get; set; }
        [ApiMember(Name = nameof(LastUpdateDateTo), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LastUpdateDateTo { get; set; }
    }
}
