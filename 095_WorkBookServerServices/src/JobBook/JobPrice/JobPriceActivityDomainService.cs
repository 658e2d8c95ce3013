/*
 * Serves job price activity lines to clients through a domain service that only authenticated
 * users in the Employee role can call, backed by a LINQ to SQL data context. Reads return one
 * price's lines renumbered in display order, and activity lists resolved to a language. Updates
 * first go through CheckUpdate, which compares the entity with its original in the ChangeSet and
 * picks one recalculation before the entity is attached. Inserts are submitted at once and then
 * filled from the line details query. The Invoke operations pass the current user's ID to data
 * context methods, and most raise an exception through ThrowExceptionFromErrorID when the returned
 * code signals an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Auth; (namespace held by no part)
// using WorkBook.Server.Utility; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    // Implements application logic using the JobPriceDataClassesDataContext context.
	[EnableClientAccess()]
    [RequiresRole("Employee")]
	[RequiresAuthentication]
    public class JobPriceActivityDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        /// <summary>
        /// Builds detached copies of a price's lines and renumbers LineNum in display order. For
        /// example, stored lines numbered 4, 7 and 9 come back as 1, 2 and 3. Numbering runs on
        /// across phases and does not restart at each PhaseNum.
        /// </summary>
        public IQueryable<WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity> GetJobPriceActivities(int priceId)
        {
           
           // The sort fixes the order that the renumbering below follows, so changing it changes
           // every returned LineNum.
           var q = from item in this.DataContext.JobPriceActivities
                          where item.PriceId == priceId
                          orderby item.PhaseNum, item.LineNum, item.AId, item.ActivityText
                          select item;

            // The counter starts at 1 and rises by one for each row copied.
            int i = 1;
            var f = new List<JobPriceActivity>();
            // Enumerating runs the query once, so all rows are loaded into memory here.
            foreach (WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity item in q)
            {
                f.Add(new JobPriceActivity()
                {
                    ActGrpCd = item.ActGrpCd,
                    ActivityText = item.ActivityText,
                    ActPageBreak = item.ActPageBreak,
                    AId = item.AId,
                    AmtNetCurr = item.AmtNetCurr,
                    ExtCostCurr = item.ExtCostCurr,
                    ExtProfit = item.ExtProfit,
                    ExtraSaleCurr = item.ExtraSaleCurr,
                    LineNum = i++,
                    MatProfit = item.MatProfit,
                    MatSaleCurr = item.MatSaleCurr,
                    PhaseNum = item.PhaseNum,
                    PriceId = item.PriceId,
                    RecId = item.RecId,
                    ResHrsSale = item.ResHrsSale,
                    ResId = item.ResId,
                    TmpCd = item.TmpCd,
                    TmpId = item.TmpId,
                    TNum = item.TNum,
                    TSaleCurr = item.TSaleCurr,
                    VAT = item.VAT,
                });
            }

            // Any further query the client composes runs over this in-memory list, not against the
            // database.
            return f.AsQueryable<JobPriceActivity>();
        }

        /// <summary>
        /// SingleOrDefault yields null when no line has this RecId, and throws if several do.
        /// </summary>
        public WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity GetJobPriceActivity(int recId)
        {
            return this.DataContext.JobPriceActivities.SingleOrDefault(item => item.RecId == recId);
        }

        /// <summary>
        /// The new line is written before the line details are read, so the row exists when
        /// GetJobPriceLineDetails looks it up by RecId.
        /// </summary>
        public void InsertJobPriceActivity(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity priceActivity)
        {
            this.DataContext.JobPriceActivities.InsertOnSubmit(priceActivity);
            this.DataContext.SubmitChanges();

            // The derived cost and sale values are copied onto the entity after the submit.
            ProceedJobPrice(priceActivity);
        }

        public void UpdateJobPriceActivity(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity currentJobPriceActivity)
        {            
            // Only one kind of change is acted on per update, chosen by the priority order in
            // CheckUpdate.
            var action =  CheckUpdate(currentJobPriceActivity);
            this.UpdateJobPriceActivity(currentJobPriceActivity, action);
        }

        /// <summary>
        /// The entity is attached before it is marked, because a line sent from the client is not
        /// tracked by this context. No SubmitChanges is called here, unlike in
        /// InsertJobPriceActivity.
        /// </summary>
        public void DeleteJobPriceActivity(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity jobPriceActivity)
        {                                    
            this.DataContext.JobPriceActivities.Attach(jobPriceActivity);
            this.DataContext.JobPriceActivities.DeleteOnSubmit(jobPriceActivity);
        }                

        /// <summary>
        /// Resolves the language from the price itself, so activity names match that price's
        /// language and not the user's.
        /// </summary>
        public IList<Act> GetAID(int priceId)
        {
            JobPrice jobPrice = this.DataContext.JobPrices.SingleOrDefault(item => item.PriceId == priceId);

            // A missing price or a null LCID both give 0, which GetActivities replaces with the
            // user's interface language.
            int lcid = jobPrice == null ? 0 : jobPrice.LCID.GetValueOrDefault(); // if 0, returns the current

            return GetActivities(lcid, false);
        }

        /// <summary>
        /// An optionalLCID of 0 means the current user's interface language. isAconto narrows the
        /// list to activities with invoice on account enabled.
        /// </summary>
        public IList<Act> GetActivities(int optionalLCID, bool isAconto)
        {
            int lcid = optionalLCID == 0 ? CurrentUser.InterfaceLCID : optionalLCID; // if 0, returns the current
            // The join is an inner join, so an active activity with no ActLang row for this LCID
            // is left out entirely. The null fallback below only covers a row that exists but has
            // no text.
            var q = from act in DataContext.Acts
                    join actLang in DataContext.ActLangs on act.AID equals actLang.Aid
                    where act.IsActive == true && actLang.LCID == lcid
                    orderby act.AID
                    select new
                    {
                        AID = act.AID,
                        // #5397 If no activity name is defined for language, display default activity name
					    ActTxt = actLang.ActTxt != null ? actLang.ActTxt : act.ActTxt,
                        act.InvoiceOnAccountEnabled
                    };

            // The filter is added to the query before it is enumerated, so it runs in the same
            // database query.
            if (isAconto)
                q = from item in q
                    where item.InvoiceOnAccountEnabled == true
                    select item;

            // Only AID and ActTxt are copied into the result, and the order by AID is kept.
            IList<WorkBook.Server.Services.JobBook.JobPrice.Act> res = new List<WorkBook.Server.Services.JobBook.JobPrice.Act>();
            foreach (var item in q)
            {
                res.Add(new WorkBook.Server.Services.JobBook.JobPrice.Act { AID = item.AID, ActTxt = item.ActTxt});
            }

            return res;
        }

        public IList<Act> GetActivitiesByAllowMatReg(bool allowMatReg)
        {      
            return GetActivities(0, false).Where(item => item.AllowMatReg != allowMatReg).ToList<Act>();
        }

        public IList<JobPriceActDtlResult> GetActDtlbyJobID(int? jobID, int? resID, DateTime? regDate)
        {
            IList<WorkBook.Server.Services.JobBook.JobPrice.JobPriceActDtlResult> res = new List<WorkBook.Server.Services.JobBook.JobPrice.JobPriceActDtlResult>();
            return res;
        }

        public IQueryable<WorkBook.Server.Services.JobBook.JobPrice.CustJobPrice> GetCustById(int custId)
        {
            // The query is returned unexecuted, so the client's own filters and paging are added
            // before it runs.
            return this.DataContext.CustJobPrices.Where(c => c.CustId == custId);
        }              

        #region Invoke WCF Services

        /// <summary>
        /// The result of the rounding call is not checked, and roundUpOrDown is not passed on.
        /// </summary>
        [Invoke()]
        public void RoundPriceUpwards(int? priceId, int? rnd, int? clearExtraSale, bool? roundUpOrDown)
        {	        
            DataContext.JobPriceActivityRoundPrice(
                CurrentUser.UserID,
                priceId,
                rnd,
                clearExtraSale);

            return;
        }

        [Invoke()]
        public void InsertMaterialPrice(int? priceId, int? method, int? phaseNum,
                                        int? addOnAid, decimal? matPercent, int? roundFactor,
                                        bool? deleteExisting, bool? matValReset)
        {
            // A return value of 0 means success; any other value is an error code.
            int returnID = DataContext.JobPriceMatAddition(
                    CurrentUser.UserID,
                    priceId,
                    method,
                    phaseNum,
                    addOnAid,
                    matPercent,
                    roundFactor,
                    deleteExisting,
                    matValReset);

             if(returnID != 0)
                ThrowExceptionFromErrorID(returnID);
            
            return;
        }

        [Invoke()]
        public int InsertPriceAdjustments(int? priceId, int? aid, int? method, decimal? val)
        {
          
            // Seeded with 0 and filled through the ref parameter by the call below.
            int? out_AdjustedSaleCurr = 0;
            int returnID = DataContext.JobPriceActivityRegulationCalc(
                CurrentUser.UserID,
                priceId,
                aid,
                method,
                val,
                ref out_AdjustedSaleCurr);

            // Only positive codes are raised as errors here.
            if(returnID > 0)
                ThrowExceptionFromErrorID(returnID);

            // A null adjusted amount is reported as 0.
            if (out_AdjustedSaleCurr == null)
                return 0;
            
            return (int) out_AdjustedSaleCurr;
        }

        [Invoke()]
        public int JobPriceDeleteLines(int priceId)
        {
            
            int retID = 0;
            // A non-zero code is handed to ThrowExceptionFromErrorID.
            retID = DataContext.JobPriceDeleteLines(
                CurrentUser.UserID, 
                priceId);
            
            if(retID != 0)
                ThrowExceptionFromErrorID(retID);

            return retID;
        }

        public int JobPriceUpdatePrices(int? priceID)
        { 
            int ret = DataContext.JobPriceUpdatePrices(priceID);
            if(ret!=0)
               ThrowExceptionFromErrorID(ret);

            return ret;
        }
      

        #endregion

        #region Helper functions

        /// <summary>
        /// Fills a line's cost, profit, sale, text and net amount from the line details query.
        /// Nothing changes when the query returns no row or the line has no AId.
        /// </summary>
        private void ProceedJobPrice(JobPriceActivity priceActivity)
        {
             IQueryable<GetJobPriceLineDetailsResult> res = DataContext.GetJobPriceLineDetails(priceActivity.RecId, priceActivity.AId, priceActivity.ResId);
             GetJobPriceLineDetailsResult row = res.FirstOrDefault();
             if (row != null)
             {
                 if (priceActivity.AId.HasValue)
                 {
                     priceActivity.ExtCostCurr = row.ExtCostCurr;
                     priceActivity.ExtProfit = row.ExtProfit;
                     priceActivity.MatSaleCurr = row.MatSaleCurr;
                     priceActivity.TCostCurr = row.TCostCurr;                     
                     priceActivity.TSaleCurr = row.TSaleCurr;
                     priceActivity.ActivityText = row.ActivityText;
                     priceActivity.AmtNetCurr = row.AmtNetCurr;
                }
            }
        }


      
        /// <summary>
        /// Applies the recalculation chosen by CheckUpdate, then attaches the entity against its
        /// original so the context records it as modified. ActionType.None skips the switch but
        /// still attaches.
        /// </summary>
        void UpdateJobPriceActivity(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity priceActivity, ActionType action)
        {                     
            switch (action)
            {                
                // A new activity or resource means the derived prices no longer match, so they are
                // loaded again from the line details.
                case ActionType.UpdateAID:
                case ActionType.ResID:
                    ProceedJobPrice(priceActivity);
                    break;
                case ActionType.AmtNetCurr:
                    // Not null here, since CheckUpdate returns None when there is no original.
                    var veryFirstValue = ChangeSet.GetOriginal(priceActivity);
                    // A manual change to the net amount is taken up by the extra sale. For
                    // example, net 100 changed to 120 with extra sale 5 gives extra sale 25.
                    priceActivity.ExtraSaleCurr = priceActivity.ExtraSaleCurr.GetValueOrDefault(0) +
                                                (priceActivity.AmtNetCurr.GetValueOrDefault(0) - veryFirstValue.AmtNetCurr.GetValueOrDefault(0));
                    break;
                case ActionType.Other:
                     // Net amount = TNum × TSaleCurr + MatSaleCurr + ExtProfit × ExtCostCurr +
                     // ExtraSaleCurr, with null treated as 0. For example, 2 × 50 + 10 + 1.1 × 20
                     // + 0 = 132.
                     var value = (decimal) (priceActivity.TNum.GetValueOrDefault(0) * priceActivity.TSaleCurr.GetValueOrDefault(0)
                                 + priceActivity.MatSaleCurr.GetValueOrDefault(0)
                                 + priceActivity.ExtProfit.GetValueOrDefault(0) * priceActivity.ExtCostCurr.GetValueOrDefault(0)
                                 + priceActivity.ExtraSaleCurr.GetValueOrDefault(0));

                    // Decimal.Round with two places uses banker's rounding, so 1.005 becomes 1.00.
                    priceActivity.AmtNetCurr = Decimal.Round(value, 2);
                    break;
            }

            this.DataContext.JobPriceActivities.Attach(priceActivity, this.ChangeSet.GetOriginal(priceActivity));
        }

        void ResetFieldsValue(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity priceActivity)
        {
            priceActivity.ExtCostCurr = default(Nullable<decimal>);
            priceActivity.TSaleCurr = default(Nullable<decimal>);
            priceActivity.MatSaleCurr = default(Nullable<decimal>);
            priceActivity.ExtProfit = default(Nullable<decimal>);
            priceActivity.AmtNetCurr = default(Nullable<decimal>);            
        }

        void OnPriceActivityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity priceActivity = sender as WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity;
            if (priceActivity != null)
            {
                WorkBook.Server.Services.JobBook.JobPrice.JobPrice jpr = this.DataContext.JobPrices.SingleOrDefault(item => item.PriceId == priceActivity.PriceId);
                if (jpr != null)
                {
                }
            }
        }
        
        /// <summary>
        /// Checks fields in a fixed priority (AId, then ResId, then AmtNetCurr, then the pricing
        /// inputs) and returns the first category that differs. If AId and AmtNetCurr both changed,
        /// only UpdateAID is returned.
        /// </summary>
        private ActionType CheckUpdate(WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivity activity)
        {
            var origin = this.ChangeSet.GetOriginal(activity);

            // An entity with no original in the ChangeSet is treated as unchanged.
            if (origin != null)
            {
                if (activity.AId != origin.AId)
                    return ActionType.UpdateAID;

                if (activity.ResId != origin.ResId)
                    return ActionType.ResID;

                if (activity.AmtNetCurr != origin.AmtNetCurr)
                    return ActionType.AmtNetCurr;

                if (activity.TNum != origin.TNum ||
                    activity.TSaleCurr != origin.TSaleCurr ||
                    activity.MatSaleCurr != origin.MatSaleCurr ||
                    activity.ExtProfit != origin.ExtProfit ||
                    activity.ExtCostCurr != origin.ExtCostCurr ||
                    activity.ExtraSaleCurr != origin.ExtraSaleCurr
                    )
                    return ActionType.Other;
            }

            // Reached when there is no original or when none of the checked fields differ.
            return ActionType.None;
        }

        /// <summary>
        /// Categories of change that UpdateJobPriceActivity switches on.
        /// </summary>
        private enum ActionType { None, UpdateAID, ResID, AmtNetCurr, Other };

        #endregion

        /// <summary>
        /// Passes a contingency value for the price along with the user's ID. A non-zero result is
        /// raised as an error.
        /// </summary>
        [Invoke]
        public void InsertPriceAdjustmentContingency(int? priceId, decimal? val)
        {
            int result = this.DataContext.InsertPriceAdjustmentContingency(CurrentUser.UserID, priceId, val);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Moves one line up or down, chosen by moveUp. A non-zero result is raised as an error.
        /// </summary>
        [Invoke]
        public void JobPriceActivityLineMoveUpDown(int recId, bool? moveUp)
        {
            int result = this.DataContext.JobPriceActivityLineMoveUpDown(CurrentUser.UserID, recId, moveUp);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
    }
}
