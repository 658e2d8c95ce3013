/*
 * Serves a client with each customer's exception prices for acts: queries return all acts, a
 * customer's price rows, the acts that customer has no price row for, and a view joining each
 * price row to its act text. Edits to the view are copied onto the matching stored row and saved
 * at once. Adds and deletes go through data-context procedures that return a code, and a nonzero
 * code becomes an exception. The current user's ID, read when the service is created, is passed to
 * those procedures.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Security;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [EnableClientAccess()]
    public class PriceListCusExceptionDomainService : WorkBookDomainService<PriceListCusExceptionDataContext>
    {
        /// <summary>
        /// Read once when the service object is built, so every add and delete made by this
        /// instance carries the same user ID.
        /// </summary>
        private int uid = WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID;
        public IQueryable<Act> GetActs()
        {
            return DataContext.Acts.AsQueryable();
        }

        public IQueryable<Act> GetActByCustId(int custId)
        {
            // The customer's act IDs are loaded into a list first so the next query can exclude
            // them; for IDs 3 and 7, every act except 3 and 7 is returned, and an empty list
            // returns all acts.
            List<int> aids = DataContext.ActPriceCusts.Where(a => a.CustId == custId).Select(a => a.AID).ToList();
            var actNotIN = DataContext.Acts.Where(a => aids.Contains(a.AID) == false);
            return actNotIN.AsQueryable();
        }

        public IQueryable<ActPriceCust> GetActPriceCusts()
        {
            return DataContext.ActPriceCusts.AsQueryable();
        }

        public IQueryable<ActPriceCust> GetActPriceCustByCustId(int custId)
        {
            return DataContext.ActPriceCusts.Where(a => a.CustId == custId).AsQueryable();
        }

        public IQueryable<ActPriceCustView> GetActPriceCustView(int custId)
        {
            // An inner join, so a price row whose AID matches no act is left out of the view.
            var result = from apc in DataContext.ActPriceCusts
                         join a in DataContext.Acts on apc.AID equals a.AID
                         where apc.CustId == custId
                         select new {apc,a};
            var result2 = result.Select(a =>  new {
                             CustId = a.apc.CustId,
                             AID = a.apc.AID,
                             Atxt = a.a.ActTxt,
                             TSale = a.apc.TSale,
                             MatSale = a.apc.MatSale,
                             ExtProfit = a.apc.ExtProfit
                         });
            // The rows are copied into a list here, so the query runs now and the returned
            // IQueryable is over memory rather than the database.
            List<ActPriceCustView> ssq= new List<ActPriceCustView>();
            foreach(var w in result2)
            {
                ActPriceCustView aa = new ActPriceCustView();
                aa.AID = w.AID;
                aa.CustId = w.CustId;
                aa.Atxt = w.Atxt;
                aa.TSale = w.TSale;
                aa.MatSale = w.MatSale;
                aa.ExtProfit = w.ExtProfit;
                ssq.Add(aa);
            }
            return ssq.AsQueryable<ActPriceCustView>();
        }
        #region 前端仔料件優惠價新增、刪除、變更

        [RequiresAuthentication]
        public void UpdateActPriceCust(ActPriceCust apc)
        {
            // Attaching with the original from the change set lets the context compare the two
            // versions to find the changed fields.
            this.DataContext.ActPriceCusts.Attach(apc, this.ChangeSet.GetOriginal(apc));
        }

        [RequiresAuthentication]
        public void UpdateActPriceCustView(ActPriceCustView apc)
        {
            // SingleOrDefault throws if two rows share this customer and act pair; when no row
            // matches, the method does nothing.
            ActPriceCust actPriceCust = DataContext.ActPriceCusts.Where(a => a.CustId == apc.CustId && a.AID == apc.AID).SingleOrDefault();
            if (actPriceCust != null)
            {
                actPriceCust.TSale = apc.TSale;
                actPriceCust.MatSale = apc.MatSale;
                actPriceCust.ExtProfit = apc.ExtProfit;
                // Saved right away, as this row was loaded here rather than attached to the change
                // set.
                DataContext.SubmitChanges();
            }
      
        }



        [RequiresAuthentication]
        public void ActPriceCustAdd(int? custId, int? aId, int? recId)
        {
            var rtnCode = DataContext.ActPriceCustAdd(uid, custId, aId, ref recId);
            // Zero means success; any other code is handed to ThrowExceptionFromErrorID.
            if (rtnCode != 0)
            {
                ThrowExceptionFromErrorID(rtnCode);
            }
        }

        [RequiresAuthentication]
        public void ActPriceCustDelete(int? custId, int? aID)
        {
            int rtnCode = DataContext.ActPriceCustDelete(uid, custId, aID);
            // Same rule as for adding: a nonzero code is turned into an exception.
            if (rtnCode != 0)
            {
                ThrowExceptionFromErrorID(rtnCode);
            }
        }
        #endregion
    }
}
