namespace WorkBook.SharedResources.Language {
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to All amounts shown in .
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN {
            // Every getter in this class has the same shape: built-in English while no table is
            // loaded, otherwise the table entry for a key equal to the property's own name.
            get {
                // Translations is read again on every call, so a table loaded or swapped at run
                // time shows up the next time the text is read, with no caching here.
                if ((Translations == null)) {
                    // The trailing space is part of the text; the screen joins this text directly
                    // to the currency that follows, so trimming it would run the two words
                    // together.
                    return "All amounts shown in ";
                }
                // The key passed to the table must match the property name character for
                // character. Renaming one without the other breaks the lookup only once a table is
                // loaded, while the English fallback still looks right.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bonus percentage:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_BONUSPERCENTAGE {
            get {
                // Only a null table selects the English text. A table that is loaded but lacks an
                // entry takes the table branch, never this one, so adding a property means adding
                // its key to every table too.
                if ((Translations == null)) {
                    // Labels ending in a colon keep it inside the text, so each translation
                    // carries its own punctuation and the screens add none.
                    return "Bonus percentage:";
                }
                // The key here repeats the property name. Keep both in step when the property is
                // renamed.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_BONUSPERCENTAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANY {
            get {
                if ((Translations == null)) {
                    // The English value is the only text shown before a table is loaded. Changing
                    // it alters the screen in that state alone.
                    return "Company";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date of birth.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DATEOFBIRTH {
            get {
                if ((Translations == null)) {
                    return "Date of birth";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DATEOFBIRTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default activity.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTACTIVITY {
            get {
                if ((Translations == null)) {
                    return "Default activity";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTACTIVITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default report language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTREPORTLANGUAGE {
            get {
                if ((Translations == null)) {
                    return "Default report language";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTREPORTLANGUAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEPARTMENT {
            get {
                if ((Translations == null)) {
                    return "Department";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DEPARTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain loginname:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DOMAINLOGINNAME {
            get {
                if ((Translations == null)) {
                    // "loginname" is written as one word on purpose to match the key; the visible
                    // text can change without touching the key.
                    return "Domain loginname:";
                }
                // Key and property name differ only in case style from the visible text. The
                // lookup uses the key exactly as written.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_DOMAINLOGINNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail format:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EMAILFORMAT {
            get {
                if ((Translations == null)) {
                    // Fallback texts are plain literals with no format placeholders, so callers
                    // show them as they are.
                    return "E-mail format:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EMAILFORMAT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employment type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EMPLOYMENTTYPE {
            get {
                if ((Translations == null)) {
                    return "Employment type";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_EMPLOYMENTTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End of employment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ENDOFEMPLOYMENT {
            get {
                if ((Translations == null)) {
                    return "End of employment";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ENDOFEMPLOYMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formatting culture:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_FORMATTINGCULTURE {
            get {
                if ((Translations == null)) {
                    return "Formatting culture:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_FORMATTINGCULTURE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gender.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_GENDER {
            get {
                if ((Translations == null)) {
                    return "Gender";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_GENDER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initials.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_INITIALS {
            get {
                if ((Translations == null)) {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_INITIALS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_LICENSETYPE {
            get {
                if ((Translations == null)) {
                    return "License type";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_LICENSETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login name:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_LOGINNAME {
            get {
                if ((Translations == null)) {
                    return "Login name:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_LOGINNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_MANAGER {
            get {
                if ((Translations == null)) {
                    return "Manager";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_MANAGER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Exchange synchronisation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_MICROSOFTEXCHANGESYNCHRON {
            get {
                if ((Translations == null)) {
                    // The text names an outside product. Translations may keep the product name
                    // while translating the rest.
                    return "Microsoft Exchange synchronisation";
                }
                // Truncated keys, such as this one ending in SYNCHRON, are still exact keys. Do
                // not complete the word in either the key or the property.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_MICROSOFTEXCHANGESYNCHRON"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_NAME {
            get {
                if ((Translations == null)) {
                    return "Name";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal expense appr:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_PERSONALEXPENSEAPPR {
            get {
                if ((Translations == null)) {
                    // The shortened word "appr" is displayed as written; the key uses the full
                    // word PERSONALEXPENSEAPPR and is unaffected by edits to the text.
                    return "Personal expense appr:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_PERSONALEXPENSEAPPR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_POSITION {
            get {
                if ((Translations == null)) {
                    return "Position:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_POSITION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rates and billable targets:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_RATESANDBILLABLETARGETS {
            get {
                if ((Translations == null)) {
                    return "Rates and billable targets:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_RATESANDBILLABLETARGETS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEKEY {
            get {
                if ((Translations == null)) {
                    return "Reference key";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEKEY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REPORTPROFILE {
            get {
                if ((Translations == null)) {
                    return "Report profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REPORTPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign-in/-out profile:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_SIGNINOUTPROFILE {
            get {
                if ((Translations == null)) {
                    // Slashes and hyphens are literal characters here and need no escaping in a C#
                    // string.
                    return "Sign-in/-out profile:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_SIGNINOUTPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start of employment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_STARTOFEMPLOYMENT {
            get {
                if ((Translations == null)) {
                    return "Start of employment";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_STARTOFEMPLOYMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_STATUS {
            get {
                if ((Translations == null)) {
                    return "Status:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_STATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substitute employee.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_SUBSTITUTEEMPLOYEE {
            get {
                if ((Translations == null)) {
                    return "Substitute employee";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_SUBSTITUTEEMPLOYEE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time sheet approver.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETAPPROVER {
            get {
                if ((Translations == null)) {
                    return "Time sheet approver";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETAPPROVER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook language:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_WORKBOOKLANGUAGE {
            get {
                if ((Translations == null)) {
                    return "WorkBook language:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_WORKBOOKLANGUAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy profile from another resource.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_COPYPROFILEFROMANOTHERRES {
            get {
                if ((Translations == null)) {
                    // The property name is cut short at "ANOTHERRES" while the text reads in full.
                    // The key follows the property name, not the text.
                    return "Copy profile from another resource";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_COPYPROFILEFROMANOTHERRES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create capacity profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_CREATECAPACITYPROFILE {
            get {
                if ((Translations == null)) {
                    return "Create capacity profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_CREATECAPACITYPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete chosen profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_DELETECHOSENPROFILE {
            get {
                if ((Translations == null)) {
                    return "Delete chosen profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_DELETECHOSENPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate chosen profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_DUPLICATECHOSENPROFILE {
            get {
                if ((Translations == null)) {
                    return "Duplicate chosen profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_BUTTON_DUPLICATECHOSENPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual allocation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_ACTUALALLOCATION {
            get {
                if ((Translations == null)) {
                    return "Actual allocation";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_ACTUALALLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_BASICTIME {
            get {
                if ((Translations == null)) {
                    return "Basic time";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_BASICTIME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_DAY {
            get {
                if ((Translations == null)) {
                    return "Day";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_DAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_FLEXADJUSTMENT {
            get {
                if ((Translations == null)) {
                    return "Flex adjustment";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_FLEXADJUSTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ideal allocation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_IDEALALLOCATION {
            get {
                if ((Translations == null)) {
                    return "Ideal allocation";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_IDEALALLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorded time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_RECORDEDTIME {
            get {
                if ((Translations == null)) {
                    return "Recorded time";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_RECORDEDTIME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today&apos;s flex.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_TODAYSFLEX {
            get {
                if ((Translations == null)) {
                    // The apostrophe is escaped with a backslash in the C# literal, while the XML
                    // summary above writes it as an entity. Both stand for the same single quote
                    // character.
                    return "Today\'s flex";
                }
                // The key omits the apostrophe entirely, so the punctuation in the text has no
                // effect on the lookup.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_TODAYSFLEX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total flex.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_TOTALFLEX {
            get {
                if ((Translations == null)) {
                    return "Total flex";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_TOTALFLEX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic time:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_BASICTIME {
            get {
                if ((Translations == null)) {
                    // Same English text as the RESOURCECAPACITYPROFILESETTINGS Basic time label,
                    // but under its own key, so each screen can be translated on its own.
                    return "Basic time:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_BASICTIME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex (+hours):.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_FLEXHOURS {
            get {
                if ((Translations == null)) {
                    // The plus sign and parentheses belong to the label text. They do not format a
                    // value.
                    return "Flex (+hours):";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_FLEXHOURS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_FRIDAY {
            get {
                if ((Translations == null)) {
                    // The weekday labels are fixed English names with colons. They do not come
                    // from the current culture's calendar names, so they change only through the
                    // table.
                    return "Friday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_FRIDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ideal booking:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_IDEALBOOKING {
            get {
                if ((Translations == null)) {
                    return "Ideal booking:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_IDEALBOOKING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In effect from:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_INEFFECTFROM {
            get {
                if ((Translations == null)) {
                    return "In effect from:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_INEFFECTFROM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. booking:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_MAXBOOKING {
            get {
                if ((Translations == null)) {
                    return "Max. booking:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_MAXBOOKING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_MONDAY {
            get {
                if ((Translations == null)) {
                    // Monday heads the weekday set in declaration order. The order in which
                    // screens show the days is decided where these labels are used, not here.
                    return "Monday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_MONDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_SATURDAY {
            get {
                if ((Translations == null)) {
                    return "Saturday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_SATURDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_SUNDAY {
            get {
                if ((Translations == null)) {
                    return "Sunday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_SUNDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_THURSDAY {
            get {
                if ((Translations == null)) {
                    return "Thursday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_THURSDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_TUESDAY {
            get {
                if ((Translations == null)) {
                    return "Tuesday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_TUESDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WEDNESDAY {
            get {
                if ((Translations == null)) {
                    return "Wednesday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WEDNESDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Working time end:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WORKINGTIMEEND {
            get {
                if ((Translations == null)) {
                    return "Working time end:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WORKINGTIMEEND"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Working time start:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WORKINGTIMESTART {
            get {
                if ((Translations == null)) {
                    return "Working time start:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_WORKINGTIMESTART"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity Profile, start date:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_TEXTBLOCK_CAPACITYPROFILESTARTDATE {
            get {
                if ((Translations == null)) {
                    // Capital P in "Profile" differs from the tab text "Capacity profile". The two
                    // are separate entries and can be worded apart.
                    return "Capacity Profile, start date:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_TEXTBLOCK_CAPACITYPROFILESTARTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_TEXTBLOCK_RESOURCE {
            get {
                if ((Translations == null)) {
                    return "Resource:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_TEXTBLOCK_RESOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity Profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_WBCHILDWINDOW_CAPACITYPROFILE {
            get {
                if ((Translations == null)) {
                    // The window title and the tab label share English wording in spirit but use
                    // distinct keys, so changing one never changes the other.
                    return "Capacity Profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_COPYPROFILECHILDWINDOW_WBCHILDWINDOW_CAPACITYPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access to customer.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_ACCESSTOCUSTOMER {
            get {
                if ((Translations == null)) {
                    // This text repeats the TEXTBLOCK variant below. The grid column and the text
                    // block each keep their own key so a translation can fit the narrower column.
                    return "Access to customer";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_ACCESSTOCUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show on customer list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOWONCUSTOMERLIST {
            get {
                if ((Translations == null)) {
                    return "Show on customer list";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOWONCUSTOMERLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access to customer.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_TEXTBLOCK_ACCESSTOCUSTOMER {
            get {
                if ((Translations == null)) {
                    // Same fallback as the grid column key above. Editing one fallback leaves the
                    // other as it was.
                    return "Access to customer";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_TEXTBLOCK_ACCESSTOCUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show on customer list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_TEXTBLOCK_SHOWONCUSTOMERLIST {
            get {
                if ((Translations == null)) {
                    // Duplicate of the checkbox column text under a separate key. Keep both in
                    // mind when rewording.
                    return "Show on customer list";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CUSTOMERACCESS_TEXTBLOCK_SHOWONCUSTOMERLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence and holiday.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_ABSENCEANDHOLIDAY {
            get {
                if ((Translations == null)) {
                    return "Absence and holiday";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_ABSENCEANDHOLIDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic settings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_BASICSETTINGS {
            get {
                if ((Translations == null)) {
                    return "Basic settings";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_BASICSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CAPACITYPROFILE {
            get {
                if ((Translations == null)) {
                    return "Capacity profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CAPACITYPROFILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CUSTOMERACCESS {
            get {
                if ((Translations == null)) {
                    return "Customer access";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CUSTOMERACCESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team Access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_TEAMACCESS {
            get {
                if ((Translations == null)) {
                    // The capital A in "Team Access" differs from the other tab labels. The text
                    // is shown as written.
                    return "Team Access";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_TEAMACCESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee settings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGVIEW_TEXTBLOCK_EMPLOYEESETTINGS {
            get {
                if ((Translations == null)) {
                    return "Employee settings";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGVIEW_TEXTBLOCK_EMPLOYEESETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active from.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_HOURSPRICE_DATAGRIDTEMPLATECOLUMN_ACTIVEFROM {
            get {
                if ((Translations == null)) {
                    return "Active from";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_HOURSPRICE_DATAGRIDTEMPLATECOLUMN_ACTIVEFROM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Billable target%.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_HOURSPRICE_DATAGRIDTEMPLATECOLUMN_BILLABLETARGET {
            get {
                if ((Translations == null)) {
                    // No space before the percent sign. The sign is part of the column header, not
                    // of the values in the column.
                    return "Billable target%";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_HOURSPRICE_DATAGRIDTEMPLATECOLUMN_BILLABLETARGET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic time:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_BASICTIME {
            get {
                if ((Translations == null)) {
                    // Duplicate English text of the CAPACITYPROFILE Basic time label, kept under a
                    // separate key for this screen.
                    return "Basic time:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_BASICTIME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default capacity profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_DEFAULTCAPACITYPROFILE {
            get {
                if ((Translations == null)) {
                    // The last property follows the same rule as the others: English only while
                    // Translations is null.
                    return "Default capacity profile";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_DEFAULTCAPACITYPROFILE"];
            }
        }
    }
}
