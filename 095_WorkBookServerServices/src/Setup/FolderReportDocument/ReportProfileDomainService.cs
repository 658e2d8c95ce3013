/*
 * Exposes report profiles and report default layout and watermark setups to the client as a WCF
 * RIA domain service, open only to authenticated callers in the "Employee" role. Most queries
 * return a data-context table directly, so the client can add its own filtering and ordering.
 * Edits of profiles and setups go through Attach with the change set's original, while creates,
 * duplicates, deletes, renames and default-assignment adds call data-context methods that carry
 * the current user's id. Where those methods return a non-zero code, it is handed to
 * ThrowExceptionFromErrorID. GetReferences builds in memory the list of owners for one of the
 * kinds numbered by GetReferenceType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class ReportProfileDomainService : WorkBookDomainService<ReportProfileDataClassesDataContext> {

        /// <summary>
        /// Returns every profile with no filter; any narrowing is composed onto this query by the
        /// caller.
        /// </summary>
        public IQueryable<RepProfile> GetRepProfile()
        {
            return DataContext.RepProfiles;
        }

        public void UpdateProfile(RepProfile current)
        {
            // Attaching the client's entity together with its original lets the data context
            // compare the two and update only the changed columns; nothing is written to the
            // database here.
            DataContext.RepProfiles.Attach(current, this.ChangeSet.GetOriginal(current));
        }

        public IQueryable<RepPorfileListData> RepPorfileList(int repProfileId, int? RepId)
        {
            // A null RepId turns the filter off. For example, RepId = null keeps every row for the
            // profile, and RepId = 5 keeps only rows whose RepId is 5. Null RepBookId and RepGrpId
            // become 0, RepCaptionSourceName is always empty, and RepProfileId is taken from the
            // argument rather than from the row.
            var result = DataContext.RepPorfileList(CurrentUser.UserID, repProfileId, CurrentUser.InterfaceLCID)
                .Where(rep => RepId == null || rep.RepId == RepId)
                .Select(rep =>
                new RepPorfileListData()
                {
                    BKey = rep.BKey,
                    Book = rep.Book,
                    GKey = rep.GKey,
                    Group = rep.Group,
                    HasAccess = rep.HasAccess,
                    RepBookId = rep.RepBookId ?? 0,
                    RepCap = rep.RepCap,
                    RepCaptionSourceName = string.Empty,
                    RepGrpId = rep.RepGrpId ?? 0,
                    RepId = rep.RepId,
                    RepProfileId = repProfileId,
                    RKey = rep.RKey
                });

            return result.AsQueryable();
        }

        /// <summary>
        /// Marked Invoke, so the client calls it directly instead of through a change set, and it
        /// therefore submits its own changes.
        /// </summary>
        [Invoke]
        public void SetTreeCheckState(int profile, bool state)
        {
            var profileDtls = DataContext.RepProfileDtls;

            // The whole RepProfileDtls table is enumerated, and the profile test is made per row
            // inside the loop.
            foreach (var dtl in profileDtls)
            {
                // Only rows whose HasAccess differs from the requested state are touched, so
                // SubmitChanges sends updates for those rows alone.
                if (dtl.RepProfileId == profile && state != dtl.HasAccess)
                {
                    dtl.HasAccess = state;
                }
            }
            DataContext.SubmitChanges();
        }

        public int RepProfileCreateNew(string repProfileName)
        {
            int? repProfileCreatedId = 0;

            int selectError;
            // The new profile's id comes back through the ref argument; a return code of 0 means
            // success.
            selectError = DataContext.RepProfileCreateNew(CurrentUser.UserID, repProfileName, ref repProfileCreatedId);

            if (selectError != 0)
            {
                ThrowExceptionFromErrorID(selectError);
            }

            // If the call leaves the id null, this cast throws InvalidOperationException.
            return (int)repProfileCreatedId;
        }

        public int RepProfileDuplicate(string repProfileName, int copyId)
        {
            int? repProfileCreatedId = 0;

            int selectError;
            // Works like RepProfileCreateNew, except that the new profile is created as a copy of
            // the profile copyId.
            selectError = DataContext.RepProfileDuplicate(CurrentUser.UserID, repProfileName, copyId, ref repProfileCreatedId);

            if (selectError != 0)
            {
                ThrowExceptionFromErrorID(selectError);
            }

            return (int)repProfileCreatedId;
        }

        public void RepProfileDelete(int repProfileId)
        {
            // Widened to a nullable int to match the data-context method's parameter.
            int? repProfileID = repProfileId;

            int returnValue = DataContext.RepProfileDelete(CurrentUser.UserID, repProfileID);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        public void RepProfileRename(int repProfileId, string newRepProfileName)
        {
            int returnValue = DataContext.RepProfileRename(CurrentUser.UserID, repProfileId, newRepProfileName);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        public void RefreshReportProfile()
        {

            // Sorting by id makes the lowest-numbered profile the fallback for orphaned employees.
            var teamMembers = DataContext.RepProfiles.OrderBy(r => r.RepProfileId).ToList();
 
            // With no profiles at all, nothing is reassigned and nothing is submitted.
            if (teamMembers.Count > 0)
            {
                var topRepProfile = teamMembers[0];
                // Selects employees whose RepProfileId matches no existing profile. For example,
                // with profiles 3 and 7, an employee on profile 9 is selected and moved to 3.
                var employees = DataContext.Emps.Where(e => !DataContext.RepProfiles.Select(r => r.RepProfileId).Contains(e.RepProfileId.Value)).ToList();

                if (employees.Count > 0)
                {
                    employees.ForEach(x => x.RepProfileId = topRepProfile.RepProfileId);
                }
               
                DataContext.SubmitChanges();
            }
        }

        public void RepPorfileCheck(string nodeId, int repProfileId, bool isChecked)
        {
            // Passes the tree node id through unchanged, together with the user, the profile and
            // the checked state.
            DataContext.RepPorfileCheck(CurrentUser.UserID, nodeId, repProfileId, isChecked);
        }

        /// <summary>The reports, by caption, that the profile tree can be narrowed to.</summary>
        public IQueryable<ReportListResult> GetReportList()
        {
            // Projects each report to its id and caption, ordered by caption.
            return DataContext.GetTable<Rep>().OrderBy(r => r.RepCaption).Select(r => new ReportListResult { ReportId = r.RepId, ReportCaption = r.RepCaption });
        }

        /// <summary>The owner kinds of a default layout or watermark, as GetReferences lists their owners.</summary>
        public IQueryable<ReferenceType> GetReferenceType()
        {
            // The fixed ids 1 to 4 are the refType values handled by the switch in GetReferences.
            return new[]
            {
                new ReferenceType { Id = 1, Name = "Company" },
                new ReferenceType { Id = 2, Name = "Division" },
                new ReferenceType { Id = 3, Name = "Customer" },
                new ReferenceType { Id = 4, Name = "Supplier" }
            }.AsQueryable();
        }

        public IQueryable<ReportDefaultLayoutSetup> GetReportDefaultLayoutSetup()
        {
            // Descending order lists higher reference kinds first, for example kind 4 rows before
            // kind 1 rows.
            return DataContext.ReportDefaultLayoutSetups.OrderByDescending(x => x.ReferenceTypeId);
        }

        public IQueryable<ReportDefaultWatermarkSetup> GetReportDefaultWatermarkSetup()
        {
            // Same ordering as the layout setups.
            return DataContext.ReportDefaultWatermarkSetups.OrderByDescending(x => x.ReferenceTypeId);
        }

        public IQueryable<ReportsWithCustomGraphic> GetReportsWithCustomGraphic(int layoutOrWatermark)
        {
            // A layoutOrWatermark of 1 selects reports with a custom layout and 2 selects those
            // with a custom watermark; any other value yields no rows.
            return DataContext.ReportsWithCustomGraphics
                .Where(x =>
                    (x.CustomLayoutEnabled && layoutOrWatermark == 1) ||
                    (x.CustomWatermarkEnabled && layoutOrWatermark == 2)).OrderBy(x => x.ReportName);
        }

        public IQueryable<RepLayout> GetRepLayouts(int repId)
        {
            return DataContext.RepLayouts.Where(x => x.RepId == repId);
        }

        public IQueryable<RepWatermark> GetRepWatermarks()
        {
            return DataContext.RepWatermarks;
        }

        public IQueryable<Comp> GetComps()
        {
            return DataContext.Comps;
        }

        public IQueryable<Cust> GetCusts()
        {
            return DataContext.Custs;
        }

        public IQueryable<RessSelAfd> GetRessSelAfds()
        {
            return DataContext.RessSelAfds;
        }

        public IQueryable<ReferenceList> GetReferences(int refType)
        {
            var arrlist = new List<ReferenceList>();
            var refList = new ReferenceList();
            // A refType outside 1 to 4 matches no case, so the result is empty.
            switch (refType)
            {
                case 1://Company 		
                    // Only active companies are listed, each named by the entity's ToString.
                    foreach (var comp in DataContext.Comps.Where(x => x.IsActive))
                    {
                        refList = new ReferenceList();
                        refList.RefId = comp.CompID;
                        refList.RefName = comp.ToString();
                        refList.RefType = refType;
                        arrlist.Add(refList);
                    }
                    break;
                case 2://Division
                    {
                        // LINQ to SQL accepts a LoadOptions change only before the context has
                        // returned query results, so this has to stay ahead of the query below;
                        // LoadWith fetches each division's company in the same query.
                        var dbLoadOption = new System.Data.Linq.DataLoadOptions();
                        dbLoadOption.LoadWith<RessSelAfd>(x => x.Comp);
                        DataContext.LoadOptions = dbLoadOption;
                    }
                    // Divisions are included only when their company is active.
                    foreach (var afd in DataContext.RessSelAfds.Where(x => x.Comp.IsActive))
                    {
                        refList = new ReferenceList();
                        refList.RefId = afd.AfdID;
                        refList.RefName = afd.ToString();
                        refList.RefType = refType;
                        arrlist.Add(refList);
                    }

                    break;
                case 3://Customer
                    foreach (var cust in DataContext.Custs.Where(x => x.IsActive))
                    {
                        refList = new ReferenceList();
                        refList.RefId = cust.CustId;
                        refList.RefName = cust.ToString();
                        refList.RefType = refType;
                        arrlist.Add(refList);
                    }
                    break;
                case 4://Supplier
                    // Suppliers are accounts with ArpAccType 0 that belong to the current company.
                    foreach (var arpacctSup in DataContext.ArpAccounts.Where(x => x.ArpAccType == 0 && x.CompId == CurrentCompanyId))
                    {
                        refList = new ReferenceList();
                        refList.RefId = arpacctSup.ArpAccId;
                        // The name joins account number and name, for example 1001 and a name N
                        // give "1001 - N".
                        refList.RefName = arpacctSup.ArpAccNo.ToString() + " - " + arpacctSup.ArpAccName.ToString();
                        refList.RefType = refType;
                        arrlist.Add(refList);
                    }
                    break;
            }

            // Every entry shares the same refType, so the order here is effectively by name alone.
            return arrlist.AsQueryable().OrderBy(x => x.RefType).ThenBy(x => x.RefName);
        }

        public void RepDefaultWatermarkAdd(int repId, int watermarkId, int refType, int refId, int priority, int invoiceType)
        {
            // Forwards the assignment together with the current user's id; any return value of the
            // call is not checked.
            DataContext.RepDefaultWatermarkAdd(CurrentUser.UserID, repId, watermarkId, refType, refId, priority, invoiceType);
        }

        public void RepDefaultLayoutAdd(int repId, int layoutId, int refType, int refId, int priority, int invoiceType)
        {
            DataContext.RepDefaultLayoutAdd(CurrentUser.UserID, repId, layoutId, refType, refId, priority, invoiceType);
        }

        public void UpdateReportDefaultLayoutSetup(ReportDefaultLayoutSetup currentReportDefaultLayoutSetup)
        {
            DataContext.ReportDefaultLayoutSetups.Attach(currentReportDefaultLayoutSetup, this.ChangeSet.GetOriginal(currentReportDefaultLayoutSetup));
        }

        public void DeleteReportDefaultLayoutSetup(ReportDefaultLayoutSetup reportDefaultLayoutSetup)
        {
            // The row to delete is identified by report id, reference kind and reference id, which
            // are passed to the data-context method.
            DataContext.RepDefaultLayoutDelete(CurrentUser.UserID, reportDefaultLayoutSetup.ReportId, reportDefaultLayoutSetup.ReferenceTypeId, reportDefaultLayoutSetup.ReferenceId);
        }

        public void UpdateReportDefaultWatermarkSetup(ReportDefaultWatermarkSetup currentReportDefaultWatermarkSetup)
        {
            // Same attach-with-original pattern as UpdateReportDefaultLayoutSetup.
            DataContext.ReportDefaultWatermarkSetups.Attach(currentReportDefaultWatermarkSetup, this.ChangeSet.GetOriginal(currentReportDefaultWatermarkSetup));
        }

        public void DeleteReportDefaultWatermarkSetup(ReportDefaultWatermarkSetup reportDefaultWatermarkSetup)
        {
            DataContext.RepDefaultWatermarkDelete(CurrentUser.UserID, reportDefaultWatermarkSetup.ReportId, reportDefaultWatermarkSetup.ReferenceTypeId, reportDefaultWatermarkSetup.ReferenceId);
        }
    }
}
