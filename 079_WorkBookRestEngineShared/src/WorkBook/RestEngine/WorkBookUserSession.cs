#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
// using WorkBook.Shared.ServiceModel.API; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Authentication;


#endregion

namespace WorkBook.RestEngine
{
    [DataContract]
    public partial class WorkBookUserSession : AuthUserSession, PelreTiaUserSession
    {
        /// <summary>
        /// Fallback culture used when InterfaceLCID is zero, negative or not a culture the runtime
        /// knows.
        /// </summary>
        public const Int32 DefaultLCID = 1033;

        /// <summary>
        /// Account types as the ticket services compare UserAccountType with them: above SimpleUser (the basic user, 3)
        /// are the portal and staff account types.
        /// </summary>
        public enum WorkbookUserAccountType
        {
            SimpleUser = 3
        }

        [DataMember] public Boolean ExternalPassword { get; set; } = true;

        public WorkBookUserSession()
        {
            // AuthUserSession may leave Roles null; OnAuthenticatedAsync and HasRole rely on a
            // list being present.
            Roles ??= new List<String>();
        }

        /// <summary>
        /// The cast assumes the session passed in is a WorkBookUserSession; any other type leaves
        /// newSession null and the next line throws.
        /// </summary>
        public override Task OnAuthenticatedAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<String, String> authInfo, CancellationToken token = default)
        {
            var newSession = session as WorkBookUserSession;

            // Sessions from the "agent" provider get the Agent role and are flagged as API, so
            // IsAgent() and the API audit flag follow from the provider name.
            if ("agent".Equals(newSession.AuthProvider, StringComparison.InvariantCultureIgnoreCase))
            {
                newSession.Roles.Add("Agent");
                newSession.API = true;
            }
            return Task.CompletedTask;
        }
        [DataMember] public Int32 CompanyId { get; set; }
        [DataMember] public Int32 UserId { get; set; }

        /// <summary>
        /// The department of the employee signed in; null for other resource types.
        /// </summary>
        [DataMember] public Int32? DepartmentId { get; set; }

        [DataMember] public Int32? UserAccountType { get; set; }

        [DataMember] public Int32 ResourceTypeId { get; set; }

        [DataMember] public Int32? PortalId { get; set; }

        /// <summary>
        /// Derived from ResourceTypeId, so it changes whenever ResourceTypeId does; 10 marks a
        /// portal user.
        /// </summary>
        [DataMember] public Boolean PortalUser => ResourceTypeId == 10;

        [DataMember] public Int32 SessionId { get; set; }

        /// <summary>
        /// Similar to desktop messages/push notifications 
        /// Advise the client/device that we can always try to get updates when connected to the server
        /// For client use: Will allow or disallow message polling
        /// </summary>
        [DataMember]
        public Boolean SupportsMessageNotification { get; set; }

        [DataMember]
        public Int32 InterfaceLCID { get; set; }

        [DataMember]
        public Int32 ReportingLCID { get; set; }

        [DataMember]
        public Int32 ApplicationAccessRoleId { get; set; }

        [DataMember]
        public Int32 ReleaseState { get; set; }

        [DataMember]
        public Int32? ReportProfileId { get; set; }

        // Set to true for authentications that wants to authenticate two-factor
        // WebSessionExtensions will skip complete authentication by setting this to true
        // API will return a response to the use and not authenticate the request ( Reasoning: API works on one single request and does not insit complete validation like WEB)
        [DataMember]
        public Boolean RequiresTwoFactorAuthentication { get; set; }

        [DataMember]
        public string TwoFactorUniqueReference { get; set; }

        // Sometimes a 2fa authentiation will happen but not be sucessul because SMS wasnt delieverd or TOT expired
        // In these cases with MFAs we might want to let the user or api to continiue with 2fa autentication with a single HEADER value
        public Boolean FirstFactorAuthenticated => !string.IsNullOrEmpty(UserName);

        // after first factor has been issued
        [DataMember]
        public Boolean TwoFactorAuthenticated { get; set; }

        [DataMember]
        public Int32 DisplayCurrencyId { get; set; }

        [DataMember]
        public Int32 WeekStart { get; set; }

        [DataMember]
        public DateTime? LastLoginDate { get; set; }

        [DataMember]
        public String IPAddress { get; set; }

        [DataMember]
        public Boolean RememberMe { get; set; }

        // disable Login/Logout auditing for API requests (no real login/logout for API)
        [DataMember]
        public Boolean API { get; set; }

        [DataMember]
        public String GainsightUserId { get; set; }

        [DataMember]
        public String CSRFToken { get; set; }

        [DataMember]
        public Int32 PageSizeCreditorInvoiceSearch { get; set; }

        [DataMember]
        public Boolean ForceUseOfPagingMethodsDefaultPageSize { get; set; }

        /// <summary>
        /// Per user db version number 
        /// In charge of managing which versions to be used when calling in to the database.
        /// </summary>
        [DataMember]
        public String DatabaseVersion { get; set; }

        public Task<Dictionary<Int32, ShouldSerializeCompanyAccess>> GetCompaniesAccess(HashSet<Int32> companyIds)
        {
            return GetCompaniesAccessInternal(companyIds);
        }

        /// <summary>
        /// Starts from CompaniesAccess and adds a no-access entry for each requested id not already
        /// present, so every id in companyIds gets a key. Ids already in CompaniesAccess keep their
        /// entry even if not requested.
        /// </summary>
        protected virtual async Task<Dictionary<Int32, ShouldSerializeCompanyAccess>> GetCompaniesAccessInternal(HashSet<Int32> companyIds)
        {
            // Copied once so the lambdas below use a single value.
            var userId = UserId;

            var result = CompaniesAccess
                .Select(ec => new ShouldSerializeCompanyAccess(ec))
                .ToDictionary(x => x.CompanyId);

            // Duplicates cannot occur here because companyIds is a HashSet.
            var missingCompanyIds = companyIds.Where(id => !result.ContainsKey(id)).ToArray();

            if (missingCompanyIds.Length > 0)
            {
                var missingCompanies = missingCompanyIds
                    .ToDictionary(companyId => companyId, companyId => new ShouldSerializeCompanyAccess(userId, companyId, false));

                foreach (var companyId in missingCompanyIds)
                    result[companyId] = missingCompanies[companyId];
            }

            return result;
        }

        /// <summary>
        /// Role checks never consult authRepo; they use only the session's own fields.
        /// </summary>
        public override Task<Boolean> HasAllRolesAsync(ICollection<String> requiredRoles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            return Task.FromResult(HasAllRoles(requiredRoles));
        }

        public override Task<Boolean> HasAnyRolesAsync(ICollection<String> roles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            return Task.FromResult(HasAnyRoles(roles));
        }

        public override Task<Boolean> HasRoleAsync(String role, IAuthRepositoryAsync authRepo, CancellationToken token = default)
        {
            return Task.FromResult(HasRole(role));
        }

        public override Boolean HasRole(String role, IAuthRepository authRepo)
        {
            return HasRole(role);
        }

        public Boolean HasRole(String role)
        {
            return HasRoleInternal(role);
        }


        public Boolean IsAgent()
        {
            return HasRole("Agent");
        }

        public Boolean IsReport()
        {
            return HasRole("Report");
        }

        public Boolean HasAllRoles(IEnumerable<String> requiredRoles)
        {
            return requiredRoles.All(HasRole);
        }

        public Boolean HasAnyRoles(IEnumerable<String> roles)
        {
            return roles.Any(HasRole);
        }

        /// <summary>
        /// Invalid LCIDs make GetCultureInfo throw, so both the catch and the non-positive case
        /// fall back to DefaultLCID.
        /// </summary>
        public CultureInfo GetCultureInfoForInterface()
        {
            if (InterfaceLCID > 0)
            {
                try
                {
                    return CultureInfo.GetCultureInfo(InterfaceLCID);
                }
                catch (Exception)
                {
                    return CultureInfo.GetCultureInfo(WorkBookUserSession.DefaultLCID);
                }
            }

            return CultureInfo.GetCultureInfo(WorkBookUserSession.DefaultLCID);
        }

        /// <summary>
        /// Order matters: "All" always passes, "Employee" is decided by ResourceTypeId alone, and a
        /// numeric role is a threshold. Only other names are looked up in Roles.
        /// </summary>
        Boolean HasRoleInternal(String role)
        {
            if ("All".Equals(role, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            if ("Employee".Equals(role, StringComparison.InvariantCultureIgnoreCase))
            {
                return ResourceTypeId == 2;
            }

            // Numeric roles pass when UserAccountType is at most the number, e.g. type 2 satisfies
            // "3" but not "1". A null UserAccountType never passes.
            if (Int32.TryParse(role, out var number))
            {
                if (UserAccountType <= number)
                    return true;
                return false;
            }

            if (Roles != null && Roles.Contains(role))
            {
                return true;
            }

            return false;
        }
    }
}
