/*
 * Supplies user-interface labels as read-only static properties on one part of the shared Strings
 * class. The labels cover setup screens for VAT settings, voucher sequences, report profiles,
 * backup, material settings, attribute setup and a country-code grid. Every getter follows the
 * same path. It tests the shared Translations member. If that is not null, it returns the entry
 * indexed by a key string spelled exactly like the property's own name; if it is null, it returns
 * a built-in English text. Nothing is cached, so this choice is made again on every read, and
 * Translations is the only state any getter touches.
 */
using System;
using System.Diagnostics;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The English text "AR/AP VAT" is returned only while Translations is null; once
        /// Translations is non-null, whatever its indexer yields for this key is returned
        /// unchanged, and the getter never falls back to the built-in text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEXTCOLUMN_ARAPVAT { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEXTCOLUMN_ARAPVAT"] : "AR/AP VAT"; } }
        /// <summary>
        /// The key literal is spelled like the property name, but the two are not linked. Renaming
        /// the property keeps the old literal and so keeps reading the same entry, while editing
        /// the literal alone changes which entry is read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_ACTIVITYVATCODES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_ACTIVITYVATCODES"] : "Activity VAT codes"; } }
        /// <summary>
        /// Distinct from the "AR/AP VAT" column header above: it has its own key, so the grid
        /// column and this caption are looked up separately even though their English texts
        /// overlap.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_ARAPVATCODES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_ARAPVATCODES"] : "AR/AP VAT codes"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_VATCODECOMBINATIONS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_VATCODECOMBINATIONS"] : "VAT code combinations"; } }
        /// <summary>
        /// The VAT settings heading; the four getters above supply the column and caption texts
        /// within the same VAT settings key group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_VATSETTINGS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_TEXTBLOCK_VATSETTINGS"] : "VAT settings"; } }
        /// <summary>
        /// A checkbox column header in the voucher sequences grid; the remaining voucher sequence
        /// keys below belong to template columns.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_CUSTOMDATAGRIDCHECKBOXCOLUMN_UNINTERRUPTED { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_CUSTOMDATAGRIDCHECKBOXCOLUMN_UNINTERRUPTED"] : "Uninterrupted"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_CODE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_CODE"] : "Code"; } }
        /// <summary>
        /// The start, end, last-used and provisional value headers each read their own key, so a
        /// translation can word them independently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_ENDVALUE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_ENDVALUE"] : "End value"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_LASTVALUEUSED { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_LASTVALUEUSED"] : "Last value used"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_PREFIX { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_PREFIX"] : "Prefix"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_PROVISIONALVALUE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_PROVISIONALVALUE"] : "Provisional value"; } }
        /// <summary>
        /// Worked trace: while Translations is null, reading this property yields "Start value".
        /// After Translations is assigned a non-null value, the very next read returns
        /// Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_STARTVALUE"],
        /// because the condition is evaluated again on every get.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_STARTVALUE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_STARTVALUE"] : "Start value"; } }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_SUFFIX { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_DATAGRIDTEMPLATECOLUMN_SUFFIX"] : "Suffix"; } }
        /// <summary>
        /// Caption for the voucher sequences group, which shares the key prefix with the column
        /// headers above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_TEXTBLOCK_VOUCHERSEQUENCES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VOUCHERSEQUENCES_TEXTBLOCK_VOUCHERSEQUENCES"] : "Voucher sequences"; } }
        /// <summary>
        /// Start of the report profile button texts; each of these seven getters looks up a
        /// separate button key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_COPYCURRENTPROFILE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_COPYCURRENTPROFILE"] : "Copy current profile"; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_CREATENEWPROFILE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_CREATENEWPROFILE"] : "Create new profile"; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_DELETECURRENTPROFILE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_DELETECURRENTPROFILE"] : "Delete current profile"; } }
        /// <summary>
        /// The "Select all" and "Deselect all" labels sit under the report profile key prefix, so
        /// they are separate entries from any similarly named labels elsewhere.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_DESELECTALL { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_DESELECTALL"] : "Deselect all"; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_EDITPROFILENAME { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_EDITPROFILENAME"] : "Edit profile name"; } }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_SELECTALL { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_SELECTALL"] : "Select all"; } }
        /// <summary>
        /// The fallback is a full phrase that is longer than the key's last segment; a translation
        /// can be any length, since the getter passes it through untouched.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_UPDATEREPORTPROFILEFORALL { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_BUTTON_UPDATEREPORTPROFILEFORALL"] : "Update report profile for all users"; } }
        /// <summary>
        /// The trailing colon belongs to the returned text rather than being added by the getter,
        /// so a translated entry under this key supplies its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_REPORTPROFILE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_REPORTPROFILE"] : "Report profile:"; } }
        /// <summary>
        /// This key differs from the one above only by a final S, yet it is a separate entry;
        /// mixing the two up would show the singular label where the plural heading is wanted, or
        /// the reverse.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_REPORTPROFILES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_REPORTPROFILES"] : "Report profiles"; } }
        /// <summary>
        /// The single word "Standard" is the fallback for the report profile group's "Standard"
        /// caption key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_STANDARD { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_STANDARD"] : "Standard"; } }
        /// <summary>
        /// The only entry here under the maintenance backup key prefix.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MAINTENANCE_BACKUP_TEXTBLOCK_BACKUPTOOL { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MAINTENANCE_BACKUP_TEXTBLOCK_BACKUPTOOL"] : "Backup tool"; } }
        /// <summary>
        /// Job fee type strings begin here; this button text refers to merging material types,
        /// while its key sits under the job fee type prefix.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_BUTTON_MERGESELECTEDMATERIALTYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_BUTTON_MERGESELECTEDMATERIALTYPE"] : "Merge selected material type with another one"; } }
        /// <summary>
        /// "Cost price" is also the fallback for a key under the material price list prefix; the
        /// keys differ, so each screen's column can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_COSTPRICE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_COSTPRICE"] : "Cost price"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_RELATEDACT { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_RELATEDACT"] : "Related act."; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_SALEPRICE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEMPLATECOLUMN_SALEPRICE"] : "Sale price"; } }
        /// <summary>
        /// "Index" appears as the fallback for three different keys, one each in the job fee type,
        /// material price list and standard material list groups.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEXTCOLUMN_INDEX { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEXTCOLUMN_INDEX"] : "Index"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEXTCOLUMN_MATERIALDESCRIPTION { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_DATAGRIDTEXTCOLUMN_MATERIALDESCRIPTION"] : "Material description"; } }
        /// <summary>
        /// Caption for the job administration fees grid whose column headers are the five getters
        /// above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_TEXTBLOCK_JOBADMINISTRATIONFEES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_TEXTBLOCK_JOBADMINISTRATIONFEES"] : "Job administration fees"; } }
        /// <summary>
        /// The key ends in a shortened word ADDMATERIALTYPESTOASELECT, while the fallback spells
        /// out the whole phrase; the lookup matches only this exact literal, not the English
        /// wording.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_ADDMATERIALTYPESTOASELECT { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_ADDMATERIALTYPESTOASELECT"] : "Add material types to a selected list"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_CREATECOPYOFSELECTEDLIST { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_CREATECOPYOFSELECTEDLIST"] : "Create copy of selected list"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_CREATENEWLISTOFMATERIALS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_CREATENEWLISTOFMATERIALS"] : "Create new list of materials"; } }
        /// <summary>
        /// The key is cut short at REMOVEMATERIALTYPESFROMSE; it is used verbatim as the indexer
        /// argument.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_REMOVEMATERIALTYPESFROMSE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_REMOVEMATERIALTYPESFROMSE"] : "Remove material types from selected list"; } }
        /// <summary>
        /// The key is cut short at REMOVESELECTEDMATERIALLIS, and it is distinct from the key above
        /// even though both fallbacks begin with "Remove".
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_REMOVESELECTEDMATERIALLIS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_BUTTON_REMOVESELECTEDMATERIALLIS"] : "Remove selected material list"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_COSTPRICE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_COSTPRICE"] : "Cost price"; } }
        /// <summary>
        /// The default cost, default sales and default hours/unit headers are paired with plain
        /// cost price, sales price and hours/unit headers, each under its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTCOST { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTCOST"] : "Default cost"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTHOURSUNIT { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTHOURSUNIT"] : "Default hours/unit"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTSALES { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_DEFAULTSALES"] : "Default sales"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_HOURSUNIT { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_HOURSUNIT"] : "Hours/unit"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_SALESPRICE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_SALESPRICE"] : "Sales price"; } }
        /// <summary>
        /// "Transfer as" is also the fallback under the standard material list prefix, with a
        /// separate key there.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_TRANSFERAS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEMPLATECOLUMN_TRANSFERAS"] : "Transfer as"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_INDEX { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_INDEX"] : "Index"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_MATERIAL { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_MATERIAL"] : "Material"; } }
        /// <summary>
        /// Text column headers for the material price list grid: index, material and price list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_PRICELIST { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_DATAGRIDTEXTCOLUMN_PRICELIST"] : "Price list"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_TEXTBLOCK_MATERIALSLISTS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_TEXTBLOCK_MATERIALSLISTS"] : "Materials lists"; } }
        /// <summary>
        /// The key is cut short at MATERIALSRELATEDTOSELECTE; any translation entry has to be
        /// stored under this shortened key to be found.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_TEXTBLOCK_MATERIALSRELATEDTOSELECTE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALPRICELIST_TEXTBLOCK_MATERIALSRELATEDTOSELECTE"] : "Materials related to selected materials list"; } }
        /// <summary>
        /// Tab header whose key is cut short at CUSTOMERDEFINEDMATERIALPR. Together with the next
        /// getter, it supplies the two tab item labels under the material settings prefix.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TABITEM_CUSTOMERDEFINEDMATERIALPR { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TABITEM_CUSTOMERDEFINEDMATERIALPR"] : "Customer defined material price list"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TABITEM_STANDARDMATERIALLIST { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TABITEM_STANDARDMATERIALLIST"] : "Standard material list"; } }
        /// <summary>
        /// Heading for the material settings screen as a whole.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TEXTBLOCK_MATERIALSETTINGS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALSETTINGS_TEXTBLOCK_MATERIALSETTINGS"] : "Material settings"; } }
        /// <summary>
        /// As with "Report profile:", the colon is part of the fallback text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALTYPEPOPUP_TEXTBLOCK_CHOOSEMATERIALTYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALTYPEPOPUP_TEXTBLOCK_CHOOSEMATERIALTYPE"] : "Choose material type:"; } }
        /// <summary>
        /// Text under a key whose element segment is WBCHILDWINDOW, the only key of that kind in
        /// this group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALTYPEPOPUP_WBCHILDWINDOW_ADDTHECHOSENMATERIALTYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALTYPEPOPUP_WBCHILDWINDOW_ADDTHECHOSENMATERIALTYPE"] : "Add the chosen material type"; } }
        /// <summary>
        /// The key is cut short at PLEASEENTERYOURCUSTOMMESS, and the fallback is returned exactly
        /// as written when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWLISTMATERIALS_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWLISTMATERIALS_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS"] : "Please enter your custom message box's mesage here"; } }
        /// <summary>
        /// The only key under the set currency control prefix.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_SETCURRENCYCONTROL_BUTTON_SETCURRENCY { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_SETCURRENCYCONTROL_BUTTON_SETCURRENCY"] : "Set currency"; } }
        /// <summary>
        /// Start of the standard material list group: three button texts, then template and text
        /// column headers.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_CREATENEWMATERIALTYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_CREATENEWMATERIALTYPE"] : "Create new material type"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_DELETERECORD { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_DELETERECORD"] : "Delete record"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_MERGEMATERIALTYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_BUTTON_MERGEMATERIALTYPE"] : "Merge material type"; } }
        /// <summary>
        /// The abbreviated fallbacks "Mat. cost" and "Mat. sale" keep their periods, which are part
        /// of the returned text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_MATCOST { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_MATCOST"] : "Mat. cost"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_MATSALE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_MATSALE"] : "Mat. sale"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_RELATEDTYPEOFWORK { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_RELATEDTYPEOFWORK"] : "Related type of work"; } }
        /// <summary>
        /// The hyphen in "Start-up hours" is part of the fallback text; a translated entry replaces
        /// the whole string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_STARTUPHOURS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_STARTUPHOURS"] : "Start-up hours"; } }
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_TRANSFERAS { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEMPLATECOLUMN_TRANSFERAS"] : "Transfer as"; } }
        /// <summary>
        /// Last of the three "Index" keys; it ends the standard material list group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEXTCOLUMN_INDEX { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_STANDARDMATERIALLIST_DATAGRIDTEXTCOLUMN_INDEX"] : "Index"; } }
        /// <summary>
        /// Start of the attribute setup group: two button texts, four column headers and one
        /// caption.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_BUTTON_CREATENEWATTRIBUTE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_BUTTON_CREATENEWATTRIBUTE"] : "Create new attribute"; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_BUTTON_DELETEATTRIBUTE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_BUTTON_DELETEATTRIBUTE"] : "Delete attribute"; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DATATYPE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DATATYPE"] : "Datatype"; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DEFAULTVALUE { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DEFAULTVALUE"] : "Default value"; } }
        /// <summary>
        /// Detail name, datatype, default value and tag are each separate column keys within the
        /// attribute setup grid.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DETAILNAME { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_DETAILNAME"] : "Detail name"; } }
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_TAG { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_DATAGRIDTEMPLATECOLUMN_TAG"] : "Tag"; } }
        /// <summary>
        /// Caption for the attribute setup screen.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_TEXTBLOCK_ATTRIBUTESETUP { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_ATTRIBUTESETUP_TEXTBLOCK_ATTRIBUTESETUP"] : "Attribute setup"; } }
        /// <summary>
        /// The last getter, and the only one under the country code prefix. It follows the same
        /// null test as all the others, so "City name" is shown only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEMPLATECOLUMN_CITYNAME { get { return Translations != null ? Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEMPLATECOLUMN_CITYNAME"] : "City name"; } }
    }

}
