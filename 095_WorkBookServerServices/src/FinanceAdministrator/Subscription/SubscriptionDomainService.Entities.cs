/*
 * Serves the subscription data to clients as a RIA Services domain service, open only to
 * authenticated users in the Employee role. Query methods return IQueryable built on the LINQ to
 * SQL context, so the client's own filters and paging run in SQL. Insert, Update and Delete
 * methods mostly queue work on the context for its SubmitChanges, by InsertOnSubmit, by Attach
 * with the ChangeSet's original, or by Attach and then DeleteOnSubmit. Invoke methods instead call
 * stored procedures at once with the current user's id. Some queries set DataContext.LoadOptions
 * before they run. CurrentUser supplies the user id, the company and the interface language that
 * several filters and stamps use.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using WorkBook.Server.Services.StorageProvider;
    using File = System.IO.File;
    using System.Net.Mail;
    using System.IO;
    using System.Data.Linq;
    using WorkBook.Server.Services.FinanceAdministrator.Domain;


    // Implements application logic using the SubscriptionDataClasses context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public partial class SubscriptionDomainService : WorkBookDomainService<SubscriptionDataClassesDataContext> {

        #region Error handeling

        /// <summary>
        /// Called for errors raised in any domain operation; this override hands them to the base
        /// class unchanged.
        /// </summary>
        protected override void OnError(DomainServiceErrorInfo errorInfo) {
            base.OnError(errorInfo);
        }



        #endregion




        public IQueryable<ArpAccGrp> GetArpAccGrps() {
            // Returning the table itself lets the client's filter, sort and paging compose into
            // one SQL query instead of loading the whole table.
            return this.DataContext.ArpAccGrps;
        }

        public void InsertArpAccGrp(ArpAccGrp arpAccGrp) {
            // Only queues the row; a duplicate key or a constraint error surfaces when the context
            // submits, not here.
            this.DataContext.ArpAccGrps.InsertOnSubmit(arpAccGrp);
        }

        public void UpdateArpAccGrp(ArpAccGrp currentArpAccGrp) {
            // The client's entity is attached with the ChangeSet's original, so LINQ to SQL can
            // diff the two copies. It then updates only changed columns and uses the original
            // values to detect concurrent edits at submit.
            this.DataContext.ArpAccGrps.Attach(currentArpAccGrp, this.ChangeSet.GetOriginal(currentArpAccGrp));
        }

        public void DeleteArpAccGrp(ArpAccGrp arpAccGrp) {
            // The client's copy is not tracked by this context, and DeleteOnSubmit throws for an
            // entity that has not been attached, so the Attach must come first.
            this.DataContext.ArpAccGrps.Attach(arpAccGrp);
            this.DataContext.ArpAccGrps.DeleteOnSubmit(arpAccGrp);
        }

        public IQueryable<ArpVat> GetArpVats() {
            return this.DataContext.ArpVats;
        }

        public void InsertArpVat(ArpVat arpVat) {
            this.DataContext.ArpVats.InsertOnSubmit(arpVat);
        }

        public void UpdateArpVat(ArpVat currentArpVat) {
            this.DataContext.ArpVats.Attach(currentArpVat, this.ChangeSet.GetOriginal(currentArpVat));
        }

        public void DeleteArpVat(ArpVat arpVat) {
            this.DataContext.ArpVats.Attach(arpVat);
            this.DataContext.ArpVats.DeleteOnSubmit(arpVat);
        }

        public IQueryable<Attribute> GetAttributes() {
            return this.DataContext.Attributes;
        }

        public void InsertAttribute(Attribute attribute) {
            this.DataContext.Attributes.InsertOnSubmit(attribute);
        }

        public void UpdateAttribute(Attribute currentAttribute) {
            this.DataContext.Attributes.Attach(currentAttribute, this.ChangeSet.GetOriginal(currentAttribute));
        }

        public void DeleteAttribute(Attribute attribute) {
            this.DataContext.Attributes.Attach(attribute);
            this.DataContext.Attributes.DeleteOnSubmit(attribute);
        }

        public IQueryable<Currency> GetCurrencies() {
            return this.DataContext.Currencies;
        }

        public void InsertCurrency(Currency currency) {
            this.DataContext.Currencies.InsertOnSubmit(currency);
        }

        public void UpdateCurrency(Currency currentCurrency) {
            this.DataContext.Currencies.Attach(currentCurrency, this.ChangeSet.GetOriginal(currentCurrency));
        }

        public void DeleteCurrency(Currency currency) {
            this.DataContext.Currencies.Attach(currency);
            this.DataContext.Currencies.DeleteOnSubmit(currency);
        }

        public IQueryable<Cust> GetCusts() {
            return this.DataContext.Custs;
        }


        public IQueryable<JobInvoice> GetJobInvoices() {
            return this.DataContext.JobInvoices;
        }

        public void InsertJobInvoice(JobInvoice jobInvoice) {
            this.DataContext.JobInvoices.InsertOnSubmit(jobInvoice);
        }

        public void UpdateJobInvoice(JobInvoice currentJobInvoice) {
            this.DataContext.JobInvoices.Attach(currentJobInvoice, this.ChangeSet.GetOriginal(currentJobInvoice));
        }

        public void DeleteJobInvoice(JobInvoice jobInvoice) {
            this.DataContext.JobInvoices.Attach(jobInvoice);
            this.DataContext.JobInvoices.DeleteOnSubmit(jobInvoice);
        }

        public IQueryable<Lang> GetLangs() {
            return this.DataContext.Langs;
        }

        public void InsertLang(Lang lang) {
            this.DataContext.Langs.InsertOnSubmit(lang);
        }

        public void UpdateLang(Lang currentLang) {
            this.DataContext.Langs.Attach(currentLang, this.ChangeSet.GetOriginal(currentLang));
        }

        public void DeleteLang(Lang lang) {
            this.DataContext.Langs.Attach(lang);
            this.DataContext.Langs.DeleteOnSubmit(lang);
        }

        public IQueryable<PayModeDb> GetPayModeDbs() {
            return this.DataContext.PayModeDbs;
        }

        public void InsertPayModeDb(PayModeDb payModeDb) {
            this.DataContext.PayModeDbs.InsertOnSubmit(payModeDb);
        }

        public void UpdatePayModeDb(PayModeDb currentPayModeDb) {
            this.DataContext.PayModeDbs.Attach(currentPayModeDb, this.ChangeSet.GetOriginal(currentPayModeDb));
        }

        public void DeletePayModeDb(PayModeDb payModeDb) {
            this.DataContext.PayModeDbs.Attach(payModeDb);
            this.DataContext.PayModeDbs.DeleteOnSubmit(payModeDb);
        }

        public IQueryable<PayTerm> GetPayTerms() {
            return this.DataContext.PayTerms;
        }

        public void InsertPayTerm(PayTerm payTerm) {
            this.DataContext.PayTerms.InsertOnSubmit(payTerm);
        }

        public void UpdatePayTerm(PayTerm currentPayTerm) {
            this.DataContext.PayTerms.Attach(currentPayTerm, this.ChangeSet.GetOriginal(currentPayTerm));
        }

        public void DeletePayTerm(PayTerm payTerm) {
            this.DataContext.PayTerms.Attach(payTerm);
            this.DataContext.PayTerms.DeleteOnSubmit(payTerm);
        }

        public IQueryable<ResAccess> GetResAccesses() {
            return this.DataContext.ResAccesses;
        }

        public void InsertResAccess(ResAccess resAccess) {
            this.DataContext.ResAccesses.InsertOnSubmit(resAccess);
        }

        public void UpdateResAccess(ResAccess currentResAccess) {
            this.DataContext.ResAccesses.Attach(currentResAccess, this.ChangeSet.GetOriginal(currentResAccess));
        }

        public void DeleteResAccess(ResAccess resAccess) {
            this.DataContext.ResAccesses.Attach(resAccess);
            this.DataContext.ResAccesses.DeleteOnSubmit(resAccess);
        }

        public IQueryable<Ress> GetResses() {
            return this.DataContext.Resses;
        }

        public void InsertRess(Ress ress) {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess) {
            // Unlike its neighbours, this attaches as modified with no original, so every mapped
            // column is treated as changed. LINQ to SQL accepts that form only for types with a
            // version member or no update checks.
            this.DataContext.Resses.Attach(currentRess, true);
        }

        public void DeleteRess(Ress ress) {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }

        public IQueryable<RessProjekter> GetRessProjekters() {
            return this.DataContext.RessProjekters;
        }

        public void InsertRessProjekter(RessProjekter ressProjekter) {
            this.DataContext.RessProjekters.InsertOnSubmit(ressProjekter);
        }

        public void UpdateRessProjekter(RessProjekter currentRessProjekter) {
            this.DataContext.RessProjekters.Attach(currentRessProjekter, this.ChangeSet.GetOriginal(currentRessProjekter));
        }

        public void DeleteRessProjekter(RessProjekter ressProjekter) {
            this.DataContext.RessProjekters.Attach(ressProjekter);
            this.DataContext.RessProjekters.DeleteOnSubmit(ressProjekter);
        }

        public IQueryable<SP_SubsListInvoice> GetSP_SubsListInvoices() {
            return this.DataContext.SP_SubsListInvoices;
        }

        public void InsertSP_SubsListInvoice(SP_SubsListInvoice sP_SubsListInvoice) {
            this.DataContext.SP_SubsListInvoices.InsertOnSubmit(sP_SubsListInvoice);
        }

        public void UpdateSP_SubsListInvoice(SP_SubsListInvoice currentSP_SubsListInvoice) {
            this.DataContext.SP_SubsListInvoices.Attach(currentSP_SubsListInvoice, this.ChangeSet.GetOriginal(currentSP_SubsListInvoice));
        }

        public void DeleteSP_SubsListInvoice(SP_SubsListInvoice sP_SubsListInvoice) {
            this.DataContext.SP_SubsListInvoices.Attach(sP_SubsListInvoice);
            this.DataContext.SP_SubsListInvoices.DeleteOnSubmit(sP_SubsListInvoice);
        }

        public IQueryable<Sub> GetSubs() {
            return this.DataContext.Subs;
        }

        public void InsertSub(Sub sub) {
            this.DataContext.Subs.InsertOnSubmit(sub);
        }

        public void UpdateSub(Sub currentSub) {
            this.DataContext.Subs.Attach(currentSub, this.ChangeSet.GetOriginal(currentSub));
        }

        public void DeleteSub(Sub sub) {
            this.DataContext.Subs.Attach(sub);
            this.DataContext.Subs.DeleteOnSubmit(sub);
        }

        public IQueryable<SubsCust> GetSubsCusts() {
            // Eager loading fetches the currencies, name list, companies, subscription and
            // customer with each SubsCust, so the client gets them without extra round trips.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SubsCust>(p => p.Currencies);
            options.LoadWith<SubsCust>(p => p.NameList);
            options.LoadWith<SubsCust>(p => p.Comps);
            options.LoadWith<SubsCust>(p => p.Subs);
            options.LoadWith<SubsCust>(p => p.CustPx);
            // LoadOptions can be set only before this context has returned query results; setting
            // it after another query on the same context throws.
            this.DataContext.LoadOptions = options;
            return this.DataContext.SubsCusts;
        }

        public void InsertSubsCust(SubsCust subsCust) {
            this.DataContext.SubsCusts.InsertOnSubmit(subsCust);
        }

        public void UpdateSubsCust(SubsCust currentSubsCust) {
            
            // For example, if the yearly indexation percentage goes from 2 to 3,
            // IndexationLastUpdate is set to the server's local now. If it is unchanged, the
            // client's value is kept.
            var orgItem = this.ChangeSet.GetOriginal(currentSubsCust);
            if (currentSubsCust.IndexationYearlyPrc != orgItem.IndexationYearlyPrc) {
                currentSubsCust.IndexationLastUpdate = DateTime.Now;
            }
 
            // The stamp is written before Attach, so the diff against the original includes
            // IndexationLastUpdate and it is saved with the rest.
            this.DataContext.SubsCusts.Attach(currentSubsCust, this.ChangeSet.GetOriginal(currentSubsCust));
        }

        public void DeleteSubsCust(SubsCust subsCust) {
            this.DataContext.SubsCusts.Attach(subsCust);
            this.DataContext.SubsCusts.DeleteOnSubmit(subsCust);
        }

        public IQueryable<SubsCustCommission> GetSubsCustCommission(int subsCustId) {
            // Each commission comes with its detail rows; as above, this must run before the
            // context has returned any results.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SubsCustCommission>(p => p.SubsCustCommissionDetails);
            this.DataContext.LoadOptions = options;

            return this.DataContext.SubsCustCommissions.Where(p => p.SubsCustId == subsCustId);
        }

        public void InsertSubsCustCommission(SubsCustCommission subsCust) {
            this.DataContext.SubsCustCommissions.InsertOnSubmit(subsCust);
        }

        public void UpdateSubsCustCommission(SubsCustCommission currentSubsCust) {
            this.DataContext.SubsCustCommissions.Attach(currentSubsCust, this.ChangeSet.GetOriginal(currentSubsCust));
        }

        public void DeleteSubsCustCommission(SubsCustCommission subsCust) {

            this.DataContext.SubsCustCommissions.Attach(subsCust);
            this.DataContext.SubsCustCommissions.DeleteOnSubmit(subsCust);
        }

        public IQueryable<SubsCustCommissionDetail> GetSubsCustCommissionDetail(Int32 commissionId)
        {
            // No load options here, so the detail rows arrive without associated entities.
            return this.DataContext.SubsCustCommissionDetails.Where(x => x.CommissionId == commissionId);
        }

        public void InsertSubsCustCommissionDetail(SubsCustCommissionDetail subsCust) {
            this.DataContext.SubsCustCommissionDetails.InsertOnSubmit(subsCust);
        }

        public void UpdateSubsCustCommissionDetail(SubsCustCommissionDetail currentSubsCust) {
            // A percentage above 1, e.g. 1.25, is stored as 1; null and values up to 1 pass
            // through unchanged.
            if (currentSubsCust.CommissionPerCent > 1 && currentSubsCust.CommissionPerCent != null) {
                currentSubsCust.CommissionPerCent = 1;
            }
            this.DataContext.SubsCustCommissionDetails.Attach(currentSubsCust, this.ChangeSet.GetOriginal(currentSubsCust));
        }

        public void DeleteSubsCustCommissionDetail(SubsCustCommissionDetail subsCust) {

            this.DataContext.SubsCustCommissionDetails.Attach(subsCust);
            this.DataContext.SubsCustCommissionDetails.DeleteOnSubmit(subsCust);
        }

        public IQueryable<SubsCustAttribute> GetSubsCustAttributes() {
            return this.DataContext.SubsCustAttributes;

        }

        public IQueryable<SubsCustAttribute> GetSubsCustAttributesWithId(int subsCustId) {
            // Only one customer's attribute rows; the client uses GetSubsCustAttributes for all of
            // them.
            return this.DataContext.SubsCustAttributes.Where(p => p.SubsCustId == subsCustId);

        }

        public void InsertSubsCustAttribute(SubsCustAttribute subsCustAttribute) {
            this.DataContext.SubsCustAttributes.InsertOnSubmit(subsCustAttribute);
        }

        public void UpdateSubsCustAttribute(SubsCustAttribute currentSubsCustAttribute) {
            this.DataContext.SubsCustAttributes.Attach(currentSubsCustAttribute, this.ChangeSet.GetOriginal(currentSubsCustAttribute));
        }

        public void DeleteSubsCustAttribute(SubsCustAttribute subsCustAttribute) {
            this.DataContext.SubsCustAttributes.Attach(subsCustAttribute);
            this.DataContext.SubsCustAttributes.DeleteOnSubmit(subsCustAttribute);
        }

        public IQueryable<SubsCustInvoice> GetSubsCustInvoices() {
            return this.DataContext.SubsCustInvoices;

        }

        public IQueryable<SubsCustInvoiceView> GetSubsCustInvoicesById(int subsCustId) {
            // Reads the SubsCustInvoiceViews view, not the SubsCustInvoices table, so the client
            // gets the view's row type for one customer.
            return this.DataContext.SubsCustInvoiceViews.Where(e=> e.SubsCustId == subsCustId);

        }

        public void InsertSubsCustInvoice(SubsCustInvoice subsCustInvoice) {
            this.DataContext.SubsCustInvoices.InsertOnSubmit(subsCustInvoice);
        }

        public void UpdateSubsCustInvoice(SubsCustInvoice currentSubsCustInvoice) {
            this.DataContext.SubsCustInvoices.Attach(currentSubsCustInvoice, this.ChangeSet.GetOriginal(currentSubsCustInvoice));
        }

        public void DeleteSubsCustInvoice(SubsCustInvoice subsCustInvoice) {
            this.DataContext.SubsCustInvoices.Attach(subsCustInvoice);
            this.DataContext.SubsCustInvoices.DeleteOnSubmit(subsCustInvoice);
        }

        public IQueryable<SubsCustItemList> GetSubsCustItemLists() {
            return this.DataContext.SubsCustItemLists;

        }

        public IQueryable<SubsCustItemList> GetSubsCustItemListsById(int subsCustId) {
            // Each row comes with its item and resource entities, so the grid can show their names
            // without further queries.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SubsCustItemList>(p => p.SubsItems);
            options.LoadWith<SubsCustItemList>(p => p.Resses);
            this.DataContext.LoadOptions = options;


            // Rows whose IsDeleted is not 0 are left out, so rows flagged as deleted don't reach
            // the item grid.
            return this.DataContext.SubsCustItemLists.Where(p => p.SubsCustId == subsCustId && p.IsDeleted==0);
        }

        public void InsertSubsCustItemList(SubsCustItemList subsCustItemList) {
            // The server stamps time and user, overwriting whatever the client sent, so the audit
            // columns reflect who saved the row.
            subsCustItemList.UpdateDate = DateTime.Now;
            subsCustItemList.UpdateResourceId = CurrentUser.UserID;
            this.DataContext.SubsCustItemLists.InsertOnSubmit(subsCustItemList);
        }

        public void UpdateSubsCustItemList(SubsCustItemList currentSubsCustItemList) {
            // Stamped before Attach so the change-set diff sees the new time and user and writes
            // them along with the client's edits.
            currentSubsCustItemList.UpdateDate = DateTime.Now;
            currentSubsCustItemList.UpdateResourceId = CurrentUser.UserID;
            this.DataContext.SubsCustItemLists.Attach(currentSubsCustItemList, this.ChangeSet.GetOriginal(currentSubsCustItemList));

        }

        public void DeleteSubsCustItemList(SubsCustItemList subsCustItemList) {
            // Instead of DeleteOnSubmit, this calls the delete procedure at once with the user and
            // the company from CurrentUser, plus the row's customer and item ids.
            this.DataContext.SubsCustItemListDel(CurrentUser.UserID, CurrentUser.CompId, subsCustItemList.SubsCustId, subsCustItemList.SubsCustItemId);
        }

        public IQueryable<SubsCustNote> GetSubsCustNotes() {
            return this.DataContext.SubsCustNotes;

        }

        public IQueryable<SubsCustNote> GetSubsCustNotesWithId(int subsCustId) {
            DataLoadOptions options = new DataLoadOptions();
            // Each note carries its resource entity, so the note list can show who wrote it.
            options.LoadWith<SubsCustNote>(p => p.Resses);
            this.DataContext.LoadOptions = options;
            return this.DataContext.SubsCustNotes.Where(p => p.SubsCustId == subsCustId);

        }

        public void InsertSubsCustNote(SubsCustNote subsCustNote) {
            // NoteDate is set only on insert; UpdateSubsCustNote sets UpdateDate and leaves
            // NoteDate as first saved.
            subsCustNote.NoteDate = DateTime.Now;
            subsCustNote.UpdateResId = CurrentUser.UserID;
            this.DataContext.SubsCustNotes.InsertOnSubmit(subsCustNote);
        }

        public void UpdateSubsCustNote(SubsCustNote currentSubsCustNote) {
            currentSubsCustNote.UpdateDate = DateTime.Now;
            currentSubsCustNote.UpdateResId = CurrentUser.UserID;
            this.DataContext.SubsCustNotes.Attach(currentSubsCustNote, this.ChangeSet.GetOriginal(currentSubsCustNote));
        }

        public void DeleteSubsCustNote(SubsCustNote subsCustNote) {
            this.DataContext.SubsCustNotes.Attach(subsCustNote);
            this.DataContext.SubsCustNotes.DeleteOnSubmit(subsCustNote);
        }

        public IQueryable<SubsItem> GetSubsItems() {
            return this.DataContext.SubsItems;

        }

        public IQueryable<SubsItem> GetSubsItemsWithId(int subsId) {

            // The items on one subscription's item list; an item listed twice for that
            // subscription comes back twice.
            var items =
                from subitemlist in this.DataContext.SubsItemLists
                join subitem in this.DataContext.SubsItems on subitemlist.ItemId equals subitem.ItemId
                where subitemlist.SubsId == subsId
                select subitem;
            return items;

        }

        public void InsertSubsItem(SubsItem subsItem) {
            this.DataContext.SubsItems.InsertOnSubmit(subsItem);
        }

        public void UpdateSubsItem(SubsItem currentSubsItem) {
            this.DataContext.SubsItems.Attach(currentSubsItem, this.ChangeSet.GetOriginal(currentSubsItem));
        }

        public void DeleteSubsItem(SubsItem subsItem) {
            this.DataContext.SubsItems.Attach(subsItem);
            this.DataContext.SubsItems.DeleteOnSubmit(subsItem);
        }

        public IQueryable<SubsItemList> GetSubsItemLists() {
            return this.DataContext.SubsItemLists;

        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetSubsItemListsById(int subsId) {

            DataLoadOptions options = new DataLoadOptions();
            // Loads each list row's item with it, and must be set before the context returns
            // results.
            options.LoadWith<SubsItemList>(p => p.SubsItemPxes);
            this.DataContext.LoadOptions = options;

            // List rows without a matching item are dropped by the null check. Each remaining row
            // becomes Value = ItemId, Description = the item's name.
            var itempx = this.DataContext.SubsItemLists
                .Where(item => item.SubsId == subsId
                         && item.SubsItemPxes != null).Select(item => new WorkBook.Server.BusinessLogic.PickList {
                             Value   = item.ItemId,
                             Description = item.SubsItemPxes.ItemName
                         });
                     
            return itempx;
        }                    

        public void InsertSubsItemList(SubsItemList subsItemList) {
            this.DataContext.SubsItemLists.InsertOnSubmit(subsItemList);
        }

        public void UpdateSubsItemList(SubsItemList currentSubsItemList) {
            this.DataContext.SubsItemLists.Attach(currentSubsItemList, this.ChangeSet.GetOriginal(currentSubsItemList));
        }

        public void DeleteSubsItemList(SubsItemList subsItemList) {
            this.DataContext.SubsItemLists.Attach(subsItemList);
            this.DataContext.SubsItemLists.DeleteOnSubmit(subsItemList);
        }

        public IQueryable<SubsCustDim> GetSubsCustDim(Int32 subsCustId) {

            DataLoadOptions options = new DataLoadOptions();
            // Loads the dimension entity with each customer dimension row, for its name and state.
            options.LoadWith<SubsCustDim>(p => p.DimensionPxes);
            this.DataContext.LoadOptions = options;

            var subCustDim = this.DataContext.SubsCustDims.Where(p => p.SubsCustId == subsCustId);
            return subCustDim;
        }

        public void InsertSubsCustDim(SubsCustDim subsItemList) {
            this.DataContext.SubsCustDims.InsertOnSubmit(subsItemList);
        }

        public void UpdateSubsCustDim(SubsCustDim currentSubsItemList) {
            this.DataContext.SubsCustDims.Attach(currentSubsItemList, this.ChangeSet.GetOriginal(currentSubsItemList));
        }

        public void DeleteSubsCustDim(SubsCustDim subsItemList) {
            this.DataContext.SubsCustDims.Attach(subsItemList);
            this.DataContext.SubsCustDims.DeleteOnSubmit(subsItemList);
        }

        public IQueryable<wbEnum> GetWbEnums() {
            return this.DataContext.wbEnums;

        }

        public IQueryable<wbEnum> GetEnums(int id, int valnum) {
            // The join on the header id and the where on EnumVal together match each value to its
            // translation. Values with no text in CurrentUser.InterfaceLCID drop out, and the
            // result is ordered by SortIndex and then EnumVal.
            var items =
                (from wbe in this.DataContext.wbEnums
                 join wbl in this.DataContext.wbEnumLangs on wbe.EnumHdrId equals wbl.EnumHdrId
                 where wbe.EnumVal == wbl.EnumVal && wbe.EnumHdrId == id && wbe.ValNum == valnum && wbl.LangId == CurrentUser.InterfaceLCID
                         orderby wbe.SortIndex, wbe.EnumVal
                         select wbe);

            return items;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetIntervals() {
            // The same value–translation join as GetEnums, fixed to header 527, projected to Value
            // = EnumVal and Description = EnumName.
            var items =
                (from wbe in this.DataContext.wbEnums
                 join wbl in this.DataContext.wbEnumLangs on wbe.EnumHdrId equals wbl.EnumHdrId
                 where wbe.EnumVal == wbl.EnumVal && wbe.EnumHdrId == 527 && wbl.LangId == CurrentUser.InterfaceLCID
                         orderby wbe.SortIndex, wbe.EnumVal
                         select wbe).Select(pick => new WorkBook.Server.BusinessLogic.PickList {
                             Value = pick.EnumVal,
                             Description = pick.EnumName
                         });
            return items;
        }




        public void InsertWbEnum(wbEnum wbEnum) {
            this.DataContext.wbEnums.InsertOnSubmit(wbEnum);
        }

        public void UpdateWbEnum(wbEnum currentwbEnum) {
            this.DataContext.wbEnums.Attach(currentwbEnum, this.ChangeSet.GetOriginal(currentwbEnum));
        }

        public void DeleteWbEnum(wbEnum wbEnum) {
            this.DataContext.wbEnums.Attach(wbEnum);
            this.DataContext.wbEnums.DeleteOnSubmit(wbEnum);
        }

        /// <summary>The text of the subscription customer's delivery method (its enum value in the delivery enum group) in the
        /// user's language, which the invoice dialog shows.</summary>
        public IQueryable<wbEnumLang2> GetwbEnumLang(int subscustid) {
            // DeliveryMethod is nullable, so EnumVal is cast to int? to give both join keys the
            // same type. A customer with no delivery method yields an empty result.
            return from sc in this.DataContext.SubsCusts
                   join wbl in this.DataContext.wbEnumLang2s on sc.DeliveryMethod equals (int?)wbl.EnumVal
                   where sc.SubsCustId == subscustid && wbl.EnumHdrId == 415 && wbl.LangId == CurrentUser.InterfaceLCID
                   select wbl;
        }

        public IQueryable<wbEnumLang> GetWbEnumLangs() {
            return this.DataContext.wbEnumLangs;

        }

        public void InsertWbEnumLang(wbEnumLang wbEnumLang) {
            this.DataContext.wbEnumLangs.InsertOnSubmit(wbEnumLang);
        }

        public void UpdateWbEnumLang(wbEnumLang currentwbEnumLang) {
            this.DataContext.wbEnumLangs.Attach(currentwbEnumLang, this.ChangeSet.GetOriginal(currentwbEnumLang));
        }

        public void DeleteWbEnumLang(wbEnumLang wbEnumLang) {
            this.DataContext.wbEnumLangs.Attach(wbEnumLang);
            this.DataContext.wbEnumLangs.DeleteOnSubmit(wbEnumLang);
        }

        //--------picklists

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> SubscriptionList() {
            // Sorted by title after the projection, so the sort runs in SQL on the title column.
            var pickList = this.DataContext.Subs.Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.SubsId,
                Description = item.Title
            }).OrderBy(x => x.Description);

            return pickList;
        }


        public IQueryable<WorkBook.Server.BusinessLogic.PickList> CurrencyList() {
            // A currency with a null id is listed as 0.
            var itempx = this.DataContext.Currencies.Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.CurrencyID ?? 0,
                Description = item.CurrencyName

            });

            return itempx;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> CompanyList() {
            // Only active companies, sorted by name.
            var itempx = this.DataContext.CompPxes.Where(item => item.IsActive == true).Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.CompID,
                Description = item.CompName

            }).OrderBy(x => x.Description);

            return itempx;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> CustomerList() {
            // Only active resources typed as debtor or prospect, sorted by name.
            var itempx = this.DataContext.CustPxes.Where(item => item.IsActive == true && (item.RessTypeID == (int)RessType.Debtor || item.RessTypeID == (int)RessType.Prospect)).Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.CustId,
                Description = item.CustName

            }).OrderBy(x => x.Description); ;
            return itempx;
        }


        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DebtorList(int custId, int compId) {
            // Debtor accounts that the customer holds in the given company, minus blocked
            // accounts, sorted by account name. A custId or compId of 0 yields an empty list.
            var debtors =
                 (from debtor in this.DataContext.CustDebtors
                  join account in this.DataContext.ArpAccountPxes on debtor.ArpAccId equals account.ArpAccId
                  where debtor.CompId == compId && debtor.CustId == custId && account.IsBlocked == false
                          && custId != 0 && compId != 0
                  select new WorkBook.Server.BusinessLogic.PickList  {
                      Value = debtor.ArpAccId,
                      Description = account.ArpAccName
                  }).OrderBy(x => x.Description);
                  
            return debtors;
        }


        public IQueryable<WorkBook.Server.BusinessLogic.PickList> AttributeList() {
            // Unlike GetActiveAttributes, no IsActive filter here, so inactive attributes are
            // listed too, unsorted.
            var itempx = this.DataContext.Attributes.Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.AttributeId,
                Description = item.AttributeName
            });

            return itempx;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DeliveryAddrSourceList(int custId) {
            // Delivery-address resources whose parent is the customer; a null RessID is listed as
            // 0.
            var deliveryAddresses = this.DataContext.Resses.Where(res => (res.RessTypeID == (int)RessType.DeliveryAddress && res.ParentResId == custId)).Select(res => new WorkBook.Server.BusinessLogic.PickList { Value = res.RessID ?? 0, Description = res.RessNavn });

         
            return deliveryAddresses;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DeliveryTypeList() {
            // Trim is translated into SQL, so padded titles reach the client without their leading
            // and trailing spaces.
            var itempx = this.DataContext.SubsDeleveryTypes.Select(delevery => new WorkBook.Server.BusinessLogic.PickList { Value = delevery.SubsDeliveryID, Description = delevery.Titel.Trim() });

            return itempx;
        }


        public IQueryable<Country> CountryList() {
            // The whole country table, as entities rather than pick-list pairs.
            var _countrys = from item in this.DataContext.Countries
                            select item;

            return _countrys;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DimensionList() {
            // Only active dimensions, as DimNum and DimName.
            var _dimensionpxs = this.DataContext.DimensionPxes.Where(item => item.IsActive == true).Select(item => new WorkBook.Server.BusinessLogic.PickList() { Value = item.DimNum, Description = item.DimName });

            return _dimensionpxs;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> CustomerProjectList(int custId) {
            // The projects whose RessID is the customer id.
            var _customerpxs = this.DataContext.RessProjekters.Where(p => p.RessID == custId).Select(item => new WorkBook.Server.BusinessLogic.PickList() { Value = item.ProjektID, Description = item.ProjektNavn });

            return _customerpxs;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> CommissionTypeList() {
            // A commission type with a null id is listed as 0.
            var itempx = this.DataContext.CommissionTypes.Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.CommissionTypeId ?? 0,
                Description = item.Title

            });

            return itempx;
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> ArpAccountList() {
            // All accounts, including blocked ones that DebtorList leaves out.
            var accounts = this.DataContext.ArpAccountPxes.Select(item => new WorkBook.Server.BusinessLogic.PickList {
                Value = item.ArpAccId,
                Description = item.ArpAccName
            });

            return accounts;
        }



        /// <summary>
        /// Invoke operations run when called, not through the change set; this returns the
        /// procedure's own result with the current user passed as creator.
        /// </summary>
        [Invoke()]
        public Int32 AddSubsCustItem(Int32 subsId, Int32 subsCustId, Int32 subsItemId, Int32 compId) {
            return this.DataContext.SubsCustItemListAdd(CurrentUser.UserID, compId, subsId, subsCustId, subsItemId);
        }

        [Invoke()]
        public Int32 DelSubsCustItem(Int32 subsCustId, Int32 subsItemId, Int32 compId) {
            // Same procedure as DeleteSubsCustItemList, but here the company comes from the
            // caller, not from CurrentUser.
            return this.DataContext.SubsCustItemListDel(CurrentUser.UserID, compId, subsCustId, subsItemId);
        }

        [Invoke()]
        public Int32 SubsCustItemListSync() {
            // Takes only the current user, so it works on no particular customer.
            return this.DataContext.SubsCustItemListSync(CurrentUser.UserID);
        }

        [Invoke()]
        public Int32 SubsCustItemRemoveUnused(Int32 subsCustId) {
            // Passes the customer and the current user to the procedure and returns its result
            // unchanged.
            return this.DataContext.SubsCustItemRemoveUnused(CurrentUser.UserID, subsCustId);
        }

        [Invoke()]
        public Int32 AddSubsCust(Int32 custId, Int32 subsId, string subscriptionNumber, DateTime? startDate, DateTime? endDate, Int32 debtorId, Int32 subsCustId, Int32 compId) {
            // The customer id is passed both ways. For example, with subsCustId 0, a procedure
            // that returns 0 and sets the output to 57 makes this method return 57. A nonzero
            // return goes to ThrowExceptionFromErrorID, and a null output returns 0.
            Int32? lastIdOut = subsCustId;
            Int32 result = this.DataContext.SubsCustAdd(CurrentUser.UserID, compId, custId, subsId, subscriptionNumber, startDate, endDate, debtorId, ref lastIdOut);
            if (result != 0) {
                this.ThrowExceptionFromErrorID(result);
            }
            return (Int32)(lastIdOut != null ? lastIdOut : 0);
        }

        [Invoke()]
        public Int32 DebtorCreate(string arpAccNo, string arpName, Int32 arpGroup, string arpContact, Int32 dbPayTermId, Int32 dbVatId, Int32 currencyId, Int32 ICID, Int32? arpAccId, Int32 dbPayModeId, Int32 wBeSync) {
            // The user and the company come from CurrentUser; arpAccId goes to the procedure by
            // ref, and the method returns only the procedure's result.
            return this.DataContext.ArpDebtorCreate(CurrentUser.UserID, CurrentUser.CompId, arpAccNo, arpName, arpGroup, arpContact, dbPayTermId, dbVatId, currencyId, ICID, ref arpAccId, dbPayModeId, wBeSync);
        }

   
  
        public IQueryable<SubsCustItemHistory> GetSubsCustItemHistoryLog(int? subsCustId) {
            // Rows come from the SubsCustItemHistoryLog function with their Emp entity, so the log
            // can show who changed each item; set before any results are returned.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SubsCustItemHistory>(p => p.Emp);
            this.DataContext.LoadOptions = options;
            return this.DataContext.SubsCustItemHistoryLog(subsCustId);
        }

        [Invoke()]
        public Int32 SubsCustItemListConcentrate(Int32 subsCustId, Int32 compId, Int32 itemId, string recordsToMerge) {
            // The procedure gets the customer id by value, so lastIdOut keeps its starting value
            // and the method returns the subsCustId it was given. A nonzero result throws first.
            Int32? lastIdOut = subsCustId;
            Int32 result = this.DataContext.SubsCustItemListConcentrate(CurrentUser.UserID, compId, lastIdOut, itemId, recordsToMerge);
            if (result != 0) {
                this.ThrowExceptionFromErrorID(result);
            }
            return (Int32)(lastIdOut != null ? lastIdOut : 0);
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetail(int DimNum, int compId) {
            // Active detail names of one dimension for the given company; rows with a null CompId
            // belong to every company and are included.
            var details = from x in this.DataContext.DimensionDetailNameLists
                          where x.DimNum == DimNum
                                && x.IsActive == 1
                                && (x.CompId == compId || x.CompId == null)
                          select x;
            return details;
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailList() {
            // Like GetDimensionDetail, but for all dimensions and for CurrentUser's company.
            var details = from x in this.DataContext.DimensionDetailNameLists
                          where x.IsActive == 1
                                && (x.CompId == CurrentUser.CompId || x.CompId == null)
                          select x;
            return details;
        }

        public IQueryable<DimensionSetupView> GetDimensionSetupView(Int32 CustId) {

            // Active, job-enabled dimensions that are enabled for subscriptions in
            // DimensionStructures and that this customer does not yet have. CustId is compared
            // with SubsCustId.
            var result = from x in this.DataContext.DimensionSetupViews
                         where x.IsActive == true
                               && x.JobEnable == true
                               && !this.DataContext.SubsCustDims.Where(z => z.SubsCustId == CustId).Select(t => t.DimId).Contains(x.DimNum)
                               && this.DataContext.DimensionStructures.Where(u => u.EnableOnSubscription == true).Select(o => o.DimNum).Contains(x.DimNum)
                         select x;

            return result;

        }

        public IQueryable<GetSubsCustDimensionsResult> GetSubsCustDimension(int? subsCustId) {
            // A missing id is sent to the function as 0 instead of NULL.
            if(subsCustId == null) {
                subsCustId = 0;
            }
            var items = this.DataContext.GetSubsCustDimensions(subsCustId);
            return items;

        }

        public IQueryable<SubsCustAttr> GetActivityAttributes(int? subsCustId) {
            // The customer's attribute values with each attribute's name and data type. For data
            // type 6, the stored value is converted in SQL to a detail id, and the detail name is
            // looked up as ValueTxt. Other types get an empty ValueTxt.
            var details = from raa in this.DataContext.SubsCustAttributes
                          join a in this.DataContext.Attributes on raa.AttributeId equals a.AttributeId
                          where raa.SubsCustId == subsCustId
                          select new SubsCustAttr() {
                              RecordId = raa.RecordId,
                              Value = raa.Value,
                              ValueTxt = (a.DataType == 6) ? this.DataContext.AttributeDetails.Where(z => z.AttributeId == raa.AttributeId && z.AttributeDetailId == Convert.ToInt32(raa.Value)).Select(z => z.DetailName).FirstOrDefault() : "",
                              AttributeId = a.AttributeId,
                              AttributeName = a.AttributeName,
                              DataType = a.DataType,
                              SubsCustId = raa.SubsCustId
                          };

            return details;
        }

        public IQueryable<Attribute> GetActiveAttributes(int subsCustId) {

            // The attribute ids the customer already has, kept as a subquery so the filter below
            // runs in SQL.
            var existedId = from r in this.DataContext.SubsCustAttributes
                            where r.SubsCustId == subsCustId
                            select r.AttributeId;

            // Active attributes the customer doesn't have yet, which are the ones the client can
            // still add.
            var items = from a in this.DataContext.Attributes
                        where a.IsActive == true
                        && !existedId.Contains(a.AttributeId)
                        select a;

            return items;
        }

        public IQueryable<AttributeDetail> GetAttributeDetail() {
            // All attribute details ordered by DetailNum; the client picks the ones of a given
            // attribute.
            var details = from a in this.DataContext.AttributeDetails
                          orderby a.DetailNum
                          select a;

            return details;
        }



        public void UpdateSubsCustAttr(SubsCustAttr currentSubsCustAttribute) {

            // Loads the stored row by RecordId. SingleOrDefault throws if more than one row
            // matches and returns null if none does.
            var raar = (from r in this.DataContext.SubsCustAttributes
                        where r.RecordId == currentSubsCustAttribute.RecordId
                        select r).SingleOrDefault();

            // A record that no longer exists is skipped without an error.
            if (raar == null) {
                return;
            }

            // Only Value is copied; the attribute and the customer of the stored row stay as they
            // were.
            raar.Value = currentSubsCustAttribute.Value;

            // Submits at once from within the update operation instead of leaving the change for
            // the context's later submit.
            this.DataContext.SubmitChanges();
        }

        public void InsertSubsCustAttr(SubsCustAttr newAttribute) {

            // A null argument is ignored; otherwise the customer id, attribute id and value are
            // copied into a new row, and RecordId is not set.
            if (newAttribute == null) return;
            SubsCustAttribute customerAttribute = new SubsCustAttribute();
            customerAttribute.SubsCustId = newAttribute.SubsCustId;
            customerAttribute.AttributeId = newAttribute.AttributeId;
            customerAttribute.Value = newAttribute.Value;
            

            this.DataContext.SubsCustAttributes.InsertOnSubmit(customerAttribute);

        }

        public void DeleteSubsCustAttr(SubsCustAttr subsCustAttribute) {

            if (subsCustAttribute == null) return;

            // The row to remove is loaded by RecordId, so the client's copy is never attached; a
            // missing row ends the method without an error.
            var item = (from x in this.DataContext.SubsCustAttributes
                        where x.RecordId == subsCustAttribute.RecordId
                        select x).SingleOrDefault();

            if (item == null) return;
            this.DataContext.SubsCustAttributes.DeleteOnSubmit(item);

        



        }


        #region Invoice dialog and contacts

        public IQueryable<CompText> GetCompText(int companyId, int textId, int lcid)
        {
            // The text rows for one company, text id and language; several matching rows all come
            // back.
            return DataContext.CompTexts.Where(t => t.CompId == companyId && t.TextId == textId && t.LCID == lcid);
        }

        public IQueryable<Contact> GetContacts(int custId)
        {
            // Only active contacts whose parent resource is the customer.
            return DataContext.Contacts.Where(c => c.ParentResId == custId && c.RessAktiv);
        }

        public IQueryable<JobInvoice> GetCreatedJobInvoices(int? invId)
        {
            return DataContext.JobInvoices.Where(i => i.InvoiceId == invId);
        }

        public IQueryable<SubsCust2> GetEmail(int subscustid)
        {
            // The SubsCust2 rows of one customer, from which the client reads the e-mail.
            return DataContext.SubsCust2s.Where(s => s.SubsCustId == subscustid);
        }

        /// <summary>
        /// The e-mail address of the subscription customer that the invoice was made for (dbo.SubsCustInvoice).
        /// </summary>
        [Invoke]
        public string GetEmailInvoice(int? InvoiceId)
        {
            // Joins the invoice to its customer; returns the first e-mail found, or null when the
            // invoice or customer row doesn't exist.
            return (from si in DataContext.SubsCustInvoices
                    join s in DataContext.SubsCust2s on si.SubsCustId equals s.SubsCustId
                    where si.InvId == InvoiceId
                    select s.Email).FirstOrDefault();
        }

        public IQueryable<Ress1> GetRess1s()
        {
            // Active resources of type 2, sorted by name.
            return DataContext.Ress1s.Where(r => r.RessAktiv && r.RessTypeID == 2).OrderBy(r => r.RessNavn);
        }

        [Invoke]
        public void ResCreateNewContact(int? parentResId, string contactName)
        {
            // The new contact's id comes back in newResourceId but is not returned; the client has
            // to reload contacts to see the new one.
            int? newResourceId = null;
            int result = DataContext.ResCreateNewContact(CurrentUser.UserID, parentResId, contactName, ref newResourceId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        // A contact of the subscription customer as the client edited it in the contact grid.
        public void UpdateContact(Contact currentContact)
        {
            // Attached with the original so only columns the client changed are written at submit.
            DataContext.Contacts.Attach(currentContact, this.ChangeSet.GetOriginal(currentContact));
        }

        // A contact the client removed from the subscription customer's contact grid.
        public void DeleteContact(Contact contact)
        {
            // The client's copy is untracked; it has to be attached before DeleteOnSubmit accepts
            // it.
            DataContext.Contacts.Attach(contact);
            DataContext.Contacts.DeleteOnSubmit(contact);
        }

        // A dimension the client removed from the subscription customer: its dbo.SubsCustDim row (one a customer and
        // dimension, as GetDimensionSetupView leaves out the dimensions the customer already has).
        public void DeleteGetSubsCustDimensionsResult(GetSubsCustDimensionsResult dimension)
        {
            // The matching rows are loaded and each is queued for deletion; nothing is deleted
            // until the context submits, and no match leaves nothing to delete.
            DataContext.SubsCustDims.DeleteAllOnSubmit(DataContext.SubsCustDims.Where(d => d.SubsCustId == dimension.Subscustid && d.DimId == dimension.DimId));
        }

        #endregion
    } //public class SubscriptionDomainService




} //namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
