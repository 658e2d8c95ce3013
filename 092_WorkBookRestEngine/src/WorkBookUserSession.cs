/*
 * Extends ServiceStack's AuthUserSession with account, company, language and two-factor fields,
 * serialized through DataContract attributes. The sync and async role-check overrides all end in
 * HasRoleInternal, which layers special role names and numeric account-type levels over the Roles
 * list. Authenticating through a provider named "agent" adds the Agent role and sets API.
 * GetCultureInfoForInterface maps InterfaceLCID to a culture, with DefaultLCID as the fallback.
 */
using WorkBook.Shared.ServiceModel.Authentication;
using ServiceStack;
using ServiceStack.Auth;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Authentication;
using ServiceStack.Web;
using System.Globalization;

namespace WorkBook.RestEngine
{
    [DataContract]
    public partial class WorkBookUserSession : AuthUserSession, PelreTiaUserSession
    {
        public const int DefaultLCID = 1033;
        [DataMember]
        public bool ExternalPassword { get; set; } = true;

        /// <summary>
        /// Roles is made non-null so that Roles.Add in OnAuthenticatedAsync works.
        /// </summary>
        public WorkBookUserSession()
        {
            if (Roles == null)
            {
                Roles = new List<string>();
            }
        }

        /// <summary>
        /// Works on the session argument cast to this type, not necessarily on this instance. The
        /// provider name is compared case-insensitively.
        /// </summary>
        public override Task OnAuthenticatedAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token1 = default)
        {
            var s = session as WorkBookUserSession;
            if ("agent".Equals(s.AuthProvider, StringComparison.InvariantCultureIgnoreCase))
            {
                s.Roles.Add("Agent");
                s.API = true;
            }
            return Task.CompletedTask;
        }

        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int? UserAccountType { get; set; }

        [DataMember]
        public int ResourceTypeId { get; set; }

        [DataMember]
        public int? PortalId { get; set; }

        /// <summary>
        /// Derived from ResourceTypeId with no setter; it is true only when ResourceTypeId is 10.
        /// </summary>
        [DataMember]
        public bool PortalUser
        {
            get
            {
                return ResourceTypeId == 10;
            }
        }

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public bool SupportsMessageNotification { get; set; }

        [DataMember]
        public int InterfaceLCID { get; set; }

        [DataMember]
        public int ReportingLCID { get; set; }

        [DataMember]
        public int ApplicationAccessRoleId { get; set; }
        [DataMember]
        public int ReleaseState { get; set; }
        [DataMember]
        public int? ReportProfileId { get; set; }

        [DataMember]
        public bool RequiresTwoFactorAuthentication { get; set; }
        [DataMember]
        public string TwoFactorUniqueReference { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so it is not serialized. It becomes true once UserName is
        /// non-empty.
        /// </summary>
        public bool FirstFactorAuthenticated
        {
            get { return !string.IsNullOrEmpty(this.UserName); }
        }

        [DataMember]
        public bool TwoFactorAuthenticated { get; set; }

        [DataMember]
        public int DisplayCurrencyId { get; set; }
        
        /// <summary>
        /// Only code in this assembly can set WeekStart.
        /// </summary>
        [DataMember]
        public int WeekStart { get; internal set; }


        [DataMember]
        public DateTime? LastLoginDate { get; set; }

        [DataMember]
        public string IPAddress { get; set; }
        [DataMember]
        public bool RememberMe { get; set; }

        [DataMember]
        public bool API { get; set; }

        [DataMember]
        public string GainsightUserId { get; set; }
        [DataMember]
        public string CSRFToken { get; set; }
        [DataMember]
        public string DatabaseVersion { get; set; }

        public Task<Dictionary<int, ShouldSerializeCompanyAccess>> GetCompaniesAccess(HashSet<int> companyIds)
        {
            return GetCompaniesAccessInternal(companyIds);
        }

        /// <summary>
        /// The async overrides ignore the auth repository and the request and answer synchronously
        /// from the session's own data.
        /// </summary>
        public override Task<bool> HasAllRolesAsync(ICollection<string> requiredRoles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            return Task.FromResult(HasAllRoles(requiredRoles));
        }

        public override Task<bool> HasAnyRolesAsync(ICollection<string> roles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            return Task.FromResult(HasAnyRoles(roles));
        }

        public override Task<bool> HasRoleAsync(string role, IAuthRepositoryAsync authRepo, CancellationToken token = default)
        {
            return Task.FromResult(HasRole(role));
        }

        public override bool HasRole(string role, IAuthRepository authRepo)
        {
            return HasRole(role);
        }

        public bool HasRole(string role)
        {
            return HasRoleInternal(role);
        }

        public bool IsAgent()
        {
            return HasRole("Agent");
        }

        public bool IsReport()
        {
            return HasRole("Report");
        }

        /// <summary>
        /// An empty requiredRoles gives true here, while an empty roles gives false in HasAnyRoles.
        /// </summary>
        public bool HasAllRoles(IEnumerable<string> requiredRoles)
        {
            return requiredRoles.All(HasRole);
        }

        public bool HasAnyRoles(IEnumerable<string> roles)
        {
            return roles.Any(HasRole);
        }

        /// <summary>
        /// Falls back to DefaultLCID when InterfaceLCID is zero or negative, or when GetCultureInfo
        /// throws for an unknown id.
        /// </summary>
        public CultureInfo GetCultureInfoForInterface()
        {
            CultureInfo ci;
            if (InterfaceLCID > 0)
            {
                try
                {
                    ci = CultureInfo.GetCultureInfo(InterfaceLCID);
                }
                catch (Exception e)
                {
                    ci = CultureInfo.GetCultureInfo(DefaultLCID);
                }
            }
            else
            {
                ci = CultureInfo.GetCultureInfo(DefaultLCID);
            }
            return ci;
        }

        /// <summary>
        /// The checks run in order: "All" always passes, "Employee" depends on ResourceTypeId 2, a
        /// numeric role is read as a maximum account type, and any other role is looked up in
        /// Roles.
        /// </summary>
        private bool HasRoleInternal(string role)
        {
            if ("All".Equals(role, StringComparison.InvariantCultureIgnoreCase))
            {
                // everyone gets all role.
                return true;
            }

            if ("Employee".Equals(role, StringComparison.InvariantCultureIgnoreCase))
            {
                return this.ResourceTypeId == 2;
            }

            // A numeric role passes when UserAccountType is at or below it, and a null
            // UserAccountType makes the lifted comparison false. Example: UserAccountType 2 passes
            // "3" and "2" but fails "1".
            if (int.TryParse(role, out var roleId))
            {
                return this.UserAccountType <= roleId;
            }

            // List Contains compares case-sensitively here, unlike the case-insensitive name
            // checks above.
            if (this.Roles != null && this.Roles.Contains(role))
            {
                return true;
            }

            return false;
        }
    }
}
