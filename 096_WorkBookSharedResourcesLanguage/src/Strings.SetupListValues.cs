/*
 * Supplies the display text for setup list-value forms, the main page, several controls, a
 * pipeline view and an email-to-task dialog, each as a static read-only string property of the
 * partial Strings class. Every getter reads the shared Translations lookup at the moment it runs.
 * While Translations is null it returns a built-in English literal; otherwise it indexes
 * Translations with a key spelled exactly like the property's own name. Nothing is cached, so
 * assigning Translations before the UI reads these properties is what switches the text to another
 * language, and a string a caller already fetched keeps whatever value it had. The properties
 * share no state beyond Translations and may be read in any order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        #region IDS_SETUP_LISTVALUES_CREATEPROSPECTRATING_RATINGDESCRIPTION

        /// <summary>
        /// Label for the rating description field when creating prospect ratings. Before any
        /// translation table is assigned, a read gives "Rating description". After assignment, the
        /// same read returns the table's entry for the key below, so the property name and the key
        /// must stay in step when either is renamed.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPROSPECTRATING_RATINGDESCRIPTION {
            get {
                // The null test is the only language switch here: a null Translations means no
                // table has been set, and the literal below is the English default shown in that
                // state.
                if (Translations == null) {
                    return "Rating description";
                }
                else {
                    // The key is a plain string literal rather than nameof, so renaming the
                    // property leaves the lookup key unchanged; what the indexer returns for a key
                    // the table lacks depends entirely on the Translations type.
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPROSPECTRATING_RATINGDESCRIPTION"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_INDEX

        /// <summary>
        /// Column or field caption for a prospect status index, following the same null-then-lookup
        /// pattern: "Index" with no table, otherwise the entry stored under this property's name.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_INDEX {
            get {
                if (Translations == null) {
                    return "Index";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_INDEX"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_STATUSDESCRIPTION

        /// <summary>
        /// Shares its English fallback "Status description" with the product-status property
        /// further down. The two use distinct keys, so a translation table can word them
        /// differently even though they read alike in English.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_STATUSDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Status description";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_STATUSDESCRIPTION"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_SETNEWPROBABILITY

        /// <summary>
        /// Caption for setting a new probability on a prospect status. With Translations null a
        /// read yields "Set new probability"; once a table is assigned, the very next read returns
        /// the translated entry instead.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_SETNEWPROBABILITY {
            get {
                if (Translations == null) {
                    return "Set new probability";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPROSPECTSTATUS_SETNEWPROBABILITY"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPRODUCTSTATUS_STATUSDESCRIPTION

        /// <summary>
        /// Product-status counterpart of the prospect-status description label. Its key differs
        /// only in PRODUCT versus PROSPECT, so a typo in either key string would look up the wrong
        /// entry.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPRODUCTSTATUS_STATUSDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Status description";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPRODUCTSTATUS_STATUSDESCRIPTION"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEBUSINESS_INDUSTRY

        /// <summary>
        /// Industry label on the create-business form. Because the getter re-checks Translations on
        /// every call, assigning a table after startup changes this text only for reads made after
        /// the assignment.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEBUSINESS_INDUSTRY {
            get {
                if (Translations == null) {
                    return "Industry";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEBUSINESS_INDUSTRY"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEBUSINESS_CODE

        /// <summary>
        /// Short "Code" caption for the same business form. The key embeds the form section, so it
        /// stays distinct from any other generic "Code" label that may exist elsewhere in Strings.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEBUSINESS_CODE {
            get {
                if (Translations == null) {
                    return "Code";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEBUSINESS_CODE"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATERESOURCEGROUPS_GROUPNAME

        /// <summary>
        /// Group name caption for resource groups. Without a table, "Group name" is returned
        /// verbatim; with one, the result is whatever string the table maps to this exact key.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATERESOURCEGROUPS_GROUPNAME {
            get {
                if (Translations == null) {
                    return "Group name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATERESOURCEGROUPS_GROUPNAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATESUPPLEMENTSALES_SALESTYPE

        /// <summary>
        /// Sales type caption for supplement sales. The English literal is used only while
        /// Translations is null and is never merged with or compared against the translated value.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATESUPPLEMENTSALES_SALESTYPE {
            get {
                if (Translations == null) {
                    return "Sales type";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATESUPPLEMENTSALES_SALESTYPE"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEDIVISION_DIVISIONNAME

        /// <summary>
        /// Division name caption. Like each getter here, it does no formatting or trimming, so any
        /// spacing or casing in the table entry reaches the UI unchanged.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEDIVISION_DIVISIONNAME {
            get {
                if (Translations == null) {
                    return "Division name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEDIVISION_DIVISIONNAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEREGIONS_REGIONNAME

        /// <summary>
        /// Region name caption for the create-regions form; yields "Region name" before a table is
        /// set and the mapped entry after.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEREGIONS_REGIONNAME {
            get {
                if (Translations == null) {
                    return "Region name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEREGIONS_REGIONNAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPLATFORM_PLATFORMNAME

        /// <summary>
        /// Platform name caption. The key and the property name match character for character,
        /// which is the only link between this getter and its translation entry.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPLATFORM_PLATFORMNAME {
            get {
                if (Translations == null) {
                    return "Platform name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPLATFORM_PLATFORMNAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEQUALITY_LEVELDESCRIPTION

        /// <summary>
        /// Level description caption for quality levels. Each read re-evaluates Translations rather
        /// than remembering a prior result, so the text tracks the current language setting.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEQUALITY_LEVELDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Level description";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEQUALITY_LEVELDESCRIPTION"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_RATENAME

        /// <summary>
        /// First of three time-entry-rate captions that share the CREATETIMEENTRYRATE key prefix.
        /// This one falls back to "Rate name".
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_RATENAME {
            get {
                if (Translations == null) {
                    return "Rate name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_RATENAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_SALESPRICEADDED

        /// <summary>
        /// Second time-entry-rate caption, for the sales price added. Its fallback differs from the
        /// next property only in "Sales" versus "Cost", so the keys must not be swapped.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_SALESPRICEADDED {
            get {
                if (Translations == null) {
                    return "Sales price added";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_SALESPRICEADDED"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_COSTPRICEADDED

        /// <summary>
        /// Cost price counterpart of the sales-price caption above, returning "Cost price added"
        /// when no translation table is set.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_COSTPRICEADDED {
            get {
                if (Translations == null) {
                    return "Cost price added";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATETIMEENTRYRATE_COSTPRICEADDED"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATETEAMROLES_ROLENAME

        /// <summary>
        /// Role name caption for team roles; the getter has no side effects, so binding it from
        /// several controls at once only repeats the lookup.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATETEAMROLES_ROLENAME {
            get {
                if (Translations == null) {
                    return "Role name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATETEAMROLES_ROLENAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_SUBJECT

        /// <summary>
        /// Subject caption for the email template form. Paired with the body caption next, both
        /// follow the null check independently of each other.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_SUBJECT {
            get {
                if (Translations == null) {
                    return "Subject";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_SUBJECT"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_BODY

        /// <summary>
        /// Body caption for email templates. With Translations null a read gives "Body"; otherwise
        /// it gives the entry under the key below.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_BODY {
            get {
                if (Translations == null) {
                    return "Body";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEEMAILTEMPLATE_BODY"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_TITLE

        /// <summary>
        /// Title caption for employee titles, the first of three captions with the
        /// CREATEEMPLOYEETITLE prefix.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_TITLE {
            get {
                if (Translations == null) {
                    return "Title";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_TITLE"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_DESCRIPTION

        /// <summary>
        /// Description caption for employee titles. It uses its own key, separate from other
        /// description labels in this class, so each can be translated on its own.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_DESCRIPTION {
            get {
                if (Translations == null) {
                    return "Description";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_DESCRIPTION"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_GROUPSCHEDULINGRESOURCE

        /// <summary>
        /// Caption for the group scheduling resource option on employee titles; falls back to
        /// "Group scheduling resource".
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_GROUPSCHEDULINGRESOURCE {
            get {
                if (Translations == null) {
                    return "Group scheduling resource";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEEMPLOYEETITLE_GROUPSCHEDULINGRESOURCE"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATEPLEASENOTE_EMPLOYEENAME

        /// <summary>
        /// Employee name caption. Its English fallback capitalises "Name", unlike most setup
        /// captions here, and the getter passes that casing through unchanged.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATEPLEASENOTE_EMPLOYEENAME {
            get {
                if (Translations == null) {
                    return "Employee Name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATEPLEASENOTE_EMPLOYEENAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATESEGMENT_SEGMENTNAME

        /// <summary>
        /// Segment name caption for the create-segment form, following the same two-branch lookup.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATESEGMENT_SEGMENTNAME {
            get {
                if (Translations == null) {
                    return "Segment name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATESEGMENT_SEGMENTNAME"];
                }
            }
        }

        #endregion


        #region IDS_SETUP_LISTVALUES_CREATERESSOURCEACTIVITYCATEGORY_CATEGORYNAME

        /// <summary>
        /// Category name caption for resource activity categories. The key keeps the property's own
        /// spelling, RESSOURCE included, and lookups succeed only if the table uses that same
        /// spelling.
        /// </summary>
        public static string IDS_SETUP_LISTVALUES_CREATERESSOURCEACTIVITYCATEGORY_CATEGORYNAME {
            get {
                if (Translations == null) {
                    return "Category name";
                }
                else {
                    return Translations["IDS_SETUP_LISTVALUES_CREATERESSOURCEACTIVITYCATEGORY_CATEGORYNAME"];
                }
            }
        }

        #endregion


        #region IDS_MAINPAGE_BUTTON_TRAFFICLIGHTONCLICKHERETO

        /// <summary>
        /// Main-page button text that is a full sentence ending in a period. A translation entry
        /// would need to carry its own punctuation, since the getter adds none.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_TRAFFICLIGHTONCLICKHERETO {
            get {
                if (Translations == null) {
                    return "Traffic light on, click here to stop it.";
                }
                else {
                    return Translations["IDS_MAINPAGE_BUTTON_TRAFFICLIGHTONCLICKHERETO"];
                }
            }
        }

        #endregion


        #region IDS_MAINPAGE_TEXTBLOCK_10005DENSUREKONSULENT

        /// <summary>
        /// Unlike its neighbours, this fallback is an empty string, so while Translations is null
        /// the bound text shows nothing; visible text appears only once a table supplies an entry
        /// for this key.
        /// </summary>
        public static string IDS_MAINPAGE_TEXTBLOCK_10005DENSUREKONSULENT {
            get {
                if (Translations == null) {
                    return "";
                }
                else {
                    return Translations["IDS_MAINPAGE_TEXTBLOCK_10005DENSUREKONSULENT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_THEREISNOCAPACITYPROFILEF

        /// <summary>
        /// Message for a capacity-profile child window. The property name is cut off at "F" while
        /// the fallback is the full sentence; only the key must match the table.
        /// </summary>
        public static string IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_THEREISNOCAPACITYPROFILEF {
            get {
                if (Translations == null) {
                    return "There is no capacity profile for the current contact";
                }
                else {
                    return Translations["IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_THEREISNOCAPACITYPROFILEF"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_ADDANOTHER

        /// <summary>
        /// "Add another..." link or caption in the same child window; the trailing dots belong to
        /// the literal and would have to appear in any translation too.
        /// </summary>
        public static string IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_ADDANOTHER {
            get {
                if (Translations == null) {
                    return "Add another...";
                }
                else {
                    return Translations["IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_ADDANOTHER"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_OK

        /// <summary>
        /// OK caption for the capacity-profile child window. It has its own key rather than a
        /// shared OK string, so this dialog's OK can be translated separately.
        /// </summary>
        public static string IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_OK {
            get {
                if (Translations == null) {
                    return "OK";
                }
                else {
                    return Translations["IDS_CONTROLS_CAPACITYPROFILECHILDWINDOW_TEXTBLOCK_OK"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_CAPACITYPROFILECONTROL_TEXTBLOCK_INEFFECTFROM

        /// <summary>
        /// Caption preceding a start date in the capacity profile control. The colon is part of the
        /// fallback text, not added by any caller shown here.
        /// </summary>
        public static string IDS_CONTROLS_CAPACITYPROFILECONTROL_TEXTBLOCK_INEFFECTFROM {
            get {
                if (Translations == null) {
                    return "In effect from:";
                }
                else {
                    return Translations["IDS_CONTROLS_CAPACITYPROFILECONTROL_TEXTBLOCK_INEFFECTFROM"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_GENERATEDEFAULTFOLDERTEMP

        /// <summary>
        /// Button text for generating a default folder template in the document browser. The key is
        /// truncated at TEMP while the fallback spells out "template".
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_GENERATEDEFAULTFOLDERTEMP {
            get {
                if (Translations == null) {
                    return "Generate default folder template";
                }
                else {
                    return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_GENERATEDEFAULTFOLDERTEMP"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_EDITFILE

        /// <summary>
        /// Edit-file button text for the document browser; yields "Edit file" with no table,
        /// otherwise the mapped entry.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_EDITFILE {
            get {
                if (Translations == null) {
                    return "Edit file";
                }
                else {
                    return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_EDITFILE"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALRESOURCES

        /// <summary>
        /// Main-menu tab caption for portal resources. Title casing in the fallback is kept as
        /// written because the getter does no case conversion.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALRESOURCES {
            get {
                if (Translations == null) {
                    return "Portal Resources";
                }
                else {
                    return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALRESOURCES"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALJOBBOOK

        /// <summary>
        /// Main-menu tab caption for the portal job book, paired with the resources tab above; each
        /// tab reads its own key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALJOBBOOK {
            get {
                if (Translations == null) {
                    return "Portal Job Book";
                }
                else {
                    return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_PORTALJOBBOOK"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_IMPORT

        /// <summary>
        /// Import item in the rich text editor's bar. This key belongs to the editor control and is
        /// independent of the storage preview's "Import document" caption further down.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_IMPORT {
            get {
                if (Translations == null) {
                    return "Import";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_IMPORT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_SAVEANDCLOSE

        /// <summary>
        /// Save-and-close bar item; both actions appear in one caption, so a translation must
        /// express both in a single string.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_SAVEANDCLOSE {
            get {
                if (Translations == null) {
                    return "Save and close";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_SAVEANDCLOSE"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_CLOSE

        /// <summary>
        /// Close bar item for the rich text editor, returning "Close" until Translations is set.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_CLOSE {
            get {
                if (Translations == null) {
                    return "Close";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTEDITORCONTROL_BARBUTTONITEM_CLOSE"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_SAVEDOCUMENT

        /// <summary>
        /// First of five storage-preview button captions, this one for saving the document. Each
        /// preview button reads its own key, so they can be translated independently.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_SAVEDOCUMENT {
            get {
                if (Translations == null) {
                    return "Save document";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_SAVEDOCUMENT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_OPENINDOCUMENTEDITOR

        /// <summary>
        /// Caption for opening the previewed document in the document editor; falls back to "Open
        /// in document editor".
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_OPENINDOCUMENTEDITOR {
            get {
                if (Translations == null) {
                    return "Open in document editor";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_OPENINDOCUMENTEDITOR"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_IMPORTDOCUMENT

        /// <summary>
        /// Import caption for the storage preview, distinct from the editor bar's shorter "Import"
        /// label above.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_IMPORTDOCUMENT {
            get {
                if (Translations == null) {
                    return "Import document";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_IMPORTDOCUMENT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_EXPORTDOCUMENT

        /// <summary>
        /// Export caption for the storage preview, returning "Export document" with no table.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_EXPORTDOCUMENT {
            get {
                if (Translations == null) {
                    return "Export document";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_EXPORTDOCUMENT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_PRINTDOCUMENT

        /// <summary>
        /// Print caption for the storage preview. Like every getter here, it returns a fresh lookup
        /// result on each call and holds no reference to earlier ones.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_PRINTDOCUMENT {
            get {
                if (Translations == null) {
                    return "Print document";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_PRINTDOCUMENT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_TOGGLEDOCUMENTLOG

        /// <summary>
        /// Caption for toggling the document log in the storage preview. The same text is shown
        /// whichever way the log is toggled, since the getter has no state to choose between
        /// wordings.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_TOGGLEDOCUMENTLOG {
            get {
                if (Translations == null) {
                    return "Toggle document log";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_TOGGLEDOCUMENTLOG"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_DATE

        /// <summary>
        /// Date column header in the preview's log grid, first of three headers from that grid.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_DATE {
            get {
                if (Translations == null) {
                    return "Date";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_DATE"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBAUTOCOMPLETECOLUMN_ACTION

        /// <summary>
        /// Action column header; the key names an autocomplete column, while the neighbouring
        /// headers name plain text columns.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBAUTOCOMPLETECOLUMN_ACTION {
            get {
                if (Translations == null) {
                    return "Action";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBAUTOCOMPLETECOLUMN_ACTION"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_BY

        /// <summary>
        /// "By" column header for the same log grid, returning "By" when no translation table is
        /// set.
        /// </summary>
        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_BY {
            get {
                if (Translations == null) {
                    return "By";
                }
                else {
                    return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBTEXTCOLUMN_BY"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_NAME

        /// <summary>
        /// Name header in the top-bar employee list, first of four captions sharing the
        /// EMPLOYEELISTCONTROL prefix.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_NAME {
            get {
                if (Translations == null) {
                    return "Name";
                }
                else {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_NAME"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_EMAIL

        /// <summary>
        /// Email header for the employee list. It follows the same pattern, so an absent table
        /// yields "Email".
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_EMAIL {
            get {
                if (Translations == null) {
                    return "Email";
                }
                else {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_EMAIL"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_DIRECT

        /// <summary>
        /// Header for a direct contact number column in the employee list, falling back to
        /// "Direct".
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_DIRECT {
            get {
                if (Translations == null) {
                    return "Direct";
                }
                else {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_DIRECT"];
                }
            }
        }

        #endregion


        #region IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_MOBILE

        /// <summary>
        /// Mobile header for the employee list, last of its group; each of the four headers looks
        /// up its own key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_MOBILE {
            get {
                if (Translations == null) {
                    return "Mobile";
                }
                else {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_TEXTBLOCK_MOBILE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWNONACTIVEPIPELINES2

        /// <summary>
        /// Checkbox text on the pipeline view; the key ends in 2, and that suffix must also appear
        /// in the table for the lookup to match.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWNONACTIVEPIPELINES2 {
            get {
                if (Translations == null) {
                    return "Show non active pipelines";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWNONACTIVEPIPELINES2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINEINFORMATION

        /// <summary>
        /// Tab caption for pipeline information. The key repeats PIPLINE2 twice, and the lookup
        /// depends on that exact spelling.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINEINFORMATION {
            get {
                if (Translations == null) {
                    return "Pipeline information";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINEINFORMATION"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RESPONSIBLE

        /// <summary>
        /// "Responsible:" with a trailing colon. The dialog's own Responsible caption further down
        /// has no colon and a separate key, so the two never share a translation.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RESPONSIBLE {
            get {
                if (Translations == null) {
                    return "Responsible:";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RESPONSIBLE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_STAGENAME

        /// <summary>
        /// Stage name caption; the fallback is written as one word, "StageName", and is returned
        /// exactly so.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_STAGENAME {
            get {
                if (Translations == null) {
                    return "StageName";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_STAGENAME"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMMENT2

        /// <summary>
        /// Comment caption for a pipeline text block. The grid column further down also reads
        /// "Comment" in English but uses a different key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMMENT2 {
            get {
                if (Translations == null) {
                    return "Comment";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMMENT2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCE2

        /// <summary>
        /// Source caption on the pipeline view, falling back to "Source".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCE2 {
            get {
                if (Translations == null) {
                    return "Source";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCE2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ACTIVITYLEADINGTOSALE2

        /// <summary>
        /// Caption for the activity that led to the sale; yields "Activity leading to sale" with no
        /// table set.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ACTIVITYLEADINGTOSALE2 {
            get {
                if (Translations == null) {
                    return "Activity leading to sale";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ACTIVITYLEADINGTOSALE2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_QULIFICATION2

        /// <summary>
        /// Qualification caption. The key, property name and fallback all keep their own spelling,
        /// and the lookup needs the key spelled exactly as it is.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_QULIFICATION2 {
            get {
                if (Translations == null) {
                    return "Qulification";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_QULIFICATION2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_RESOURCE

        /// <summary>
        /// Resource column header in the pipeline grid, first of the WBTEXTCOLUMN headers for this
        /// view.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_RESOURCE {
            get {
                if (Translations == null) {
                    return "Resource";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_RESOURCE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_SHARE

        /// <summary>
        /// Share column header. Like the other headers, it returns text only; formatting of any
        /// numbers shown in the column happens elsewhere.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_SHARE {
            get {
                if (Translations == null) {
                    return "Share";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_SHARE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_COMMENT

        /// <summary>
        /// Comment column header for the grid, separate from the comment text block above even
        /// though both fall back to "Comment".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_COMMENT {
            get {
                if (Translations == null) {
                    return "Comment";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_COMMENT"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONTACTPERSON2

        /// <summary>
        /// Contact person caption for the pipeline view, returning "Contact person" until a table
        /// is assigned.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONTACTPERSON2 {
            get {
                if (Translations == null) {
                    return "Contact person";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONTACTPERSON2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNERINFORMATION2

        /// <summary>
        /// Partner information caption; the key carries the trailing 2 used by several text blocks
        /// in this view.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNERINFORMATION2 {
            get {
                if (Translations == null) {
                    return "Partner information";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNERINFORMATION2"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNO

        /// <summary>
        /// Job number column header. The abbreviation's period is part of the fallback "Job no."
        /// and is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNO {
            get {
                if (Translations == null) {
                    return "Job no.";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNO"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNAME

        /// <summary>
        /// Job name column header, paired with the job number column above and looked up under its
        /// own key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNAME {
            get {
                if (Translations == null) {
                    return "Job name";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_JOBNAME"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_STATUS

        /// <summary>
        /// Status column header in the pipeline grid, distinct from the setup status-description
        /// captions near the top.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_STATUS {
            get {
                if (Translations == null) {
                    return "Status";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_STATUS"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_CURRENCY

        /// <summary>
        /// Currency column header; falls back to "Currency" and does no formatting of values.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_CURRENCY {
            get {
                if (Translations == null) {
                    return "Currency";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_CURRENCY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICE

        /// <summary>
        /// Price column header, one of three price-related headers that each need their own
        /// translation entry.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICE {
            get {
                if (Translations == null) {
                    return "Price";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PROBABILITY

        /// <summary>
        /// Probability column header for the pipeline grid, returning "Probability" with no table.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PROBABILITY {
            get {
                if (Translations == null) {
                    return "Probability";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PROBABILITY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICEPROBABILITY

        /// <summary>
        /// Header for the price-probability column. It is a separate key, not built from the Price
        /// and Probability strings, so changing either of those leaves this text alone.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICEPROBABILITY {
            get {
                if (Translations == null) {
                    return "Price probability";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_PRICEPROBABILITY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_REALISEDINVOICEAMOUNT

        /// <summary>
        /// Realised invoice amount header; the fallback spells "Realised", and whatever spelling
        /// the table entry uses is shown unchanged.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_REALISEDINVOICEAMOUNT {
            get {
                if (Translations == null) {
                    return "Realised invoice amount";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_REALISEDINVOICEAMOUNT"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_DRAFTINVOICEAMOUNT

        /// <summary>
        /// Draft invoice amount header, last of the pipeline grid captions.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_DRAFTINVOICEAMOUNT {
            get {
                if (Translations == null) {
                    return "Draft invoice amount";
                }
                else {
                    return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_WBTEXTCOLUMN_DRAFTINVOICEAMOUNT"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_WBCHILDWINDOW_CONVERTEMAILTOTASK

        /// <summary>
        /// Window title for the email-to-task dialog, first of a dozen captions sharing the
        /// CONVERTEMAILTOTASKDLG prefix.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_WBCHILDWINDOW_CONVERTEMAILTOTASK {
            get {
                if (Translations == null) {
                    return "Convert email to task";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_WBCHILDWINDOW_CONVERTEMAILTOTASK"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TASKNAME

        /// <summary>
        /// Task name caption in the dialog, falling back to "Task name".
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TASKNAME {
            get {
                if (Translations == null) {
                    return "Task name";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TASKNAME"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_JOB

        /// <summary>
        /// Job caption in the dialog. It is independent of the pipeline grid's job headers even
        /// though all of them concern jobs.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_JOB {
            get {
                if (Translations == null) {
                    return "Job";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_JOB"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PLAN

        /// <summary>
        /// Plan caption, returning "Plan" while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PLAN {
            get {
                if (Translations == null) {
                    return "Plan";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PLAN"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PHASE

        /// <summary>
        /// Phase caption for the dialog; each of Job, Plan, Phase and Activity reads its own key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PHASE {
            get {
                if (Translations == null) {
                    return "Phase";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PHASE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_ACTIVITY

        /// <summary>
        /// Activity caption, returning "Activity" with no table and the mapped entry otherwise.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_ACTIVITY {
            get {
                if (Translations == null) {
                    return "Activity";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_ACTIVITY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_RESPONSIBLE

        /// <summary>
        /// Responsible caption without a colon, kept separate from the pipeline view's
        /// "Responsible:" text block.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_RESPONSIBLE {
            get {
                if (Translations == null) {
                    return "Responsible";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_RESPONSIBLE"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TOBESOLVEDBY

        /// <summary>
        /// Caption for who the task is to be solved by; falls back to "To be solved by".
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TOBESOLVEDBY {
            get {
                if (Translations == null) {
                    return "To be solved by";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_TOBESOLVEDBY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_START

        /// <summary>
        /// Start caption, paired with End below; each of the two reads its own key.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_START {
            get {
                if (Translations == null) {
                    return "Start";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_START"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_END

        /// <summary>
        /// End caption for the dialog, returning "End" until a table is assigned.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_END {
            get {
                if (Translations == null) {
                    return "End";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_END"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PRIORITY

        /// <summary>
        /// Priority caption, with the same null-then-lookup behaviour as the rest.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_PRIORITY"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_HOURS

        /// <summary>
        /// Hours caption for the task's estimated hours; the getter returns text only and plays no
        /// part in any numeric input.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_HOURS {
            get {
                if (Translations == null) {
                    return "Hours";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_HOURS"];
                }
            }
        }

        #endregion


        #region IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_OKEDIT

        /// <summary>
        /// Caption for the button that confirms and opens a task card. The key ends in OKEDIT while
        /// the fallback reads "OK &amp; open Task Card", and only the key ties it to the
        /// translation table.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_OKEDIT {
            get {
                if (Translations == null) {
                    return "OK & open Task Card";
                }
                else {
                    return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_OKEDIT"];
                }
            }
        }

        #endregion


    }
}
