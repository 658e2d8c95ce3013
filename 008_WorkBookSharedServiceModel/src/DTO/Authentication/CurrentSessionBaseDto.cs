using System;

namespace WorkBook.Shared.ServiceModel.DTO.Authentication
{
    /// <summary>
    /// Base properties of CurrentSessionDto
    /// </summary>
    /// <remarks>
    /// The separation mainly exist as double mapping for IOC
    /// </remarks>
    [DatabaseTable(isExisting: false)]
    public class CurrentSessionBaseDto
    {
        /// <summary>
        /// Resource primary Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Login for the current session user
        /// </summary>
        public string UserLogin { get; set; }

        /// <summary>
        /// Is the resource active [Acitve] in WorkBook?
        /// </summary>
        public bool Active => true;

        /// <summary>
        /// LastLoginDate for user
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        /// <summary>
        /// User account type. 1 is "Auto-genereated" and 2 is "Manually created".
        /// </summary>
        public int? UserAccountType { get; set; }

        /// <summary>
        /// If user is an API user. This is a user locked to API-login mode only.
        /// </summary>
        public bool APIUser { get; set; }

        /// <summary>
        /// Is the user password managed by WorkBook or by an external system
        /// </summary>
        public bool ExternalPassword { get; set; }

        /// <summary>
        /// Gets or sets the resource type identifier.
        /// </summary>
        /// <value>
        /// The resource type identifier.
        /// </value>
        public int ResourceTypeId { get; set; }

        /// <summary>
        /// Gets or sets the application access role identifier.
        /// </summary>
        /// <value>
        /// The application access role identifier.
        /// </value>
        public int ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>
        /// The company identifier.
        /// </value>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the portal identifier.
        /// </summary>
        /// <value>
        /// The portal identifier.
        /// </value>
        public int? PortalId { get; set; }

        /// <summary>
        /// If user is portaluser
        /// </summary>
        public bool PortalUser => ResourceTypeId == 10;

        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// For anti-site corss-forgery
        /// </summary>
        public string CSRFToken { get; set; }

        /// <summary>
        /// User email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// User initals
        /// </summary>
        public string Initials { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// When a user is running in a language context, the ResourceLanguage table determines the 
        /// inteface language (from LCID) and report language (from LCID). If the given user don´t
        /// have an entry in the ResourceLanguage table, the user will be running in a default language
        /// context — from the company table, this means the CompanyLanguageLCID
        /// </summary>
        public Localization Localization { get; set; }

        /// <summary>
        /// Interface language for user
        /// </summary>
        public int InterfaceLCID { get; set; }

        /// <summary>
        /// Report language for user
        /// </summary>
        public int ReportLCID { get; set; }

        /// <summary>
        /// Display currency id for user
        /// </summary>
        public int DisplayCurrencyId { get; set; }

        /// <summary>
        /// Start day in week for user
        /// </summary>
        public int WeekStart { get; set; }

        /// <summary>
        /// The default report profile for the user.
        /// </summary>
        public int? ReportProfileId { get; set; }

        /// <summary>
        /// Version of database, used in url
        /// </summary>
        public string DatabaseVersion { get; set; }

        /// <summary>
        /// If user should be remembered
        /// </summary>
        public bool RememberMe { get; set; }

        /// <summary>
        /// Gainsight User Id
        /// </summary>
        public string GainsightUserId { get; set; }

        /// <summary>
        /// Prefered release state of user
        /// </summary>
        public int ReleaseState { get; set; }
    }
}
