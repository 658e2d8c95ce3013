/*
 * Extends MembershipUser to carry account, company, culture, password-date and license details for
 * one signed-in user, all as settable properties. UserName is the only base member overridden, and
 * it returns the name given to the constructor; other inherited MembershipUser values are not set
 * by this class.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace WorkBook.Utility.Authentication {
    public class WorkBookUser : MembershipUser {
        public string FullName { get; set; }
        public string CompanyName { get; set; }
        public byte[] Picture { get; set; }
        public string DummyPictureUrl { get; set; }
        public string ProfileSetting { get; set; }
        public int UserID { get; set; }
        public int CompId { get; set; }
        public int UserAcountType { get; set; }
        public List<int> UserFinanceComps { get; set; }
        public int UserReleaseState { get; set; }
        public bool AllowExpenseEntry { get; set; }
        public bool AllowFinAccEdit { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Nullable, so a user with no recorded date keeps null here.
        /// </summary>
        public DateTime? PasswordLastChanged { get; set; }
        public DateTime? PasswordExpires { get; set; }
        public bool PortalUser { get; set; }
        public bool Employee { get; set; }
        /// <summary>
        /// Plain ints, unlike the nullable columns on Account, so a missing value reads as 0.
        /// </summary>
        public int InterfaceLCID { get; set; }
        /// <summary>The employee's language id (Emp.LangFrmId); 0 for a login without an employee.</summary>
        public int LangFrmId { get; set; }
        public string InterfaceCultureName { get; set; }
        public int ReportLCID { get; set; }

        /// <summary>
        /// Indicates whether this is an Active Directory (LDAP) login or database login
        /// </summary>
        public bool LDAPLogin { get; set; }

        public string LicenseKey { get; set; }

        public string LicenseName { get; set; }

        /// <summary>
        /// Nullable, so null means no value was supplied.
        /// </summary>
        public int? WeekStart { get; set; }
        public string UserInitials { get; set; }
        public int? ParentResId { get; set; }

        /// <summary>
        /// Backs the UserName override; it is set only in the constructor.
        /// </summary>
        string username;
        /// <summary>
        /// Overridden so the user name comes from this class's own field rather than from
        /// base-class state.
        /// </summary>
        public override string UserName { get { return username; } }
        public WorkBookUser(string username) {
            this.username = username;
        }
    }
}
