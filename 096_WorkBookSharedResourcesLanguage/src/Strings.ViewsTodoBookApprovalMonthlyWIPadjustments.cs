/*
 * Supplies short label texts, such as "Password" or "Group by customer", as static read-only
 * string properties of the partial class Strings. Every getter checks the shared static
 * Strings.Translations on each read. While it is null, the getter returns a built-in English
 * literal. Once it is set, the getter indexes it with a key string spelled exactly like the
 * property's own name. Nothing enforces a call order, so reads made before Translations is
 * assigned get the English text and later reads get the looked-up value, and no property caches a
 * result or holds state of its own.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_DATAGRIDTEMPLATECOLUMN_PASSWORD
        /// <summary>
        /// The getter reads Strings.Translations twice per call, once to test it for null and once
        /// to index it, and keeps nothing between calls, so every access reflects the current value
        /// of that static member.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_DATAGRIDTEMPLATECOLUMN_PASSWORD {
            get {
                // Only a null Translations selects the English literal; a Translations that is set
                // but has no useful entries still goes to the keyed lookup below.
                if(Strings.Translations == null) {
                    return "Password";
                }
                else {
                    // Whatever the indexer returns or throws for this key is passed straight to
                    // the caller; no try/catch and no fallback to "Password" applies on this
                    // branch.
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_DATAGRIDTEMPLATECOLUMN_PASSWORD"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_DATAGRIDTEMPLATECOLUMN_PASSWORD
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_CALENDARCLIENT
        /// <summary>
        /// This getter has the same null-or-lookup shape: with Translations null a caller gets
        /// "Calendar client", and with it set, the entry stored under this property's name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_CALENDARCLIENT {
            get {
                if(Strings.Translations == null) {
                    return "Calendar client";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_CALENDARCLIENT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_CALENDARCLIENT
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_ACTION
        /// <summary>
        /// The fallback "Action" is a single generic word, so the key, not the text, is what
        /// separates this label from any other "Action" entry Translations might hold.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_ACTION {
            get {
                if(Strings.Translations == null) {
                    return "Action";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_ACTION"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_ACTION
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_DOMAINLOGINNAME
        /// <summary>
        /// The key is a string literal rather than nameof, so a rename tool changing the property
        /// will not change the key; both must be edited together.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_DOMAINLOGINNAME {
            get {
                if(Strings.Translations == null) {
                    return "Domain login name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_DOMAINLOGINNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_DOMAINLOGINNAME
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_SERVERURI
        /// <summary>
        /// "Server URI" keeps the acronym in upper case in the fallback, but once Translations is
        /// set only the stored entry decides the text and its formatting.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_SERVERURI {
            get {
                if(Strings.Translations == null) {
                    return "Server URI";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_SERVERURI"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_SERVERURI
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_SERVERVERSION
        /// <summary>
        /// The property has no setter, so callers cannot override the text; changing what it
        /// returns means changing either Translations or the literal fallback.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_SERVERVERSION {
            get {
                if(Strings.Translations == null) {
                    return "Server version";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_SERVERVERSION"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBAUTOCOMPLETECOLUMN_SERVERVERSION
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_LASTSYNC
        /// <summary>
        /// The getter takes no arguments and yields caption text only, so it cannot embed a
        /// timestamp; any value shown with it has to be formatted by the caller.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_LASTSYNC {
            get {
                if(Strings.Translations == null) {
                    return "Last sync";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_LASTSYNC"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_LASTSYNC
        #region IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCOLUMN_LOGVIEWER
        /// <summary>
        /// Reading this property triggers no action or navigation; it is a pure text lookup with
        /// the same null-then-index branch as its neighbours.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCOLUMN_LOGVIEWER {
            get {
                if(Strings.Translations == null) {
                    return "Log viewer";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCOLUMN_LOGVIEWER"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCOLUMN_LOGVIEWER
        #region IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_BASICCOMPANYSETTINGS
        /// <summary>
        /// The properties are static, so they can be read or bound without creating a Strings
        /// instance, and all readers share the one Translations reference.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_BASICCOMPANYSETTINGS {
            get {
                if(Strings.Translations == null) {
                    return "Basic company settings";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_BASICCOMPANYSETTINGS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_BASICCOMPANYSETTINGS
        #region IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_CHANGELOG
        /// <summary>
        /// The fallback "Change log" also serves the employee settings change-log key further down;
        /// the keys are separate, so a translation can word each one differently while untranslated
        /// runs show the same text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_CHANGELOG {
            get {
                if(Strings.Translations == null) {
                    return "Change log";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_CHANGELOG"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TABITEM_CHANGELOG
        #region IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDTEXTS
        /// <summary>
        /// Because the result is not cached, a caller that reads this once before Translations is
        /// assigned keeps the English "Standard texts" it received and must read again to get the
        /// translated text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDTEXTS {
            get {
                if(Strings.Translations == null) {
                    return "Standard texts";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDTEXTS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_STANDARDTEXTS
        #region IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTHEADLINE
        /// <summary>
        /// The trailing colon belongs to the fallback itself, so callers get "Default headline:"
        /// with the punctuation included, and a translated entry must carry its own colon if one is
        /// wanted.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTHEADLINE {
            get {
                if(Strings.Translations == null) {
                    return "Default headline:";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTHEADLINE"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_DEFAULTHEADLINE
        #region IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_INTRODUCTORYSECTION
        /// <summary>
        /// Neither branch trims, recases or substitutes anything; the caller receives exactly the
        /// literal or exactly the looked-up value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_INTRODUCTORYSECTION {
            get {
                if(Strings.Translations == null) {
                    return "Introductory section";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_INTRODUCTORYSECTION"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_INTRODUCTORYSECTION
        #region IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_COMMENT
        /// <summary>
        /// A null entry stored under this key would reach the caller as null, because the getter's
        /// only null test is on Translations itself, not on the looked-up value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_COMMENT {
            get {
                if(Strings.Translations == null) {
                    return "Comment";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_COMMENT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_COMMENT
        #region IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_CREATEDOCUMENTFOLDERS
        /// <summary>
        /// Key and property name both contain CREATEDOCUMENTFOLDERS twice in a row; the repeated
        /// segment is part of the key and has to appear in any Translations entry meant for it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_CREATEDOCUMENTFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Create Document folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_CREATEDOCUMENTFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_CREATEDOCUMENTFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEJOBFOLDERS
        /// <summary>
        /// No helper method is shared between these properties, so each getter repeats the branch
        /// inline, and changing the fallback rule for all labels means editing every getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEJOBFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Generate Job Folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEJOBFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEJOBFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATERESSOURCEFOLDERS
        /// <summary>
        /// The key and the fallback both use the spelling RESSOURCE; the key must stay exactly as
        /// written to keep matching its Translations entry, whatever display text is chosen.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATERESSOURCEFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Generate Ressource Folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATERESSOURCEFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATERESSOURCEFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_FORCECREATIONOFFOLDERTEMP
        /// <summary>
        /// The property name stops at FOLDERTEMP while the fallback reads "Force creation of folder
        /// templates"; the lookup uses the shortened key, so a Translations entry must be stored
        /// under that exact form.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_FORCECREATIONOFFOLDERTEMP {
            get {
                if(Strings.Translations == null) {
                    return "Force creation of folder templates";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_FORCECREATIONOFFOLDERTEMP"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_FORCECREATIONOFFOLDERTEMP
        #region IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_BUTTON_CREATEFOLDERS
        /// <summary>
        /// The returned text is a plain string with no access-key marker or markup, so whatever a
        /// translation stores under this key is handed back as given.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_BUTTON_CREATEFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Create folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_BUTTON_CREATEFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_BUTTON_CREATEFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FOLDERPATH
        /// <summary>
        /// For example, with Translations null this yields "Folder path"; once Translations is
        /// assigned, the same call returns the value indexed by the full FOLDERPATH key instead.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FOLDERPATH {
            get {
                if(Strings.Translations == null) {
                    return "Folder path";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FOLDERPATH"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FOLDERPATH
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_STORAGEPROVIDER
        /// <summary>
        /// "Storage Provider" capitalises both words, unlike most neighbouring fallbacks; the
        /// literal is returned as is, so casing differences between labels come straight from these
        /// strings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_STORAGEPROVIDER {
            get {
                if(Strings.Translations == null) {
                    return "Storage Provider";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_STORAGEPROVIDER"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_STORAGEPROVIDER
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYFOLDERPATH
        /// <summary>
        /// This key and the plain folder-path key above are separate and have different fallbacks,
        /// "Display folder path" and "Folder path", so each can be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYFOLDERPATH {
            get {
                if(Strings.Translations == null) {
                    return "Display folder path";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYFOLDERPATH"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYFOLDERPATH
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISARCHIVEFOLDER
        /// <summary>
        /// The text is phrased as a yes/no statement, but the getter carries no boolean; it returns
        /// only the caption.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISARCHIVEFOLDER {
            get {
                if(Strings.Translations == null) {
                    return "Is archive folder";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISARCHIVEFOLDER"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISARCHIVEFOLDER
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USEPROJECTFOLDERS
        /// <summary>
        /// The lookup and fallback run in the getter body on every read, so a test can swap
        /// Translations between reads and see both branches of this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USEPROJECTFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Use project folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USEPROJECTFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USEPROJECTFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USECUSTOMERFOLDERS
        /// <summary>
        /// This label runs parallel to the project-folders label, with the same branch, a separate
        /// key and the fallback "Use customer folders"; the distinct keys let translations differ
        /// between them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USECUSTOMERFOLDERS {
            get {
                if(Strings.Translations == null) {
                    return "Use customer folders";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USECUSTOMERFOLDERS"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_USECUSTOMERFOLDERS
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYNAME
        /// <summary>
        /// Because Strings is partial, labels like this one can be split across files while all of
        /// them still read the single static Translations member.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYNAME {
            get {
                if(Strings.Translations == null) {
                    return "Display name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DISPLAYNAME
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_CLASSNAME
        /// <summary>
        /// The result is a fixed caption; it reports no actual class name, and the getter has no
        /// parameter through which one could be passed.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_CLASSNAME {
            get {
                if(Strings.Translations == null) {
                    return "Class name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_CLASSNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_CLASSNAME
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISACTIVE
        /// <summary>
        /// Reading this getter evaluates no activity state; "Is active" is only the caption
        /// returned on the null branch.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISACTIVE {
            get {
                if(Strings.Translations == null) {
                    return "Is active";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISACTIVE"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_ISACTIVE
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SETTING
        /// <summary>
        /// The getter compiles only if the indexer result can be returned as string, so for every
        /// key used here Translations yields text or null, never another kind of value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SETTING {
            get {
                if(Strings.Translations == null) {
                    return "Setting";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SETTING"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SETTING
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_REQUIRED
        /// <summary>
        /// The caption only names a field; this getter does not decide whether anything is
        /// required, and it returns the same text to every caller.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_REQUIRED {
            get {
                if(Strings.Translations == null) {
                    return "Required";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_REQUIRED"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_REQUIRED
        #region IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_VALUE
        /// <summary>
        /// The full key keeps this entry apart from any other "Value" label in Translations, which
        /// the short fallback alone could not do.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_VALUE {
            get {
                if(Strings.Translations == null) {
                    return "Value";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_VALUE"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_VALUE
        #region IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_TEXTBLOCK_EMPLOYEECOMPANYLOGINSETTI
        /// <summary>
        /// The key and the property are cut short at SETTI, while the fallback spells out "Employee
        /// company login settings"; a Translations entry must use the cut-short key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_TEXTBLOCK_EMPLOYEECOMPANYLOGINSETTI {
            get {
                if(Strings.Translations == null) {
                    return "Employee company login settings";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_TEXTBLOCK_EMPLOYEECOMPANYLOGINSETTI"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_TEXTBLOCK_EMPLOYEECOMPANYLOGINSETTI
        #region IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_EMPLOYEE
        /// <summary>
        /// Fallbacks are independent literals: three getters in this file fall back to "Customer"
        /// and this one to "Employee", so editing one never changes another.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if(Strings.Translations == null) {
                    return "Employee";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_EMPLOYEE"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_EMPLOYEE
        #region IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_COMPANY
        /// <summary>
        /// For example, on a run where Translations is never assigned, this label and the employee
        /// label beside it return their English literals, "Company" and "Employee".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_COMPANY {
            get {
                if(Strings.Translations == null) {
                    return "Company";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_COMPANY"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBTEXTCOLUMN_COMPANY
        #region IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBBUTTONCHECKBOXCOLUMN_ALLOWLOGIN
        /// <summary>
        /// The getter returns only the caption "Allow login" or its translation; it grants or
        /// checks nothing.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBBUTTONCHECKBOXCOLUMN_ALLOWLOGIN {
            get {
                if(Strings.Translations == null) {
                    return "Allow login";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBBUTTONCHECKBOXCOLUMN_ALLOWLOGIN"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEECOMPANYLOGIN_WBBUTTONCHECKBOXCOLUMN_ALLOWLOGIN
        #region IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CHANGELOG
        /// <summary>
        /// Under a null Translations this returns "Change log", the same as the company settings
        /// change-log label; searching by that text finds both getters, and only the key tells them
        /// apart.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CHANGELOG {
            get {
                if(Strings.Translations == null) {
                    return "Change log";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CHANGELOG"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_CHANGELOG
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_NUMBER
        /// <summary>
        /// "Number" is the whole fallback; the getter does no numbering or counting.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_NUMBER {
            get {
                if(Strings.Translations == null) {
                    return "Number";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_NUMBER"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_NUMBER
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_SYSTEMACCOUNT
        /// <summary>
        /// Each call costs one null test and, once translations are loaded, one indexer call; the
        /// getter does no lazy initialisation, so a null Translations stays null until something
        /// else assigns it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_SYSTEMACCOUNT {
            get {
                if(Strings.Translations == null) {
                    return "System account";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_SYSTEMACCOUNT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBTEXTCOLUMN_SYSTEMACCOUNT
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBAUTOCOMPLETECOLUMN_ACCOUNT
        /// <summary>
        /// The fallback "Account" and the system-account label above use different keys and
        /// different literals behind the same branch.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBAUTOCOMPLETECOLUMN_ACCOUNT {
            get {
                if(Strings.Translations == null) {
                    return "Account";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBAUTOCOMPLETECOLUMN_ACCOUNT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_WBAUTOCOMPLETECOLUMN_ACCOUNT
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN
        /// <summary>
        /// The key ends at ALLOWACTIVITYPOSTINGONMAN while the fallback goes on to "manual
        /// accounts"; only the shortened key is used for the lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN {
            get {
                if(Strings.Translations == null) {
                    return "Allow activity posting on manual accounts";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_TEXTBLOCK_IMPORTFORMAT
        /// <summary>
        /// Like the default headline label, the fallback "Import format:" carries its own trailing
        /// colon, which callers receive unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_TEXTBLOCK_IMPORTFORMAT {
            get {
                if(Strings.Translations == null) {
                    return "Import format:";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_TEXTBLOCK_IMPORTFORMAT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_TEXTBLOCK_IMPORTFORMAT
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TEXTBLOCK_HOLDINGACCOUNTSETUP
        /// <summary>
        /// The key's path segment reads HOLDINGACCOUNTSSETUP; keep it exactly so, since the lookup
        /// uses the literal and not a name derived at run time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TEXTBLOCK_HOLDINGACCOUNTSETUP {
            get {
                if(Strings.Translations == null) {
                    return "Holding account setup";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TEXTBLOCK_HOLDINGACCOUNTSETUP"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TEXTBLOCK_HOLDINGACCOUNTSETUP
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_HOLDINGACCOUNT
        /// <summary>
        /// With translations unloaded this returns "Holding account"; the heading above ends in
        /// "setup" and uses a different key, so the two can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_HOLDINGACCOUNT {
            get {
                if(Strings.Translations == null) {
                    return "Holding account";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_HOLDINGACCOUNT"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_HOLDINGACCOUNT
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_RECONCILIATIONRULES
        /// <summary>
        /// The returned string is not validated, so an empty entry under this key would come back
        /// empty instead of falling back to "Reconciliation rules".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_RECONCILIATIONRULES {
            get {
                if(Strings.Translations == null) {
                    return "Reconciliation rules";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_RECONCILIATIONRULES"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTSSETUP_TABITEM_RECONCILIATIONRULES
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONDEBTOR
        /// <summary>
        /// The debtor and creditor labels form a pair with parallel keys; editing one fallback
        /// leaves the other as it is.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONDEBTOR {
            get {
                if(Strings.Translations == null) {
                    return "Use on debtor";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONDEBTOR"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONDEBTOR
        #region IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITOR
        /// <summary>
        /// For example, with Translations null, reading this label and the debtor label yields "Use
        /// on creditor" and "Use on debtor"; with it set, each reads its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITOR {
            get {
                if(Strings.Translations == null) {
                    return "Use on creditor";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITOR"];
                }
            }
        }
        #endregion IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITOR
        #region IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_DESELECTTASK
        /// <summary>
        /// This is the only key in this file starting with IDS_VIEWS_TIMEANDEXPENSE; it uses the
        /// same null check, so its behaviour does not depend on its prefix group.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_DESELECTTASK {
            get {
                if(Strings.Translations == null) {
                    return "Deselect Task";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_DESELECTTASK"];
                }
            }
        }
        #endregion IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_DESELECTTASK
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_TEXTBLOCK_ACTIVEJOBSWITHMISSINGDIME
        /// <summary>
        /// The key is cut short at MISSINGDIME, while the fallback is spelled out as "Active jobs
        /// with missing dimension settings"; the lookup uses the shortened key verbatim.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_TEXTBLOCK_ACTIVEJOBSWITHMISSINGDIME {
            get {
                if(Strings.Translations == null) {
                    return "Active jobs with missing dimension settings";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_TEXTBLOCK_ACTIVEJOBSWITHMISSINGDIME"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_TEXTBLOCK_ACTIVEJOBSWITHMISSINGDIME
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_CUSTOMER
        /// <summary>
        /// This is the first of three keys in this file whose fallback is "Customer"; the other two
        /// sit under the CONVERSATIONFOLLOWUP and MONTHLYWIPADJUSTMENTS prefixes.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_CUSTOMER {
            get {
                if(Strings.Translations == null) {
                    return "Customer";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_CUSTOMER"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_CUSTOMER
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNO
        /// <summary>
        /// The fallback "Job no." includes its abbreviation period; the same literal also appears
        /// under the CONVERSATIONFOLLOWUP prefix with a separate key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNO {
            get {
                if(Strings.Translations == null) {
                    return "Job no.";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNO"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNO
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNAME
        /// <summary>
        /// Untranslated, this returns "Job name"; two other keys share that fallback, and because
        /// the keys are separate, each label can still be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNAME {
            get {
                if(Strings.Translations == null) {
                    return "Job name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_JOBNAME
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_DIMENSION
        /// <summary>
        /// The getter returns a caption only; it neither reads nor checks any dimension data.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_DIMENSION {
            get {
                if(Strings.Translations == null) {
                    return "Dimension";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_DIMENSION"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBTEXTCOLUMN_DIMENSION
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBAUTOCOMPLETECOLUMN_DIMENSIONVALUE
        /// <summary>
        /// This key pairs with the dimension key above; the two differ in their last two segments
        /// and resolve to separate entries.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBAUTOCOMPLETECOLUMN_DIMENSIONVALUE {
            get {
                if(Strings.Translations == null) {
                    return "Dimension value";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBAUTOCOMPLETECOLUMN_DIMENSIONVALUE"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_ACTIVEJOBSNODIMENSION_WBAUTOCOMPLETECOLUMN_DIMENSIONVALUE
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_CUSTOMER
        /// <summary>
        /// This is the second key with the fallback "Customer"; changing this literal alters only
        /// the untranslated text for this one key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_CUSTOMER {
            get {
                if(Strings.Translations == null) {
                    return "Customer";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_CUSTOMER"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_CUSTOMER
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNO
        /// <summary>
        /// This key mirrors the job-number key under the ACTIVEJOBSNODIMENSION prefix; both fall
        /// back to "Job no." but look up different entries.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNO {
            get {
                if(Strings.Translations == null) {
                    return "Job no.";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNO"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNO
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNAME
        /// <summary>
        /// When Translations is null the result is "Job name", the same as two sibling keys; when
        /// it is set, the result depends only on this key's entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNAME {
            get {
                if(Strings.Translations == null) {
                    return "Job name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_JOBNAME
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBDATEPICKERCOLUMN_ENDDATE
        /// <summary>
        /// The getter returns a caption, not a date; "End date" is the fallback, and the same
        /// literal backs the MONTHLYWIPADJUSTMENTS key further down.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBDATEPICKERCOLUMN_ENDDATE {
            get {
                if(Strings.Translations == null) {
                    return "End date";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBDATEPICKERCOLUMN_ENDDATE"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBDATEPICKERCOLUMN_ENDDATE
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_PM
        /// <summary>
        /// The fallback is the bare abbreviation "PM", returned as is and not expanded.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_PM {
            get {
                if(Strings.Translations == null) {
                    return "PM";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_PM"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_PM
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_COMP
        /// <summary>
        /// Untranslated, this returns the literal "Comp"; like "PM", it is reused as the fallback
        /// for a second key in the MONTHLYWIPADJUSTMENTS group.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_COMP {
            get {
                if(Strings.Translations == null) {
                    return "Comp";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_COMP"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBTEXTCOLUMN_COMP
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBPROGRESSBARCOLUMN_COMPLISTIONRATE
        /// <summary>
        /// The key's last segment COMPLISTIONRATE and the fallback "Complistion rate" share that
        /// spelling, and a Translations entry has to use the key spelling to be found.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBPROGRESSBARCOLUMN_COMPLISTIONRATE {
            get {
                if(Strings.Translations == null) {
                    return "Complistion rate";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBPROGRESSBARCOLUMN_COMPLISTIONRATE"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONFOLLOWUP_WBPROGRESSBARCOLUMN_COMPLISTIONRATE
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_BUTTON_GROUPBYCUSTOMER
        /// <summary>
        /// For example, untranslated this returns "Group by customer"; the getter does no grouping
        /// and returns the same text on every call until Translations changes.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_BUTTON_GROUPBYCUSTOMER {
            get {
                if(Strings.Translations == null) {
                    return "Group by customer";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_BUTTON_GROUPBYCUSTOMER"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_BUTTON_GROUPBYCUSTOMER
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_CUSTOMER
        /// <summary>
        /// This is the third key with the fallback "Customer"; all three use the same branch, so
        /// with Translations null each of them returns that literal.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_CUSTOMER {
            get {
                if(Strings.Translations == null) {
                    return "Customer";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_CUSTOMER"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_CUSTOMER
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBFIXEDCOLUMN_JOB
        /// <summary>
        /// The fallback is the single word "Job", distinct from the "Job no." and "Job name"
        /// literals used under other prefixes.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBFIXEDCOLUMN_JOB {
            get {
                if(Strings.Translations == null) {
                    return "Job";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBFIXEDCOLUMN_JOB"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBFIXEDCOLUMN_JOB
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_JOBNAME
        /// <summary>
        /// Together with the job label above, this gives "Job" and "Job name" when untranslated,
        /// and each of the two has its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_JOBNAME {
            get {
                if(Strings.Translations == null) {
                    return "Job name";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_JOBNAME"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_JOBNAME
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_ENDDATE
        /// <summary>
        /// This key shares the fallback "End date" with the CONVERSATIONFOLLOWUP key; only the
        /// middle segment, MONTHLYWIPADJUSTMENTS versus CONVERSATIONFOLLOWUP, tells the two keys
        /// apart.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_ENDDATE {
            get {
                if(Strings.Translations == null) {
                    return "End date";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_ENDDATE"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_ENDDATE
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENSE
        /// <summary>
        /// The caption carries no amount; the getter returns "Total expense" or its translation and
        /// does no arithmetic.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENSE {
            get {
                if(Strings.Translations == null) {
                    return "Total expense";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENSE"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENSE
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALADJUSTMENT
        /// <summary>
        /// As with the expense total, this yields text only, "Total adjustment" when untranslated,
        /// and sums nothing.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALADJUSTMENT {
            get {
                if(Strings.Translations == null) {
                    return "Total adjustment";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALADJUSTMENT"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_TOTALADJUSTMENT
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_LASTADJUSTMENT
        /// <summary>
        /// Neither this label nor the new-adjustment label computes a date; each returns its own
        /// fallback or keyed entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_LASTADJUSTMENT {
            get {
                if(Strings.Translations == null) {
                    return "Last adjustment";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_LASTADJUSTMENT"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_LASTADJUSTMENT
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_NEWADJUSTMENT
        /// <summary>
        /// For example, untranslated reads of the two adjacent adjustment labels give "Last
        /// adjustment" and "New adjustment", while translated reads consult two different keys.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_NEWADJUSTMENT {
            get {
                if(Strings.Translations == null) {
                    return "New adjustment";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_NEWADJUSTMENT"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDATEPICKERCOLUMN_NEWADJUSTMENT
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_PM
        /// <summary>
        /// This is the second key with the fallback "PM"; a test that checks untranslated captions
        /// sees the same text here as in the CONVERSATIONFOLLOWUP group.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_PM {
            get {
                if(Strings.Translations == null) {
                    return "PM";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_PM"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_PM
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_COMP
        /// <summary>
        /// This is the second "Comp" fallback; with Translations set, this key and its
        /// CONVERSATIONFOLLOWUP counterpart can return different texts because they are different
        /// entries.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_COMP {
            get {
                if(Strings.Translations == null) {
                    return "Comp";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_COMP"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBTEXTCOLUMN_COMP
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RECALC
        /// <summary>
        /// "Recalc" is returned as a label only; reading it starts no recalculation.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RECALC {
            get {
                if(Strings.Translations == null) {
                    return "Recalc";
                }
                else {
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RECALC"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RECALC
        #region IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZERO
        /// <summary>
        /// The key ends in SETWIPVALUETOZERO, and the getter sets no value itself, whatever its
        /// text says; it only returns the fallback or the keyed entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZERO {
            get {
                if(Strings.Translations == null) {
                    // This literal is returned verbatim, character for character, whenever
                    // Translations is null; it is the last fallback in this part of Strings.
                    return "Set talrator value to zero";
                }
                else {
                    // This is the final keyed lookup here; like every other getter, it hands back
                    // the indexer result unchanged, with no check on the returned value.
                    return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZERO"];
                }
            }
        }
        #endregion IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZERO
           
    }
}
