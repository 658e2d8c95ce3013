/*
 * Exposes price approval operations through WCF RIA Services to authenticated callers in the
 * Employee role. The approver query copies each GetJobPriceApproverList row into a PriceApproval.
 * Four Ress operations hand entities straight to the data context table. The two Invoke methods
 * add or remove an approver with the current user's id. On failure they parse an error code from a
 * database message marked with "$$$" and pass it to ThrowExceptionFromErrorID; on success they
 * return the call's output value. DataContext, CurrentUser and ThrowExceptionFromErrorID come from
 * the WorkBookDomainService base.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Config; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice.Approval;
// using WorkBook.Server.Services.JobBook.JobServices.JobClass; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.JobServices.Prices; (namespace held by no part)
// using WorkBook.Server.Services.Resource; (namespace held by no part)
using WorkBook.Server.Shared;
using System;
using System.Web;
using System.Web.ApplicationServices;

namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
	using System.Linq;
   using System.Web;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

   /// <summary>
   /// These attributes apply to every operation in the class; EnableClientAccess makes the service
   /// visible to generated client code.
   /// </summary>
   [RequiresRoleAttribute("Employee")]
   [RequiresAuthentication]
   [EnableClientAccess]
   public class PriceApprovalDomainService : WorkBookDomainService<PriceApprovalDataClassesDataContext>
   {
       /// <summary>
       /// Every column is copied as is except RecordID, where a null becomes 0. RowId carries over
       /// as the entity key.
       /// </summary>
       public IQueryable<PriceApproval> GetPriceApprovalList(int priceId)
       {
           return DataContext.GetJobPriceApproverList(priceId).Select(price => new PriceApproval
           {
               ApproveDate = price.ApproveDate,
               Icon = price.Icon,
               IsDeleted = price.IsDeleted,
               IsRequered = price.IsRequered,
               RecordID = price.RecordID ?? 0,
               RejectComment = price.RejectComment,
               RejectDate = price.RejectDate,
               RejectResourceName = price.RejectResourceName,
               ResourceID = price.ResourceID,
               ResourceName = price.ResourceName,
               RoleDescr = price.RoleDescr,
               RoleID = price.RoleID,
               RowId = price.RowId,
               CurrencyCode = price.CurrencyCode,
               AmountGrossProfit = price.AmountGrossProfit,
               AmountNetProfit = price.AmountNetProfit,
               AmountSale = price.AmountSale
           });
       }

      /// <summary>
      /// Returning the table itself lets a client compose its own filters and paging on top of it.
      /// </summary>
      public IQueryable<Ress> GetResses()
      {
         return this.DataContext.Resses;
      }

      /// <summary>
      /// This only queues the row; nothing is written until the data context's changes are
      /// submitted.
      /// </summary>
      public void InsertRess(Ress ress)
      {
         this.DataContext.Resses.InsertOnSubmit(ress);
      }

      public void UpdateRess(Ress currentRess)
      {
         // Attach with asModified true marks every column as changed. LINQ to SQL allows this only
         // if Ress has a version member or no update checks.
         this.DataContext.Resses.Attach(currentRess, true);
      }

      public void DeleteRess(Ress ress)
      {
         // DeleteOnSubmit throws for an entity the context does not track, so the detached client
         // copy is attached first.
         this.DataContext.Resses.Attach(ress);
         this.DataContext.Resses.DeleteOnSubmit(ress);
      }


       [Invoke]
       public int JobPriceApproverAdd(int priceId, int resId)
       {
           // The data context call takes nullable parameters and a nullable ref result, hence
           // these copies.
           int? iPriceId = priceId;
           int? iResId = resId;

           int? result = 0;
           int errorID = 0;
           try
           {
               // The caller's own user id is passed along with the price and resource, and result
               // receives the call's output value.
               DataContext.JobPriceApproverAdd(CurrentUser.UserID, iPriceId, iResId, ref result);
           }
           catch (Exception exception)
           {
               // The code is read between index 3 and the first "$$$". For "abc42$$$ text",
               // IndexOf gives 5 and Substring(3, 2) gives "42", so errorID becomes 42. A marker
               // at index 0 fails the > 0 test and is rethrown as a plain message. Text that is
               // not a number leaves errorID at 0.
               if (exception.Message.IndexOf("$$$") > 0)
               {
                   int.TryParse(exception.Message.Substring(3, exception.Message.IndexOf("$$$") - 3), out errorID);
               }
               else
               {
                   // Any message without the marker is rethrown as a WorkBookError with code 0.
                   throw new WorkBookError(exception.Message, 0);
               }
           }

           if (errorID != 0)
           {
               // A nonzero parsed code goes to ThrowExceptionFromErrorID. If that call returns,
               // the parsed code becomes the return value.
               ThrowExceptionFromErrorID(errorID);
           }
           else
           {
               // On success the output value is returned, with null turned into 0.
               errorID = result ?? 0;
           }

           return errorID;
       }

       /// <summary>
       /// This mirrors JobPriceApproverAdd step for step, including the "$$$" parsing, so the two
       /// must change together if the message format changes.
       /// </summary>
       [Invoke]
       public int JobPriceApproverRemove(int priceId, int resId)
       {
           int? iPriceId = priceId;
           int? iResId = resId;

           int? result = 0;
           int errorID = 0;

           try
           {
               DataContext.JobPriceApproverRemove(CurrentUser.UserID, iPriceId, iResId, ref result);
           }
           catch (Exception exception)
           {
               if (exception.Message.IndexOf("$$$") > 0)
               {
                   int.TryParse(exception.Message.Substring(3, exception.Message.IndexOf("$$$") - 3), out errorID);
               }
               else
               {
                   throw new WorkBookError(exception.Message, 0);
               }
           }

           if (errorID != 0)
           {
               ThrowExceptionFromErrorID(errorID);
           }
           else
           {
               errorID = result ?? 0;
           }

           return errorID;
       }
   }
   
}
#pragma warning restore 1591
