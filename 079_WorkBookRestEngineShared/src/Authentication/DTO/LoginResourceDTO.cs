/*
 * Maps rows of the Ress table that session population reads through OrmLite; Alias values are the
 * table's column names and must match them exactly. Password, password-hashing, SSO and TOTP
 * secret fields carry IgnoreDataMember so DataContract-aware serializers leave them out.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Shared.Authentication.DTO
{
    [Alias("Ress")]
    public class LoginResourceDTO
    {
        /// <summary>
        /// ServiceStack.Text calls this for each member, and false excludes that member, so that
        /// serializer writes this type with no members at all.
        /// </summary>
        public bool? ShouldSerialize(string fieldName)
        {
            return false;
        }

        /// <summary>
        /// Resource id; PopulateFromResource filters on it and joins Employee on it.
        /// </summary>
        [Alias("RessId")]
        public Int32 Id { get; set; }

        [Alias("RessNavn")]
        public String Name { get; set; }

        [Alias("RessAktiv")]
        public Boolean Active { get; set; }

        public String Email { get; set; }

        /// <summary>
        /// Compared with ResourceType.Employee in PopulateFromResource to choose between employee
        /// settings and settings from an active company.
        /// </summary>
        [Alias("RessTypeID")]
        public Int16 ResourceTypeId { get; set; }

        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }

        [Alias("AdrL1")]
        public String Address1 { get; set; }

        [Alias("AdrL2")]
        public String Address2 { get; set; }

        [Alias("PostKodeID")]
        public String ZipCode { get; set; }

        [Alias("ByNavn")]
        public String City { get; set; }

        [Alias("Tel1")]
        public String Telephone1 { get; set; }

        [Alias("Tel2")]
        public String Telephone2 { get; set; }

        [Alias("ResInitials")]
        public String Initials { get; set; }

        [Alias("TelMobil")]
        public String Mobile { get; set; }

        public String UserLogin { get; set; }

        /// <summary>
        /// Becomes the session's release state only when beta is enabled; null then falls back to
        /// official release.
        /// </summary>
        [Alias("AppMenuReleaseState")]
        public Int32? ReleaseState { get; set; }

        [Alias("UpdateDate")]
        public DateTime UpdateDate { get; set; }

        public int? PortalId { get; set; }

        /// <summary>
        /// This and ReportLCID fall back to 1033 in the session when null.
        /// </summary>
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }

        public int? ReportLCID { get; set; }

        public DateTime? LastLoginDate { get; set; }

        public DateTime? CreateDate { get; set; }

        [Alias("LandekodeID")]
        public String CountryCode { get; set; }

        [IgnoreDataMember]
        public int UserPasswordHashingMethod { get; set; }

        [IgnoreDataMember]
        public string UserPWNewMethod { get; set; }

        [IgnoreDataMember]
        public bool UserPWIsHashed { get; set; }

        [IgnoreDataMember]
        public DateTime? UserPWExpireDate { get; set; }

        [IgnoreDataMember]
        public DateTime? UserPWChangeDate { get; set; }

        [IgnoreDataMember]
        public string UserPW { get; set; }

        [Alias("LDAPLogin")]
        [IgnoreDataMember]
        public bool ForceSsoLogin { get; set; }

        /// <summary>The LDAPLogin column under its column name (ForceSsoLogin holds it).</summary>
        [Ignore]
        [IgnoreDataMember]
        public bool LDAPLogin => ForceSsoLogin;

        [Ignore]
        [Alias("CompId")]
        public int CompanyId { get; set; }

        public int? ApplicationAccessRoleId { get; set; }

        [IgnoreDataMember]
        public string? TOTPSecretKey { get; set; }
    }
}
