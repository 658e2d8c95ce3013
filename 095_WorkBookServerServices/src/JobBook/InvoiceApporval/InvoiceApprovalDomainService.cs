/*
 * Exposes invoice approval operations to authenticated users in the Employee role. GetApproverList
 * runs a data context procedure for one record and projects each result row into the client-facing
 * ApproverList shape. The Ress methods give query, insert, update and delete over the context's
 * Resses table; the write methods only queue changes on the context. The two Invoke methods call
 * approver add and remove procedures and share one error scheme: an exception message with a "$$$"
 * marker yields a numeric error ID for ThrowExceptionFromErrorID, any other exception becomes a
 * WorkBookError, and otherwise the procedure's ref output is returned.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Service.Utility; (namespace held by no part)
using WorkBook.Server.Services.JobBook.InvoiceApporval;
using System.ComponentModel.DataAnnotations;
using WorkBook.Utility;

namespace WorkBook.Server.Services.JobBook.InvoiceApporval
{
    // Implements application logic using the InvoiceApprovalDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class InvoiceApprovalDomainService : WorkBookDomainService<InvoiceApprovalDataClassesDataContext>
    {

        /// <summary>
        /// RecordID is mapped with ?? 0 because ApproverList.RecordID is a non-nullable key, so a
        /// result row with a null RecordID reaches the client with key 0.
        /// </summary>
        public IQueryable<ApproverList> GetApproverList(int recId)
        {

           var qry = DataContext.GetJobInvoiceApproverList(recId);

           return qry.Select(approver => new ApproverList
                                {
                                    ApproveDate = approver.ApproveDate,
                                    Icon = approver.Icon,
                                    IsDeleted = approver.IsDeleted,
                                    IsRequered = approver.IsRequered,
                                    RecordID = approver.RecordID ?? 0,
                                    RejectComment = approver.RejectComment,
                                    RejectDate = approver.RejectDate,
                                    RejectResourceName = approver.RejectResourceName,
                                    ResourceID = approver.ResourceID,
                                    ResourceName = approver.ResourceName,
                                    RoleDescr = approver.RoleDescr,
                                    RoleID = approver.RoleID,
                                    RowId = approver.RowId,

                                });
        }




        public IQueryable<Ress> GetResses()
        {
            return DataContext.Resses;
        }

        public void InsertRess(Ress ress)
        {
            DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess)
        {
            // Passing true attaches the entity as modified as a whole, so on submit every mapped
            // column is written, not only the ones that changed.
            DataContext.Resses.Attach(currentRess, true);
        }

        public void DeleteRess(Ress ress)
        {
            // LINQ to SQL deletes only entities the context tracks, so the incoming entity is
            // attached before it is marked for deletion.
            DataContext.Resses.Attach(ress);
            DataContext.Resses.DeleteOnSubmit(ress);
        }

        [Invoke]
        public int JobInvoiceApproverAdd(int invoiceId,int resId)
        {
            // The procedure wrapper takes nullable ints and returns its output through errors by
            // ref, so the arguments are copied into nullable locals first.
            int? invId = invoiceId;
            int? rId = resId;
            int? errors = 0;
            int returnValue = 0;
            try
            {
                DataContext.JobInvoiceApproverAdd(CurrentUser.UserID, invId, rId, ref errors);
            }
            catch (System.Exception ex)
            {
                // The marker must sit after position 0; the error ID is read from character 3 up
                // to the marker, e.g. "Err42$$$ ..." gives IndexOf 5, Substring(3, 2) = "42". If
                // parsing fails, returnValue stays 0 and the code falls through to the errors
                // output.
                if (ex.Message.IndexOf("$$$") > 0)
                {
                    int.TryParse(ex.Message.Substring(3, ex.Message.IndexOf("$$$") - 3), out returnValue);
                }
                else
                {
                    throw new WorkBook.Server.Shared.WorkBookError(ex.Message, 0);
                }
            }
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
            else  //no exceptions set call successfull set sent from sql
            {
                // A null output from the procedure is reported as 0.
                returnValue = errors ?? 0;
            }

            return returnValue;
        }

        [Invoke]
        public int JobInvoiceApproverRemove(int invoiceId, int resId) 
        {
            int? invId = invoiceId;
            int? rId = resId;
            int? errors = 0;
            int returnValue = 0;
            try
            {
                DataContext.JobInvoiceApproverRemove(CurrentUser.UserID, invId, rId, ref errors);
            }
            catch (Exception ex)
            {
                if (ex.Message.IndexOf("$$$") > 0)
                {
                    int.TryParse(ex.Message.Substring(3, ex.Message.IndexOf("$$$") - 3), out returnValue);
                }
                else
                {
                    throw new WorkBook.Server.Shared.WorkBookError(ex.Message, 0);
                }
            }
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
            else  //no exceptions set call successfull set sent from sql
            {
                returnValue = errors ?? 0;
            }

            return returnValue;
        }
    }

    /// <summary>
    /// Shape sent to clients; [Key] on RecordID is what identifies each approver entry on the
    /// client side.
    /// </summary>
    public class ApproverList
    {
        [Key]
        public int RecordID { get; set; }
        public int? ResourceID { get; set; }
        public string ResourceName { get; set; }
        public int? RoleID { get; set; }
        public string RoleDescr { get; set; }
        public bool? IsRequered { get; set; }
        public DateTime? ApproveDate { get; set; }
        public string Icon { get; set; }
        public DateTime? RejectDate { get; set; }
        public string RejectResourceName { get; set; }
        public string RejectComment { get; set; }
        public bool? IsDeleted { get; set; }
        public int RowId { get; set; }
    }
}
