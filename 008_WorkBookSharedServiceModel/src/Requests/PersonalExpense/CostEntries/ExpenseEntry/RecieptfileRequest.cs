/*
 * Requests for receipt files: one by id, a delete, and the list for an employee, each route ending
 * in a wildcard segment. Route variables bind by name without regard to case, so {id} fills Id.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile/{Id*}")]
    public class RecieptfileRequest : IReturn<ReciptFileDTO>
    {
        public int Id { get; set; }
    }

    [Api("EmployeeId is taken from the login session and should not be used under normal circumstances")]
    [Route("/personalexpense/ExpenseEntry/recieptfile/{id}/{EmployeeId*}", HttpMethods.Delete)]
    public class DeleteRecieptfileRequest : IReturn<int>
  {
      public int Id { get; set; }
      /// <summary>
      /// Nullable, and filled from the trailing wildcard segment when one is sent.
      /// </summary>
      public int? EmployeeId { get; set; }
  }


   [ Route("/personalexpense/ExpenseEntry/recieptfiles/{EmployeeId*}", HttpMethods.Get)]
    public class RecieptfilesRequest : IReturn<List<ReciptFileDTO>>
    {
        public int? EmployeeId { get; set; }
    }
}
