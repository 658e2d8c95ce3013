/*
 * Returns the on-screen texts for several creation dialogs and for a resource list control, as
 * static read-only properties of the partial Strings class. Every getter reads the shared static
 * Translations member each time it is called. While Translations is null, the getter returns a
 * fixed English text. Otherwise it returns whatever Translations yields for a key string that is
 * identical to the property's own name. No result is cached, so assigning or replacing
 * Translations elsewhere changes what every property here returns on its next read, and nothing in
 * this file writes any state.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Callers compile against the property name, while a translation set is looked up only by
        /// the quoted key string inside the getter. Renaming the property without also changing the
        /// key string leaves the lookup on the old entry. Changing only the key string detaches the
        /// property from every existing translation that used the old key.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_FIRSTFISCALYEARSTARTDATE
        {
            // Translations is read twice: once for the null test and once for the index. The
            // literal is used only on the null branch. When Translations is non-null but has no
            // entry for this key, the getter does nothing special, so the result is whatever that
            // indexer does for an unknown key. Example: with Translations null, this returns
            // "First fiscal year start date:" exactly as written.
            get { return Translations == null ? @"First fiscal year start date:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_FIRSTFISCALYEARSTARTDATE"]; }
        }
        /// <summary>
        /// JOBNOEND comes before JOBNOSTART because the properties run in ascending order of their
        /// keys, not in a start-then-end order. The groups follow the same rule, and BASICDATA keys
        /// sort ahead of CONTROL keys. A new entry placed by its key keeps the file in that order.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_JOBNOEND
        {
            get { return Translations == null ? @"Job no. end:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_JOBNOEND"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_JOBNOSTART
        {
            get { return Translations == null ? @"Job no. start:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_JOBNOSTART"]; }
        }
        /// <summary>
        /// The key is shorter than the English text it stands for, and that is allowed. Only the
        /// key has to match an entry in a translation set. The fallback literal can be reworded
        /// freely without touching any lookup.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_STANDARDCUSTOMERACCESSLEV
        {
            get { return Translations == null ? @"Standard customer access level:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_STANDARDCUSTOMERACCESSLEV"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_STANDARDMETHODJOBCREATION
        {
            get { return Translations == null ? @"Standard method job creation:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_STANDARDMETHODJOBCREATION"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_TAXSYSTEM
        {
            get { return Translations == null ? @"Tax system:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_TAXSYSTEM"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_THENEWBASICDATACOMPANY
        {
            get { return Translations == null ? @"The new basic data company:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_THENEWBASICDATACOMPANY"]; }
        }
        /// <summary>
        /// This label and the window title two properties below belong to the same view. The
        /// label's fallback ends with a colon and the title's does not. Each fallback string is
        /// returned as it stands, and no code here adds or strips punctuation.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONALLTYPELIST_LABEL_SELECTARESOURCETYPE
        {
            get { return Translations == null ? @"Select a resource type:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONALLTYPELIST_LABEL_SELECTARESOURCETYPE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONALLTYPELIST_WBCHILDWINDOW_RESOURCETYPE
        {
            get { return Translations == null ? @"Resource type" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONALLTYPELIST_WBCHILDWINDOW_RESOURCETYPE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_LABEL_NAME
        {
            // The fallback "Name:" also appears under the employee and NEWBIZZ keys further down,
            // and "Primary activity:" appears twice in the same way. Because each has its own key,
            // a translation set can word each dialog differently. Folding them into one property
            // would merge those translations.
            get { return Translations == null ? @"Name:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_LABEL_NAME"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_LABEL_PRIMARYACTIVITY
        {
            get { return Translations == null ? @"Primary activity:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_LABEL_PRIMARYACTIVITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_WBCHILDWINDOW_CREATERESOURCE
        {
            // The trailing space and three dots are part of the literal, so the fallback shows
            // exactly "Create resource ...". A translated value comes back unchanged from
            // Translations and may punctuate this differently.
            get { return Translations == null ? @"Create resource ..." : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECREATIONDLG_WBCHILDWINDOW_CREATERESOURCE"]; }
        }
        /// <summary>
        /// The customer group follows the same pattern. ADDRESSLINE1 and ADDRESSLINE2 are separate
        /// keys whose fallbacks differ only in the final digit. The digit is part of both the key
        /// and the text, so the two lines can never resolve to the same entry by accident.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADDRESSLINE1
        {
            get { return Translations == null ? @"Address line 1:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADDRESSLINE1"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADDRESSLINE2
        {
            get { return Translations == null ? @"Address line 2:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADDRESSLINE2"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADMINISTRATIONFEE
        {
            get { return Translations == null ? @"Administration fee:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_ADMINISTRATIONFEE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CUSTOMERNAME
        {
            get { return Translations == null ? @"Customer name:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CUSTOMERNAME"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CUSTOMERTYPE
        {
            get { return Translations == null ? @"Customer type:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CUSTOMERTYPE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_DEFAULTCURRENCY
        {
            get { return Translations == null ? @"Default currency:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_DEFAULTCURRENCY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_FAX
        {
            get { return Translations == null ? @"Fax:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_FAX"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_MOVEDATAFROMRESOURCE
        {
            get { return Translations == null ? @"Move data from resource:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_MOVEDATAFROMRESOURCE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_POSTCODECITY
        {
            // Unlike the other customer labels, this fallback has no trailing colon and reads
            // "Postcode/City" exactly. Since nothing here changes the returned text, the literal
            // and any translation decide on their own whether a colon is shown.
            get { return Translations == null ? @"Postcode/City" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_POSTCODECITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_PRICELIST
        {
            get { return Translations == null ? @"Price list:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_PRICELIST"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_TEAM
        {
            get { return Translations == null ? @"Team:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_TEAM"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_TELEPHONE
        {
            get { return Translations == null ? @"Telephone:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_TELEPHONE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_WBCHILDWINDOW_CREATECUSTOMER
        {
            // The fallback capitalises both words, "Create Customer", while the employee window
            // title below reads "Create user". Each fallback is an independent literal, so the
            // capitalisation shown depends only on the string written here or in the translation
            // set.
            get { return Translations == null ? @"Create Customer" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_WBCHILDWINDOW_CREATECUSTOMER"]; }
        }
        /// <summary>
        /// The employee group begins here and runs through the CREATEUSER window title. PASSWORD
        /// and RETYPEPASSWORD are separate keys with separate fallbacks, so translating one never
        /// changes the other.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_ACCESSROLE
        {
            get { return Translations == null ? @"Access role:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_ACCESSROLE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COMPANY
        {
            get { return Translations == null ? @"Company:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COMPANY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COSTPRICE
        {
            get { return Translations == null ? @"Cost price:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COSTPRICE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_DATEOFEMPLOYMENT
        {
            get { return Translations == null ? @"Date of employment:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_DATEOFEMPLOYMENT"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_DEPARTMENT
        {
            get { return Translations == null ? @"Department:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_DEPARTMENT"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_ESTIMATEDSALEHOUR
        {
            get { return Translations == null ? @"Estimated sale / hour:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_ESTIMATEDSALEHOUR"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_INITIAL
        {
            get { return Translations == null ? @"Initial:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_INITIAL"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_LOGINNAME
        {
            get { return Translations == null ? @"Login name:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_LOGINNAME"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_NAME
        {
            get { return Translations == null ? @"Name:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_NAME"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_NEARESTSUPERVISOR
        {
            get { return Translations == null ? @"Nearest supervisor:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_NEARESTSUPERVISOR"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_PASSWORD
        {
            get { return Translations == null ? @"Password:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_PASSWORD"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_PRIMARYACTIVITY
        {
            get { return Translations == null ? @"Primary activity:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_PRIMARYACTIVITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_RETYPEPASSWORD
        {
            get { return Translations == null ? @"Retype password:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_RETYPEPASSWORD"]; }
        }
        /// <summary>
        /// Only the caption comes from here. The literal "Time utilisation target:" carries no unit
        /// or number, so any value shown next to it is supplied by code outside this getter.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_TIMEUTILISATIONTARGET
        {
            get { return Translations == null ? @"Time utilisation target:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_TIMEUTILISATIONTARGET"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_USERTYPE
        {
            get { return Translations == null ? @"User type:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_USERTYPE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_WBCHILDWINDOW_CREATEUSER
        {
            get { return Translations == null ? @"Create user" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_WBCHILDWINDOW_CREATEUSER"]; }
        }
        /// <summary>
        /// This is the only CHECKBOX key in the file, and its fallback has no colon, like the
        /// button and window-title fallbacks. The LABEL and TEXTBLOCK fallbacks above end with a
        /// colon, except the postcode one.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_CHECKBOX_IGNOREDUPLICATECONTROL
        {
            get { return Translations == null ? @"Ignore duplicate control" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_CHECKBOX_IGNOREDUPLICATECONTROL"]; }
        }
        /// <summary>
        /// The key segment ADDRESSSTREET contains three S characters in a row, while the fallback
        /// is just "Address:". A lookup only succeeds if a translation set uses this exact
        /// spelling, so the key must be copied, not retyped, when it is added to a translation set.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_ADDRESSSTREET
        {
            get { return Translations == null ? @"Address:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_ADDRESSSTREET"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_ALLOCATIONMONTHS
        {
            get { return Translations == null ? @"Allocation months:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_ALLOCATIONMONTHS"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_CITY
        {
            get { return Translations == null ? @"City:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_CITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_DEFAULTCOMPANY
        {
            get { return Translations == null ? @"Default company:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_DEFAULTCOMPANY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_NAME
        {
            get { return Translations == null ? @"Name:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_NAME"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_PRIMARYGROUP
        {
            get { return Translations == null ? @"Primary group:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_PRIMARYGROUP"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_PROBABILITY
        {
            get { return Translations == null ? @"Probability:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_PROBABILITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_RATING
        {
            get { return Translations == null ? @"Rating:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_RATING"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_STARTDATE
        {
            get { return Translations == null ? @"Start date:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_STARTDATE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_STATUSCODE
        {
            get { return Translations == null ? @"Status code:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_STATUSCODE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_VALUE
        {
            get { return Translations == null ? @"Value:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_VALUE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_WBCHILDWINDOW_CREATENEWBIZZSUBJECT
        {
            // The key ends in CREATENEWBIZZSUBJECT but the fallback reads "Create new prospect".
            // The two are linked only through this getter, so the English text can be changed
            // without touching the key or any translation set.
            get { return Translations == null ? @"Create new prospect" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_WBCHILDWINDOW_CREATENEWBIZZSUBJECT"]; }
        }
        /// <summary>
        /// The resource list group starts here. Button and column-header fallbacks in this group
        /// have no trailing colon. Within the group, BUTTON keys sort before
        /// CUSTOMDATAGRIDCHECKBOXCOLUMN, which sorts before DATAGRIDTEMPLATECOLUMN, which sorts
        /// before HYPERLINKBUTTON.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_ADDCONTACT
        {
            get { return Translations == null ? @"Add contact" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_ADDCONTACT"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_CREATENEWRESOURCE
        {
            get { return Translations == null ? @"Create new resource" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_CREATENEWRESOURCE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_DELETECONTACT
        {
            get { return Translations == null ? @"Delete contact" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_DELETECONTACT"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SCHEDULEUSEENABLE
        {
            get { return Translations == null ? @"Schedule use enable" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SCHEDULEUSEENABLE"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEPRIMARYADDRESS
        {
            get { return Translations == null ? @"Use primary address" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEPRIMARYADDRESS"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_BUSINESS
        {
            get { return Translations == null ? @"Business" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_BUSINESS"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_CITY
        {
            get { return Translations == null ? @"City" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_CITY"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_INITIALS
        {
            get { return Translations == null ? @"Initials" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_INITIALS"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_MOBILE
        {
            get { return Translations == null ? @"Mobile" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_MOBILE"]; }
        }
        /// <summary>
        /// STREET1 and STREET2 in the keys map to "Address 1" and "Address 2" in the fallbacks, and
        /// TELEPHONE1 and TELEPHONE2 map to the same digits. Matching a column to its text means
        /// reading the literal, not the key's wording.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STREET1
        {
            get { return Translations == null ? @"Address 1" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STREET1"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STREET2
        {
            get { return Translations == null ? @"Address 2" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STREET2"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE1
        {
            get { return Translations == null ? @"Telephone 1" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE1"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE2
        {
            get { return Translations == null ? @"Telephone 2" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE2"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_WEBADDRESS
        {
            get { return Translations == null ? @"Web address" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_WEBADDRESS"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET
        {
            // The key's last segment is cut short, and the next property differs only by a
            // trailing 2 in its key. That suffix alone keeps the website and email texts apart.
            // The verbatim string has no escape sequences, so the sentence is returned exactly as
            // written.
            get { return Translations == null ? @"Click on the text to navigate to website and clicking the space outside the text to edit" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET"]; }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2
        {
            // The fallback matches the one above word for word, except that "email" replaces
            // "website". Only the key suffix distinguishes the two lookups, so editing one literal
            // never affects the other.
            get { return Translations == null ? @"Click on the text to navigate to email and clicking the space outside the text to edit" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2"]; }
        }
        /// <summary>
        /// The key uses RESSOURCEPICTURE with a double S, matching the SELVOVO segment used
        /// throughout. Correcting the spelling in the property would have to be matched in the key
        /// and in every translation set.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESSOURCEPICTURE_TEXTBLOCK_PICTURE
        {
            // This is the last property because CONTROL_RESSOURCEPICTURE sorts after
            // CONTROL_RESOURCELIST: at the fourth letter, S comes after O. Its getter follows the
            // same null test and key lookup as every other property in the file.
            get { return Translations == null ? @"Picture:" : Translations["IDS_VIEWS_SELVOVO_CONTROL_RESSOURCEPICTURE_TEXTBLOCK_PICTURE"]; }
        }
    }
}
