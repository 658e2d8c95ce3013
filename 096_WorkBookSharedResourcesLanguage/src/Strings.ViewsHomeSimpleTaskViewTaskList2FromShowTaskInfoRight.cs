/*
 * Supplies user-interface labels as read-only static string properties on the partial Strings
 * class, one property per key. Each getter checks the shared static Translations member at the
 * moment it is read. While that member is null, the getter returns a built-in English text.
 * Otherwise it returns whatever the Translations indexer yields for the key literal written in
 * that getter. Nothing is cached, so setting Translations before views read these properties makes
 * each later read use the loaded texts, and setting it back to null brings the English fallbacks
 * back.
 */
using System;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// Every getter in this class follows the same pattern. Before translations are loaded,
        /// reading this one yields "Resource:". After they are loaded, the same read goes through
        /// the indexer with the key string instead, with no restart or refresh step needed.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_TEXTBLOCK_RESOURCE {
            // The getter is evaluated on each access. A caller that stores the returned string
            // keeps that text even if Translations changes afterwards, so only fresh reads pick up
            // a language switch.
            get {
                // Only a null Translations selects the fallback. Once it is non-null, the result
                // comes entirely from the indexer, so what happens for a key absent from it
                // depends on the type of Translations, not on this code.
                if (Translations == null) {
                    return "Resource:";
                }
                // The key is a separate literal from the property name. The two are spelled
                // identically here and in each getter below. Renaming the property does not change
                // the key, and an edited key must match the entry in the translation data
                // character for character.
                return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCREATECONTACTDLG_TEXTBLOCK_RESOURCE"];
            }
        }

        /// <summary>
        /// The key ends in the shortened COMM while the fallback spells out the whole phrase.
        /// Lookup uses only the literal as written, so the translation data must carry that exact
        /// shortened spelling.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_WBCHILDWINDOW_CONVERTTOCONVERSATIONCOMM {
            get {
                if (Translations == null) {
                    return "Convert to conversation comment";
                }
                // The indexer receives the shortened key unchanged; nothing here expands or
                // normalises it.
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_WBCHILDWINDOW_CONVERTTOCONVERSATIONCOMM"];
            }
        }

        /// <summary>
        /// This getter and the next three supply the option labels of one radio group sharing the
        /// same key prefix. Each has its own key, so translators can word the options
        /// independently.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_MYCONVERSATIONS {
            get {
                if (Translations == null) {
                    return "My conversations";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_MYCONVERSATIONS"];
            }
        }

        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_OPENCONVERSATIONS {
            get {
                if (Translations == null) {
                    return "Open conversations";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_OPENCONVERSATIONS"];
            }
        }

        /// <summary>
        /// The fallback is a single word. Translated values may be longer, so layouts that size to
        /// the English text can clip other languages.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_JOBS {
            get {
                if (Translations == null) {
                    return "Jobs";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_JOBS"];
            }
        }

        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_TASKS {
            get {
                if (Translations == null) {
                    return "Tasks";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_RADIOBUTTON_TASKS"];
            }
        }

        /// <summary>
        /// The fallback has no trailing colon, unlike several text-block labels further down. Code
        /// that appends punctuation should not expect one to be present.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_DELETEMAILAFTERIMPORT {
            get {
                if (Translations == null) {
                    return "Delete mail after import";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_DELETEMAILAFTERIMPORT"];
            }
        }

        /// <summary>
        /// "OK" and "Cancel" are keyed per dialog rather than shared. The same English word can
        /// therefore get a different translation in each dialog. "OK" also appears under the quick
        /// time registration control with its own key.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_BUTTON_OK {
            get {
                if (Translations == null) {
                    return "OK";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_BUTTON_OK"];
            }
        }

        /// <summary>
        /// Editing this key or its translation entry does not affect the other "Cancel"-like
        /// labels, because no two getters here share a key.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_BUTTON_CANCEL {
            get {
                if (Translations == null) {
                    return "Cancel";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_BUTTON_CANCEL"];
            }
        }

        /// <summary>
        /// Author, Priority and Deadline fall back without a trailing colon. Other text-block
        /// labels in this class include one, and the translated value follows whatever the data
        /// holds.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_AUTHOR {
            get {
                if (Translations == null) {
                    return "Author";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_AUTHOR"];
            }
        }

        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_PRIORITY"];
            }
        }

        /// <summary>
        /// This getter returns only label text; it does no date formatting, which is left to
        /// whatever displays the deadline value.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_DEADLINE {
            get {
                if (Translations == null) {
                    return "Deadline";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_DEADLINE"];
            }
        }

        /// <summary>
        /// The key stops at CONVERTMAILTOACONVERSATIO while the fallback reads as a full phrase.
        /// Only the truncated literal is matched against the translation data.
        /// </summary>
        public static String IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CONVERTMAILTOACONVERSATIO {
            get {
                if (Translations == null) {
                    return "Convert mail to a conversation comment";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CONVERTMAILTOACONVERSATIO"];
            }
        }

        public static String IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CREATECONTACT {
            get {
                if (Translations == null) {
                    return "Create contact";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CREATECONTACT"];
            }
        }

        /// <summary>
        /// This is a window title fallback; like all the others it is used only while Translations
        /// is null.
        /// </summary>
        public static String IDS_VIEWS_FINANCE_BUDGETING_COPYBUDGETDLG_WBCHILDWINDOW_COPYBUDGET {
            get {
                if (Translations == null) {
                    return "Copy budget";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_COPYBUDGETDLG_WBCHILDWINDOW_COPYBUDGET"];
            }
        }

        /// <summary>
        /// The English fallback is returned verbatim, including its parenthesis and punctuation,
        /// whenever Translations is null.
        /// </summary>
        public static String IDS_VIEWS_FINANCE_BUDGETING_COPYBUDGETDLG_CHECKBOX_EXCLUDEDISABLEDDIMENSIONS {
            get {
                if (Translations == null) {
                    return "Exclude disabled dimension (such as. non active customers)";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_COPYBUDGETDLG_CHECKBOX_EXCLUDEDISABLEDDIMENSIONS"];
            }
        }

        /// <summary>
        /// The key is cut off at PROJECTP, while the fallback names the whole action including the
        /// slash between running and stuck.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_RESETRUNNINGSTUCKPROJECTP {
            get {
                if (Translations == null) {
                    return "Reset running/stuck project postings";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_RESETRUNNINGSTUCKPROJECTP"];
            }
        }

        /// <summary>
        /// This getter and the next both fall back to "Open entries" but use different keys,
        /// TABITEM and TEXTBLOCK. They can be translated differently, and changing one entry leaves
        /// the other untouched.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_OPENENTRIES {
            get {
                if (Translations == null) {
                    return "Open entries";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_OPENENTRIES"];
            }
        }

        /// <summary>
        /// This has the same English text as the tab label above but a separate lookup. Keeping the
        /// two in step, if wanted, is up to the translation data.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_OPENENTRIES {
            get {
                if (Translations == null) {
                    return "Open entries";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_OPENENTRIES"];
            }
        }

        /// <summary>
        /// This getter and the ones after it up to the cost amount supply column header texts. Each
        /// header is looked up on its own and none depends on another.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_EXPENSEDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Expense description";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_EXPENSEDESCRIPTION"];
            }
        }

        /// <summary>
        /// The DATEPICKERCOLUMN part is simply part of the key literal. The getter returns plain
        /// text and does nothing date-related.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_EXPENSEDATE {
            get {
                if (Translations == null) {
                    return "Expense date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_EXPENSEDATE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_STATUS {
            get {
                if (Translations == null) {
                    return "Status";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_STATUS"];
            }
        }

        /// <summary>
        /// The fallback is the phrase "Has not approved" exactly as written. A translation replaces
        /// the whole phrase, not individual words.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_HASNOTAPPROVED {
            get {
                if (Translations == null) {
                    return "Has not approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_QUANTITY {
            get {
                if (Translations == null) {
                    return "Quantity";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_QUANTITY"];
            }
        }

        /// <summary>
        /// The sale and cost amount headers differ only in their last word in English, but each has
        /// its own key.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNTSALE {
            get {
                if (Translations == null) {
                    return "Amount sale";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNTSALE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNTCOST {
            get {
                if (Translations == null) {
                    return "Amount cost";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNTCOST"];
            }
        }

        /// <summary>
        /// The window title fallback is a single fixed word rather than a description of the
        /// dialog. A translation entry may replace it like any other label.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null) {
                    return "WorkBook";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// The fallback is a full instruction sentence ending in a period, while the key is
        /// truncated at TORE. The sentence refers to the OK and Cancel buttons by name, so
        /// translations of those buttons and of this text are matched only by whoever writes the
        /// data.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_TEXTBLOCK_SELECTARUNNINGBOOKINGTORE {
            get {
                if (Translations == null) {
                    return "Select a running booking to reset and click OK, or click Cancel to abort.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_TEXTBLOCK_SELECTARUNNINGBOOKINGTORE"];
            }
        }

        /// <summary>
        /// The WBDECIMALCOLUMN part of the key is just part of the literal. The getter returns a
        /// string like the others and applies no number formatting.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_TEMPORARYID {
            get {
                if (Translations == null) {
                    return "Temporary id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_TEMPORARYID"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_STARTEDBY {
            get {
                if (Translations == null) {
                    return "Started by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_STARTEDBY"];
            }
        }

        /// <summary>
        /// This fallback is "Company" with no colon, while the monthly checklist label further down
        /// falls back to "Company:" under a different key.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_COMPANY {
            get {
                if (Translations == null) {
                    return "Company";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        /// Like the temporary id header, the key names a decimal column but the getter only
        /// supplies the header text "Type".
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_TYPE {
            get {
                if (Translations == null) {
                    return "Type";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_TYPE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if (Translations == null) {
                    return "Description";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        /// This returns the header text "Include up to" only; any inclusive or exclusive handling
        /// of the date lives outside this class.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDATEPICKERCOLUMN_INCLUDEUPTO {
            get {
                if (Translations == null) {
                    return "Include up to";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDATEPICKERCOLUMN_INCLUDEUPTO"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_RECORDS {
            get {
                if (Translations == null) {
                    return "Records";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBDECIMALCOLUMN_RECORDS"];
            }
        }

        /// <summary>
        /// The start and end time headers are separate keys, so their order or wording in another
        /// language is set independently.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_STARTTIME {
            get {
                if (Translations == null) {
                    return "Start time";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_STARTTIME"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_ENDTIME {
            get {
                if (Translations == null) {
                    return "End time";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_RESETPROJECTPOSTINGSDLG_WBTEXTCOLUMN_ENDTIME"];
            }
        }

        /// <summary>
        /// The debtor settings labels Name, State and County fall back without colons. Their
        /// creditor counterparts further down have their own keys.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_NAME {
            get {
                if (Translations == null) {
                    return "Name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_NAME"];
            }
        }

        /// <summary>
        /// "State" also appears under the creditor settings control with a separate key, so the two
        /// screens can diverge in translation.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_STATE {
            get {
                if (Translations == null) {
                    return "State";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_STATE"];
            }
        }

        /// <summary>
        /// "County" is duplicated the same way under the creditor settings control, with an
        /// independent key.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_COUNTY {
            get {
                if (Translations == null) {
                    return "County";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_COUNTY"];
            }
        }

        /// <summary>
        /// "Delivery debtor only" recurs as a checkbox column in the finance account list under
        /// another key. Translating one does not translate the other.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_DELIVERYDEBTORONLY {
            get {
                if (Translations == null) {
                    return "Delivery debtor only";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_DELIVERYDEBTORONLY"];
            }
        }

        /// <summary>
        /// The key names an image element; the getter still supplies plain text like every other
        /// property here.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_IMAGE_GOTOVOUCHER {
            get {
                if (Translations == null) {
                    return "Go to voucher";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_IMAGE_GOTOVOUCHER"];
            }
        }

        /// <summary>
        /// The exclamation mark is part of the fallback text itself and is returned as is when
        /// Translations is null.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_FORCEAPPROVALOFVOUCHER {
            get {
                if (Translations == null) {
                    return "Force approval of voucher!";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_FORCEAPPROVALOFVOUCHER"];
            }
        }

        /// <summary>
        /// This has the same English text as the debtor settings checkbox above, but a separate key
        /// and lookup.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBCHECKBOXCOLUMN_DELIVERYDEBTORONLY {
            get {
                if (Translations == null) {
                    return "Delivery debtor only";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBCHECKBOXCOLUMN_DELIVERYDEBTORONLY"];
            }
        }

        /// <summary>
        /// The fallback ends with a colon. Text-block labels vary on this throughout the class, so
        /// each translation entry must carry its own punctuation.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_EXTERNALACCOUNTNUMBER {
            get {
                if (Translations == null) {
                    return "External account number:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_EXTERNALACCOUNTNUMBER"];
            }
        }

        /// <summary>
        /// This supplies the dialog window title for editing a dimension value; it has no link to
        /// the dimension data.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITDIMENSIONDLG_WBCHILDWINDOW_CHANGEVALUE {
            get {
                if (Translations == null) {
                    return "Change value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITDIMENSIONDLG_WBCHILDWINDOW_CHANGEVALUE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_APPROVERCOMMENT {
            get {
                if (Translations == null) {
                    return "Approver comment";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_APPROVERCOMMENT"];
            }
        }

        /// <summary>
        /// This is the creditor counterpart of the debtor "State" label. It has a separate key, so
        /// it can be translated independently.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_STATE {
            get {
                if (Translations == null) {
                    return "State";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_STATE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_COUNTY {
            get {
                if (Translations == null) {
                    return "County";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_COUNTY"];
            }
        }

        /// <summary>
        /// The key names an autocomplete column, which only affects the literal; the return is the
        /// header text.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBAUTOCOMPLETECOLUMN_JOBSTATUS {
            get {
                if (Translations == null) {
                    return "Job status";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBAUTOCOMPLETECOLUMN_JOBSTATUS"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_CHECKBOX_SHOWBOOKEDVOUCHERS {
            get {
                if (Translations == null) {
                    return "Show booked vouchers";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_CHECKBOX_SHOWBOOKEDVOUCHERS"];
            }
        }

        /// <summary>
        /// This falls back to "Company:" with a colon, unlike the column header "Company" in the
        /// reset postings dialog, which uses a different key.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_TEXTBLOCK_COMPANY {
            get {
                if (Translations == null) {
                    return "Company:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_TEXTBLOCK_COMPANY"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_INVOICEDELIVERYMETHOD {
            get {
                if (Translations == null) {
                    return "Invoice delivery method:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_INVOICEDELIVERYMETHOD"];
            }
        }

        /// <summary>
        /// The hyphen and spacing in the fallback are part of the returned text; a translation
        /// supplies its own wording in full.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_OKGENERATEANDEMAIL {
            get {
                if (Translations == null) {
                    return "OK - Generate and email";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_OKGENERATEANDEMAIL"];
            }
        }

        /// <summary>
        /// This fallback and the next differ only by a trailing colon. They are separate keys, so a
        /// translation entry must be provided for each one.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_AGREEMENTRESPONSIBLE {
            get {
                if (Translations == null) {
                    return "Agreement responsible";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_AGREEMENTRESPONSIBLE"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTRESPONSIBLE {
            get {
                if (Translations == null) {
                    return "Agreement responsible:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTRESPONSIBLE"];
            }
        }

        /// <summary>
        /// The same colon difference holds between this subscription management label and the setup
        /// one after it: the same words with separate keys.
        /// </summary>
        public static String IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_LINESUFFIX {
            get {
                if (Translations == null) {
                    return "Line suffix";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_LINESUFFIX"];
            }
        }

        public static String IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_LINESUFFIX {
            get {
                if (Translations == null) {
                    return "Line suffix:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_LINESUFFIX"];
            }
        }

        /// <summary>
        /// The quick time registration labels Date, Description and Hours fall back with trailing
        /// colons, and its OK button has its own key.
        /// </summary>
        public static String IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_DATE {
            get {
                if (Translations == null) {
                    return "Date:";
                }
                return Translations["IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_DATE"];
            }
        }

        public static String IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_DESCRIPTION {
            get {
                if (Translations == null) {
                    return "Description:";
                }
                return Translations["IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_DESCRIPTION"];
            }
        }

        public static String IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_HOURS {
            get {
                if (Translations == null) {
                    return "Hours:";
                }
                return Translations["IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_TEXTBLOCK_HOURS"];
            }
        }

        /// <summary>
        /// This is a second "OK" with its own key, distinct from the one in the
        /// convert-to-conversation dialog.
        /// </summary>
        public static String IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_BUTTON_OK {
            get {
                if (Translations == null) {
                    return "OK";
                }
                return Translations["IDS_VIEWS_HOME_QUICKTIMEREG_QUICKTIMEREGCONTROL_BUTTON_OK"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TICKETVIEW {
            get {
                if (Translations == null) {
                    return "Ticket view";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TICKETVIEW"];
            }
        }

        /// <summary>
        /// This getter and the next two supply menu item texts naming three placements for task
        /// info. Each is a separate key, and selecting a placement is handled outside this class.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFORIGHT {
            get {
                if (Translations == null) {
                    return "Show task info right";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFORIGHT"];
            }
        }

        /// <summary>
        /// The key is truncated at UNDERTHELIS, and the key literal and fallback differ in wording.
        /// Only the literal is used for lookup.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFOINUNDERTHELIS {
            get {
                if (Translations == null) {
                    return "Show task info under the list";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFOINUNDERTHELIS"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFOINADIALOGBOX {
            get {
                if (Translations == null) {
                    return "Show task info in a dialog box";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_MENUITEM_SHOWTASKINFOINADIALOGBOX"];
            }
        }

        /// <summary>
        /// The radio button labels come in pairs: a short label such as "Today" or "Later" followed
        /// by a longer descriptive text under another key.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TODAY {
            get {
                if (Translations == null) {
                    return "Today";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TODAY"];
            }
        }

        /// <summary>
        /// The key is truncated at TODAYOR while the fallback is a full sentence. The fallback is
        /// returned exactly as spelled when Translations is null.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TASKSTHATAREACTIVETODAYOR {
            get {
                if (Translations == null) {
                    return "Tasks that are active today or task deadline has paseed";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TASKSTHATAREACTIVETODAYOR"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_ACTIVE {
            get {
                if (Translations == null) {
                    return "Active";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_ACTIVE"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_LATER {
            get {
                if (Translations == null) {
                    return "Later";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_LATER"];
            }
        }

        /// <summary>
        /// The key is truncated at LATERTHANTOD. This is the longer text that goes with the "Later"
        /// label above, looked up on its own.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TASKSSTARTINGLATERTHANTOD {
            get {
                if (Translations == null) {
                    return "Tasks starting later than today";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_TASKSSTARTINGLATERTHANTOD"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_COMPLETED {
            get {
                if (Translations == null) {
                    return "Completed";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_COMPLETED"];
            }
        }

        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_FAVORITES {
            get {
                if (Translations == null) {
                    return "Favorites";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_RADIOBUTTON_FAVORITES"];
            }
        }

        /// <summary>
        /// The checkbox fallbacks keep their abbreviated wording, such as "prio", and are returned
        /// verbatim without translations.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDELOWPRIO {
            get {
                if (Translations == null) {
                    return "Hide low prio";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDELOWPRIO"];
            }
        }

        /// <summary>
        /// This is the last getter in the class. Its key is truncated at BOOKINGSTO while the
        /// fallback spells out the full phrase.
        /// </summary>
        public static String IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKWITHOUTBOOKINGSTO {
            get {
                if (Translations == null) {
                    return "Hide task without bookings today";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKWITHOUTBOOKINGSTO"];
            }
        }
    }
}
