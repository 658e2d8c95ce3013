// The operations of the client's ContactRessourceDomainContext that ContactRessourceDomainService's first part does
// not declare: the contact pages' country, language and interest lists, the quick search, the city of a
// post code, deleting and moving a contact.
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services
{
    public partial class ContactRessourceDataClassesDataContext
    {
        /// <summary>
        /// Each property returns the context's table for one entity type, mapped through that
        /// type's Table and Column attributes, so the domain service can build queries that run as
        /// SQL.
        /// </summary>
        public Table<InterCountry> InterCountries
        {
            get { return this.GetTable<InterCountry>(); }
        }

        public Table<LangForContact> LangForContacts
        {
            get { return this.GetTable<LangForContact>(); }
        }

        public Table<QuickSearhResourceData> QuickSearhResourceDatas
        {
            get { return this.GetTable<QuickSearhResourceData>(); }
        }

        public Table<InterestGroup> InterestGroups
        {
            get { return this.GetTable<InterestGroup>(); }
        }

        public Table<Interest> Interests
        {
            get { return this.GetTable<Interest>(); }
        }

        public Table<ResourceInterest> ResourceInterests
        {
            get { return this.GetTable<ResourceInterest>(); }
        }

        /// <summary>
        /// IsComposable marks dbo.GetCity as a scalar function. When called directly,
        /// ExecuteMethodCall reads this method's Function and Parameter attributes through
        /// GetCurrentMethod, passes the arguments in their declared order with null sent as SQL
        /// NULL, and returns the city text as ReturnValue.
        /// </summary>
        [Function(Name = "dbo.GetCity", IsComposable = true)]
        public string GetCity([Parameter(Name = "CountryId", DbType = "Int")] int? countryId, [Parameter(Name = "CountryCd", DbType = "NVarChar(100)")] string countryCd, [Parameter(Name = "PostCode", DbType = "NVarChar(100)")] string postCode)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), countryId, countryCd, postCode).ReturnValue;
        }

        /// <summary>
        /// Runs the stored procedure. ReturnValue is its integer return code, which the domain
        /// service treats as an error id when it is not zero.
        /// </summary>
        [Function(Name = "dbo.ResourceContactMove")]
        public int ResourceContactMove([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "ContactId", DbType = "Int")] int? contactId, [Parameter(Name = "CustomerId", DbType = "Int")] int? customerId, [Parameter(Name = "MoveContactActivities", DbType = "Bit")] bool? moveContactActivities)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, contactId, customerId, moveContactActivities).ReturnValue;
        }
    }

    public partial class ContactRessourceDomainService
    {
        [Invoke]
        public bool DeleteContact(int ressourceID)
        {
            // The current user's id is passed first. A zero result skips the error path and
            // returns true.
            int errorId = DataContext.ResDeleteContact(CurrentUser.UserID, ressourceID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return true;
        }

        [Invoke]
        public string GetCityFromFunction(int? countryId, string countryCode, string postCode)
        {
            return DataContext.GetCity(countryId, countryCode, postCode);
        }

        /// <summary>The interest tree: each group (parent -1), then each interest under its group.</summary>
        public IQueryable<InterestGroupTemp> GetGroupAndSubjects()
        {
            // Both lists are read and sorted in SQL, then turned into tree nodes in memory. A
            // group becomes its own id with Parent -1, and an interest becomes its own id with
            // Parent set to its group. Group 3 gives (3, -1) and interest 3 of group 7 gives (3,
            // 7), so the two keys stay apart.
            var groups = DataContext.InterestGroups.OrderBy(x => x.GroupName).ToList()
                .Select(x => new InterestGroupTemp { Id = x.InterestGroupID, Parent = -1, InterestGroupId = x.InterestGroupID, Title = x.GroupName });
            var interests = DataContext.Interests.OrderBy(x => x.InterestName).ToList()
                .Select(x => new InterestGroupTemp { Id = x.InterestId, Parent = x.InterestGroupId, InterestGroupId = x.InterestGroupId, InterestId = x.InterestId, Title = x.InterestName });
            // Groups come before interests, each in name order. The result is an in-memory list,
            // so any further query steps run on it rather than in SQL.
            return groups.Concat(interests).ToList().AsQueryable();
        }

        public IQueryable<InterCountry> GetInterCountry()
        {
            return DataContext.InterCountries.OrderBy(x => x.CountryName);
        }

        public IQueryable<LangForContact> GetLangs()
        {
            return DataContext.LangForContacts.OrderBy(x => x.LangName);
        }

        /// <summary>The resources that the user finds in the quick search, of a type and/or one resource when given.</summary>
        public IQueryable<QuickSearhResourceData> GetQuickSearhResourceData(int? ressTypeId, int? ressId)
        {
            // Only the current user's active rows are kept. Each later filter is added only when
            // its argument has a value, so null means no filter; for example, ressTypeId 2 with
            // ressId null gives every active resource of type 2.
            var data = DataContext.QuickSearhResourceDatas.Where(x => x.EmpId == CurrentUser.UserID && x.IsActive);
            if (ressTypeId.HasValue)
                data = data.Where(x => x.ResourceTypeId == ressTypeId.Value);
            if (ressId.HasValue)
                data = data.Where(x => x.ResourceId == ressId.Value);
            return data.OrderBy(x => x.ResourceNameClean);
        }

        /// <summary>The resources that have any of the interests, or all of them when intersect is set.</summary>
        public IQueryable<ContactRessource> GetResourcesBasedOnInterests(IEnumerable<int> interestIds, bool intersect)
        {
            // Duplicates are removed so the count test below matches. Ids {4, 4, 9} become {4, 9},
            // and in intersect mode a resource then needs both 4 and 9. An empty list matches no
            // rows in either mode.
            var ids = interestIds.Distinct().ToList();
            var matches = DataContext.ResourceInterests.Where(x => ids.Contains(x.InterestId));
            var resourceIds = intersect
                ? matches.GroupBy(x => x.ResourceId).Where(g => g.Select(y => y.InterestId).Distinct().Count() == ids.Count).Select(g => g.Key)
                : matches.Select(x => x.ResourceId).Distinct();
            // resourceIds is still a query, so it becomes a subquery and the whole search runs as
            // one SQL statement ordered by name.
            return DataContext.ContactRessources.Where(x => resourceIds.Contains(x.RessourceID)).OrderBy(x => x.Name);
        }

        /// <summary>Moves the contact to another customer, with its activities when MoveContact is set.</summary>
        [Invoke]
        public void ResourceContactMoveSP(int? currentResourceId, int? newResourceId, bool? MoveContact)
        {
            // MoveContact is passed on as the procedure's MoveContactActivities flag, and a
            // non-zero return code takes the error path.
            int errorId = DataContext.ResourceContactMove(CurrentUser.UserID, currentResourceId, newResourceId, MoveContact);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
