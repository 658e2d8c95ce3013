/*
 * Gives a client typed access to a remote domain service that serves settings, messages,
 * translations, sessions and two-factor sign-in. Each method ending in Query checks its arguments
 * with ValidateMethod and returns an EntityQuery. That query does nothing until it is passed to
 * Load, and the loaded entities then collect in the matching EntitySet property. Every other
 * public method also checks its arguments, then starts an asynchronous invoke operation at once;
 * each comes in two overloads, one with a completion callback and user state and one without. The
 * nested contract interface defines the Begin/End message pairs that WebDomainClient sends. The
 * nested entity container fixes which entity types are tracked and which may be added, edited or
 * removed before SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// Every member here passes a plain string as an operation name and a dictionary whose keys are
    /// parameter names. These strings must match the nested contract interface exactly, and the
    /// compiler cannot catch a mismatch. Renaming a service operation therefore means changing the
    /// CreateQuery or InvokeOperation string, the dictionary keys and the Begin/End pair together.
    /// </summary>
    public sealed class ProfileSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Builds the web client from the nested contract interface and a relative service address,
        /// so no host name appears here. The .svc path separates the parts of the service name with
        /// dashes. Editing that path alone points the client at a different endpoint while still
        /// expecting the same contract.
        /// </summary>
        public ProfileSettingDomainContext() : 
                this(new WebDomainClient<IProfileSettingDomainServiceContract>(new Uri("WorkBook-Server-Services-ProfileSettingDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Lets a caller choose the endpoint, for example an absolute address on another host. The
        /// same contract interface is still used, so the service at that address must expose
        /// operations with the same names and parameters.
        /// </summary>
        public ProfileSettingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IProfileSettingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// The other two constructors end here. The base class keeps this DomainClient and sends
        /// every query, invoke and submit through it, so passing a different DomainClient changes
        /// the transport without touching any method below.
        /// </summary>
        public ProfileSettingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Each entity set property reads from the container that CreateEntityContainer builds.
        /// GetEntitySet throws for a type that was never registered there, so a new property needs
        /// a matching CreateEntitySet call in the nested container. This set is read-only and is
        /// filled by three queries: GerErrorMessagesQuery, GetAllErrorMessagesQuery and
        /// GetPasswordMessagesQuery.
        /// </summary>
        public EntitySet<ErrorMessage> ErrorMessages
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ErrorMessage>();
            }
        }
        
        /// <summary>
        /// The only set registered with all operations, so entities can be added, edited and
        /// removed here and then sent with SubmitChanges. It is filled by
        /// GetAppSettingsWithUserIDQuery.
        /// </summary>
        public EntitySet<AppSetting> AppSettings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<AppSetting>();
            }
        }
        
        /// <summary>
        /// Registered for edit only: loaded entities may be changed and submitted, but Add or
        /// Remove throws. Four queries load into this one set, so entities from all of them sit
        /// side by side, because loading adds to a set rather than replacing its contents.
        /// </summary>
        public EntitySet<BasicSetting> BasicSettings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<BasicSetting>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetCompanyCurrenciesQuery. Adding, removing or changing an
        /// entity here throws instead of queuing a change for submit.
        /// </summary>
        public EntitySet<CompanyCurrency> CompanyCurrencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CompanyCurrency>();
            }
        }
        
        /// <summary>
        /// Read-only set shared by GetCompanyListQuery and
        /// GetCompanyListWithDeactivatedCompaniesQuery. If both are loaded, this set holds the
        /// entities from both loads merged by entity identity, so a caller that needs only one list
        /// must filter or clear it.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Edit-only set shared by GetEmpByIdQuery and GetEmpsQuery. An employee loaded by id and
        /// later by the full list is held once, not twice, because loading merges by identity.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetEnumDescrsQuery.
        /// </summary>
        public EntitySet<EnumDescr> EnumDescrs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EnumDescr>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetRessSettingQuery and
        /// GetRessSettingBySettingAndResourceIdQuery. The invoke operation GetResourceSetting
        /// returns a plain string and never touches this set.
        /// </summary>
        public EntitySet<ResSetting> ResSettings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ResSetting>();
            }
        }
        
        /// <summary>
        /// Edit-only set shared by GetSourceTranslationsQuery and GetTranslationsQuery, so results
        /// of both loads merge here.
        /// </summary>
        public EntitySet<WorkBookTranslation> WorkBookTranslations
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkBookTranslation>();
            }
        }
        
        /// <summary>
        /// Edit-only set filled by GetSysCompQuery, which cannot be composed, so this set receives
        /// whatever that operation returns unfiltered on the client side.
        /// </summary>
        public EntitySet<SysComp> SysComps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysComp>();
            }
        }
        
        /// <summary>
        /// updatedSince may be null, and null is passed on unchanged as the dictionary value. The
        /// key must read exactly as the contract parameter name, because the client maps entries
        /// onto BeginGerErrorMessages by name. The two booleans mean no side effects and
        /// composable: a caller may add Where, OrderBy, Skip or Take before Load, and those
        /// operators go with the request.
        /// </summary>
        public EntityQuery<ErrorMessage> GerErrorMessagesQuery(Nullable<DateTime> updatedSince)
        {
            // A new dictionary per call keeps two queries built from this method from sharing
            // argument values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("updatedSince", updatedSince);
            // ValidateMethod looks up this context method by the name given, which ends in Query,
            // and runs any validation rules on its parameters. If a rule fails it throws before a
            // query object exists, so no request is ever sent.
            this.ValidateMethod("GerErrorMessagesQuery", parameters);
            // CreateQuery takes the service operation name without the Query suffix. With side
            // effects set to false, the request may travel as an HTTP GET, which matches the
            // WebGet mark on the contract entry.
            return base.CreateQuery<ErrorMessage>("GerErrorMessages", parameters, false, true);
        }
        
        /// <summary>
        /// Passing null instead of a dictionary is how a parameterless operation is described to
        /// both ValidateMethod and CreateQuery. The same pattern is used by every parameterless
        /// query below.
        /// </summary>
        public EntityQuery<ErrorMessage> GetAllErrorMessagesQuery()
        {
            this.ValidateMethod("GetAllErrorMessagesQuery", null);
            return base.CreateQuery<ErrorMessage>("GetAllErrorMessages", null, false, true);
        }
        
        /// <summary>
        /// Takes no arguments, so which rows come back is decided by the service alone. The results
        /// are the only ones here that land in a set open for add, edit and remove.
        /// </summary>
        public EntityQuery<AppSetting> GetAppSettingsWithUserIDQuery()
        {
            this.ValidateMethod("GetAppSettingsWithUserIDQuery", null);
            return base.CreateQuery<AppSetting>("GetAppSettingsWithUserID", null, false, true);
        }
        
        /// <summary>
        /// Loads into BasicSettings, which three more queries also fill. Composable, so a caller
        /// can narrow it with Where before Load instead of filtering after.
        /// </summary>
        public EntityQuery<BasicSetting> GetBasicSettingsQuery()
        {
            this.ValidateMethod("GetBasicSettingsQuery", null);
            return base.CreateQuery<BasicSetting>("GetBasicSettings", null, false, true);
        }
        
        /// <summary>
        /// The int is boxed into the dictionary. Being a value type it can never be null, and
        /// ValidateMethod still sees it for any rule on noNumber.
        /// </summary>
        public EntityQuery<BasicSetting> GetBasicSettingsByNoNumberQuery(int noNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("noNumber", noNumber);
            this.ValidateMethod("GetBasicSettingsByNoNumberQuery", parameters);
            return base.CreateQuery<BasicSetting>("GetBasicSettingsByNoNumber", parameters, false, true);
        }
        
        /// <summary>
        /// All four arguments travel as strings. A null for any of them is stored like any other
        /// value and reaches both ValidateMethod and the request unchanged. The keys are added in
        /// the same order as the contract parameters, though the client matches them by name, not
        /// position.
        /// </summary>
        public EntityQuery<BasicSetting> GetBasicSettingsWithParameterQuery(string numberChar, string allowNumber, string allowSpecial, string allowUpper)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("numberChar", numberChar);
            parameters.Add("allowNumber", allowNumber);
            parameters.Add("allowSpecial", allowSpecial);
            parameters.Add("allowUpper", allowUpper);
            this.ValidateMethod("GetBasicSettingsWithParameterQuery", parameters);
            return base.CreateQuery<BasicSetting>("GetBasicSettingsWithParameter", parameters, false, true);
        }
        
        /// <summary>
        /// Results land in a read-only set. A caller that edits a CompanyCurrency after loading
        /// gets an exception from the entity rather than a pending change.
        /// </summary>
        public EntityQuery<CompanyCurrency> GetCompanyCurrenciesQuery()
        {
            this.ValidateMethod("GetCompanyCurrenciesQuery", null);
            return base.CreateQuery<CompanyCurrency>("GetCompanyCurrencies", null, false, true);
        }
        
        /// <summary>
        /// One of two queries feeding the read-only Comps set. Composable, so paging or sorting can
        /// be added before Load.
        /// </summary>
        public EntityQuery<Comp> GetCompanyListQuery()
        {
            this.ValidateMethod("GetCompanyListQuery", null);
            return base.CreateQuery<Comp>("GetCompanyList", null, false, true);
        }
        
        /// <summary>
        /// Loads into the same Comps set as GetCompanyListQuery. Loading both means the set holds
        /// the union of both results, not just the last one.
        /// </summary>
        public EntityQuery<Comp> GetCompanyListWithDeactivatedCompaniesQuery()
        {
            this.ValidateMethod("GetCompanyListWithDeactivatedCompaniesQuery", null);
            return base.CreateQuery<Comp>("GetCompanyListWithDeactivatedCompanies", null, false, true);
        }
        
        /// <summary>
        /// One of only two queries here whose last argument is false, so it cannot be composed.
        /// Adding Where, OrderBy, Skip or Take to it before Load makes the library throw instead of
        /// sending the extra operators. Calling it with 42 sends empId=42 and merges the result
        /// into Emps.
        /// </summary>
        public EntityQuery<Emp> GetEmpByIdQuery(int empId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetEmpByIdQuery", parameters);
            return base.CreateQuery<Emp>("GetEmpById", parameters, false, false);
        }
        
        /// <summary>
        /// Composable, unlike GetEmpByIdQuery, so a filter for one employee can be applied here
        /// when extra operators are needed. Results merge into the same Emps set.
        /// </summary>
        public EntityQuery<Emp> GetEmpsQuery()
        {
            this.ValidateMethod("GetEmpsQuery", null);
            return base.CreateQuery<Emp>("GetEmps", null, false, true);
        }
        
        /// <summary>
        /// Same shape as GerErrorMessagesQuery: one nullable DateTime keyed updatedSince,
        /// composable and free of side effects. Results go to the read-only EnumDescrs set.
        /// </summary>
        public EntityQuery<EnumDescr> GetEnumDescrsQuery(Nullable<DateTime> updatedSince)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("updatedSince", updatedSince);
            this.ValidateMethod("GetEnumDescrsQuery", parameters);
            return base.CreateQuery<EnumDescr>("GetEnumDescrs", parameters, false, true);
        }
        
        /// <summary>
        /// Returns BasicSetting entities, so they merge into the same BasicSettings set as the
        /// other three BasicSetting queries, not into a separate password set.
        /// </summary>
        public EntityQuery<BasicSetting> GetPasswordBasicSettingsQuery()
        {
            this.ValidateMethod("GetPasswordBasicSettingsQuery", null);
            return base.CreateQuery<BasicSetting>("GetPasswordBasicSettings", null, false, true);
        }
        
        /// <summary>
        /// Returns ErrorMessage entities into the shared read-only ErrorMessages set, alongside
        /// those from the two other error message queries.
        /// </summary>
        public EntityQuery<ErrorMessage> GetPasswordMessagesQuery()
        {
            this.ValidateMethod("GetPasswordMessagesQuery", null);
            return base.CreateQuery<ErrorMessage>("GetPasswordMessages", null, false, true);
        }
        
        /// <summary>
        /// The spelling Ress in both the method name and the operation string must stay the same as
        /// BeginGetRessSetting in the contract, or the call cannot find its operation.
        /// </summary>
        public EntityQuery<ResSetting> GetRessSettingQuery()
        {
            this.ValidateMethod("GetRessSettingQuery", null);
            return base.CreateQuery<ResSetting>("GetRessSetting", null, false, true);
        }
        
        /// <summary>
        /// Values are matched to the service by key, not position. Calling with (5, 12) sends
        /// settingId=5 and resourceId=12. Because both are int, swapping them at a call site
        /// compiles silently; note that GetResourceSetting below takes the same two ids in the
        /// opposite order.
        /// </summary>
        public EntityQuery<ResSetting> GetRessSettingBySettingAndResourceIdQuery(int settingId, int resourceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("settingId", settingId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetRessSettingBySettingAndResourceIdQuery", parameters);
            return base.CreateQuery<ResSetting>("GetRessSettingBySettingAndResourceId", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless and composable. Results merge into WorkBookTranslations together with
        /// those of GetTranslationsQuery.
        /// </summary>
        public EntityQuery<WorkBookTranslation> GetSourceTranslationsQuery()
        {
            this.ValidateMethod("GetSourceTranslationsQuery", null);
            return base.CreateQuery<WorkBookTranslation>("GetSourceTranslations", null, false, true);
        }
        
        /// <summary>
        /// The other non-composable query here: extra LINQ operators added before Load throw.
        /// Results go to the edit-only SysComps set.
        /// </summary>
        public EntityQuery<SysComp> GetSysCompQuery()
        {
            this.ValidateMethod("GetSysCompQuery", null);
            return base.CreateQuery<SysComp>("GetSysComp", null, false, false);
        }
        
        /// <summary>
        /// The key is lastUpdated here, not updatedSince as in the two other date-filtered queries.
        /// Each key must match its own operation's parameter name, so copying one of these methods
        /// to make a new query needs the key checked too.
        /// </summary>
        public EntityQuery<WorkBookTranslation> GetTranslationsQuery(Nullable<DateTime> lastUpdated)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("lastUpdated", lastUpdated);
            this.ValidateMethod("GetTranslationsQuery", parameters);
            return base.CreateQuery<WorkBookTranslation>("GetTranslations", parameters, false, true);
        }
        
        /// <summary>
        /// Unlike a query, an invoke operation starts as soon as this method runs. The callback
        /// fires once on completion, success or failure, with userState available on the operation.
        /// If an error is not marked as handled inside the callback, the library throws it
        /// afterwards.
        /// </summary>
        public InvokeOperation CancelSession(Action<InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("CancelSession", null);
            // typeof(void) tells the client to expect no return value. Every invoke call here
            // passes true for side effects, so it goes out as a POST and is never served from a
            // cache.
            return this.InvokeOperation("CancelSession", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller watches the returned operation through its Completed
        /// event or IsComplete. An unhandled error on it is thrown just as in the callback
        /// overload.
        /// </summary>
        public InvokeOperation CancelSession()
        {
            this.ValidateMethod("CancelSession", null);
            return this.InvokeOperation("CancelSession", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// All five values go into one dictionary, which ValidateMethod checks first. A failing
        /// rule throws a ValidationException here, synchronously, and no request starts.
        /// expirationData may be null and is passed on unchanged.
        /// </summary>
        public InvokeOperation ChangePassword(string username, string currentPassword, string newPassword, Nullable<DateTime> expirationData, bool disableCurrentPassword, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("currentPassword", currentPassword);
            parameters.Add("newPassword", newPassword);
            parameters.Add("expirationData", expirationData);
            parameters.Add("disableCurrentPassword", disableCurrentPassword);
            this.ValidateMethod("ChangePassword", parameters);
            // The keys and their order match BeginChangePassword. Adding a parameter means
            // changing this overload, the one below and the contract together.
            return this.InvokeOperation("ChangePassword", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Builds the same dictionary as the callback overload. The two bodies are duplicates, so a
        /// change to one must be copied to the other or the overloads will send different requests.
        /// </summary>
        public InvokeOperation ChangePassword(string username, string currentPassword, string newPassword, Nullable<DateTime> expirationData, bool disableCurrentPassword)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("currentPassword", currentPassword);
            parameters.Add("newPassword", newPassword);
            parameters.Add("expirationData", expirationData);
            parameters.Add("disableCurrentPassword", disableCurrentPassword);
            this.ValidateMethod("ChangePassword", parameters);
            return this.InvokeOperation("ChangePassword", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The result type passed to InvokeOperation must equal the return type of
        /// EndConvertTextBytesToUTF8 in the contract, byte[] here. The converted bytes are read
        /// from Value once the operation completes; before that, Value holds the default for
        /// byte[], which is null.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the callback overload. The caller reads the result from Value after the
        /// Completed event fires.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Same input as ConvertTextBytesToUTF8 but returns a string. The typeof(string) here
        /// matches EndConvertTextBytesToUTF8String in the contract. Value is null until completion.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the string conversion. The caller must wait for completion before
        /// reading Value.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only the stateName key, and nothing comes back. Whether the call succeeded is seen
        /// only through HasError on the completed operation.
        /// </summary>
        public InvokeOperation DeleteDataGridState(string stateName, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            this.ValidateMethod("DeleteDataGridState", parameters);
            return this.InvokeOperation("DeleteDataGridState", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the callback overload; both build a one-entry dictionary keyed
        /// stateName.
        /// </summary>
        public InvokeOperation DeleteDataGridState(string stateName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            this.ValidateMethod("DeleteDataGridState", parameters);
            return this.InvokeOperation("DeleteDataGridState", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Two values are sent, the int keyed ressId and the bool keyed disabled. Both are value
        /// types, so neither can be null, and the call returns no value.
        /// </summary>
        public InvokeOperation DisabledTwoFactorAuthenticationOnPrivateNetwork(int ressId, bool disabled, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("disabled", disabled);
            this.ValidateMethod("DisabledTwoFactorAuthenticationOnPrivateNetwork", parameters);
            return this.InvokeOperation("DisabledTwoFactorAuthenticationOnPrivateNetwork", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Duplicate of the callback overload's body. Both keys must keep matching
        /// BeginDisabledTwoFactorAuthenticationOnPrivateNetwork.
        /// </summary>
        public InvokeOperation DisabledTwoFactorAuthenticationOnPrivateNetwork(int ressId, bool disabled)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("disabled", disabled);
            this.ValidateMethod("DisabledTwoFactorAuthenticationOnPrivateNetwork", parameters);
            return this.InvokeOperation("DisabledTwoFactorAuthenticationOnPrivateNetwork", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes only ressId. Its operation name differs from
        /// DisabledTwoFactorAuthenticationOnPrivateNetwork by spelling, so the two strings must not
        /// be mixed up when editing.
        /// </summary>
        public InvokeOperation DisableTwoFactorAuthenticationForUser(int ressId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DisableTwoFactorAuthenticationForUser", parameters);
            return this.InvokeOperation("DisableTwoFactorAuthenticationForUser", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same one-key request as the overload above, without a callback.
        /// </summary>
        public InvokeOperation DisableTwoFactorAuthenticationForUser(int ressId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DisableTwoFactorAuthenticationForUser", parameters);
            return this.InvokeOperation("DisableTwoFactorAuthenticationForUser", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// No arguments, so null is passed for parameters. The result type name,
        /// GenerateTwoFactorAuthentcationResult, is written the same way here and in the contract's
        /// End method, and the two must stay identical.
        /// </summary>
        public InvokeOperation<GenerateTwoFactorAuthentcationResult> GenerateTwoFactorAuthentication(Action<InvokeOperation<GenerateTwoFactorAuthentcationResult>> callback, object userState)
        {
            this.ValidateMethod("GenerateTwoFactorAuthentication", null);
            return this.InvokeOperation<GenerateTwoFactorAuthentcationResult>("GenerateTwoFactorAuthentication", typeof(GenerateTwoFactorAuthentcationResult), null, true, callback, userState);
        }
        
        public InvokeOperation<GenerateTwoFactorAuthentcationResult> GenerateTwoFactorAuthentication()
        {
            this.ValidateMethod("GenerateTwoFactorAuthentication", null);
            // The caller reads the generated result from Value after completion; until then Value
            // is null.
            return this.InvokeOperation<GenerateTwoFactorAuthentcationResult>("GenerateTwoFactorAuthentication", typeof(GenerateTwoFactorAuthentcationResult), null, true, null, null);
        }
        
        /// <summary>
        /// Sends nameOrNumber as a string and throwException as a bool. Whatever error the service
        /// raises comes back as the operation's Error, not as an exception from this method, which
        /// only starts the request.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form; the returned string is read from Value once the operation completes.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Adds a compId key in front of the two values GetBasicSetting sends. Otherwise the
        /// request shape, and its string result, are the same.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Duplicate body of the callback overload. The three keys must match
        /// BeginGetCompanySetting by name.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Parameterless string result. Value is null until the reply arrives.
        /// </summary>
        public InvokeOperation<string> GetDatabaseVersion(Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetDatabaseVersion", null);
            return this.InvokeOperation<string>("GetDatabaseVersion", typeof(string), null, true, callback, userState);
        }
        
        public InvokeOperation<string> GetDatabaseVersion()
        {
            this.ValidateMethod("GetDatabaseVersion", null);
            return this.InvokeOperation<string>("GetDatabaseVersion", typeof(string), null, true, null, null);
        }
        
        /// <summary>
        /// Returns the stored bytes for stateName as byte[]. This operation, SaveDataGridState and
        /// DeleteDataGridState all key their name argument as stateName.
        /// </summary>
        public InvokeOperation<byte[]> GetDataGridState(string stateName, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            this.ValidateMethod("GetDataGridState", parameters);
            return this.InvokeOperation<byte[]>("GetDataGridState", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form of the state fetch; Value is null before completion.
        /// </summary>
        public InvokeOperation<byte[]> GetDataGridState(string stateName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            this.ValidateMethod("GetDataGridState", parameters);
            return this.InvokeOperation<byte[]>("GetDataGridState", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// A single int keyed messageID. The string result is read from Value on completion.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends lcid beside messageID. Both keys must match BeginGetMessageByIDWithLcid, whose
        /// parameters come in the same order.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Duplicate body of the overload above, without callback or user state.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes resourceId before settingId, the reverse of
        /// GetRessSettingBySettingAndResourceIdQuery. Keys, not positions, decide the mapping, so
        /// (7, 3) sends resourceId=7 and settingId=3.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same two keys in the same order as the callback overload. A swap at the call site is not
        /// caught because both are int.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a SystemStatus object. The typeof(SystemStatus) here must match
        /// EndGetSystemStatus in the contract.
        /// </summary>
        public InvokeOperation<SystemStatus> GetSystemStatus(Action<InvokeOperation<SystemStatus>> callback, object userState)
        {
            this.ValidateMethod("GetSystemStatus", null);
            return this.InvokeOperation<SystemStatus>("GetSystemStatus", typeof(SystemStatus), null, true, callback, userState);
        }
        
        public InvokeOperation<SystemStatus> GetSystemStatus()
        {
            this.ValidateMethod("GetSystemStatus", null);
            return this.InvokeOperation<SystemStatus>("GetSystemStatus", typeof(SystemStatus), null, true, null, null);
        }
        
        /// <summary>
        /// Value is a bool, so it reads false, its default, until the operation completes. A caller
        /// that reads it early cannot tell that result from a real false and must check IsComplete
        /// and HasError first.
        /// </summary>
        public InvokeOperation<bool> IsProductionDatabase(Action<InvokeOperation<bool>> callback, object userState)
        {
            this.ValidateMethod("IsProductionDatabase", null);
            return this.InvokeOperation<bool>("IsProductionDatabase", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback. The same rule about reading false before completion
        /// applies.
        /// </summary>
        public InvokeOperation<bool> IsProductionDatabase()
        {
            this.ValidateMethod("IsProductionDatabase", null);
            return this.InvokeOperation<bool>("IsProductionDatabase", typeof(bool), null, true, null, null);
        }
        
        /// <summary>
        /// Sends ressId and returns an IsTwoFactorAuthenticationEnabledResult, read from Value
        /// after completion.
        /// </summary>
        public InvokeOperation<IsTwoFactorAuthenticationEnabledResult> IsTwoFactorAuthenticationEnabled(int ressId, Action<InvokeOperation<IsTwoFactorAuthenticationEnabledResult>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("IsTwoFactorAuthenticationEnabled", parameters);
            return this.InvokeOperation<IsTwoFactorAuthenticationEnabledResult>("IsTwoFactorAuthenticationEnabled", typeof(IsTwoFactorAuthenticationEnabledResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form. The result type here, the one in the callback overload and the
        /// contract's End method must all agree.
        /// </summary>
        public InvokeOperation<IsTwoFactorAuthenticationEnabledResult> IsTwoFactorAuthenticationEnabled(int ressId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("IsTwoFactorAuthenticationEnabled", parameters);
            return this.InvokeOperation<IsTwoFactorAuthenticationEnabledResult>("IsTwoFactorAuthenticationEnabled", typeof(IsTwoFactorAuthenticationEnabledResult), parameters, true, null, null);
        }
        
        /// <summary>
        /// Parameterless and returns nothing, so completion and HasError are the only outcome a
        /// caller can see.
        /// </summary>
        public InvokeOperation LicenseKeyWarrning(Action<InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("LicenseKeyWarrning", null);
            return this.InvokeOperation("LicenseKeyWarrning", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback; the operation name keeps the spelling used by
        /// BeginLicenseKeyWarrning.
        /// </summary>
        public InvokeOperation LicenseKeyWarrning()
        {
            this.ValidateMethod("LicenseKeyWarrning", null);
            return this.InvokeOperation("LicenseKeyWarrning", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Parameterless call with no return value. Its string must match
        /// BeginRunLanguageLayerMatinance exactly as spelled.
        /// </summary>
        public InvokeOperation RunLanguageLayerMatinance(Action<InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("RunLanguageLayerMatinance", null);
            return this.InvokeOperation("RunLanguageLayerMatinance", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form. Completion is observed through the returned operation.
        /// </summary>
        public InvokeOperation RunLanguageLayerMatinance()
        {
            this.ValidateMethod("RunLanguageLayerMatinance", null);
            return this.InvokeOperation("RunLanguageLayerMatinance", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Sends stateName together with the raw bytes in data. The array goes into the dictionary
        /// as given, and the call returns nothing.
        /// </summary>
        public InvokeOperation SaveDataGridState(string stateName, byte[] data, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            parameters.Add("data", data);
            this.ValidateMethod("SaveDataGridState", parameters);
            return this.InvokeOperation("SaveDataGridState", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Duplicate body of the overload above. Both keys must keep matching
        /// BeginSaveDataGridState.
        /// </summary>
        public InvokeOperation SaveDataGridState(string stateName, byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("stateName", stateName);
            parameters.Add("data", data);
            this.ValidateMethod("SaveDataGridState", parameters);
            return this.InvokeOperation("SaveDataGridState", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends one int keyed companyId and returns nothing. The caller learns of success only
        /// when the operation completes without error.
        /// </summary>
        public InvokeOperation SetCurrentCompany(int companyId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("SetCurrentCompany", parameters);
            return this.InvokeOperation("SetCurrentCompany", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same one-key request without a callback.
        /// </summary>
        public InvokeOperation SetCurrentCompany(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("SetCurrentCompany", parameters);
            return this.InvokeOperation("SetCurrentCompany", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends ressId, verificationCode and the secretKey bytes, and returns a bool in Value.
        /// That Value reads false until completion, exactly like IsProductionDatabase.
        /// </summary>
        public InvokeOperation<bool> SetTwoFactorAuthenticationForUser(int ressId, string verificationCode, byte[] secretKey, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("verificationCode", verificationCode);
            parameters.Add("secretKey", secretKey);
            this.ValidateMethod("SetTwoFactorAuthenticationForUser", parameters);
            return this.InvokeOperation<bool>("SetTwoFactorAuthenticationForUser", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Duplicate body of the overload above. The three keys must match
        /// BeginSetTwoFactorAuthenticationForUser.
        /// </summary>
        public InvokeOperation<bool> SetTwoFactorAuthenticationForUser(int ressId, string verificationCode, byte[] secretKey)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("verificationCode", verificationCode);
            parameters.Add("secretKey", secretKey);
            this.ValidateMethod("SetTwoFactorAuthenticationForUser", parameters);
            return this.InvokeOperation<bool>("SetTwoFactorAuthenticationForUser", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Six strings go in, and an int comes back in Value, which reads 0 until the operation
        /// completes. The keys start with capital letters because they must match the contract's
        /// parameter names, and the dictionary compares keys case-sensitively.
        /// </summary>
        public InvokeOperation<int> SetupSession(string OSName, string OSVersion, string MachineName, string FrontendApplication, string BrowserName, string BrowserVersion, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("OSName", OSName);
            parameters.Add("OSVersion", OSVersion);
            parameters.Add("MachineName", MachineName);
            parameters.Add("FrontendApplication", FrontendApplication);
            parameters.Add("BrowserName", BrowserName);
            parameters.Add("BrowserVersion", BrowserVersion);
            this.ValidateMethod("SetupSession", parameters);
            return this.InvokeOperation<int>("SetupSession", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No-callback form. Any of the six strings may be null and is passed on unchanged.
        /// </summary>
        public InvokeOperation<int> SetupSession(string OSName, string OSVersion, string MachineName, string FrontendApplication, string BrowserName, string BrowserVersion)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("OSName", OSName);
            parameters.Add("OSVersion", OSVersion);
            parameters.Add("MachineName", MachineName);
            parameters.Add("FrontendApplication", FrontendApplication);
            parameters.Add("BrowserName", BrowserName);
            parameters.Add("BrowserVersion", BrowserVersion);
            this.ValidateMethod("SetupSession", parameters);
            return this.InvokeOperation<int>("SetupSession", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base class calls this to create its container and caches the result. Every entity
        /// set property and every Load then works against that one instance, so all ten sets live
        /// in a single container per context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new ProfileSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service contract that WebDomainClient builds its channel from. Each operation is a
        /// Begin/End pair in the asynchronous pattern, the Action strings name the request and
        /// reply messages, and each FaultContract lets a server error arrive as a
        /// DomainServiceFault. The client turns that fault into the Error of the matching operation
        /// instead of throwing it on the wire thread.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IProfileSettingDomainServiceContract
        {
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/CancelSession", ReplyAction="http://tempuri.org/ProfileSettingDomainService/CancelSessionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/CancelSessionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelSession(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method matches the typeof(void) that both CancelSession overloads pass.
            /// </summary>
            void EndCancelSession(System.IAsyncResult result);
            #region ProfileSettingDomainService.ChangePassword
            
            /// <summary>
            /// The parameter names and order here are what the ChangePassword dictionary keys must
            /// match. The trailing callback and asyncState belong to the asynchronous pattern and
            /// are not service arguments.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/ChangePassword", ReplyAction="http://tempuri.org/ProfileSettingDomainService/ChangePasswordResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/ChangePasswordDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangePassword(string username, string currentPassword, string newPassword, Nullable<System.DateTime> expirationData, bool disableCurrentPassword, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result, matching typeof(void) in both ChangePassword overloads.
            /// </summary>
            void EndChangePassword(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.ConvertTextBytesToUTF8
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The byte[] return type must agree with typeof(byte[]) in ConvertTextBytesToUTF8, or
            /// the client cannot hand the result to InvokeOperation&lt;byte[]&gt;.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.ConvertTextBytesToUTF8String
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns string, agreeing with typeof(string) in both ConvertTextBytesToUTF8String
            /// overloads.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.DeleteDataGridState
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/DeleteDataGridState", ReplyAction="http://tempuri.org/ProfileSettingDomainService/DeleteDataGridStateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/DeleteDataGridStateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteDataGridState(string stateName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for DeleteDataGridState; its Begin method takes the single stateName
            /// argument.
            /// </summary>
            void EndDeleteDataGridState(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.DisabledTwoFactorAuthenticationOnPrivateNetwork
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/DisabledTwoFactorAuthenticationOnPrivateNetwork", ReplyAction="http://tempuri.org/ProfileSettingDomainService/DisabledTwoFactorAuthenticationOnPrivateNetworkResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/DisabledTwoFactorAuthenticationOnPrivateNetworkDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDisabledTwoFactorAuthenticationOnPrivateNetwork(int ressId, bool disabled, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result. Its Begin method takes ressId and disabled, matching the two dictionary
            /// keys.
            /// </summary>
            void EndDisabledTwoFactorAuthenticationOnPrivateNetwork(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.DisableTwoFactorAuthenticationForUser
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/DisableTwoFactorAuthenticationForUser", ReplyAction="http://tempuri.org/ProfileSettingDomainService/DisableTwoFactorAuthenticationForUserResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/DisableTwoFactorAuthenticationForUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDisableTwoFactorAuthenticationForUser(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for DisableTwoFactorAuthenticationForUser.
            /// </summary>
            void EndDisableTwoFactorAuthenticationForUser(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GenerateTwoFactorAuthentication
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GenerateTwoFactorAuthentication", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GenerateTwoFactorAuthenticationResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GenerateTwoFactorAuthenticationDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGenerateTwoFactorAuthentication(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method names the result type with its full namespace, so it must point to
            /// the same class the context methods use.
            /// </summary>
            WorkBook.Server.Services.GenerateTwoFactorAuthentcationResult EndGenerateTwoFactorAuthentication(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GerErrorMessages
            
            /// <summary>
            /// Query entries carry WebGet so they can be sent as HTTP GET, with arguments such as
            /// updatedSince placed in the query string. Every query entry in this interface has it,
            /// and no invoke entry does.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GerErrorMessages", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GerErrorMessagesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GerErrorMessagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGerErrorMessages(Nullable<System.DateTime> updatedSince, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries end with a QueryResult rather than a bare list. It carries the root
            /// entities, any included entities and a total count, and the client merges the
            /// entities into the matching set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.ErrorMessage> EndGerErrorMessages(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetAllErrorMessages
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetAllErrorMessages", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetAllErrorMessagesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetAllErrorMessagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllErrorMessages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same QueryResult of ErrorMessage as GerErrorMessages; no Begin arguments besides
            /// callback and asyncState.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.ErrorMessage> EndGetAllErrorMessages(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetAppSettingsWithUserID
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetAppSettingsWithUserID", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetAppSettingsWithUserIDResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetAppSettingsWithUserIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAppSettingsWithUserID(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends with AppSetting entities, the type whose set is open for add, edit and remove.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.AppSetting> EndGetAppSettingsWithUserID(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetBasicSetting
            
            /// <summary>
            /// No WebGet here, because this is an invoke operation with side effects set to true,
            /// so it goes as a POST.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain string, not a QueryResult, which is why GetBasicSetting is an invoke
            /// operation and fills no entity set.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetBasicSettings
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettings", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettings(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One of four BasicSetting query results that merge into the one BasicSettings set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.BasicSetting> EndGetBasicSettings(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetBasicSettingsByNoNumber
            
            /// <summary>
            /// The single int argument becomes part of the GET query string.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsByNoNumber", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsByNoNumberResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsByNoNumberDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingsByNoNumber(int noNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of BasicSetting, the same element type as the other BasicSetting
            /// queries.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.BasicSetting> EndGetBasicSettingsByNoNumber(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetBasicSettingsWithParameter
            
            /// <summary>
            /// Four string arguments, in the order the context adds them. All of them travel in the
            /// GET query string.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsWithParameter", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsWithParameterResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetBasicSettingsWithParameterDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingsWithParameter(string numberChar, string allowNumber, string allowSpecial, string allowUpper, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends with BasicSetting entities for the shared BasicSettings set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.BasicSetting> EndGetBasicSettingsWithParameter(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetCompanyCurrencies
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyCurrencies", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetCompanyCurrenciesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyCurrenciesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// CompanyCurrency results go to a set registered with no client operations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.CompanyCurrency> EndGetCompanyCurrencies(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetCompanyList
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyList", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetCompanyListResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Both company list operations end with QueryResult of Comp, which is why they share
            /// one set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.Comp> EndGetCompanyList(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetCompanyListWithDeactivatedCompanies
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyListWithDeactivatedCompanies", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetCompanyListWithDeactivatedCompaniesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetCompanyListWithDeactivatedCompaniesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyListWithDeactivatedCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same element type as GetCompanyList, so loading both merges into Comps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.Comp> EndGetCompanyListWithDeactivatedCompanies(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetCompanySetting
            
            /// <summary>
            /// Invoke operation without WebGet. Its three arguments match GetCompanySetting's
            /// dictionary keys in name and order.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result matching typeof(string) in GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetDatabaseVersion
            
            /// <summary>
            /// Parameterless invoke entry.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetDatabaseVersion", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetDatabaseVersionResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetDatabaseVersionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDatabaseVersion(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result for GetDatabaseVersion.
            /// </summary>
            string EndGetDatabaseVersion(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetDataGridState
            
            /// <summary>
            /// Takes stateName only, the same argument name used by the save and delete operations.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetDataGridState", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetDataGridStateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetDataGridStateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDataGridState(string stateName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// byte[] result, agreeing with typeof(byte[]) in GetDataGridState.
            /// </summary>
            byte[] EndGetDataGridState(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetEmpById
            
            /// <summary>
            /// Has WebGet like every query entry, even though its context method marks the query as
            /// not composable.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetEmpById", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetEmpByIdResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetEmpByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpById(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of Emp. Whether one or more entities come back depends on the service,
            /// and they merge into Emps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.Emp> EndGetEmpById(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetEmps
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetEmps", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetEmpsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same element type as GetEmpById, so both feed the Emps set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.Emp> EndGetEmps(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetEnumDescrs
            
            /// <summary>
            /// WebGet comes after FaultContract here; attribute order has no effect, so this entry
            /// still travels as a GET like the other queries.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetEnumDescrs", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetEnumDescrsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetEnumDescrsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEnumDescrs(Nullable<System.DateTime> updatedSince, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// EnumDescr results for the read-only EnumDescrs set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.EnumDescr> EndGetEnumDescrs(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetMessageByID
            
            /// <summary>
            /// Invoke entry with one int argument keyed messageID.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result for GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetMessageByIDWithLcid
            
            /// <summary>
            /// Two int arguments in the order messageID, lcid.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result for GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetPasswordBasicSettings
            
            /// <summary>
            /// Parameterless query entry whose results are BasicSetting entities.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetPasswordBasicSettings", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetPasswordBasicSettingsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetPasswordBasicSettingsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPasswordBasicSettings(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same element type as the other BasicSetting queries, so these merge into
            /// BasicSettings too.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.BasicSetting> EndGetPasswordBasicSettings(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetPasswordMessages
            
            /// <summary>
            /// Parameterless query entry returning ErrorMessage entities.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetPasswordMessages", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetPasswordMessagesResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetPasswordMessagesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPasswordMessages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Merges into ErrorMessages beside the two other error message queries.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.ErrorMessage> EndGetPasswordMessages(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetResourceSetting
            
            /// <summary>
            /// Invoke entry taking resourceId first, then settingId.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result, not entities, so nothing is added to ResSettings by this call.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetRessSetting
            
            /// <summary>
            /// Parameterless query entry for ResSetting entities.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetRessSetting", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetRessSettingResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetRessSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSetting(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// ResSetting results for the read-only ResSettings set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.ResSetting> EndGetRessSetting(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetRessSettingBySettingAndResourceId
            
            /// <summary>
            /// Takes settingId first, then resourceId, the reverse of GetResourceSetting above.
            /// Because the client maps by name, only the dictionary keys have to match.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetRessSettingBySettingAndResourceId", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetRessSettingBySettingAndResourceIdR" +
                "esponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetRessSettingBySettingAndResourceIdDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSettingBySettingAndResourceId(int settingId, int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same ResSetting element type as GetRessSetting, so both load into one set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.ResSetting> EndGetRessSettingBySettingAndResourceId(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetSourceTranslations
            
            /// <summary>
            /// Parameterless query entry for translations.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetSourceTranslations", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetSourceTranslationsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetSourceTranslationsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSourceTranslations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The WorkBookTranslation type is named without a namespace here and resolves through
            /// this file's using directives, unlike the fully qualified types around it.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBookTranslation> EndGetSourceTranslations(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetSysComp
            
            /// <summary>
            /// Query entry whose context method is not composable.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetSysComp", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetSysCompResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetSysCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// SysComp results for the edit-only SysComps set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Authentication.SysComp> EndGetSysComp(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetSystemStatus
            
            /// <summary>
            /// Parameterless invoke entry.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetSystemStatus", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetSystemStatusResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetSystemStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSystemStatus(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a single SystemStatus object rather than entities.
            /// </summary>
            WorkBook.Server.Services.Authentication.SystemStatus EndGetSystemStatus(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.GetTranslations
            
            /// <summary>
            /// Its one argument is named lastUpdated, which is the key GetTranslationsQuery must
            /// use.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/GetTranslations", ReplyAction="http://tempuri.org/ProfileSettingDomainService/GetTranslationsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/GetTranslationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTranslations(Nullable<System.DateTime> lastUpdated, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same element type as GetSourceTranslations, so both feed WorkBookTranslations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBookTranslation> EndGetTranslations(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.IsProductionDatabase
            
            /// <summary>
            /// Parameterless invoke entry with a bool result.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/IsProductionDatabase", ReplyAction="http://tempuri.org/ProfileSettingDomainService/IsProductionDatabaseResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/IsProductionDatabaseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsProductionDatabase(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The bool here matches typeof(bool) in both IsProductionDatabase overloads.
            /// </summary>
            bool EndIsProductionDatabase(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.IsTwoFactorAuthenticationEnabled
            
            /// <summary>
            /// Takes one int argument, ressId.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/IsTwoFactorAuthenticationEnabled", ReplyAction="http://tempuri.org/ProfileSettingDomainService/IsTwoFactorAuthenticationEnabledR" +
                "esponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/IsTwoFactorAuthenticationEnabledDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsTwoFactorAuthenticationEnabled(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Fully qualified result type that must match the type argument in both
            /// IsTwoFactorAuthenticationEnabled overloads.
            /// </summary>
            WorkBook.Server.Services.IsTwoFactorAuthenticationEnabledResult EndIsTwoFactorAuthenticationEnabled(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.LicenseKeyWarrning
            
            /// <summary>
            /// Parameterless invoke entry with no result.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/LicenseKeyWarrning", ReplyAction="http://tempuri.org/ProfileSettingDomainService/LicenseKeyWarrningResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/LicenseKeyWarrningDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLicenseKeyWarrning(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for LicenseKeyWarrning.
            /// </summary>
            void EndLicenseKeyWarrning(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.RunLanguageLayerMatinance
            
            /// <summary>
            /// Parameterless invoke entry with no result.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/RunLanguageLayerMatinance", ReplyAction="http://tempuri.org/ProfileSettingDomainService/RunLanguageLayerMatinanceResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/RunLanguageLayerMatinanceDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRunLanguageLayerMatinance(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for RunLanguageLayerMatinance.
            /// </summary>
            void EndRunLanguageLayerMatinance(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.SaveDataGridState
            
            /// <summary>
            /// Takes stateName and the data bytes, in the same order the context adds them.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/SaveDataGridState", ReplyAction="http://tempuri.org/ProfileSettingDomainService/SaveDataGridStateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/SaveDataGridStateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveDataGridState(string stateName, byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for SaveDataGridState.
            /// </summary>
            void EndSaveDataGridState(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.SetCurrentCompany
            
            /// <summary>
            /// Takes one int argument, companyId.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/SetCurrentCompany", ReplyAction="http://tempuri.org/ProfileSettingDomainService/SetCurrentCompanyResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/SetCurrentCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetCurrentCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result for SetCurrentCompany.
            /// </summary>
            void EndSetCurrentCompany(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.SetTwoFactorAuthenticationForUser
            
            /// <summary>
            /// Takes three arguments: ressId, verificationCode and secretKey as raw bytes.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/SetTwoFactorAuthenticationForUser", ReplyAction="http://tempuri.org/ProfileSettingDomainService/SetTwoFactorAuthenticationForUserRe" +
                "sponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/SetTwoFactorAuthenticationForUserDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetTwoFactorAuthenticationForUser(int ressId, string verificationCode, byte[] secretKey, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result matching typeof(bool) in both SetTwoFactorAuthenticationForUser
            /// overloads.
            /// </summary>
            bool EndSetTwoFactorAuthenticationForUser(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.SetupSession
            
            /// <summary>
            /// Six string arguments whose names, including their capital letters, fix the
            /// dictionary keys used by SetupSession.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/SetupSession", ReplyAction="http://tempuri.org/ProfileSettingDomainService/SetupSessionResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/SetupSessionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetupSession(string OSName, string OSVersion, string MachineName, string FrontendApplication, string BrowserName, string BrowserVersion, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int result matching typeof(int) in both SetupSession overloads.
            /// </summary>
            int EndSetupSession(System.IAsyncResult result);
            #endregion
            #region ProfileSettingDomainService.SubmitChanges
            
            /// <summary>
            /// The base class's SubmitChanges uses this pair. It sends every pending add, edit and
            /// remove from the container as ChangeSetEntry items, and the entries returned carry
            /// back values and errors that the client applies to the entities.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProfileSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ProfileSettingDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProfileSettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries let the client apply values set by the service, and report
            /// per-entity errors, after a submit.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
        
        /// <summary>
        /// Registers exactly ten entity types, one for each set property on the context, each with
        /// the operations the client may perform before submitting. All allows add, edit and
        /// remove. Edit allows only changes to loaded entities. None makes the set read-only, so
        /// Add, Remove or a property change throws.
        /// </summary>
        internal sealed class ProfileSettingDomainContextEntityContainer : EntityContainer
        {
            public ProfileSettingDomainContextEntityContainer()
            {
                // AppSetting is the only type registered with All, so it is the only one a client
                // can add or remove.
                this.CreateEntitySet<AppSetting>(EntitySetOperations.All);
                // Edit only: BasicSetting entities can be changed and submitted but not added or
                // removed.
                this.CreateEntitySet<BasicSetting>(EntitySetOperations.Edit);
                // Read-only. The first of five types registered with None, together with
                // CompanyCurrency, EnumDescr, ErrorMessage and ResSetting.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<CompanyCurrency>(EntitySetOperations.None);
                // Edit only, like BasicSetting, SysComp and WorkBookTranslation; these four are
                // the Edit registrations.
                this.CreateEntitySet<Emp>(EntitySetOperations.Edit);
                this.CreateEntitySet<EnumDescr>(EntitySetOperations.None);
                // Read-only, so error message entities loaded by any of the three message queries
                // cannot be altered on the client.
                this.CreateEntitySet<ErrorMessage>(EntitySetOperations.None);
                this.CreateEntitySet<ResSetting>(EntitySetOperations.None);
                // Edit only. The type is still loaded by GetSysCompQuery, which cannot be
                // composed.
                this.CreateEntitySet<SysComp>(EntitySetOperations.Edit);
                // Edit only. Changed translations are sent through SubmitChanges; new ones cannot
                // be added here.
                this.CreateEntitySet<WorkBookTranslation>(EntitySetOperations.Edit);
            }
        }
    }
}
