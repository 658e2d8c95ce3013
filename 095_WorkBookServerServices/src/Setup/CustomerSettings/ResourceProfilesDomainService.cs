/*
 * Exposes resource-profile setup data to authenticated callers in the Employee role through a
 * domain service built on a LINQ to SQL style data context. Query methods return the setup
 * profiles, their sub-entries and their links to resource types. Insert, update and delete methods
 * queue changes on that context. Methods marked Invoke run a whole operation and call
 * SubmitChanges themselves. Resource types are read from, and renamed in, the enum and
 * enum-language tables rather than a table of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
// using WorkBook.Server.Utility; (namespace held by no part)
using WorkBook.Server.Services.Selvovo;


namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess]
    public class ResourceProfilesDomainService : WorkBookDomainService<ResourceProfilesDataClassesDataContext>
    {
        #region Resource Profile Maintenance

        /// <summary>
        /// Runs the maintenance routine for the current user. A nonzero result is handed to
        /// ThrowExceptionFromErrorID, so a caller that gets a value back always sees 0.
        /// </summary>
        [Invoke]
        public int ResourceProfileSetupMaintenance()
        {
            int result = DataContext.ResProfileSetupMaintenance(CurrentUser.UserID);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return 0;
        }

        /// <summary>
        /// Points every ResourceProfile that uses removeProfileId at replaceProfileId, then queues
        /// deletion of the setup rows with removeProfileId. Both sets of changes are pending on the
        /// same context.
        /// </summary>
        [Invoke]
        public int DeleteAndReplaceSetupResProfile(int? removeProfileId, int? replaceProfileId)
        {
            //update
            IQueryable<ResourceProfile> resP = DataContext.ResourceProfiles.Where(r => r.ProfileID == removeProfileId);
            foreach (var resourceProfile in resP)
            {
                resourceProfile.ProfileID = replaceProfileId;
            }

            IQueryable<SetupResProfile> setupResP = DataContext.SetupResProfiles.Where(s => s.ProfileId == removeProfileId);
            // SubmitChanges is called only inside this branch, and it writes the reassigned
            // ProfileIDs together with the deletions.
            if (setupResP.Count() > 0)
            {
                DataContext.SetupResProfiles.DeleteAllOnSubmit(setupResP);
                DataContext.SubmitChanges();
            }
            return 0;
        }

        /// <summary>
        /// Lists the resource types for header 54 whose EnumVal is from 1 to 8, so values 0 and 9
        /// are left out. The join needs a matching language row in the user's interface language.
        /// Within such a row, a null LangDesc falls back to the enum's own EnumDesc.
        /// </summary>
        public IQueryable<ResourceProfileType> GetResourceProfileTypes()
        {
            // creating anonymous type from a collection to declare query for cross table name
            var query = from e in DataContext.wbEnums
                        join l in DataContext.wbEnumLangs
                        on new { e.EnumHdrId, e.EnumVal } equals new { l.EnumHdrId, l.EnumVal }
                        where (e.EnumVal < 9 && e.EnumVal > 0)
                        && (e.EnumHdrId == 54)
                        && (l.LangId == CurrentUser.InterfaceLCID)
                        select new { ResTypeId = e.EnumVal, ResType = l.LangDesc ?? e.EnumDesc };

            // Hydrate ResourceType object from query after fetching data from database
            List<ResourceProfileType> _resTypeList = new List<ResourceProfileType>();
            // Enumerating the query fetches the rows now, so the IQueryable returned below wraps
            // an in-memory list. Any further query composition on it runs in memory, not in the
            // database.
            foreach (var q in query)
            {
                ResourceProfileType _resType = new ResourceProfileType
                {
                    ResTypeId = q.ResTypeId,
                    ResType = q.ResType
                };
                _resTypeList.Add(_resType);
            }

            return _resTypeList.AsQueryable();
        }

        /// <summary>
        /// Renames a resource type only for the current interface language, by writing ResType into
        /// each matching language row. If there is no such row, nothing changes, but SubmitChanges
        /// still runs.
        /// </summary>
        public void UpdateResourceProfileType(ResourceProfileType currentProfileType)
        {
            var resourceTypes = from l in DataContext.wbEnumLangs
                       where (
                                l.EnumVal == currentProfileType.ResTypeId
                                && l.EnumHdrId == 54 // set the resourse type for description
                                && l.LangId == this.CurrentUser.InterfaceLCID
                       )
                       select l;

            foreach (var resourceType in resourceTypes)
            {
                resourceType.LangDesc = currentProfileType.ResType;
            }

            DataContext.SubmitChanges();
        }

        #endregion

        #region The Setup Resource Profiles Operations

        public IQueryable<SetupResProfile> GetSetupResProfiles(int? resTypeId)
        {
            // The filter compares the argument against ProfileId.
            return DataContext.SetupResProfiles.Where(s => s.ProfileId == resTypeId);
        }

        public IQueryable<SetupResProfile> GetAllSetupResProfiles()
        {
            return DataContext.SetupResProfiles;
        }

        public IQueryable<SetupResProfile> GetSetupResProfilesToReplace(int? profileId)
        {
            // Lists every setup profile except the given one, sorted by Title. These are the
            // candidates offered as the replacement in DeleteAndReplaceSetupResProfile.
            return DataContext.SetupResProfiles.Where(s => s.ProfileId != profileId).OrderBy(s => s.Title);
        }

        public void InsertSetupResProfile(SetupResProfile item)
        {
            // Only queues the insert, and SubmitChanges is not called here.
            DataContext.SetupResProfiles.InsertOnSubmit(item);
        }

        /// <summary>
        /// Creates a setup profile and links it to a resource type. resTypeId must have a value,
        /// because .Value is read without a check.
        /// </summary>
        [Invoke]
        public void CreateNewSetupResProfile(int? resTypeId, string title)
        {
            SetupResProfile setupItem = new SetupResProfile() { Title = title };
            DataContext.SetupResProfiles.InsertOnSubmit(setupItem);
            // This first submit runs before setupItem.ProfileId is read. The link row is therefore
            // built from the value the context holds after the insert.
            DataContext.SubmitChanges();
            // another item
            IQueryable<SetupResProfileTypeRef> setupItemRef = DataContext.SetupResProfileTypeRefs.Where(x => x.ResTypeId == resTypeId.Value && x.ProfileId == setupItem.ProfileId);
            // If a link for this type and profile already exists, no second link is added, so
            // links stay unique per pair.
            if (setupItemRef != null && setupItemRef.Count() != 0)
            {
                return;
            }
            SetupResProfileTypeRef typeRef = new SetupResProfileTypeRef()
            {
                ResTypeId = resTypeId.Value,
                ProfileId = setupItem.ProfileId
            };
            DataContext.SetupResProfileTypeRefs.InsertOnSubmit(typeRef);
            DataContext.SubmitChanges();
        }

        public void UpdateSetupResProfile(SetupResProfile currentItem)
        {
            // Attaches the edited entity together with its original from the change set, so the
            // context can work out which columns changed.
            DataContext.SetupResProfiles.Attach(currentItem, this.ChangeSet.GetOriginal(currentItem));
        }

        public void DeleteSetupResProfile(SetupResProfile item)
        {
            DataContext.SetupResProfiles.Attach(item);
            DataContext.SetupResProfiles.DeleteOnSubmit(item);
            // The link rows for the profile are removed here. The SubmitChanges inside that method
            // also writes the profile deletion queued just above.
            DeleteSetupResProfileTypeRefByProfileId(item.ProfileId);
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Deletes the setup profiles with this ProfileId and their type links in a single
        /// SubmitChanges.
        /// </summary>
        [Invoke]
        public void DeleteReferencedSetupResProfiles(int? profileId)
        {
            DataContext.SetupResProfiles.DeleteAllOnSubmit(
                DataContext.SetupResProfiles.Where(
                    s => s.ProfileId == profileId
                )
            );
            DataContext.SetupResProfileTypeRefs.DeleteAllOnSubmit(
                DataContext.SetupResProfileTypeRefs.Where(r => r.ProfileId == profileId)
            );
            DataContext.SubmitChanges();
        }
        #endregion

        #region The Setup Resource Profile Sub Operations

        public IQueryable<SetupResProfileSub> GetSetupResProfileSubs(int? profileId)
        {
            return DataContext.SetupResProfileSubs.Where(s => s.ProfileId == profileId);
        }

        public IQueryable<SetupResProfileSub> GetAllSetupResProfileSubs()
        {
            return DataContext.SetupResProfileSubs;
        }
        
        public void InsertSetupResProfileSub(SetupResProfileSub item)
        {
            DataContext.SetupResProfileSubs.InsertOnSubmit(item);
        }

        [Invoke]
        public void CreateNewSetupResProfileSub(int? profileId, string title)
        {
            // profileId must have a value, because .Value is read without a check. The new
            // sub-entry is saved at once.
            SetupResProfileSub setupItem = new SetupResProfileSub() { Title = title, ProfileId = profileId.Value };
            DataContext.SetupResProfileSubs.InsertOnSubmit(setupItem);
            DataContext.SubmitChanges();
        }

        public void UpdateSetupResProfileSub(SetupResProfileSub currentItem)
        {
            DataContext.SetupResProfileSubs.Attach(currentItem, this.ChangeSet.GetOriginal(currentItem));
        }

        /// <summary>
        /// Attaches the entity and queues its deletion, with no submit here, unlike
        /// DeleteSetupResProfile.
        /// </summary>
        public void DeleteSetupResProfileSub(SetupResProfileSub item)
        {
            DataContext.SetupResProfileSubs.Attach(item);
            DataContext.SetupResProfileSubs.DeleteOnSubmit(item);
        }
        #endregion

        #region The Setup Resource Profile Type References Operations

        public IQueryable<SetupResProfileTypeRef> GetSetupResProfileTypeRef()
        {
            return DataContext.SetupResProfileTypeRefs;
        }

        public void UpdateSetupResProfileTypeRef(SetupResProfileTypeRef currentItem)
        {
            DataContext.SetupResProfileTypeRefs.Attach(currentItem, this.ChangeSet.GetOriginal(currentItem));
        }

        public void InsertSetupResProfileTypeRef(SetupResProfileTypeRef item)
        {
            DataContext.SetupResProfileTypeRefs.InsertOnSubmit(item);
        }

        public void DeleteSetupResProfileTypeRef(SetupResProfileTypeRef item)
        {
            DataContext.SetupResProfileTypeRefs.Attach(item);
            DataContext.SetupResProfileTypeRefs.DeleteOnSubmit(item);
        }

        /// <summary>
        /// Removes every type link for the profile and submits. DeleteSetupResProfile also calls
        /// this to clear links before a profile goes away.
        /// </summary>
        [Invoke]
        public void DeleteSetupResProfileTypeRefByProfileId(int profileId)
        {
            IQueryable<SetupResProfileTypeRef> result = DataContext.SetupResProfileTypeRefs.Where(r => r.ProfileId == profileId);
            if (result.Count() > 0)
            {
                DataContext.SetupResProfileTypeRefs.DeleteAllOnSubmit(result);
            }
            DataContext.SetupResProfileTypeRefs.DeleteAllOnSubmit(result);
            DataContext.SubmitChanges();
        }
        #endregion
    }
}
