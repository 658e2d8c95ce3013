/*
 * Serves material settings to authenticated employees through a domain service built on a LINQ to
 * SQL data context. Query methods return filtered and ordered sets of materials, material groups,
 * group data and currencies. Insert, update and delete methods stage changes on the context's
 * tables, and those changes are written when the framework submits the change set. Actions such as
 * adding, deleting, merging, duplicating and renaming call data-context methods with the current
 * user's ID, and most of them turn a non-zero returned code into an exception through
 * ThrowExceptionFromErrorID. The group-data view update and the currency update write and submit
 * at once instead. The chosen currency is kept in basic setting 676, which GetCurrency reads and
 * CurrencyUpdate writes.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Domain.Services; (namespace held by no part)
    using WorkBook.Server;
    using WorkBook.Server.Services;
    using WorkBook.Utility;
    // using WorkBook.Utility.Product; (namespace held by no part)

    // Implements application logic using the MaterialSettingDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class MaterialSettingDomainService : WorkBookDomainService<MaterialSettingDataClassesDataContext>
    {
        public IQueryable<wbMat> GetwbMats()
        {
            return this.DataContext.wbMats.AsQueryable();
        }

        /// <summary>
        /// The entity arrives detached from the client, so it is attached before DeleteOnSubmit,
        /// because LINQ to SQL will not delete an entity it is not tracking; the row is removed
        /// when the change set is submitted.
        /// </summary>
        public void DeletewbMats(wbMat entity)
        {
            this.DataContext.wbMats.Attach(entity);
            this.DataContext.wbMats.DeleteOnSubmit(entity);
        }

        public IQueryable<wbMat> GetwbMatByMatId(int selectedMatType)
        {
            // The parameter is compared with MatID, not MatType: for example, an argument of 5
            // returns every MatType 1 material except the one with MatID 5, ordered by IndexNo.
            return this.DataContext.wbMats.Where(m => m.MatType == 1 && m.MatID != selectedMatType).OrderBy(m => m.IndexNo).AsQueryable();
        }

        public IQueryable<wbMat> GetwbMatByMatType(int matType)
        {
            return this.DataContext.wbMats.Where(m => m.MatType == matType).OrderBy(m => m.IndexNo).AsQueryable();
        }

        public IQueryable<Act> GetAct()
        {
            // Only acts with AllowMatReg set are returned, ordered by AID.
            return this.DataContext.Acts.Where(a => a.AllowMatReg == true).OrderBy(a => a.AID).AsQueryable();
        }

        public IQueryable<wbMatGrp> GetwbMatGrp()
        {
            return this.DataContext.wbMatGrps.OrderBy(m => m.MatGrpName);
        }

        public void DeletewbMatGrp(wbMatGrp entity)
        {
            this.DataContext.wbMatGrps.Attach(entity);
            this.DataContext.wbMatGrps.DeleteOnSubmit(entity);
        }

        /// <summary>
        /// The new group is only staged here and is inserted when the change set is submitted.
        /// </summary>
        public void InsertWbMatGrp(wbMatGrp matGrp)
        {
            this.DataContext.wbMatGrps.InsertOnSubmit(matGrp);
        }

        public void UpdateWbMatGrp(wbMatGrp matGrp)
        {
            // Attaching with the original copy lets the context compare old and new values, so the
            // generated update covers only the changed columns.
            this.DataContext.wbMatGrps.Attach(matGrp, this.ChangeSet.GetOriginal(matGrp));
        }

        public IQueryable<wbMatGrpData> GetwbMatGrpDatas()
        {
            return this.DataContext.wbMatGrpDatas;
        }

        public IQueryable<wbMatGrpDataView> GetwbMatGrpDataViews()
        {
            return this.DataContext.wbMatGrpDataViews.AsQueryable();
        }

        public IQueryable<wbMatGrpDataView> GetwbMatGrpDataByMatGrpId(int matGrpId)
        {
            // This is an inner join on MatID, so group-data rows with no matching material are
            // dropped. Rows are filtered to the requested group and ordered by the material's
            // IndexNo. The material's own Cost, Sale and HrsPerUnit are carried as StdCost,
            // StdSale and StdHrsPerUnit beside the group's values.
            var results = this.DataContext.wbMatGrpDatas.Join(this.DataContext.wbMats, grpData => grpData.MatID, mat => mat.MatID, (grpData, mat) => new { grpData, mat }).Where(h => h.grpData.MatGrpID == matGrpId).OrderBy(h => h.mat.IndexNo).Select(h => new
            {
                h.grpData.MatGrpID,
                h.grpData.MatID,
                h.grpData.Sale,
                h.grpData.Cost,
                h.grpData.HrsPerUnit,
                h.grpData.QuoteTransType,
                h.grpData.RecId,
                h.grpData.UpdateDate,
                h.grpData.UpdateResId,
                h.grpData.UpdateType,
                h.mat.IndexNo,
                h.mat.MatDescription,
                StdCost = h.mat.Cost,
                StdSale = h.mat.Sale,
                StdHrsPerUnit = h.mat.HrsPerUnit
            });

            List<wbMatGrpDataView> matGrpDataVw = new List<wbMatGrpDataView>();
            // Enumerating the anonymous projection runs the query, and the view objects are then
            // built in memory. The returned IQueryable wraps this list, so any further query
            // operators run in memory rather than in the database.
            foreach (var result in results)
            {
                matGrpDataVw.Add(new wbMatGrpDataView()
                {
                    MatGrpID = result.MatGrpID,
                    MatID = result.MatID,
                    Sale = result.Sale,
                    Cost = result.Cost,
                    HrsPerUnit = result.HrsPerUnit,
                    QuoteTransType = result.QuoteTransType,
                    RecId = result.RecId,
                    UpdateDate = result.UpdateDate,
                    UpdateResId = result.UpdateResId,
                    UpdateType = result.UpdateType,
                    IndexNo = result.IndexNo,
                    MatDescription = result.MatDescription,
                    StdCost = result.StdCost,
                    StdSale = result.StdSale,
                    StdHrsPerUnit = result.StdHrsPerUnit
                });
            }

            return matGrpDataVw.AsQueryable();
        }

        #region Add New Type

        [Invoke]
        public int? MatSetupAddType(int? matTypeId, string matName, int? currency, int? matId)
        {
            // newId starts as matId and is passed by reference. Whatever value the call leaves in
            // it is returned, and no error code is checked here.
            int? newId = matId;
            this.DataContext.MatSetupAddType(CurrentUser.UserID, matTypeId, ref newId, matName, currency);
            return newId;
        }

        #endregion Add New Type

        #region Delete Active Material Type

        public void MatSetupDel(int? matId)
        {
            // Zero means success; any other code is handed to ThrowExceptionFromErrorID, so the
            // caller gets an exception instead of a return value.
            int error = this.DataContext.MatSetupDel(CurrentUser.UserID, matId);
            if (error != 0)
            { 
                this.ThrowExceptionFromErrorID(error);
            }
        }

        #endregion Delete Active Material Type 
        
        #region Merge Material Type

        public void MatSetupTypeMerge(int? deleteId, int? replaceId)
        {
            // deleteId and replaceId are passed in that order along with the current user's ID,
            // and a non-zero result raises the matching exception.
            int error = this.DataContext.MatSetupTypeMerge(CurrentUser.UserID, deleteId, replaceId);
            if (error != 0)
            { 
                this.ThrowExceptionFromErrorID(error);
            }
        }

        #endregion Merge Material Type

        #region Material List

        public int MaterialListAdd(string title, int? matGrpID)
        {
            // matGrpID is passed by reference and filled by the call. If it is still null after a
            // zero result, .Value throws InvalidOperationException.
            int error = this.DataContext.MaterialListAdd(CurrentUser.UserID, title, ref matGrpID);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
            return matGrpID.Value;
        }

        public int MatSetupMatListDup(int? matGrpID, int? newId)
        {
            // newId is an output of the call through ref; its incoming value is passed along, and
            // .Value throws if the call leaves it null.
            int error = this.DataContext.MatSetupMatListDup(CurrentUser.UserID, matGrpID, ref newId);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
            return newId.Value;
        }

        public void MaterialListDelete(int? matGrpID)
        {
            int error = this.DataContext.MaterialListDelete(CurrentUser.UserID, matGrpID);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
        }

        public void MaterialListRename(int? matGrpID, string newMaterialListTitle)
        {
            int error = this.DataContext.MaterialListRename(CurrentUser.UserID, matGrpID, newMaterialListTitle);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
        }

        public void MaterialListAddMaterialItems(int? matGrpID, string matTypeItems)
        {
            // matTypeItems is passed through as a single string, so its format is whatever the
            // data-context method expects.
            int error = this.DataContext.MaterialListAddMaterialItems(CurrentUser.UserID, matGrpID, matTypeItems);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
        }

        public void MaterialListDeleteMaterialItems(int? matGrpID, string matTypeItems)
        {
            int error = this.DataContext.MaterialListDeleteMaterialItems(CurrentUser.UserID, matGrpID, matTypeItems);
            if (error != 0)
            {
                this.ThrowExceptionFromErrorID(error);
            }
        }
        #endregion Material List

        #region Material Pane

        public void UpdatewbMat(wbMat mat)
        {
            // As with the group update, the original copy from the change set lets the context
            // compute which material columns changed.
            this.DataContext.wbMats.Attach(mat, this.ChangeSet.GetOriginal(mat));
        }

        public void UpdatewbMatGrpDataView(wbMatGrpDataView matGrpDataView)
        {
            // The stored row is found by RecId, and SingleOrDefault throws if more than one row
            // matches. If no row matches, nothing is changed. Only the transaction type, sale,
            // cost and hours per unit are copied from the view, and they are submitted at once
            // rather than through the change set.
            wbMatGrpData matGrpData = this.DataContext.wbMatGrpDatas.Where(m => m.RecId == matGrpDataView.RecId).SingleOrDefault();
            if (matGrpData != null)
            {
                matGrpData.QuoteTransType = matGrpDataView.QuoteTransType;
                matGrpData.Sale = matGrpDataView.Sale;
                matGrpData.Cost = matGrpDataView.Cost;
                matGrpData.HrsPerUnit = matGrpDataView.HrsPerUnit;
                this.DataContext.SubmitChanges();
            }
        }

        public IQueryable<Currency> GetCurrency()
        {
            // Returns null when the setting is empty or not an integer. For example, a value of
            // "12" filters Currencies to CurrencyID 12, while "abc" returns null.
            string currencyID = GetBasicSetting("676", false);
            if (currencyID != string.Empty)
            {
                int result;
                if (Int32.TryParse(currencyID, out result))
                {
                    return this.DataContext.Currencies.Where(x => x.CurrencyID == int.Parse(currencyID));
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }

        public IQueryable<Currency> GetCurrencyList()
        {
            // Only currencies not marked as blocked are offered.
            return this.DataContext.Currencies.Where(x => x.IsBlocked == false);

        }

        public void CurrencyUpdate(string IsoCode)
        {

            // This is the same setting 676 that GetCurrency reads. If either the setting or a
            // currency with the given IsoCode is missing, nothing is saved. Otherwise the
            // currency's numeric ID is stored as text and submitted at once.
            BasicSetting setting = this.DataContext.BasicSettings.FirstOrDefault(x => x.SettingID == 676);
            if (setting != null)
            {
                Currency c = this.DataContext.Currencies.FirstOrDefault(x => x.IsoCode == IsoCode);
                if (c != null)
                {
                    setting.Value = c.CurrencyID.ToString();
                    this.DataContext.SubmitChanges();
                }
            }
        }
        #endregion Material Pane
        

        public IQueryable<wbMatGrpDataVw> GetwbMatGrpDataVw(int matGrpId)
        {
            // Rows are limited to the current user's company and the given group, ordered by
            // IndexNo.
            return this.DataContext.wbMatGrpDataVws.Where(x => x.compid == this.CurrentUser.CompId && x.MatGrpID == matGrpId).OrderBy(x => x.IndexNo);
        }

        public void InsertwbMatGrpDataVw(wbMatGrpDataVw entity)
        {
            this.DataContext.wbMatGrpDataVws.InsertOnSubmit(entity);
        }

        public void UpdatewbMatGrpDataVw(wbMatGrpDataVw entity)
        {
            this.DataContext.wbMatGrpDataVws.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void DeletewbMatGrpDataVw(wbMatGrpDataVw entity)
        {
            // Attach is needed before DeleteOnSubmit for the same reason as in DeletewbMats.
            this.DataContext.wbMatGrpDataVws.Attach(entity);
            this.DataContext.wbMatGrpDataVws.DeleteOnSubmit(entity);
        }

        #region Material Grid

        public int? MatGrpAdd(string matName, int matCurrency)
        {
            // newId starts as null and is filled through ref, so null is returned if the call sets
            // nothing; no error code is checked.
            int? newId = null;
            this.DataContext.MatGrpAdd(CurrentUser.UserID, ref newId, matName, matCurrency);
            return newId;
        }

        #endregion Material Grid

        #region Material List Editor

        public IQueryable<wbMatGrpAvailableMaterialResult> GetwbMatGrpAvailableMaterial(int matgrpid, int mattype)
        {
            // Both IDs are passed straight through, and the data-context method's result is
            // returned as is.
            return this.DataContext.wbMatGrpAvailableMaterial(matgrpid, mattype);
        }
        #endregion      
    }
}
