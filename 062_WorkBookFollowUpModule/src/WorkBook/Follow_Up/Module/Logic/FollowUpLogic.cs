/*
 * Holds two follow-up checks. One decides whether a price quote approval status change should show
 * a confirmation, first remapping a requested status of 20 from cv76 and the caller's access to an
 * element option. The other throws a WorkBookMessageException when the database context reports
 * the department dimension inactive.
 */
using Microsoft.Data.SqlClient;
using System;
using WorkBook.FollowUp.DataAccess;
// using WorkBook.FollowUp.Module.Model; (namespace held by no part)
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Follow_Up.Module.Logic
{
    /// <summary>
    /// Business Layer for Follow-Up Module
    /// </summary>
    public class FollowUpLogic : IFollowUpLogic
    {
        private readonly IMessageProvider _messageProvider;
        private readonly IAccessToPageAuthorizer _accessToPageAuthorizer;
        private readonly IFollowUpDbContext _dbContext;
        /// <summary>
        /// Element option key passed to HasAccessToElementOption; it decides whether a requested
        /// status 20 with cv76 50 becomes 50 or 40.
        /// </summary>
        public readonly string priceQuoteApprovedExternallyExtendedAccess = "pricequote.approvalstatus.approvedexternally";
        public FollowUpLogic(IMessageProvider messageProvider, IAccessToPageAuthorizer accessToPageAuthorizer, IFollowUpDbContext dbContext)
        {
            _messageProvider = messageProvider;
            _accessToPageAuthorizer = accessToPageAuthorizer;
            _dbContext = dbContext;
        }

        /// <summary>
        /// Returns true or false for the JobPriceQuote ApprowalStaus which is the New Approval Status changes
        /// </summary>
        /// <param name="lockPriceQuoteStatus"></param>
        /// <param name="priceQuoteApprovalStatus"></param>
        /// <param name="newStatusId"></param>
        /// <param name="cv76"></param>
        /// <returns></returns>
        public async Task<bool> ShowConfirmMessageForPQStatusWithSysVar1058(int lockPriceQuoteStatus, int priceQuoteApprovalStatus, int newStatusId, int cv76)
        {
            var showMessage = false;
            // Access is checked on every call, even when newStatusId is not 20 and the result goes
            // unused.
            var hasAccessToExternalApprove = await _accessToPageAuthorizer.HasAccessToElementOption(priceQuoteApprovedExternallyExtendedAccess);

            // Remap of status 20: with cv76 40 it becomes 40; with cv76 50 it becomes 50 given the
            // access and 40 without it; any other cv76 leaves 20.
            if (newStatusId == 20 && cv76 == 40)
            {
                newStatusId = cv76;
            }
            if (newStatusId == 20 && cv76 == 50 && hasAccessToExternalApprove)
            {
                newStatusId = 50;
            }
            else if (newStatusId == 20 && cv76 == 50 && !hasAccessToExternalApprove)
            {
                newStatusId = 40;
            }
            // Nothing shows unless the status rises. Example: request 20, cv76 50, no access,
            // current 30, lock 2 gives 40 > 30, lock 2 and current not 40, so true.
            if (newStatusId > priceQuoteApprovalStatus)
            {
                if ((newStatusId == 40) || (newStatusId == 50))
                {
                    if ((lockPriceQuoteStatus == 2) || (lockPriceQuoteStatus == 4))
                    {
                        if (priceQuoteApprovalStatus != 40)                       
                        {                           
                            showMessage = true;
                        }
                    }
                }
                // Status 50 also shows the message for lock values 1 or 3, whatever the lower
                // current status; with current 40 and lock 2 neither branch fires.
                if (newStatusId == 50)
                {
                    if ((lockPriceQuoteStatus == 1) || (lockPriceQuoteStatus == 3))                                                  
                    {                     
                        showMessage = true;
                    }

                }               
            }
            return showMessage;
        }

        /// <summary>
        /// Validates the department dimension active status for a company.
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="jobId"></param>
        /// <param name="purchaseOrderId"></param>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task ValidateDepartmentDimension(int companyId, int jobId, int purchaseOrderId)
        {
            // Returns with no result when active; otherwise the provider's message and its enum
            // value travel in the exception.
            if (!await _dbContext.IsDepartmentDimensionActive(companyId, jobId, purchaseOrderId))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.FinanceAndAdmin_DepartmentDimension_Not_Active_For_Company), MessageEnum.FinanceAndAdmin_DepartmentDimension_Not_Active_For_Company);
            }
        }       
    }
}
