/*
 * Plain data classes for a ServiceStack service, with no behaviour beyond one computed getter.
 * OrmLite attributes map them to tables and columns; Alias renames a property's column, and
 * PrimaryKey, AutoIncrement and Reference shape how rows are keyed and loaded. Route attributes
 * let some classes serve as request bodies on fixed paths and verbs, while ApiMember and
 * Description add API metadata. ForeignKeyInformation ties the classes together: the guide tables
 * through GuideId, holiday rows to their calendar header, and countries to languages. The four
 * Generic*Response classes share one reply shape and differ only in the type of Value.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Constants;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Hr; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DataRoom; (namespace held by no part)
using System.ComponentModel.DataAnnotations;
// using WorkBook.Shared.ServiceModel.Events; (namespace held by no part)
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using System.Runtime.Serialization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// Stored under the table name SysTeamData; each row links a team to a resource.
    /// </summary>
    [Alias("SysTeamData")]
    public class SystemTeamData
    {
        /// <summary>
        /// Id, TeamId and ResourceId all carry PrimaryKey, and only Id also carries AutoIncrement.
        /// Any change to the key attributes changes how OrmLite identifies a row, so keep all three
        /// in line with the table.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        [PrimaryKey]
        [Alias("TeamID")]
        public int TeamId { get; set; }
        [PrimaryKey]
        [Alias("RessID")]
        public int ResourceId { get; set; }
    }


    [Description("Visualization DTO used to map out employees that have access to a specific company")]
    public class EmployeeAllowedCompanyVisualization : ShouldSerializeFields
    {
        /// <summary>
        /// The ForeignKeyInformation attribute points this Id at Employee.Id, so Id holds the
        /// employee's key, not a key of its own.
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        [Description("The Id of a specific employee")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id", "")]
        [Description("The Company Id an employee has financial access to")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Reads the IsActive column. Per its description, a caller can use this flag to choose
        /// between only active employees and inactive ones as well.
        /// </summary>
        [Alias("IsActive")]
        [Description("A flag for including only active or also inactive employees.")]
        public bool Active { get; set; }

        [Alias("EmpName")]
        [Description("The name of the employees that are being returned")]
        public string EmployeeName { get; set; }

        [Alias("Initials")]
        [Description("The initials of the employees that are being returned")]
        public string Initials { get; set; }

        /// <summary>
        /// Maps to the AllowFinAccEdit column. Unlike the two access flags below it, which keep
        /// their property names as column names.
        /// </summary>
        [Alias("AllowFinAccEdit")]
        [Description("A flag for whether the employee has finance access or not")]
        public bool AllowFinance { get; set; }

        [Description("A flag for whether the employee has job access or not")]
        public bool AllowJobAccess { get; set; }

        [Description("A flag for whether the employee has access to the client")]
        public bool AllowAccessLevel { get; set; }
    }

    [DatabaseTable(false)]
    [Description("Employees with access to specific company that matched search query")]
    public class EmployeeAllowedCompanySearchResultVisualization
    {
        public int Id { get; set; }
        public string Initials { get; set; }
        public string Name { get; set; }
        public int Score { get; set; }
    }

    [DatabaseTable(false)]
    [Description("DTO that contains list of validated employees")]
    public class EmployeeCompanyValidatedEmployees
    {
        [Description("A collection of validated finance managers against a company")]
        public List<EmployeeAllowedCompanyVisualization> FinanceManagers { get; set; }

        [Description("A collection of validated project managers against a company")]
        public List<EmployeeAllowedCompanyVisualization> ProjectManagers { get; set; }

        [Description("A collection of validated job account managers against a company")]
        public List<EmployeeAllowedCompanyVisualization> JobAccountManagers { get; set; }

        [Description("A collection of validated sales managers against a company")]
        public List<EmployeeAllowedCompanyVisualization> SalesManagers { get; set; }

        [Description("A collection of validated production managers against a company")]
        public List<EmployeeAllowedCompanyVisualization> ProductionManagers { get; set; }
    }

    /// <summary>
    /// Holds one saved Gantt chart state per row for a user. The row is keyed by Id, which maps to
    /// the RecordId column.
    /// </summary>
    public class GanttState
    {
        /// <summary>
        /// Uses the Key attribute from System.ComponentModel.DataAnnotations rather than OrmLite's
        /// PrimaryKey, which all the other tables here use.
        /// </summary>
        [Key]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        public int UserId { get; set; }

        [Alias("StateName")]
        public string Name { get; set; }

        /// <summary>
        /// The state is kept as a raw byte array, and nothing in this class reads or checks its
        /// contents.
        /// </summary>
        public byte[] Data { get; set; }
    }




    /// <summary>
    /// A reply with no payload. Success, the nullable Error flag, MessageId and Message make up the
    /// shape that each Generic*Response class repeats.
    /// </summary>
    [DatabaseTable(false)]
    public class GenericVoidResponse
    {
        public bool Success { get; set; }
        public bool? Error { get; set; }
        /// <summary>
        /// GeneratedTypeOverride names the client-side type "wb.MessageType" for this MessageEnum.
        /// Code generated from this DTO sees that name instead of the C# enum name.
        /// </summary>
        [GeneratedTypeOverride("wb.MessageType")]
        public MessageEnum? MessageId { get; set; }
        public string Message { get; set; }
    }

    [DatabaseTable(false)]
    public class GenericBoolResponse
    {
        public bool Success { get; set; }
        public bool? Error { get; set; }
        [GeneratedTypeOverride("wb.MessageType")]
        public MessageEnum? MessageId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Value is nullable, so a bool reply can come back as true, false or no value at all.
        /// </summary>
        public bool? Value { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps Val out of DataContract serialization, so only Value goes over
        /// the wire. The cast throws InvalidOperationException when Value is null, so check
        /// Value.HasValue before reading Val.
        /// </summary>
        [IgnoreDataMember]
        public bool Val { get { return (bool)this.Value; } }
    }

    [DatabaseTable(false)]
    public class GenericIntResponse
    {
        public bool Success { get; set; }
        public bool? Error { get; set; }
        [GeneratedTypeOverride("wb.MessageType")]
        public MessageEnum? MessageId { get; set; }
        public string Message { get; set; }
        public int? Value { get; set; }
    }

    [DatabaseTable(false)]
    public class GenericStringResponse
    {
        public bool Success { get; set; }
        public bool? Error { get; set; }
        [GeneratedTypeOverride("wb.MessageType")]
        public MessageEnum? MessageId { get; set; }
        public string Message { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Acts as the body for POST and PUT on /guide and maps to the Guide table. Its child tables
    /// point back to a guide through their GuideId columns.
    /// </summary>
    [RouteAttribute("/guide", Verbs = "POST,PUT")]
    [Alias("Guide")]
    public class Guide
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int DifficultyId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds the id of the resource who last changed the guide, stored next to UpdateDate;
        /// nothing in this class sets either value.
        /// </summary>
        public int UpdateResourceId { get; set; }
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// With Reference, OrmLite can load and save these children along with the guide, matching
        /// them through GuideId. GuideGroupGuide appears both as one object and as the
        /// GuideGroupGuides list.
        /// </summary>
        [Reference]
        public GuideGroupGuide GuideGroupGuide { get; set; }
        [Reference]
        public List<GuideResource> GuideResources { get; set; }
        [Reference]
        public List<GuideApplicationElement> GuideApplicationElements { get; set; }
        [Reference]
        public List<GuideContent> GuideContents { get; set; }
        [Reference]
        public List<GuideGroupGuide> GuideGroupGuides { get; set; }
    }

    /// <summary>
    /// Both routes accept the same body. On the first route the {GuideId} path segment fills the
    /// GuideId property, and on the second the body must carry it.
    /// </summary>
    [RouteAttribute("/guide/{GuideId}/resource", Verbs = "POST,PUT")]
    [RouteAttribute("/guide/resource", Verbs = "POST,PUT")]
    [Alias("GuideResource")]
    public class GuideResource
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Guide), "Id", "")]
        public int GuideId { get; set; }
        /// <summary>
        /// Rating and DoneDate are nullable. A link row can exist before the resource has rated or
        /// finished the guide.
        /// </summary>
        public int? Rating { get; set; }
        public DateTime? DoneDate { get; set; }
    }

    /// <summary>
    /// Links a guide to an element of an application. ElementSelector holds the selector for that
    /// element, and Enabled switches the link on or off.
    /// </summary>
    [RouteAttribute("/guide/{GuideId}/applicationelement", Verbs = "POST,PUT")]
    [RouteAttribute("/guide/applicationelement", Verbs = "POST,PUT")]
    [Alias("GuideApplicationElement")]
    public class GuideApplicationElement
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int ApplicationElementId { get; set; }
        public int ApplicationId { get; set; }
        [ForeignKeyInformation(typeof(Guide), "Id", "")]
        public int GuideId { get; set; }
        public string ElementSelector { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Unlike the resource and application-element links, content rows also accept DELETE on both
    /// routes.
    /// </summary>
    [RouteAttribute("/guide/{GuideId}/content", Verbs = "POST,PUT,DELETE")]
    [RouteAttribute("/guide/content", Verbs = "POST,PUT,DELETE")]
    [Alias("GuideContent")]
    public class GuideContent
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Guide), "Id", "")]
        public int GuideId { get; set; }
        /// <summary>
        /// Type is stored as a plain int, with no enum or foreign-key attribute in this class to
        /// say which values are allowed.
        /// </summary>
        public int Type { get; set; }
        public string Content { get; set; }
        public string Tooltip { get; set; }
        public string Icon { get; set; }
    }

    /// <summary>
    /// Only Name is stored. Membership is kept in GuideGroupGuide and role access in
    /// GuideGroupApplicationAccessRole.
    /// </summary>
    [RouteAttribute("/guide/group", Verbs = "POST,PUT,DELETE")]
    [Alias("GuideGroup")]
    public class GuideGroup
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A join row between a group and a guide, created with PUT and removed with DELETE. There is
    /// no POST route for it.
    /// </summary>
    [RouteAttribute("/guide/group/guide", Verbs = "PUT,DELETE")]
    [Alias("GuideGroupGuide")]
    public class GuideGroupGuide
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(GuideGroup), "Id", "")]
        public int GuideGroupId { get; set; }
        [ForeignKeyInformation(typeof(Guide), "Id", "")]
        public int GuideId { get; set; }
        /// <summary>
        /// SortIndex is nullable, so a guide can sit in a group without a set position.
        /// </summary>
        public int? SortIndex { get; set; }
    }

    /// <summary>
    /// Grants a guide group to an application access role. Each row links one GuideGroup to one
    /// Access.ApplicationAccessRole.
    /// </summary>
    [RouteAttribute("/guide/group/accessrole", Verbs = "PUT,DELETE")]
    [Alias("GuideGroupApplicationAccessRole")]
    public class GuideGroupApplicationAccessRole
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(GuideGroup), "Id", "")]
        public int GuideGroupId { get; set; }
        [ForeignKeyInformation(typeof(Access.ApplicationAccessRole), "Id", "")]
        public int ApplicationAccessRoleId { get; set; }
    }



    /// <summary>
    /// The second argument of RouteAttribute sets the verbs, so this path accepts only PUT. Each
    /// row is one day off in the calendar that HolidayCalendarId names.
    /// </summary>
    [RouteAttribute("/settings/holidaycalendar", "PUT")]
    [Alias("HolidayCalendar")]
    public class HolidayCalendar
    {
        /// <summary>
        /// Id maps to the RecordId column. HolidayCalendarId and DayOff also carry PrimaryKey, so
        /// the calendar, the date and the record id together mark a row.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        [PrimaryKey]
        [ForeignKeyInformation(typeof(HolidayCalendarHeader), "Id", "")]
        public int HolidayCalendarId { get; set; }
        [PrimaryKey]
        public DateTime DayOff { get; set; }
        public string DayOffName { get; set; }
        /// <summary>
        /// DayTypeId refers to a wbEnum entry through its HeaderId. The extra numeric argument of
        /// ForeignKeyInformation is passed to that attribute as it stands.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 339)]
        public int DayTypeId { get; set; }
        /// <summary>
        /// CompanyId is nullable, so a day off need not belong to any company.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int? CompanyId { get; set; }
    }
    /// <summary>
    /// A flat view of one day off. Here HolidayCalendarId is marked as pointing at
    /// HolidayCalendar.Id, while in HolidayCalendar the same name points at
    /// HolidayCalendarHeader.Id.
    /// </summary>
    public class HolidayCalendarVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(HolidayCalendar), "Id", "")]
        public int HolidayCalendarId { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int? CompanyId { get; set; }
        public DateTime DayOff { get; set; }
        public string DayOffName { get; set; }
        public int DayTypeId { get; set; }
    }

    /// <summary>
    /// The header row that HolidayCalendar rows group under. Its key is exposed as Id but stored in
    /// the HolidayCalendarId column.
    /// </summary>
    public class HolidayCalendarHeader
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("HolidayCalendarId")]
        [ApiMember(Name = "Id", Format = "int32", DataType = "integer", IsRequired = true, Description = "The identifier of the holiday calendar header.")]
        public int Id { get; set; }

        [ApiMember(Name = "CalendarName", Format = "string", DataType = "string", IsRequired = true, Description = "The name of the calendar.")]
        public string CalendarName { get; set; }
    }

    /// <summary>
    /// Stored in HolidayCalendarExceptions. Calendar, date and employee are all nullable, so any of
    /// them may be left empty on a row.
    /// </summary>
    [Alias("HolidayCalendarExceptions")]
    public class HolidayCalendarException
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? HolidayCalendarId { get; set; }

        public DateTime? HolidayDate { get; set; }

        public int? EmployeeId { get; set; }
    }


    /// <summary>
    /// Each row holds one network address with a login flag for each user class and one Disable2FA
    /// flag shared by all of them.
    /// </summary>
    public class IPWhitelist
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string NetworkAddress { get; set; }

        public bool AllowAdministratorLogin { get; set; }

        public bool AllowAdvancedUserLogin { get; set; }

        public bool AllowBasicUserLogin { get; set; }

        public bool AllowContactLogin { get; set; }

        public bool Disable2FA { get; set; }

    }

    /// <summary>
    /// Reports a connection test for one IPAddress. It splits the two-factor flag by user class,
    /// which IPWhitelist keeps as a single flag.
    /// </summary>
    public class IPWhitelistConnectionTestVisualization
    {
        public string IPAddress { get; set; }
        public bool AllowAdministratorLogin { get; set; }
        public bool Disable2FAAdministrator { get; set; }
        public bool AllowAdvancedUserLogin { get; set; }
        public bool Disable2FAAdvancedUser { get; set; }
        public bool AllowBasicUserLogin { get; set; }
        public bool Disable2FABasicUser { get; set; }
        public bool AllowContactLogin { get; set; }
        public bool Disable2FAContact { get; set; }
    }
    /// <summary>
    /// The reduced result of a test: whether login is allowed and whether two-factor sign-in is
    /// skipped.
    /// </summary>
    public class IPWhitelistTestVisualization
    {
        public bool AllowLogin { get; set; }
        public bool Disable2FA { get; set; }
    }

    /// <summary>
    /// Stored in the Lang table. The key column is LCID, and the day, month and country tables
    /// below use that name for their language links.
    /// </summary>
    [Alias("Lang")]
    public class LanguageDTO
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the language.")]
        [PrimaryKey]
        [Alias("LCID")]
        public int Id { get; set; }

        [ApiMember(Name = "Id", DataType = "string", IsRequired = true, Description = "The name of the language.")]
        [Alias("LangName")]
        public string Name { get; set; }

        [ApiMember(Name = "LangNameLocal", DataType = "string", IsRequired = false, Description = "The localized name of the language.")]
        public string LangNameLocal { get; set; }

        [ApiMember(Name = "QstEnable", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is enabled for QST. If true, the language is enabled for QST." +
            "Otherwise, it is not.")]
        public bool QstEnable { get; set; }

        [ApiMember(Name = "FlagIcon16px", DataType = "string", IsRequired = false, Description = "")]
        public string FlagIcon16px { get; set; }

        [ApiMember(Name = "QstWebSiteTranslate", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows QST website translation. If true, the language allows QST website translation." +
            "Otherwise, it does not.")]
        public bool QstWebSiteTranslate { get; set; }

        /// <summary>
        /// Flag to indicate that this language has been fully translated
        /// </summary>
        [ApiMember(Name = "IsTranslated", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is translated. If true, the language is translated." +
            "Otherwise, it is not.")]
        public bool IsTranslated { get; set; }

        /// <summary>
        /// SQL_LANGUAGE, DateFirst and the date and number format fields sit next to the language
        /// key. Nothing in this class checks or converts them.
        /// </summary>
        [ApiMember(Name = "SQL_LANGUAGE", DataType = "string", IsRequired = false, Description = "The associated SQL language.")]
        public string SQL_LANGUAGE { get; set; }

        [ApiMember(Name = "DateFirst", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number that indicates whether or not the date comes first.")]
        public int? DateFirst { get; set; }

        [ApiMember(Name = "Months", DataType = "string", IsRequired = false, Description = "The associated months.")]
        public string Months { get; set; }

        [ApiMember(Name = "Shortmonths", DataType = "string", IsRequired = false, Description = "The associated months in short form.")]
        public string Shortmonths { get; set; }

        [ApiMember(Name = "Days", DataType = "string", IsRequired = false, Description = "The associated days.")]
        public string Days { get; set; }

        [ApiMember(Name = "DateFormat", DataType = "string", IsRequired = false, Description = "The associated date format.")]
        public string DateFormat { get; set; }

        [ApiMember(Name = "DateFormatGenerel", DataType = "string", IsRequired = false, Description = "The associated general date format.")]
        public string DateFormatGenerel { get; set; }

        [ApiMember(Name = "DateFormatLong", DataType = "string", IsRequired = false, Description = "The associated date format in long form.")]
        public string DateFormatLong { get; set; }

        [ApiMember(Name = "ISO", DataType = "string", IsRequired = false, Description = "The associated International Standards Organization (ISO) 639-1 two-letter language code.")]
        public string ISO { get; set; }

        [ApiMember(Name = "ISO2", DataType = "string", IsRequired = false, Description = "The associated International Standards Organization (ISO) 639-2 three-letter language code.")]
        public string ISO2 { get; set; }

        [ApiMember(Name = "DecimalSeperator", DataType = "string", IsRequired = false, Description = "The associated decimal separator.")]
        public string DecimalSeperator { get; set; }

        [ApiMember(Name = "ThousandSeparator", DataType = "string", IsRequired = false, Description = "The associated thousand separator.")]
        public string ThousandSeparator { get; set; }

        [ApiMember(Name = "dotNetSupport", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is .NET supported. If true, the language is supported by the.NET framework." +
            "Otherwise, it is not.")]
        public bool dotNetSupport { get; set; }

        /// <summary>
        /// Maps to the FallbackLCID column and holds another language's LCID. It is null when no
        /// fallback language is set.
        /// </summary>
        [ApiMember(Name = "FallbackLanguageId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated fallback language.")]
        [Alias("FallbackLCID")]
        public int? FallbackLanguageId { get; set; }
    }

    /// <summary>
    /// Stored in LangDay with one row per day name in a language. The property is named RecId,
    /// unlike the other tables, where the key property is Id.
    /// </summary>
    [Alias("LangDay")]
    public class LanguageDay
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int RecId { get; set; }

        public int LCID { get; set; }

        /// <summary>
        /// Number is stored in the DayNum column. This class does not fix a starting value or a
        /// range for it.
        /// </summary>
        [Alias("DayNum")]
        public int Number { get; set; }

        public string DayName { get; set; }

        public string DayShortName { get; set; }
    }

    /// <summary>
    /// Stored in LangMonth and built like LanguageDay. MonthNum, MonthName and MonthShortName are
    /// exposed as Number, Name and ShortName.
    /// </summary>
    [Alias("LangMonth")]
    public class LanguageMonth
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        public int LCID { get; set; }

        [Alias("MonthNum")]
        public int Number { get; set; }

        [Alias("MonthName")]
        public string Name { get; set; }

        [Alias("MonthShortName")]
        public string ShortName { get; set; }
    }

    /// <summary>
    /// Country holidays use the RecordId, DayOff, DayOffName and DayTypeId columns that
    /// HolidayCalendar also uses, but here they are exposed as Id, Date, Name and TypeId.
    /// </summary>
    [Alias("HolidayCountryCalendar")]
    public class HolidayCountryCalendar
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        public int CountryId { get; set; }

        [Alias("DayOff")]
        public DateTime Date { get; set; }

        [Alias("DayOffName")]
        public string Name { get; set; }

        [Alias("DayTypeId")]
        public int TypeId { get; set; }
    }

    /// <summary>
    /// Stored in the Country table. Id maps to CountryId and CountryCode to CountryCd, while the
    /// ISO, flag, external and tax fields keep their column names.
    /// </summary>
    [Alias("Country")]
    public class CountryDTO
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        [PrimaryKey]
        [Alias("CountryId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the country.")]
        public int Id { get; set; }

        [Alias("CountryCd")]
        [ApiMember(Name = "CountryCode", DataType = "string", Format = "string", IsRequired = true, Description = "The code of the country.")]
        public string CountryCode { get; set; }

        [ApiMember(Name = "CountryName", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the country.")]
        public string CountryName { get; set; }

        [ApiMember(Name = "Iso2Cd", DataType = "string", Format = "string", IsRequired = true, Description = "The associated ISO 3166 alpha-2 code.")]
        public string Iso2Cd { get; set; }

        [ApiMember(Name = "Iso3Cd", DataType = "string", Format = "string", IsRequired = true, Description = "The associated ISO 3166 alpha-3 code.")]
        public string Iso3Cd { get; set; }

        /// <summary>
        /// MajorLCID is marked as pointing at LanguageDTO.Id, which is the LCID key of the Lang
        /// table.
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "")]
        [ApiMember(Name = "MajorLCID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated major language.")]
        public int? MajorLCID { get; set; }

        [ApiMember(Name = "FlagImage16px", DataType = "string", Format = "string", IsRequired = true, Description = "The associated 16-pixel flag image.")]
        public string FlagImage16px { get; set; }

        [ApiMember(Name = "FlagIcon16px", DataType = "string", Format = "string", IsRequired = true, Description = "The associated 16-pixel flag icon.")]
        public string FlagIcon16px { get; set; }

        [ApiMember(Name = "ExternalNum", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated external number.")]
        public int? ExternalNum { get; set; }

        [ApiMember(Name = "ExternalCd", DataType = "string", Format = "string", IsRequired = true, Description = "The associated external code.")]
        public string ExternalCd { get; set; }

        [ApiMember(Name = "BuildNo", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated build number.")]
        public int? BuildNo { get; set; }

        [ApiMember(Name = "SalestaxMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated sales tax method.")]
        public int? SalestaxMethod { get; set; }

        [ApiMember(Name = "HasState", DataType = "integer", Format = "int32", IsRequired = false, Description = "The total number of associated states.")]
        public int? HasState { get; set; }

        [ApiMember(Name = "HasCounty", DataType = "integer", Format = "int32", IsRequired = false, Description = "The total number of associated counties.")]
        public int? HasCounty { get; set; }

        [ApiMember(Name = "PublicNumRequired", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated public number required.")]
        public int? PublicNumRequired { get; set; }

        /// <summary>
        /// EuCountry is a required bool, while most other numeric country settings here are
        /// nullable ints.
        /// </summary>
        [ApiMember(Name = "EuCountry", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is an EU country. If true, the country is an EU country. Otherwise, it is not.")]
        public bool EuCountry { get; set; }
    }
}
