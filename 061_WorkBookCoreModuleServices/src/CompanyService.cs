/*
 * Handles the REST endpoints for companies and their settings. Creating a company checks every
 * referenced record and enum first, then runs a stored procedure, access-flag resets and optional
 * background currency work inside one transaction, and sends a notification only after that.
 * Patching a company goes to CompanyLogic. Patching a company variable runs a maintenance
 * procedure, looks up the setting, applies checks for that variable and then for its data type,
 * writes the value through PatchObject, notifies and evicts the cached value. The read endpoints
 * build OrmLite filters whose conditions combine with AND, then sort by name in memory.
 */
using ServiceStack;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.Caching; (namespace held by no part)
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Core.Module.Services.SysAndCompVariables;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Settings; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using System.Globalization;
using System.Text.RegularExpressions;
// using WorkBook.Core.Module.Background; (namespace held by no part)


namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class CompanyService : RestEngine.WorkBookService
    {
        /// <summary>
        /// Gives the selectable options for list-type company variables. It builds the Options
        /// shown in the settings view and checks submitted List and MultiList values in the setting
        /// patch.
        /// </summary>
        private readonly ISysAndCompVariableOptionsService _sysAndCompVariableOptionsService;
        /// <summary>
        /// Does the company patch work for Patch(CompanyPatchRequest). It is built once per service
        /// instance in the constructor.
        /// </summary>
        private readonly ICompanyLogic _companyLogic;

        /// <summary>
        /// Builds both helpers from inherited members such as _dbConnector, _messageProvider and
        /// _userSessionProvider, so those must already be set when this constructor body runs.
        /// </summary>
        public CompanyService()
        {
            // The list-values validator wraps a querier over the same connector and is passed to
            // the options service below.
            var sysAndCompVariableListValuesSqlValidateAndFilterService = new ListValuesSqlValidateAndFilterService(_messageProvider, new ListValuesSqlQuerier(_dbConnector));
            _sysAndCompVariableOptionsService = new SysAndCompVariableOptionsService(new WbEnumQuerier(_dbConnector), _userSessionProvider, sysAndCompVariableListValuesSqlValidateAndFilterService);

            // The context and patcher built here are used only as inputs to CompanyLogic.
            var companyDbContext = new CompanyDbContext(_dbConnector);
            var objectPatcher = new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider);

            // CompanyLogic gets the service's own inherited connection, notification,
            // background-work and settings-access helpers, so it works inside the same request
            // context.
            _companyLogic = new CompanyLogic(companyDbContext,
                objectPatcher,
                _messageProvider,
                _connectionReuser,
                _dbConnector,
                _backgroundWorkerCreator,
                _notifier,
                _workbookResolver,
                _settingsAccessChecker);
        }

        /// <summary>
        /// Creates a company. Every check below runs before any write and throws a
        /// WorkBookServerException on failure. The order is currency, copied company, periods,
        /// country, the required enums, the optional enums, responsible employee, currency table,
        /// then duplicate name.
        /// </summary>
        [RequiredRole("2")]
        public async Task<Company> Put(InsertCompanyRequest request)
        {
            // The resolved currency is kept because its ReportingCurrency flag later decides
            // whether currency maintenance is queued.
            var currency = await ResolveAsync<CurrencyDTO>(new CurrencyRequest() { Id = request.CurrencyId });
            if (currency == null)
            {
                throw new WorkBookServerException(
                    GetMessage(MessageEnum.XRecordWithIdYDoesNotExist).Replace("{0}", "currency")
                        .Replace("{1}", request.CurrencyId.ToString()));
            }

            // A source company to copy from is optional; it is checked only when an id is given.
            if (request.CopyCompanyId != null)
            {
                if (await ResolveAsync<Company>(new CompanyRequest() { Id = request.CopyCompanyId.Value }) == null)
                {   throw new WorkBookServerException(
                    GetMessage(MessageEnum.XRecordWithIdYDoesNotExist).Replace("{0}", "copied company")
                        .Replace("{1}", request.CopyCompanyId.Value.ToString()));
                }
            }

            // Either periods are copied or both fiscal year bounds are given. For example,
            // CopyPeriods false with only FiscalYearStart set fails; CopyPeriods true passes even
            // with both bounds null.
            if (!request.CopyPeriods)
            {
                if (!request.FiscalYearStart.HasValue || !request.FiscalYearEnd.HasValue)
                {
                    throw new WorkBookServerException("CopyPeriods or FiscalYearStart/End has to be set");
                }
            }

            if (await ResolveAsync<CountryDTO>(new CountryRequest() { Id = request.CountryId }) == null)
            {
                throw new WorkBookServerException(
                    GetMessage(MessageEnum.XRecordWithIdYDoesNotExist).Replace("{0}", "country")
                        .Replace("{1}", request.CountryId.ToString()));
            }

            // The request ids are cast to int so they can be checked against the listed enum
            // values.
            if (!EnumValueCheck(WBEnumsEnum.SalesTaxes, (int)request.SalesTaxId))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.XIsNotValidEnumValueForY).Replace("{0}", "664").Replace("{1}", "sales taxes"));
            }

            if (!EnumValueCheck(WBEnumsEnum.CompanyType, (int)request.TypeId))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.XIsNotValidEnumValueForY).Replace("{0}", "654").Replace("{1}", "company type"));
            }

            // Default job creation permission is optional and is checked only when present.
            if (request.DefaultJobCreationPermissionId != null)
            {
                if (!EnumValueCheck(WBEnumsEnum.StandardCustomerAccess, request.DefaultJobCreationPermissionId.Value))
                {
                    throw new WorkBookServerException(GetMessage(MessageEnum.XIsNotValidEnumValueForY).Replace("{0}", "654").Replace("{1}", "standard customer access"));
                }
            }

            // The default job number method is checked the same way, only when supplied.
            if (request.DefaultJobNumberMethodId != null)
            {
                if (!EnumValueCheck(WBEnumsEnum.StandardJobCreate, request.DefaultJobNumberMethodId.Value))
                {
                    throw new WorkBookServerException(GetMessage(MessageEnum.XIsNotValidEnumValueForY).Replace("{0}", "654").Replace("{1}", "standard job creation method access"));
                }
            }

            // The responsible resource is optional, but when it is given it must resolve to an
            // existing employee.
            if (request.ResponsibleResourceId != null)
            {
                if(await ResolveAsync<Employee>(new EmployeeRequest() { Id = request.ResponsibleResourceId.Value }) == null)
                {
                    throw new WorkBookServerException(
                        GetMessage(MessageEnum.XRecordWithIdYDoesNotExist).Replace("{0}", "employee")
                            .Replace("{1}", request.ResponsibleResourceId.Value.ToString()));
                }
            }

            // The conversion currency table is required in every case. Unlike the currency above,
            // only its existence matters here.
            if (await ResolveAsync<CurrencyTable>(new CurrencyTableRequest() { Id = request.ConversionCurrencyId }) == null)
            {
                throw new WorkBookServerException(
                    GetMessage(MessageEnum.XRecordWithIdYDoesNotExist).Replace("{0}", "currency rate table")
                        .Replace("{1}", request.ConversionCurrencyId.ToString()));
            }

            // The duplicate-name check runs only when IgnoreDuplicate is explicitly false; null
            // and true both skip it. Its boolean response is not inspected here.
            if (request.IgnoreDuplicate != null)
            {
                if (!request.IgnoreDuplicate.Value)
                {
                    await ResolveAsync<GenericBoolResponse>(
                        new ResourceCheckDuplicateNameRequest() { Name = request.Name });
                }
            }

            // For internal companies the job creation defaults and the job number range are
            // cleared before the procedure call, so any values the caller sent for them are
            // dropped.
            if (request.TypeId == (int)CompanyTypeEnum.Internal)
            {
                request.DefaultJobCreationPermissionId = null;
                request.DefaultJobNumberMethodId = null;
                request.JobNumberStart = null;
                request.JobNumberEnd = null;
            }

            // async function to create company
            int? newCompanyId = await CreateTransactionAsync<int?>(async () =>
            {
                // Runs inside the transaction lambda, so the procedure, the access reset and the
                // queued work all belong to one transaction.
                int? companyId = null;
                // Passes hasCopyCompanyId as a separate flag beside the nullable CopyCompanyId.
                // The anonymous object's property names become the procedure's parameter names.
                using (var cmd = Db.SqlProc("ResCreateNewCompany"
                           , new
                           {
                               CallingUserId = base.UserSession.UserId
                               , request.TypeId
                               , request.Name
                               , request.Initials
                               , request.CurrencyId
                               , request.CopyCompanyId
                               , hasCopyCompanyId = request.CopyCompanyId != null
                               , request.CopyPeriods
                               , request.CountryId
                               , request.SalesTaxId
                               , request.FiscalYearStart
                               , request.FiscalYearEnd
                               , request.ResponsibleResourceId
                               , request.ConversionCurrencyId
                               , request.DefaultJobCreationPermissionId
                               , request.DefaultJobNumberMethodId
                               , request.JobNumberStart
                               , request.JobNumberEnd
                               , request.IgnoreDuplicate
                               , noOutput = true
                           }))
                {
                    // CommandTimeout is in seconds, so this allows up to an hour, because creating
                    // or copying a company can be long-running.
                    cmd.CommandTimeout = 3600;

                    // The output parameter is added after the command is built and must be read
                    // only after ExecuteNonQueryAsync completes. Its value becomes the new company
                    // id.
                    var compIdParameter = cmd.AddParam("CompId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
                    await cmd.ExecuteNonQueryAsync();
                    companyId = compIdParameter.ParseDbParameter<int?>();
                }

                // When the system variable is off, the new company's EmployeeCompany rows get
                // every access flag set to false. Rows for the calling user and the responsible
                // resource are excluded and keep what the procedure gave them.
                if (!_configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.NewUsersSameDefaultsAsAdmin))
                {
                    //(When you add a new company, all access options should default to off)
                    var employeeCompany = new EmployeeCompany() { AllowEmployee = false, AllowEmployeeSetup = false, AllowExpense = false, AllowFinance = false, AllowJobAccess = false, AllowJobCreate = false, AllowJobStatus0 = false, AllowJobStatus1 = false, AllowJobStatus2 = false, AllowJobStatus3 = false, AllowJobStatus4 = false, AllowJobStatus5 = false, AllowLogin = false, AllowMaterial = false, AllowMileage = false, AllowPipelineAccess = false, AllowSettingAccess = false, AllowSubsistence = false, AllowTaskBooking = false, AllowTime = false, AllowVoucherRegistration = false };
                    // These names must match the flags set on the object above, since the update
                    // is given both the object and this column list.
                    var fieldsToUpdate = new List<string>()
                    {   "AllowEmployee"
                        ,"AllowEmployeeSetup"
                        ,"AllowExpense"
                        ,"AllowFinance"
                        ,"AllowJobAccess"
                        ,"AllowJobCreate"
                        ,"AllowJobStatus0"
                        ,"AllowJobStatus1"
                        ,"AllowJobStatus2"
                        ,"AllowJobStatus3"
                        ,"AllowJobStatus4"
                        ,"AllowJobStatus5"
                        ,"AllowLogin"
                        ,"AllowMaterial"
                        ,"AllowMileage"
                        ,"AllowPipelineAccess"
                        ,"AllowSettingAccess"
                        ,"AllowSubsistence"
                        ,"AllowTaskBooking"
                        ,"AllowTime"
                        ,"AllowVoucherRegistration"
                    };

                    // Limits the reset to the new company's rows, leaving out the creator and the
                    // responsible resource.
                    var filter = Db.From<EmployeeCompany>().Where(e => e.CompanyId == companyId && e.EmployeeId != UserSession.UserId && e.EmployeeId != request.ResponsibleResourceId);
                    await Db.ParameterizeUpdateAsync(employeeCompany, fieldsToUpdate, filter);
                }

                // A company whose currency is not the reporting currency queues a POST of currency
                // maintenance. Errors are reported by email only, and the completion message goes
                // only to the current user.
                if (!currency.ReportingCurrency)
                {
                    CreateBackgroundWork(new CreateMessageQueueRequest()
                    {
                        ErrorType = CreateTaskErrorType.EmailErrorOnly,
                        OnlyMessageToCurrentUser = true,
                        Request = new CurrencyMaintenanceRequest()
                        {
                            NotifyOnCompletionComment = GetMessage(MessageEnum.CurrenciesUpdatedForANewCompany, request.Name)
                        },
                        Verb = "POST"
                    });
                }

                // This value becomes newCompanyId once the transaction completes.
                return companyId;
            });

            // With no id from the procedure, no notification is sent and null is returned.
            if (newCompanyId != null)
            {
                // Subscribers hear about the new company only after the transaction has finished.
                SendToChannel(new CompanyUpdatedNotification()
                {
                    Type = NotificationType.Added,
                    Id = newCompanyId.Value,
                });

                // Reloads the full row so the caller gets the values set by the procedure.
                return await Db.SingleAsync<Company>(x => x.Id == newCompanyId.Value);
            }

            return null;
        }

        /// <summary>
        /// A null request or a null Patch is rejected with CanNotDecodePatch. Otherwise all the
        /// work is left to CompanyLogic.
        /// </summary>
        [RequiredRole("2")]
        public async Task<Company> Patch(CompanyPatchRequest request)
        {
            if (request?.Patch == null)
            {   throw _messageProvider.MessageException(MessageEnum.CanNotDecodePatch);
            }

            return await _companyLogic.Patch(request.Patch);
        }

        /// <summary>
        /// Optional filters combine with AND. JobAccess and JobCreate take effect only together
        /// with ResourceId, because only then is EmployeeCompany joined.
        /// </summary>
        public async Task<IEnumerable<Company>> Get(CompaniesRequest request)
        {
            var filter = Db.From<Company>();
            if (request.Active != null)
            {
                filter.Where(x => x.Active == request.Active);
            }
            if (request.ResourceId.HasValue)
            {
                // The join is added only for a resource, so without ResourceId companies are not
                // limited by EmployeeCompany rows.
                filter.Join<EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId);
                if (request.JobAccess.HasValue)
                {
                    filter.Where<EmployeeCompany>(x => x.AllowJobAccess == request.JobAccess.Value);
                }
                if (request.JobCreate.HasValue)
                {
                    filter.Where<EmployeeCompany>(x => x.AllowJobCreate == request.JobCreate.Value);
                }
                filter.Where<EmployeeCompany>(x => x.EmployeeId == request.ResourceId);
            }

            // A true flag returns operating companies only, false returns internal companies only,
            // and null leaves the company type unfiltered.
            if (request.ShowOnlyOperatingCompanies.HasValue)
            {
                if (request.ShowOnlyOperatingCompanies.Value)
                {
                    filter.Where(x => x.CompanyType == (int)CompanyTypeEnum.Operating);
                }
                else if (request.ShowOnlyOperatingCompanies.Value == false)
                {
                    filter.Where(x => x.CompanyType == (int)CompanyTypeEnum.Internal);
                }
            }

            // Sorting happens in memory after the query, not in SQL.
            return (await Db.SelectAsync(filter)).OrderBy(x => x.Name);
        }

        /// <summary>
        /// Looks up a single company by primary key and returns the row that matches request.Id.
        /// </summary>
        public async Task<Company> Get(CompanyRequest request)
        {
            return await Db.SingleAsync<Company>(x => x.Id == request.Id);
        }

        /// <summary>
        /// A null or empty array returns an empty list without touching the database.
        /// </summary>
        public async Task<List<Company>> Get(CompanyRequest[] request)
        {
            if (request is null || request.Length == 0) return new List<Company>();

            return await Db.WBSelectByIdsAsync<Company>(request.Select(x => x.Id));
        }

        /// <summary>
        /// Returns the weekend type of one company. Selecting the distinct column means the result
        /// must hold exactly one value. An unknown id gives zero values, which throws "Invalid
        /// company id".
        /// </summary>
        public async Task<int> Get(CompanyWeekendTypeRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            //Select distinct
            var filter = Db.From<Company>();
            filter.Where(x => x.Id == request.Id);
            filter.Select(x => x.WeekendType);
            var result = await Db.ColumnDistinctAsync<int>(filter);

            if (result.Count != 1)
            {
                throw new Exception("Invalid company id");
            }

            return result.Single();
        }

        /// <summary>
        /// Sets a company's job number range. The company must exist before the settings-access
        /// check runs, and the procedure runs only after both pass.
        /// </summary>
        [RequiredRole("2")]
        public async Task<Company> Post(CompanySetJobNumberSequenceRequest request)
        {
            var isValid = await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.Id));
            if (!isValid)
            {   throw new WorkBookServerException("Parameter {0} is not valid.".Fmt("Id"));
            }
            await CheckAccessToSettings(request.Id, true);

            using (var cmd = Db.SqlProc("JobManSetTblJobNew"
                        , new
                        {
                            CallingUserId = UserSession.UserId,
                            request.Id,
                            request.Start,
                            request.End
                        }))
            {
                // Allows up to ten minutes for the procedure, since the timeout is in seconds.
                cmd.CommandTimeout = 600;
                await cmd.ExecuteNonQueryAsync();


                // The Updated notification goes out after the procedure finishes and before the
                // company is reloaded, so the returned row includes the procedure's changes.
                SendToChannel(new CompanyUpdatedNotification()
                {
                    Id = request.Id,
                    Type = NotificationType.Updated
                });

                return await Db.SingleByIdAsync<Company>(request.Id);
            }
        }

        /// <summary>
        /// Selects the distinct setting categories and turns each one into a group whose Text is
        /// the category name.
        /// </summary>
        public async Task<List<CompanySettingGroupVisualization>> Get(CompanySettingGroupVisualizationRequest request)
        {
            var settings = await Db.SelectAsync(Db.From<CompanySettings>().SelectDistinct(x => x.Category));

            return settings.Select(x => new CompanySettingGroupVisualization()
            {
                Text = x.Category
            }).ToList();
        }

        /// <summary>
        /// Only visible settings are listed. The optional group, company, name and number filters
        /// combine with AND. A name search matches text in either the short description or the
        /// name.
        /// </summary>
        public async Task<List<CompanySettingVisualization>> Get(CompanySettingsVisualizationRequest request)
        {
            var filter = Db.From<CompanySettings>();

            filter.Where(x => x.Visible);

            if(request.FilterByGroup != null)
            {
                filter.Where(x => x.Category == request.FilterByGroup);
            }

            if (request.FilterByCompany != null)
            {
                filter.Where(x => x.CompanyId == request.FilterByCompany);
            }

            if (request.SearchByName != null)
            {
                filter.Where(x => x.ShortDescription.Contains(request.SearchByName) || x.Name.Contains(request.SearchByName));
            }

            if (request.SearchByNumber != null)
            {
                filter.Where(x => x.Id == request.SearchByNumber);
            }
            
            var settings = await Db.SelectAsync(filter);

            var res = new List<CompanySettingVisualization>();

            // Caches options by variable Id only, for the length of this call. Without a company
            // filter, two companies' rows for the same list variable share the options loaded for
            // the first one.
            var options = new Dictionary<CompanyVariableEnum, List<KeyValuePair<int, string>>>();

            foreach(var x in settings)
            {
                var item = new CompanySettingVisualization();
                item.Id = x.Id;
                item.Name = x.Name;
                item.ShortName = x.ShortDescription;
                item.Description = x.LongDescription;
                item.DefaultValue = x.DefaultValue;
                item.DataType = x.DataType;
                item.Value = x.Value;

                // Only the List data type gets Options. Every other type, including MultiList, is
                // added without them.
                if(x.DataType != (int)SystemVariableDataType.List)
                {
                    res.Add(item);
                    continue;
                }

                List<KeyValuePair<int, string>> selectList;

                // The options service is called only on the first row seen for each variable Id.
                if (!options.TryGetValue(x.Id, out selectList))
                {
                   selectList = (await _sysAndCompVariableOptionsService.GetCompanyVariableOptions(x)).ToList();
                   options.Add(x.Id, selectList);
                }

                item.Options = selectList;

                res.Add(item);
            }

            return res;
        }

        /// <summary>
        /// Lists all companies with no filters, then runs one settings query per company. The
        /// number of queries grows with the number of companies.
        /// </summary>
        public async Task<List<MultiCompanySettingVisualization>> Get(MultiCompanySettingVisualizationRequest request)
        {
            var companies = await Get(new CompaniesRequest());

            var result = new List<MultiCompanySettingVisualization>(); 

            foreach ( var company in companies )
            {
                // Company holds the slug from CalcResourceNameURLSlug, built from the company's
                // name and id, and CompanyId holds the numeric id.
                result.Add(new MultiCompanySettingVisualization()
                {
                    Company = CalcResourceNameURLSlug(company.Name, company.Id),
                    CompanyId = company.Id,
                    Settings = await Get(new CompanySettingsVisualizationRequest()
                    {
                        FilterByCompany = company.Id
                    })
                });
            }

            return result;
        }

        /// <summary>
        /// Changes one company variable. Order: company exists, maintenance procedure, setting
        /// lookup, variable-specific checks, data-type checks, write, notification, cache eviction.
        /// Any check throws before the write happens.
        /// </summary>
        [RequiredRole("1")]
        public async Task<CompanySettings> Patch(CompanySettingPatchRequest request)
        {      
            // Only the checks read this local; the write below uses request.Value directly.
            var value = request.Value;

            // An unknown company id stops here with NotFound, before the maintenance procedure
            // runs.
            var res = await Db.SingleByIdAsync<Company>(request.CompanyId);

            if (res == null)
            {
                throw MessageException(MessageEnum.NotFound);
            }

            // Runs synchronously with no parameters, before the lookup, so the lookup sees
            // whatever the procedure writes.
            using (var cmd = Db.SqlProc("CompanyVariablesMaintenance", new { }))
            {
                cmd.ExecNonQuery();
            }

            var category = await Db.SelectAsync(Db.From<CompanySettings>()
                .Where(x => (int)x.Id == (int)request.Id && x.CompanyId == request.CompanyId));

            // SingleOrDefault gives null for no match, which throws next, and throws if more than
            // one row matches.
            var settings = category.SingleOrDefault();

            if (settings == null)
            {
                throw new Exception("No company variable " + request.Id);
            }

            // Validtion for each setting when we change the setting value
            await ValidateCompanyVariableChange(request.CompanyId, request.Id, value);

            // A null value skips every type check and is stored as null.
            if (value != null)
            {
                // A null DataType becomes 0 through GetValueOrDefault and takes whichever branch
                // matches that number, else the default branch.
                switch ((SystemVariableDataType)settings.DataType.GetValueOrDefault())
                {
                    case SystemVariableDataType.Bool:
                        // Only the exact strings "0" and "1" pass, so "true" or "01" are rejected.
                        if (value != "0" && value != "1") throw new ArgumentException("Boolean must be 0 or 1");
                        break;
                    case SystemVariableDataType.Date:
                        // Accepts eight digits as year, month and day, or the same with dashes.
                        // The parsed date is thrown away; only the format matters.
                        if (!DateTime.TryParseExact(
                            value,
                            new string[] { "yyyyMMdd", "yyyy-MM-dd" },
                            CultureInfo.InvariantCulture,
                            DateTimeStyles.AssumeUniversal,
                            out _))
                            throw new ArgumentException("Incorrect date format");
                        break;
                    case SystemVariableDataType.String:
                    case SystemVariableDataType.Text:
                    case SystemVariableDataType.Email:
                    case SystemVariableDataType.Url:
                    case SystemVariableDataType.Tel:
                        // Only line feed characters are checked for these five single-line types.
                        if (new Regex("\\n").IsMatch(value))
                            throw new ArgumentException("Single line strings should not contain newline");
                        break;
                    case SystemVariableDataType.EncryptedString:
                        // Any non-null value for an encrypted string variable is refused on this
                        // path.
                        throw new NotSupportedException();
                    case SystemVariableDataType.Integer:
                        // Must parse as a whole int, so "12.5" or "1e3" fail.
                        if (!int.TryParse(value, out _)) throw new ArgumentException("Incorrect integer format");
                        break;
                    case SystemVariableDataType.Decimal:
                        // Parsed as float only to check the format; the original string is what
                        // gets stored.
                        if (!float.TryParse(value, out _)) throw new ArgumentException("Incorrect real format");
                        break;
                    case SystemVariableDataType.List:
                        // The value must be an int, and the options service, asked for that value,
                        // must return at least one option. For example, "abc" fails at parsing,
                        // and an int that is not a listed option fails on the empty result.
                        var valueInt = int.TryParse(value, out var intParsedValue);

                        var invalidList = !valueInt || !(await _sysAndCompVariableOptionsService.GetCompanyVariableOptions(settings, intParsedValue)).Any();

                        if (invalidList)
                        {
                            throw new ArgumentException("Incorrect list option");
                        }
                        break;
                    case SystemVariableDataType.MultiList:
                        // Multi-list values are separated by ';', eg: 1;2;3;5;6
                        var acceptedValue = (await _sysAndCompVariableOptionsService.GetCompanyVariableOptions(settings)).Select(x => x.Key);

                        // A hash set makes each membership check cheap while the parts are looped
                        // over.
                        var acceptedValueHashSet = new HashSet<int>(acceptedValue);

                        // Every part must be an accepted option key. For example, with options 1,
                        // 2 and 3, "1;3" passes, while "1;;3" fails on the empty part and "1;4"
                        // fails on 4. An empty string splits into one empty part and fails.
                        var values = value.Split(';');
                        foreach (var v in values)
                        {
                            if (!int.TryParse(v, out var parsedValue) || !acceptedValueHashSet.Contains(parsedValue))
                                throw new ArgumentException("Incorrect list option: " + v);
                        }
                        break;
                    // Data types with no validation rule are refused rather than stored unchecked.
                    default:
                        throw _messageProvider.MessageException(MessageEnum.ValidationNotDefinedForSystemVariable);
                }
            }

            // Setting the value on the loaded object makes the returned settings show the new
            // value; the database write is done by the patch below.
            settings.Value = request.Value;

            // The patch is keyed by variable Id and CompanyId, with the enum Id written out as its
            // int string.
            var patch = await this.PatchObject<CompanySettings>(_userSessionProvider, new Dictionary<string, string>()
            {
                {"Id", ((int)request.Id).ToString()},
                {"CompanyId", request.CompanyId.ToString()},
                {"Value", request.Value}
            });
            await patch.Execute(false);

            // ResourceId in the notification carries the company id.
            SendToChannel(new CompanyVariableUpdatedNotification()
            { Id = request.Id, ResourceId = request.CompanyId, Type = NotificationType.Updated });

            // Evicts the cached value for this company and variable, so later reads fetch the new
            // value.
            RemoveFromInMemoryCache<IConfigurationDbAccessor>(x => x.GetCompanyVariable(request.CompanyId, request.Id));

      
            return settings;
        }

        /// <summary>
        /// Copies one company's ResourceSetting value to every company. Each copy goes through the
        /// PATCH handler above, so each gets the full validation, and all of them run in one
        /// transaction.
        /// </summary>
        [RequiredRole("1")]
        public async Task<bool> Post(CopyResourceSettingRequest request)
        {
            var query = Db.From<ResourceSetting>()
                .Where(x => (int)x.SettingId == (int)request.FromResourceSettingId && x.ResourceId == request.FromCompanyId);

            // No matching source setting for that company and setting id means a null result,
            // which is rejected before anything is written.
            var result = await Db.SingleAsync(query);
            if (result == null)
            {
                throw new ArgumentException("Incorrect system variable: " + request.FromResourceSettingId);
            }

            await CreateTransactionAsync(async () =>
            {
                // Takes the distinct ids of all companies, active or not, including the source
                // company itself.
                foreach (var companyId in await Db.ColumnDistinctAsync<int>(Db.From<Company>().Select(x => x.Id)))
                {
                    await ResolveAsync<CompanySettings>(new CompanySettingPatchRequest() { CompanyId = companyId, Id = request.FromResourceSettingId, Value = result.Value}, "PATCH");
                }
            });
            return true;
        }

        /// <summary>
        /// Returns only companies where the current user's EmployeeCompany row allows finance,
        /// sorted by name in memory.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<IEnumerable<Company>> Get(FinanceAccessCompaniesRequest request)
        {
            var filter = Db.From<Company>();
            filter.Join<EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId);
            filter.Where<EmployeeCompany>(x => x.AllowFinance == true && x.EmployeeId == UserSession.UserId);

            return (await Db.SelectAsync(filter)).OrderBy(x => x.Name);
        }

        /// <summary>
        /// Delegates to the array version and takes the first match. The result is null when the id
        /// is missing or the user lacks finance access.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<Company> Get(FinanceAccessCompanyRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Same finance-access filter as above, further limited to the requested ids. A null or
        /// empty array returns an empty list without a query.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<IEnumerable<Company>> Get(FinanceAccessCompanyRequest[] request)
        {
            if (request is null || request.Length == 0) return new List<Company>();

            var filter = Db.From<Company>();
            filter.Join<EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId);
            filter.Where<EmployeeCompany>(x => x.AllowFinance == true && x.EmployeeId == UserSession.UserId);
            filter.WBIn<Company>(x => x.Id, request.Select(x => x.Id));
            var result = await Db.WBSelectAsync(filter);
            return result.OrderBy(x => x.Name);
        }

        /// <summary>
        /// Blocks certain company variable changes by throwing. Every path that returns gives true,
        /// so callers learn of rejections only through exceptions. Variables not listed below get
        /// no extra checks.
        /// </summary>
        private async Task<bool> ValidateCompanyVariableChange(int companyId, CompanyVariableEnum varId, string value)
        {
            var isValid = true;
            switch (varId)
            {
                // The delivery-price-list check is requested only when the feature is being
                // switched off ("0"); its boolean result is not inspected.
                case CompanyVariableEnum.TurnOnMultipleDeliveryJobs:
                    if (value == "0")
                    {
                        await ResolveAsync<bool>(new CheckMasterDeliveryJobsPriceListsRequest()
                        {
                            CompanyId = companyId
                        });
                    }
                    break;
                case CompanyVariableEnum.NumberOfDaysToShowInMyWork:
                    // Only numeric negative values are rejected here. For example, "-1" fails,
                    // while "abc" passes this check and is left to the data-type checks.
                    if (decimal.TryParse(value, out var days) && days < 0)
                    {
                        throw MessageException(MessageEnum.ThisValueMustBeBigger);
                    }
                    break;
                case CompanyVariableEnum.EnableFixedAssetPostingTo7:
                    if (value == "0")
                    {
                        // The lookup for existing fixed-asset transactions runs inside
                        // RunInProcessScope. A true result blocks switching the option off.
                        using (RunInProcessScope())
                        {
                            if (await ResolveAsync<bool>(new FixedAssetsTransactionsExistRequest()
                            {
                                CompanyId = companyId
                            }))
                            {
                                throw MessageException(MessageEnum.ItIsNotPossibleToTurnThisOptionOffOnceTheGLHasBeenPosted);
                            }
                        }
                    }
                    break;
            }
            return isValid;
        }
    }
}
