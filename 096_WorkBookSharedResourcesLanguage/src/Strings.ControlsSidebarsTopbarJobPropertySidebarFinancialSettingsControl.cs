using System.Collections.Generic;
using System.Diagnostics;

namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// Strings used by the Workbook solution
    /// </summary>
    public partial class Strings
    {

        /// <summary>
        /// 'Price list:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRICELIST
        {
            // Every getter here follows the same rule. While Translations is null, it returns the
            // English literal. Once Translations is set, the dictionary indexer is used with no
            // fallback, so a table that lacks this key throws KeyNotFoundException on read rather
            // than returning the English text. A loaded table must therefore hold every key in
            // this class, not just the ones that differ from English.
            get { return Translations == null ? "Price list:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRICELIST"]; }
        }
        
        /// <summary>
        /// 'Primary department:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRIMARYDEPARTMENT
        {
            // The lookup key is a copy of the property name written as a separate literal.
            // Renaming the property does not rename the key, so both must be edited together or
            // the translation table must follow the new key.
            get { return Translations == null ? "Primary department:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRIMARYDEPARTMENT"]; }
        }
        
        /// <summary>
        /// 'Project:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PROJECT
        {
            // The null check runs on every read, and nothing is cached. Setting or replacing
            // Translations takes effect on the next access, but controls that already read the
            // text keep the old value until they read it again.
            get { return Translations == null ? "Project:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PROJECT"]; }
        }
        
        /// <summary>
        /// 'Start date:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_STARTDATE
        {
            // If the table maps this key to a null value, null is returned. The English literal is
            // not used in that case, because only a null table triggers the fallback.
            get { return Translations == null ? "Start date:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_STARTDATE"]; }
        }
        
        /// <summary>
        /// 'Accounts reference has to 
        /// be filled in when invoicing' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_ACCOUNTSREFERENCEHASTOBEF
        {
            // The English text contains an explicit \n, so it shows on two lines. A translated
            // value is returned as stored. It gets a line break only if the table entry carries
            // its own newline, because none is inserted here.
            get { return Translations == null ? "Accounts reference has to \nbe filled in when invoicing" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_ACCOUNTSREFERENCEHASTOBEF"]; }
        }
        
        /// <summary>
        /// 'Fentator Italy' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_FENTATORITALY
        {
            // The key ends in a cut-off form of the text, as several other keys do. It must be
            // matched character for character in the table, since the dictionary here is created
            // without a case-insensitive comparer by any shown code.
            get { return Translations == null ? "Fentator Italy" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_FENTATORITALY"]; }
        }
        
        /// <summary>
        /// 'Credit max. amount:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CREDITMAXAMOUNT
        {
            // Keys are not checked against one another at compile time. Two properties that shared
            // a key literal would both show the same translated text, while their English
            // fallbacks still differed.
            get { return Translations == null ? "Credit max. amount:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CREDITMAXAMOUNT"]; }
        }
        
        /// <summary>
        /// 'Credit max. check:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CREDITMAXCHECK
        {
            // Translations is a static property, so one table serves every caller in the
            // application domain. Swapping it changes the text for all controls at once, not per
            // control or per view.
            get { return Translations == null ? "Credit max. check:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CREDITMAXCHECK"]; }
        }
        
        /// <summary>
        /// 'Customer order no. title:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERORDERNOTITLE
        {
            // Reading Translations and indexing into it are two separate reads of the static
            // property. If another thread sets it to null between them, this getter can throw
            // NullReferenceException.
            get { return Translations == null ? "Customer order no. title:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERORDERNOTITLE"]; }
        }
        
        /// <summary>
        /// 'Customer reference account no:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERREFERENCEACCOUNTN
        {
            // The key is truncated to end in ACCOUNTN. The table must use this exact shortened
            // spelling, not the full word, or the lookup throws once a table is loaded.
            get { return Translations == null ? "Customer reference account no:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERREFERENCEACCOUNTN"]; }
        }
        
        /// <summary>
        /// 'Customer settings' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERSETTINGS
        {
            // This is a heading text without a trailing colon, unlike the field labels around it.
            // Translators should keep that difference so headings and labels still read
            // differently.
            get { return Translations == null ? "Customer settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERSETTINGS"]; }
        }
        
        /// <summary>
        /// 'Customer type' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERTYPE
        {
            // No trailing colon in the English text. The translated value is shown exactly as
            // stored, so any punctuation belongs in the table entry.
            get { return Translations == null ? "Customer type" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERTYPE"]; }
        }
        
        /// <summary>
        /// 'Default currency' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_DEFAULTCURRENCY
        {
            // This is returned unchanged. Nothing here formats, trims or pads the text, whichever
            // source it comes from.
            get { return Translations == null ? "Default currency" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_DEFAULTCURRENCY"]; }
        }
        
        /// <summary>
        /// 'Default payment term:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_DEFAULTPAYMENTTERM
        {
            // The trailing colon is part of the text itself and not added by the control, so a
            // translation without it shows without it.
            get { return Translations == null ? "Default payment term:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_DEFAULTPAYMENTTERM"]; }
        }
        
        /// <summary>
        /// 'Material group list:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_MATERIALGROUPLIST
        {
            // The lookup has the same no-fallback rule as every other getter. A missing key raises
            // KeyNotFoundException as soon as a table is present.
            get { return Translations == null ? "Material group list:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_MATERIALGROUPLIST"]; }
        }
        
        /// <summary>
        /// 'Name:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_NAME
        {
            // The key ends in NAME. It is unrelated to any other Name label in the application
            // unless the table reuses the same key.
            get { return Translations == null ? "Name:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_NAME"]; }
        }
        
        /// <summary>
        /// 'Order no. has to be
        /// filled in when invoicing' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_ORDERNOHASTOBEFILLEDINWHE
        {
            // This is the second text with an embedded \n. Its layout on two lines depends on the
            // newline being kept in any translated entry.
            get { return Translations == null ? "Order no. has to be\nfilled in when invoicing" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_ORDERNOHASTOBEFILLEDINWHE"]; }
        }
        
        /// <summary>
        /// 'Ref.key:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_REFKEY
        {
            // The text "Ref.key:" has no space after the period. The value is returned exactly as
            // written, so any spacing change must be made in the literal or in the table.
            get { return Translations == null ? "Ref.key:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_REFKEY"]; }
        }
        
        /// <summary>
        /// 'Customer segment:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_CUSTOMERSEGMENT
        {
            // The DIMENSIONSETTINGSCONTROL part of the key only groups the key. Lookup does not
            // depend on it beyond exact string equality.
            get { return Translations == null ? "Customer segment:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_CUSTOMERSEGMENT"]; }
        }
        
        /// <summary>
        /// 'Dimension settings' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_DIMENSIONSETTINGS
        {
            // This is a section heading with no colon, matching the other settings headings.
            get { return Translations == null ? "Dimension settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_DIMENSIONSETTINGS"]; }
        }
        
        /// <summary>
        /// 'Division:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_DIVISION
        {
            // Same pattern as the rest: the English literal when there is no table, otherwise a
            // strict dictionary lookup.
            get { return Translations == null ? "Division:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_DIVISION"]; }
        }
        
        /// <summary>
        /// 'Platform:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_PLATFORM
        {
            // Adding a new text means adding a property with a new key, and also adding that key
            // to every translation table that may be loaded. Otherwise reading it throws while
            // that table is active.
            get { return Translations == null ? "Platform:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_PLATFORM"]; }
        }
        
        /// <summary>
        /// 'Primary customer group:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_PRIMARYCUSTOMERGROUP
        {
            // The English fallback is compiled into the assembly. Changing it here does not change
            // any translated table entry for the same key.
            get { return Translations == null ? "Primary customer group:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_PRIMARYCUSTOMERGROUP"]; }
        }
        
        /// <summary>
        /// 'Quality level:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_QUALITYLEVEL
        {
            // Each read is a single dictionary lookup, so the getter can be used freely in
            // bindings without extra cost beyond the hash lookup.
            get { return Translations == null ? "Quality level:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_QUALITYLEVEL"]; }
        }
        
        /// <summary>
        /// 'Region:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_REGION
        {
            // The empty-table case differs from the null case. An empty but non-null dictionary
            // makes every getter throw, including this one.
            get { return Translations == null ? "Region:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_DIMENSIONSETTINGSCONTROL_TEXTBLOCK_REGION"]; }
        }
        
        /// <summary>
        /// 'Administrator job' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ADMINISTRATORJOB
        {
            // Checkbox captions use the CHECKBOX segment in the key. The lookup treats it as plain
            // text, the same way as the textblock keys.
            get { return Translations == null ? "Administrator job" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ADMINISTRATORJOB"]; }
        }
        
        /// <summary>
        /// 'Allow material entry' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWMATERIALENTRY
        {
            // Same strict lookup: once a table is loaded, it must define this key.
            get { return Translations == null ? "Allow material entry" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWMATERIALENTRY"]; }
        }
        
        /// <summary>
        /// 'Allow purchases' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWTOPOSTEXTERNALPURCHA
        {
            // The key speaks of posting external purchases while the English text is shorter.
            // Translators work from the key, so the two may drift in meaning, and only the
            // returned text is shown.
            get { return Translations == null ? "Allow purchases" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWTOPOSTEXTERNALPURCHA"]; }
        }
        
        /// <summary>
        /// 'Job is billable' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_JOBISBILLABLE
        {
            // The English literal is returned only while Translations is null.
            get { return Translations == null ? "Job is billable" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_JOBISBILLABLE"]; }
        }
        
        /// <summary>
        /// 'Job is not included in flex-hour calculation' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_JOBISNOTINCLUDEDINFLEXHOU
        {
            // A long single-line caption with no embedded newline. Any wrapping is left to the
            // hosting control.
            get { return Translations == null ? "Job is not included in flex-hour calculation" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_JOBISNOTINCLUDEDINFLEXHOU"]; }
        }
        
        /// <summary>
        /// 'Manually defined' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_MANUALLYDEFINED
        {
            // This uses the same lookup rule as the other captions.
            get { return Translations == null ? "Manually defined" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_MANUALLYDEFINED"]; }
        }
        
        /// <summary>
        /// 'No recalculation' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_NORECALCULATION
        {
            // This uses the same lookup rule as the other captions.
            get { return Translations == null ? "No recalculation" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_NORECALCULATION"]; }
        }
        
        /// <summary>
        /// 'Only Admins have access to the job' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ONLYADMINSHAVEACCESSTOTHE
        {
            // The capital A in "Admins" is part of the literal. Case is kept as written in both
            // the fallback and the table value.
            get { return Translations == null ? "Only Admins have access to the job" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ONLYADMINSHAVEACCESSTOTHE"]; }
        }
        
        /// <summary>
        /// 'Retainer job' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_RETAINERJOB
        {
            // This uses the same lookup rule as the other captions.
            get { return Translations == null ? "Retainer job" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_RETAINERJOB"]; }
        }
        
        /// <summary>
        /// 'Supplementary description is required in the time sheet' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_SUPPLEMENTARYDESCRIPTIONI
        {
            // The longest caption in the class. A translation that adds length is returned in
            // full, because nothing here shortens it.
            get { return Translations == null ? "Supplementary description is required in the time sheet" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_SUPPLEMENTARYDESCRIPTIONI"]; }
        }
        
        /// <summary>
        /// 'Template job' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_TEMPLATEJOB
        {
            // This is distinct from the next key even though the wording is close. Each has its
            // own table entry, and neither falls back to the other.
            get { return Translations == null ? "Template job" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_TEMPLATEJOB"]; }
        }
        
        /// <summary>
        /// 'This job is used as template' string used as a CheckBox ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_THISJOBISUSEDASTEMPLATE
        {
            // This needs its own key in every loaded table, separate from the template job caption
            // above.
            get { return Translations == null ? "This job is used as template" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_THISJOBISUSEDASTEMPLATE"]; }
        }
        
        /// <summary>
        /// 'Account:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_ACCOUNT
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Account:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_ACCOUNT"]; }
        }
        
        /// <summary>
        /// 'Company:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_COMPANY
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Company:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_COMPANY"]; }
        }
        
        /// <summary>
        /// 'Completed (%):' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_COMPLETED
        {
            // The percent sign is plain text here and not a format placeholder. The value is never
            // passed through string.Format in this class.
            get { return Translations == null ? "Completed (%):" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_COMPLETED"]; }
        }
        
        /// <summary>
        /// 'Created date/by:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_CREATEDDATEBY
        {
            // The slash is part of the label text. It does not separate two keys.
            get { return Translations == null ? "Created date/by:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_CREATEDDATEBY"]; }
        }
        
        /// <summary>
        /// 'Expenditures account:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXPENDITURESALLOWED
        {
            // The key says EXPENDITURESALLOWED while the English text says "Expenditures
            // account:". Only the key must match the table, and the text shown is whatever the
            // table holds.
            get { return Translations == null ? "Expenditures account:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXPENDITURESALLOWED"]; }
        }
        
        /// <summary>
        /// 'Expenditures value statement and posting method' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXPENDITURESVALUESTATEMEN
        {
            // This is a heading text with no colon.
            get { return Translations == null ? "Expenditures value statement and posting method" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXPENDITURESVALUESTATEMEN"]; }
        }
        
        /// <summary>
        /// 'External purchase:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXTERNALPURCHASE
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "External purchase:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXTERNALPURCHASE"]; }
        }
        
        /// <summary>
        /// 'Finance date:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FINANCEDATE
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Finance date:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FINANCEDATE"]; }
        }
        
        /// <summary>
        /// 'Financial &amp; administrative settings' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FINANCIALADMINISTRATIVESE
        {
            // The doc comment writes &amp; because of XML escaping, but the returned literal holds
            // a single & character. A translation should store a plain & as well.
            get { return Translations == null ? "Financial & administrative settings" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FINANCIALADMINISTRATIVESE"]; }
        }
        
        /// <summary>
        /// 'Fixed debtor:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FIXEDDEBTOR
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Fixed debtor:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_FIXEDDEBTOR"]; }
        }
        
        /// <summary>
        /// 'Journal:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_JOURNAL
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Journal:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_JOURNAL"]; }
        }
        
        /// <summary>
        /// 'Materials:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MATERIALS
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Materials:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MATERIALS"]; }
        }
        
        /// <summary>
        /// 'Maximum value for' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MAXIMUMVALUEFOR
        {
            // There is no trailing colon or space, so this reads as the start of a phrase. Any
            // text that follows is joined by the caller, not here.
            get { return Translations == null ? "Maximum value for" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MAXIMUMVALUEFOR"]; }
        }
        
        /// <summary>
        /// 'Method:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_METHOD
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Method:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_METHOD"]; }
        }
        
        /// <summary>
        /// 'Posting configuration:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_POSTINGCONFIGURATION
        {
            // This uses the same lookup rule as the other labels.
            get { return Translations == null ? "Posting configuration:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_POSTINGCONFIGURATION"]; }
        }
        
        /// <summary>
        /// 'Referring key:' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_REFERRINGKEY
        {
            // This is separate from the Ref.key label under customer settings. The two keys must
            // each exist in a loaded table.
            get { return Translations == null ? "Referring key:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_REFERRINGKEY"]; }
        }
        
        /// <summary>
        /// 'TALRATOR value statement' string used as a textblock ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_WIPVALUESTATEMENT
        {
            // This is a heading text with no colon.
            get { return Translations == null ? "TALRATOR value statement" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_WIPVALUESTATEMENT"]; }
        }
        
        /// <summary>
        /// 'Time allocation' string used as a BarSeries ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_BARSERIES_TIMEALLOCATION
        {
            // Series captions use the BARSERIES segment in the key. The text is returned as a
            // plain string, the same as the labels.
            get { return Translations == null ? "Time allocation" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_BARSERIES_TIMEALLOCATION"]; }
        }
        
        /// <summary>
        /// 'Time entry' string used as a BarSeries ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_BARSERIES_TIMEENTRY
        {
            // This uses the same lookup rule as the series caption above.
            get { return Translations == null ? "Time entry" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_BARSERIES_TIMEENTRY"]; }
        }
        
        /// <summary>
        /// 'Earnings Analysis Chart' string used as a Chart ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_EARNINGSANALYSISCHART
        {
            // Chart captions are title-cased in English. The table value is returned as stored,
            // with no case conversion.
            get { return Translations == null ? "Earnings Analysis Chart" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_EARNINGSANALYSISCHART"]; }
        }
        
        /// <summary>
        /// 'Monthly Expenditures Development Chart' string used as a Chart ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_MONTHLYEXPENDITURESDEVELO
        {
            // The key is truncated to DEVELO. The table key must use this exact spelling.
            get { return Translations == null ? "Monthly Expenditures Development Chart" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_MONTHLYEXPENDITURESDEVELO"]; }
        }
        
        /// <summary>
        /// 'Time allocation and time entry chart' string used as a Chart ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_TIMEALLOCATIONANDTIMEENTR
        {
            // This is the chart caption for the two series above. Each has its own key, so
            // translating one does not translate the others.
            get { return Translations == null ? "Time allocation and time entry chart" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_CHART_TIMEALLOCATIONANDTIMEENTR"]; }
        }
        
        /// <summary>
        /// 'Net profit' string used as a ColumnSeries ForceInvariant in JobPropertySideBarControl.xaml.cs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_COLUMNSERIES_NETPROFIT
        {
            // This is the last key in the class. Like every other key, it must be present in any
            // non-null Translations table, or reading it throws KeyNotFoundException.
            get { return Translations == null ? "Net profit" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_GRAPHVIEWCONTROL_COLUMNSERIES_NETPROFIT"]; }
        }
    }
}
