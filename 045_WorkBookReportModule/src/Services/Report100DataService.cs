using ServiceStack;
using ServiceStack.OrmLite;
using System.Text;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Historical; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Projects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Historical; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Projects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public class Report100DataService : TemplateReportService
{
    public async Task<List<Report100DTO>> Get(Report100DataRequest request)
    {
        // Comes before any database access so the queries below share one connection.
        _connectionReuser.ReuseConnection();

        InputParameters parameters = SetReport100Parameters(await GetParameterValues(request));
        // Dates are checked before any query is built or run, so a bad date stops the report
        // before any database work.
        SqlParametersValidator.ValidateDateTime((parameters.FromDate, nameof(parameters.FromDate)), (parameters.ToDate, nameof(parameters.ToDate)));
        var query = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());

        //Exclude contacts
        query.Where(x => x.TypeId != (int)ResourceTypeEnum.Contact);

        // A null filter means all records; a non-null but empty list means the user chose nothing,
        // so nothing is returned.
        if (parameters.FormRessRS != null)
        {
            //Exit early if the resource filter was given but is empty.
            if (!parameters.FormRessRS.Any())
                return new List<Report100DTO>();

            query.WBIn(x => x.Id, parameters.FormRessRS);
        }

        if (parameters.FromDate != null)
        {
            // Only the date part counts, so a FromDate carrying a time still includes the whole
            // first day.
            DateTime fromDateDate = parameters.FromDate.Value.Date;
            // Records with no CreateDate always pass the range filter; the same holds for the
            // ToDate bound below.
            query.Where(x => x.CreateDate == null || x.CreateDate >= fromDateDate);
        }

        if (parameters.ToDate != null)
        {
            // Widens the end date to the last millisecond of that day, so records created any time
            // on ToDate are included, e.g. ToDate 2024-03-05 14:00 becomes 2024-03-05
            // 23:59:59.999.
            DateTime toDateDate = parameters.ToDate.Value.Date.AddDays(1).AddMilliseconds(-1);
            query.Where(x => x.CreateDate == null || x.CreateDate <= toDateDate);
        }

        //Always required
        query.Select(x => new
        {
            x.Id,
            x.Name,
            x.Title,
            x.Phone1,
            x.Phone2,
            x.CellPhone,
            x.Fax,
            x.Email,
            x.CreateDate,
            x.Country,
            x.CountryStateId,
            x.Address1,
            x.Address2,
            x.City,
            x.PostCode
        });


        var mainResources = await Db.WBSelectAsync(query);

        //Exit early if no resources in the first search.
        if (!mainResources.Any())
            return new List<Report100DTO>();

        //Normal resource dictionary
        var normalResourceDictionary = mainResources.ToDictionary(x => x.Id, x => x);

        //Search for contacts too
        var contactQuery = Db.From<Resource>();

        contactQuery.Where(x => x.Active == true && x.TypeId == (int)ResourceTypeEnum.Contact);
        // Only active contacts whose parent is one of the records already found are loaded, which
        // keeps the parent lookup in the contact loop from missing.
        contactQuery.WBIn(x => x.ParentResourceId, mainResources.Map(x => x.Id));

        contactQuery.Select(x => new
        {
            x.Id,
            x.Name,
            x.Title,
            x.Phone1,
            x.CellPhone,
            x.Fax,
            x.Email,
            x.ParentResourceId
        });

        // Contacts are ordered by name here; SortAndGroup reorders whole groups but keeps the
        // order inside each group, so a parent's contact rows stay alphabetical.
        contactQuery.OrderBy(x => x.Name);

        var contactResources = await Db.WBSelectAsync(contactQuery);

        //Determine which resourceIds have associated contacts
        HashSet<int> resourcesWithContacts = new();

        HashSet<string> countryCodes = new();
        HashSet<int> stateIds = new();

        foreach (var res in mainResources)
        {
            if (!res.Country.IsNullOrEmpty())
            {
                countryCodes.Add(res.Country);
            }

            if (res.CountryStateId != null)
            {
                stateIds.Add(res.CountryStateId.Value);
            }
        }

        var countryNameQuery = Db.From<CountryDTO>()
            .WBIn(x => x.CountryCode, countryCodes)
            .Select(x => new
            {
                x.CountryCode,
                x.CountryName
            });

        var countryNames = (await Db.WBSelectAsync(countryNameQuery)).ToDictionary(x => x.CountryCode, x => x.CountryName);


        var stateQuery = Db.From<StateDTO>()
            .WBIn(x => x.Id, stateIds)
            .Select(x => new
            {
                x.Id,
                x.StateName
            });

        var stateNames = (await Db.WBSelectAsync(stateQuery)).ToDictionary(x => x.Id, x => x.StateName);


        List<Report100DTO> ReportResources = new();

        foreach (var contact in contactResources)
        {
            if (contact.ParentResourceId != null)
            {
                resourcesWithContacts.Add(contact.ParentResourceId.Value);
            }
        }

        //Loop through the normal resources and add them to the list if they have no contacts
        foreach (var normalRes in mainResources)
        {
            // A record with at least one active contact gets no plain row; it appears only through
            // its contact rows, which repeat the parent's fields.
            if (!resourcesWithContacts.Contains(normalRes.Id))
            {
                ReportResources.Add(new Report100DTO
                {
                    ResourceId = normalRes.Id,
                    ResourceName = normalRes.Name,
                    PhonePrimary = normalRes.Phone1,
                    PhoneSecondary = normalRes.Phone2,
                    MobilePhone = normalRes.CellPhone,
                    Fax = normalRes.Fax,
                    ResourceEmail = normalRes.Email,
                    CreateDate = normalRes.CreateDate,
                    AddressLabel = AddressLabelBuilder(normalRes, countryNames, stateNames),
                });
            }
        }

        //Contact part preperation
        foreach (var contactRes in contactResources)
        {
            // Safe only because contacts were fetched by ParentResourceId in mainResources and the
            // null check above never drops a loaded contact; a contact with a null parent would
            // throw here.
            var parentResource = normalResourceDictionary[contactRes.ParentResourceId!.Value];
            ReportResources.Add(new Report100DTO
            {
                ResourceId = parentResource.Id,
                ResourceName = parentResource.Name,
                PhonePrimary = parentResource.Phone1,
                PhoneSecondary = parentResource.Phone2,
                MobilePhone = parentResource.CellPhone,
                Fax = parentResource.Fax,
                ResourceEmail = parentResource.Email,
                ContactName = contactRes.Name,
                ContactTitle = contactRes.Title,
                ContactPhonePrimary = contactRes.Phone1,
                ContactFax = contactRes.Fax,
                ContactMobilePhone = contactRes.CellPhone,
                ContactEmail = contactRes.Email,
                CreateDate = parentResource.CreateDate,
                AddressLabel = AddressLabelBuilder(parentResource, countryNames, stateNames),
            });
        }

        //Do sorting
        ReportResources = SortAndGroup(ReportResources, x => new { x.ResourceId }, parameters.SortType, parameters.SortDesc);

        return ReportResources;
    }

    /// <summary>
    /// Rows are grouped by ResourceId so a parent's contact rows stay together, and groups are
    /// ordered by their first row. Every row in a group carries the same name and create date, so
    /// any row would give the same key.
    /// </summary>
    private List<Report100DTO> SortAndGroup<T>(List<Report100DTO> groupList, Func<Report100DTO, T> groupingObject, Report100SortType sortType, bool sortDescending)
    {
        var grouped = groupList.GroupBy(x => groupingObject(x));

        // Any sort type other than CreateDate, including unknown values, sorts by resource name.
        Func<IEnumerable<IGrouping<T, Report100DTO>>, IEnumerable<IGrouping<T, Report100DTO>>> orderedResources = sortType switch
        {
            not Report100SortType.CreateDate => sortDescending ? y => y.OrderByDescending(x => x.First().ResourceName) : (Func<IEnumerable<IGrouping<T, Report100DTO>>, IEnumerable<IGrouping<T, Report100DTO>>>)(y => y.OrderBy(x => x.First().ResourceName)),
            Report100SortType.CreateDate => sortDescending ? y => y.OrderByDescending(x => x.First().CreateDate) : (Func<IEnumerable<IGrouping<T, Report100DTO>>, IEnumerable<IGrouping<T, Report100DTO>>>)(y => y.OrderBy(x => x.First().CreateDate)),
        };

        // GroupBy keeps first-seen order of keys and rows, and OrderBy is stable, so ties keep the
        // order in which rows were added.
        return orderedResources(grouped).SelectMany(x => x).ToList();
    }

    /// <summary>
    /// Builds an address label out of all the necessary information. Also does special building for when the country is US or CA.
    /// <br/>Omits missing parts of the address.
    /// </summary>
    /// <param name="res">The resource containing the information about the location.</param>
    /// <param name="countryNames">A dictionary of country codes and their corresponding names.</param>
    /// <param name="stateNames">A dictionary of state ids and their corresponding names.</param>
    /// <returns>A built address label.</returns>
    private string AddressLabelBuilder(Resource res, Dictionary<string, string> countryNames, Dictionary<int, string> stateNames)
    {
        StringBuilder sb = new StringBuilder();

        //Controls whether the separator (comma) should be added or not at the next insert in AddStringToBuilder
        bool firstLineAdded = false;
        bool postCodeLineAdded = false;

        //Whether or not the resource's country is US or CA
        bool countryIsUnitedStatesOrCanada = res.Country != null && (res.Country.Equals("US") || (res.Country.Equals("CA")));


        if (!res.Address1.IsNullOrEmpty())
        {
            AddStringToBuilder(sb, res.Address1, ref firstLineAdded, ref postCodeLineAdded);

        }

        if (!res.Address2.IsNullOrEmpty())
        {
            AddStringToBuilder(sb, res.Address2, ref firstLineAdded, ref postCodeLineAdded);
        }

        //Special treatment for US and CA
        if (!countryIsUnitedStatesOrCanada && !res.PostCode.IsNullOrEmpty())
        {
            // Outside US and CA the postcode comes before the city and is joined to it with a
            // space, e.g. "Main St 1, 1000 Brussels, Belgium".
            AddStringToBuilder(sb, res.PostCode, ref firstLineAdded, ref postCodeLineAdded);
            // Set after the call because AddStringToBuilder clears the flag each time; the next
            // part then follows with a space instead of a comma.
            postCodeLineAdded = true;
        }

        if (!res.City.IsNullOrEmpty())
        {
            AddStringToBuilder(sb, res.City, ref firstLineAdded, ref postCodeLineAdded);
        }

        if (res.CountryStateId != null)
        {
            // A state id with no matching name is skipped rather than failing.
            if (stateNames.ContainsKey(res.CountryStateId.Value))
            {
                AddStringToBuilder(sb, stateNames[res.CountryStateId.Value], ref firstLineAdded, ref postCodeLineAdded);
            }
        }

        // For US and CA the postcode follows the state with a space, e.g. "1 Main St, Springfield,
        // Illinois 62701, United States".
        if (countryIsUnitedStatesOrCanada && !res.PostCode.IsNullOrEmpty())
        {
            AddStringToBuilder(sb, res.PostCode, ref firstLineAdded, ref postCodeLineAdded, true);
        }

        // The country is written by name only; a code with no name found is left out.
        if (!res.Country.IsNullOrEmpty() && countryNames.ContainsKey(res.Country))
        {
            AddStringToBuilder(sb, countryNames[res.Country], ref firstLineAdded, ref postCodeLineAdded);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Adds a piece of text to a StringBuilder. If it is the first piece of text added, it is appended without a separator,
    /// otherwise a comma will be added between it and the previous one.
    /// </summary>
    /// <param name="sb">StringBuilder.</param>
    /// <param name="textToAdd">Text to add.</param>
    /// <param name="firstLineAdded">A reference to a bool. True if a piece of text has been added before.</param>
    /// <param name="postCodeLineAdded">A reference to a bool. True if the postcode was the last piece of text added.</param>
    /// <param name="skipCommaFirst">True if a space instead of a comma should separate the text from the previous one.</param>
    private void AddStringToBuilder(StringBuilder sb, string textToAdd, ref bool firstLineAdded, ref bool postCodeLineAdded, bool skipCommaFirst = false)
    {
        //Continue on the same line as the postcode
        if (postCodeLineAdded)
        {
            // Only the first part after the postcode is joined with a space; the flag is cleared
            // so later parts go back to commas.
            sb.Append(" ");
            postCodeLineAdded = false;
        }
        else
        {
            if (firstLineAdded)
            {
                // The space setting only matters when something was added before; as the first
                // part the text gets no separator at all.
                if (skipCommaFirst)
                {
                    sb.Append(" ");
                }
                else
                {
                    sb.Append(", ");
                }
            }
        }

        sb.Append(textToAdd);
        firstLineAdded = true;
    }

    private InputParameters SetReport100Parameters(ReportParameterValues inputParameters)
    {
        return new InputParameters
        {
            FormRessRS = inputParameters.Get<List<int>?>(nameof(InputParameters.FormRessRS)),
            FromDate = inputParameters.Get<DateTime?>(nameof(InputParameters.FromDate)),
            ToDate = inputParameters.Get<DateTime?>(nameof(InputParameters.ToDate)),
            SortType = (Report100SortType)inputParameters.Get<int?>(nameof(InputParameters.SortType)).GetValueOrDefault((int)Report100SortType.ResourceName),
            SortDesc = inputParameters.Get<bool>(nameof(InputParameters.SortDesc))
        };
    }

    private enum Report100SortType
    {
        ResourceName = 1,
        CreateDate = 2
    }

    private struct InputParameters
    {
        public List<int>? FormRessRS { get; set; }
        public Report100SortType SortType { get; set; }
        public bool SortDesc { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
