/*
 * Row shape returned by the database function GetVoucherMoveCustomerList, pairing a customer id
 * from column CustId with the customer name from column CustName.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseFunctionOutput("GetVoucherMoveCustomerList")]
    public class CreditorInvoiceMoveCustomerList
    {

        #region Properties

       /// <summary>
       ///  The identifier.
       /// </summary>
        [PrimaryKey]
        [Alias("CustId")]
        public int Id { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        #endregion Properties

    }
}
