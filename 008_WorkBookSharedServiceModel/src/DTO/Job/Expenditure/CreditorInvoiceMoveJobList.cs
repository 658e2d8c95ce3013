/*
 * Row shape returned by the database function GetVoucherMoveJobList: a job id read from column
 * JobId and a display text, JobText, mapped under its own name.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseFunctionOutput("GetVoucherMoveJobList")]
    public class CreditorInvoiceMoveJobList
    {

        #region Properties

        /// <summary>
        ///  The identifier.
        /// </summary>
        [PrimaryKey]
        [Alias("JobId")]
        public int Id { get; set; }

        public string JobText { get; set; }

        #endregion Properties

    }
}
