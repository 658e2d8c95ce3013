/*
 * Supplies screen labels for the conversation windows, finance administration views, the invoice
 * page, the task list and expenditure adjustments, as read-only static properties on Strings. Each
 * getter checks the shared Translations member at the moment it is read. While Translations is
 * null it returns a built-in English literal. Otherwise it indexes Translations with a key string
 * that repeats the property's own name. Nothing is cached, so Translations must be assigned before
 * a label is read for translated text to appear, and a label read earlier keeps whatever text it
 * got at that time.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Worked case: while Translations is null, reading this property returns "Add link to
        /// comment". Once Translations is set, the same read returns the entry stored under the key
        /// below, and the English literal is no longer used at all.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_WBCHILDWINDOW_ADDLINKTOCOMMENT
        {
            // This is a getter only, with no backing field, so nothing is stored. Each access
            // repeats the null check and the lookup instead of returning a value computed earlier.
            get
            {
                // The null test is the only thing that selects English. A Translations that is
                // assigned but holds no entries still takes the lookup branch, so the literal is
                // reached only when Translations itself is null.
                if (Translations == null)
                    return "Add link to comment";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_WBCHILDWINDOW_ADDLINKTOCOMMENT"];
            }
        }
        /// <summary>
        /// The English text keeps a space before the colon ("Title :"), unlike "Users:" further
        /// down. The literal is returned exactly as written, spacing included.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_TEXTBLOCK_TITLE
        {
            get
            {
                if (Translations == null)
                    return "Title :";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_TEXTBLOCK_TITLE"];
            }
        }
        /// <summary>
        /// This follows the title label's pattern: the fallback is "Link :" with a space before the
        /// colon, returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_TEXTBLOCK_LINK
        {
            get
            {
                if (Translations == null)
                    return "Link :";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_TEXTBLOCK_LINK"];
            }
        }
        /// <summary>
        /// Cancel and OK carry their own keys even though the wording is generic. A translation
        /// entry must exist for each key, because an entry for "Cancel" under another key does not
        /// match this one.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_BUTTON_CANCEL"];
            }
        }
        /// <summary>
        /// Each key repeats the property name character for character. The key is a string literal
        /// and is not derived from the name. Renaming the property therefore leaves the lookup
        /// unchanged, while editing the literal changes which entry is read.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDLINKCHILDWINDOW_BUTTON_OK"];
            }
        }
        /// <summary>
        /// Callers use only the property name, and the translation table sees only the key string
        /// inside. When new labels are added, the two must be kept identical by hand.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_WBCHILDWINDOW_ADDRESOURCETOCONVERSATION
        {
            get
            {
                if (Translations == null)
                    return "Add resource to conversation";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_WBCHILDWINDOW_ADDRESOURCETOCONVERSATION"];
            }
        }
        /// <summary>
        /// This returns "Users:" with no space before the colon. The add-tag window below has its
        /// own Users key with the same English text, so each window's label can be translated
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_USERS
        {
            get
            {
                if (Translations == null)
                    return "Users:";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_USERS"];
            }
        }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_ONCONVERSATION
        {
            get
            {
                // The colon is part of the fallback text, so a caller that adds its own colon
                // would show two.
                if (Translations == null)
                    return "On conversation:";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_ONCONVERSATION"];
            }
        }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_NEW
        {
            get
            {
                if (Translations == null)
                    return "New:";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_TEXTBLOCK_NEW"];
            }
        }
        /// <summary>
        /// Confirm here and Confirm in the tag window use separate keys. Changing the English
        /// literal in one getter does not change the other, and neither literal affects what
        /// Translations returns.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_BUTTON_CONFIRM
        {
            get
            {
                if (Translations == null)
                    return "Confirm";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_BUTTON_CONFIRM"];
            }
        }
        /// <summary>
        /// This has the same English text as the person-window Users label but is looked up under a
        /// key containing ADDTAGCHILDWINDOW. A table holding only the other key would not contain
        /// this one.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDTAGCHILDWINDOW_TEXTBLOCK_USERS
        {
            get
            {
                if (Translations == null)
                    return "Users:";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDTAGCHILDWINDOW_TEXTBLOCK_USERS"];
            }
        }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDTAGCHILDWINDOW_BUTTON_CONFIRM
        {
            get
            {
                if (Translations == null)
                    return "Confirm";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDTAGCHILDWINDOW_BUTTON_CONFIRM"];
            }
        }
        /// <summary>
        /// One label covers both directions of the toggle. The text is a single string containing a
        /// slash; it is not two keys chosen by read state.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_MARKASREAD
        {
            get
            {
                if (Translations == null)
                    return "Mark as read / unread";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_MARKASREAD"];
            }
        }
        /// <summary>
        /// Only text is supplied here. Whichever element shows it reads this property each time, so
        /// whether it gets the fallback or the translation depends on Translations at that read.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_ELLIPSE_YOUHAVEBEENMENTIONED
        {
            get
            {
                if (Translations == null)
                    return "You have been mentioned";
                else
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_ELLIPSE_YOUHAVEBEENMENTIONED"];
            }
        }
        /// <summary>
        /// This uses the same null-check-then-lookup shape as every other getter in the class.
        /// Nothing in the getter depends on which view reads it.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_MAKEDEADLOCK
        {
            get
            {
                if (Translations == null)
                    return "Make Deadlock";
                else
                    return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_MAKEDEADLOCK"];
            }
        }
        /// <summary>
        /// This property and the four Approve Selected properties further down (material, mileage,
        /// personal expense and subsistence allowance entries) share one English text. Each has a
        /// distinct key, giving five independent translation entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_BUTTON_APPROVESELECTED
        {
            get
            {
                if (Translations == null)
                    return "Approve Selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_BUTTON_APPROVESELECTED"];
            }
        }
        /// <summary>
        /// The GENERELCHANGELOG segment is spelled the same way in the property and in the key.
        /// Altering it in the key string alone changes which translation entry is read.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_TEXTBLOCK_CHANGELOG
        {
            get
            {
                if (Translations == null)
                    return "Change log";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_TEXTBLOCK_CHANGELOG"];
            }
        }
        /// <summary>
        /// This returns "Ikon" as the English fallback. The bank reconciliation icon column near
        /// the end returns "Icon", so the two headers differ in English and also have separate
        /// keys.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_DATAGRIDTEMPLATECOLUMN_IKON
        {
            get
            {
                if (Translations == null)
                    return "Ikon";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_DATAGRIDTEMPLATECOLUMN_IKON"];
            }
        }
        /// <summary>
        /// This administrative follow-up set of change-log headers (Ikon through New value) is
        /// repeated under the DAILY_CHANGELOG keys with the same English texts. Only this set has a
        /// Type column.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBDATEPICKERCOLUMN_CHANGEDATE
        {
            get
            {
                if (Translations == null)
                    return "Change Date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBDATEPICKERCOLUMN_CHANGEDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_CHANGEDBY
        {
            get
            {
                if (Translations == null)
                    return "Changed by";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_CHANGEDBY"];
            }
        }
        /// <summary>
        /// This is the column the daily change-log set lacks, so no DAILY_CHANGELOG key exists for
        /// it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_TYPE
        {
            get
            {
                if (Translations == null)
                    return "Type";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_TYPE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_TABLE
        {
            get
            {
                if (Translations == null)
                    return "Table";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_TABLE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_FIELD
        {
            get
            {
                if (Translations == null)
                    return "Field";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_FIELD"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_OLDVALUE
        {
            get
            {
                if (Translations == null)
                    return "Old value";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_OLDVALUE"];
            }
        }
        /// <summary>
        /// The getter returns only the header caption, never the changed values shown beneath it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_NEWVALUE
        {
            get
            {
                if (Translations == null)
                    return "New value";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG_WBTEXTCOLUMN_NEWVALUE"];
            }
        }
        /// <summary>
        /// The fallback contains the token TALRATOR verbatim, and the key ends in the shortened
        /// form shown. Both are returned and looked up exactly as written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBWIPADJUSTMENT_TEXTBLOCK_MONTHLYWIPADJUSTMENTSFOLL
        {
            get
            {
                if (Translations == null)
                    return "Monthly TALRATOR adjustments follow-up list";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBWIPADJUSTMENT_TEXTBLOCK_MONTHLYWIPADJUSTMENTSFOLL"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_BUTTON_APPROVESELECTED
        {
            get
            {
                if (Translations == null)
                    return "Approve Selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_BUTTON_APPROVESELECTED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_BUTTON_APPROVESELECTED
        {
            get
            {
                if (Translations == null)
                    return "Approve Selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_BUTTON_APPROVESELECTED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_PERSONALEXPENSEENTRIES_BUTTON_APPROVESELECTED
        {
            get
            {
                if (Translations == null)
                    return "Approve Selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_PERSONALEXPENSEENTRIES_BUTTON_APPROVESELECTED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_SUBSISTENCEALLOWANCEENTRIES_BUTTON_APPROVESELECTED
        {
            get
            {
                if (Translations == null)
                    return "Approve Selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_SUBSISTENCEALLOWANCEENTRIES_BUTTON_APPROVESELECTED"];
            }
        }
        /// <summary>
        /// Three tab headers read "Change log" in English: account payable here, accounts
        /// receivable next, and account chart later. Each uses its own key, separate from the
        /// change-log caption earlier.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CHANGELOG
        {
            get
            {
                if (Translations == null)
                    return "Change log";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CHANGELOG"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_CHANGELOG
        {
            get
            {
                if (Translations == null)
                    return "Change log";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_CHANGELOG"];
            }
        }
        /// <summary>
        /// The daily change-log set starts here. It mirrors the administrative follow-up headers
        /// key for key apart from Type, so adding a column label to one set does not add it to the
        /// other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_DATAGRIDTEMPLATECOLUMN_IKON
        {
            get
            {
                if (Translations == null)
                    return "Ikon";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_DATAGRIDTEMPLATECOLUMN_IKON"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBDATEPICKERCOLUMN_CHANGEDATE
        {
            get
            {
                if (Translations == null)
                    return "Change Date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBDATEPICKERCOLUMN_CHANGEDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_CHANGEDBY
        {
            get
            {
                if (Translations == null)
                    return "Changed by";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_CHANGEDBY"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_TABLE
        {
            get
            {
                if (Translations == null)
                    return "Table";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_TABLE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_FIELD
        {
            get
            {
                if (Translations == null)
                    return "Field";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_FIELD"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_OLDVALUE
        {
            get
            {
                if (Translations == null)
                    return "Old value";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_OLDVALUE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_NEWVALUE
        {
            get
            {
                if (Translations == null)
                    return "New value";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHANGELOG_WBTEXTCOLUMN_NEWVALUE"];
            }
        }
        /// <summary>
        /// From here to the debtor/creditor column, every key shares the DAILY_FINANCESEARCH
        /// segment. The control-kind segment (TEXTBLOCK, BUTTON, WBTEXTCOLUMN,
        /// DATAGRIDTEMPLATECOLUMN, WBDATEPICKERCOLUMN, WBDECIMALCOLUMN) is part of each key and
        /// must be copied exactly.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_POSTINGSEARCH
        {
            get
            {
                if (Translations == null)
                    return "Posting search";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_POSTINGSEARCH"];
            }
        }
        /// <summary>
        /// The fallback ends with a space after the colon, and that space is part of the returned
        /// string. Trimming the literal changes only the English text; translated values keep
        /// whatever spacing the table stores.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_SEARCHSTRING
        {
            get
            {
                if (Translations == null)
                    return "Search string: ";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_SEARCHSTRING"];
            }
        }
        /// <summary>
        /// "From:" and "To:" have no trailing space, unlike the search string and results captions.
        /// Each literal is returned as written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_FROM
        {
            get
            {
                if (Translations == null)
                    return "From:";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_FROM"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_TO
        {
            get
            {
                if (Translations == null)
                    return "To:";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_TO"];
            }
        }
        /// <summary>
        /// This returns "Results: " with a trailing space. The property supplies only the caption,
        /// not the count or list shown after it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_RESULTS
        {
            get
            {
                if (Translations == null)
                    return "Results: ";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_TEXTBLOCK_RESULTS"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_BUTTON_SEARCH
        {
            get
            {
                if (Translations == null)
                    return "Search";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_BUTTON_SEARCH"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_VOUCHERTYPE
        {
            get
            {
                if (Translations == null)
                    return "Voucher type";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_VOUCHERTYPE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_DATAGRIDTEMPLATECOLUMN_JOURNAL
        {
            get
            {
                if (Translations == null)
                    return "Journal";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_DATAGRIDTEMPLATECOLUMN_JOURNAL"];
            }
        }
        /// <summary>
        /// The English fallback is the compact "VouchNo", while the neighbouring type and date
        /// headers use spaced words. The literal is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_VOUCHNO
        {
            get
            {
                if (Translations == null)
                    return "VouchNo";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_VOUCHNO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDATEPICKERCOLUMN_VOUCHERDATE
        {
            get
            {
                if (Translations == null)
                    return "Voucher date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDATEPICKERCOLUMN_VOUCHERDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_POSTINGTEXT
        {
            get
            {
                if (Translations == null)
                    return "Posting text";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_POSTINGTEXT"];
            }
        }
        /// <summary>
        /// This returns a caption string only, with no number or currency formatting of its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDECIMALCOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDECIMALCOLUMN_AMOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDATEPICKERCOLUMN_POSTINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Posting date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBDATEPICKERCOLUMN_POSTINGDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_ACCOUNT
        {
            get
            {
                if (Translations == null)
                    return "Account";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_ACCOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_ACCOUNTNAME
        {
            get
            {
                if (Translations == null)
                    return "Account name";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_ACCOUNTNAME"];
            }
        }
        /// <summary>
        /// This returns "D/C number". The slash is literal text, not a separator the code splits
        /// on.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_DATAGRIDTEMPLATECOLUMN_DCNUMBER
        {
            get
            {
                if (Translations == null)
                    return "D/C number";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_DATAGRIDTEMPLATECOLUMN_DCNUMBER"];
            }
        }
        /// <summary>
        /// This has the same English text as the account chart column just after the payment
        /// definition label. The key differs in view and control-kind segments, so the two headers
        /// translate independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_DEBTORCREDITOR
        {
            get
            {
                if (Translations == null)
                    return "Debtor / creditor";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCESEARCH_WBTEXTCOLUMN_DEBTORCREDITOR"];
            }
        }
        /// <summary>
        /// The fallback ends with a colon and a space, like the search captions, and is returned
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTDEFINITION
        {
            get
            {
                if (Translations == null)
                    return "Payment definition: ";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTDEFINITION"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_DATAGRIDTEMPLATECOLUMN_DEBTORCREDITOR
        {
            get
            {
                if (Translations == null)
                    return "Debtor / creditor";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_DATAGRIDTEMPLATECOLUMN_DEBTORCREDITOR"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TABITEM_CHANGELOG
        {
            get
            {
                if (Translations == null)
                    return "Change log";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TABITEM_CHANGELOG"];
            }
        }
        /// <summary>
        /// These two keys start with IDS_INVOICEPAGE rather than IDS_VIEWS. Because the key prefix
        /// is not uniform, no lookup should assume every key begins with the same segment.
        /// </summary>
        public static string IDS_INVOICEPAGE_BUTTON_ADDLINE
        {
            get
            {
                if (Translations == null)
                    return "Add line";
                else
                    return Translations["IDS_INVOICEPAGE_BUTTON_ADDLINE"];
            }
        }
        public static string IDS_INVOICEPAGE_BUTTON_DELETELINE
        {
            get
            {
                if (Translations == null)
                    return "Delete line";
                else
                    return Translations["IDS_INVOICEPAGE_BUTTON_DELETELINE"];
            }
        }
        /// <summary>
        /// The long key is copied in full. Any shortening would point the lookup at a different
        /// entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_BUTTON_COPYSELECTED
        {
            get
            {
                if (Translations == null)
                    return "Copy selected";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_BUTTON_COPYSELECTED"];
            }
        }
        /// <summary>
        /// "Posting date" also appears as a finance search column. This copy uses the
        /// MAINTENANCE_ADMINEDITAPPROVED key and is translated separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDATEPICKERCOLUMN_POSTINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Posting date";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDATEPICKERCOLUMN_POSTINGDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_BUTTON_REMOVEELIMINATION
        {
            get
            {
                if (Translations == null)
                    return "Remove elimination";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_BUTTON_REMOVEELIMINATION"];
            }
        }
        /// <summary>
        /// This returns "Icon", whereas the change-log icon columns return "Ikon". Making them
        /// match means editing each literal and each translation entry on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_DATAGRIDTEMPLATECOLUMN_ICON
        {
            get
            {
                if (Translations == null)
                    return "Icon";
                else
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_DATAGRIDTEMPLATECOLUMN_ICON"];
            }
        }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_OPENTASKCARD
        {
            get
            {
                if (Translations == null)
                    return "Open task card";
                else
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_OPENTASKCARD"];
            }
        }
        /// <summary>
        /// This has a short key with no control-kind segment beyond TEXTBLOCK. It is still looked
        /// up verbatim like the longer keys.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_TEXTBLOCK_OPENENTRIES
        {
            get
            {
                if (Translations == null)
                    return "Open entries";
                else
                    return Translations["IDS_VIEWS_JOBBOOK_TEXTBLOCK_OPENENTRIES"];
            }
        }
        /// <summary>
        /// The expenditure adjustment labels start here and run to the end of the class. Like the
        /// rest, each one reads Translations fresh on every access.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_SALEPRICE
        {
            get
            {
                if (Translations == null)
                    return "Sale price";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_SALEPRICE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED
        {
            get
            {
                if (Translations == null)
                    return "Price estimate approved";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENDITURES
        {
            get
            {
                if (Translations == null)
                    return "Total expenditures";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_TOTALEXPENDITURES"];
            }
        }
        /// <summary>
        /// The key ends in a shortened form (SETTLEDEXPENDITURESVIAPAR), while the English fallback
        /// is the full phrase. Matching uses only the key, so the length of the literal has no
        /// effect on the lookup.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR
        {
            get
            {
                if (Translations == null)
                    return "Settled expenditures via part invoicing";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR"];
            }
        }
        /// <summary>
        /// Here too the key is shortened (PREVIOUSLYADJUSTMENTSTOTA) while the fallback is the full
        /// text. The two can change independently.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA
        {
            get
            {
                if (Translations == null)
                    return "Previously adjustments total";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA"];
            }
        }
        /// <summary>
        /// The fallback includes the same TALRATOR token as the monthly adjustments caption. A
        /// translation entry must match the key, not the displayed word.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_ACTUALWIPVALUE
        {
            get
            {
                if (Translations == null)
                    return "Actual TALRATOR value";
                else
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_ACTUALWIPVALUE"];
            }
        }
    }
}
