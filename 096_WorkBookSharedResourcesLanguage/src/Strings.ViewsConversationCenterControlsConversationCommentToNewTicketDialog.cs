/*
 * Supplies user-interface text as static read-only string properties on a partial Strings class,
 * one property per text entry. Each getter checks the shared Translations member on every read:
 * while it is null the getter returns a hard-coded English fallback, and otherwise it indexes
 * Translations with a key literal spelled the same as the property name. No other state is kept,
 * so callers need no call order. Reads made before Translations is assigned yield English, and
 * reads made after it is assigned yield the looked-up entry, because nothing is cached between
 * calls.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        /// <summary>
        /// Same fallback text as the absence-list property further down, but with its own key, so
        /// the two screens can be translated differently even though they read alike in English.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_HOURSOVERNORMHOURS {
            get {
                // The null test is repeated on every read rather than done once, so a later
                // assignment of Translations takes effect on the next read without any reset step.
                if ((Translations == null)) {
                    return "hours over normhours";
                }
                // The key is a separate literal, not derived from the property name, so renaming
                // the property leaves the lookup unchanged and editing the key changes which entry
                // is read.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_HOURSOVERNORMHOURS"];
            }
        }

        /// <summary>
        /// Before Translations is set this returns "Surcharge"; after it is set, it returns
        /// whatever Translations holds under this key, with no fallback if that differs.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_SURCHARGE {
            get {
                if ((Translations == null)) {
                    return "Surcharge";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBDECIMALCOLUMN_SURCHARGE"];
            }
        }

        /// <summary>
        /// The fallback reads the same as the decimal-column "Surcharge" entry plus "factor"; the
        /// key segment differs, percentage column versus decimal column, keeping the entries apart.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBPERCENTAGECOLUMN_SURCHARGEFACTOR {
            get {
                if ((Translations == null)) {
                    return "Surcharge factor";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXDAYOVERVIEW_WBPERCENTAGECOLUMN_SURCHARGEFACTOR"];
            }
        }

        /// <summary>
        /// The fallback text here spells "norm hours" as two words, while the absence-list entry
        /// uses "normhours"; each string is returned as written, with no normalization.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_OVERNORMHOURS {
            get {
                if ((Translations == null)) {
                    return "Over norm hours";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_OVERNORMHOURS"];
            }
        }

        /// <summary>
        /// Work-day and off-day factor labels below share all of their key except the final
        /// segment, so that last segment alone decides which translation is returned.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_WORKDAYSURCHARGEFACTOR {
            get {
                if ((Translations == null)) {
                    return "Work day surcharge factor";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_WORKDAYSURCHARGEFACTOR"];
            }
        }

        /// <summary>
        /// Only the English fallback is fixed here; the translated label comes entirely from the
        /// Translations entry once that member is non-null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_OFFDAYSURCHARGEFACTOR {
            get {
                if ((Translations == null)) {
                    return "Off day surcharge factor";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBDECIMALCOLUMN_OFFDAYSURCHARGEFACTOR"];
            }
        }

        /// <summary>
        /// Like the other getters, this is a pure read with no side effects, so it can be evaluated
        /// repeatedly, for example by data binding, without changing any state.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBCHECKBOXCOLUMN_ISACTIVE {
            get {
                if ((Translations == null)) {
                    return "Is active";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBCHECKBOXCOLUMN_ISACTIVE"];
            }
        }

        /// <summary>
        /// The gains and losses labels differ only in their final key word, so a typo in either
        /// literal would read the other or a missing entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_UNREALIZEDCURRENCYGAINS {
            get {
                if ((Translations == null)) {
                    return "Unrealized currency gains";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_UNREALIZEDCURRENCYGAINS"];
            }
        }

        /// <summary>
        /// The text is returned as is, so any casing or wording change for English users is made in
        /// this literal and for other languages in the translation data.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_UNREALIZEDCURRENCYLOSSES {
            get {
                if ((Translations == null)) {
                    return "Unrealized currency losses";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_UNREALIZEDCURRENCYLOSSES"];
            }
        }

        /// <summary>
        /// This key and the next share the same prefix and differ only by a trailing 2; the
        /// fallbacks show the first is the debit label and the second the credit label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONBALANC {
            get {
                if ((Translations == null)) {
                    return "Currency revaluation balance debit account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONBALANC"];
            }
        }

        /// <summary>
        /// The suffix 2 is the only thing separating this key from the previous one, so the
        /// translation entry must use this exact key to receive the credit-account text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONBALANC2 {
            get {
                if ((Translations == null)) {
                    return "Currency revaluation balance credit account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONBALANC2"];
            }
        }

        /// <summary>
        /// Autocomplete-column label; its key segment names the column kind, so the same English
        /// word under another column kind would still be a distinct entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBAUTOCOMPLETECOLUMN_REPORTINGGROUP {
            get {
                if ((Translations == null)) {
                    return "Reporting group";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBAUTOCOMPLETECOLUMN_REPORTINGGROUP"];
            }
        }

        /// <summary>
        /// The trailing period in "no." is part of the returned text, so callers should not append
        /// another.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_HOLDINGACCOUNTVATNO {
            get {
                if ((Translations == null)) {
                    return "Holding account VAT no.";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_HOLDINGACCOUNTVATNO"];
            }
        }

        /// <summary>
        /// As with the other getters, an empty or whitespace fallback is never produced here; the
        /// English literal is always a non-empty label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALLIST_WBTEXTCOLUMN_SUPPLIERITEMNO {
            get {
                if ((Translations == null)) {
                    return "Supplier item no.";
                }
                return Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALLIST_WBTEXTCOLUMN_SUPPLIERITEMNO"];
            }
        }

        /// <summary>
        /// Button caption; only the text is supplied here, and the button's behavior lies wherever
        /// the caption is used.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_GOOGLESIGNIN {
            get {
                if ((Translations == null)) {
                    return "Google sign in";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_GOOGLESIGNIN"];
            }
        }

        /// <summary>
        /// The fallback is a full sentence with parenthesized references and is returned verbatim;
        /// the getter itself does not check the condition the message describes.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_RECTANGLE_YOUNEEDTOCONFIGURETHEGOOG {
            get {
                if ((Translations == null)) {
                    return "You need to configure the google calendar API before you can use this option (System variable 936 and 937)";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_RECTANGLE_YOUNEEDTOCONFIGURETHEGOOG"];
            }
        }

        /// <summary>
        /// Button caption returned from the same null-check-then-lookup pattern as every other
        /// property in this class.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_REMOVEACCESS {
            get {
                if ((Translations == null)) {
                    return "Remove access";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_REMOVEACCESS"];
            }
        }

        /// <summary>
        /// In a regular C# string literal the sequence \' yields a plain apostrophe, so the
        /// returned fallback shows ';' in single quotes. The rule stated in the text about a blank
        /// list is only shown to the user and is not applied by this getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MAILIMPORTNOTIFYMEONINCOM {
            get {
                if ((Translations == null)) {
                    return "Mail import. Notify me on incoming mails to: add email addresses (seperate with \';\' - if blank, notify me on all incoming mails)";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MAILIMPORTNOTIFYMEONINCOM"];
            }
        }

        /// <summary>
        /// Checkbox caption; the getter returns text only and holds no checked state.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SHOWTAGSINCONVERSATIONLIS {
            get {
                if ((Translations == null)) {
                    return "Show tags in conversation list";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SHOWTAGSINCONVERSATIONLIS"];
            }
        }

        /// <summary>
        /// The capitalization of this fallback differs from neighbouring captions and is returned
        /// unchanged, since no casing is applied anywhere in these getters.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DISABLEGOOGLEDOCSPREVIEW {
            get {
                if ((Translations == null)) {
                    return "Disable Google Docs Preview";
                }
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DISABLEGOOGLEDOCSPREVIEW"];
            }
        }

        /// <summary>
        /// Autocomplete-column header for the job types setup screen, following the same
        /// fallback-or-lookup path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_PRICEQUOTETEMPLATE {
            get {
                if ((Translations == null)) {
                    return "Price quote template";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_PRICEQUOTETEMPLATE"];
            }
        }

        /// <summary>
        /// This item button and the value button below differ only in their last key word, so each
        /// keeps a separate translation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTON_CREATENEWCHECKLISTITEM {
            get {
                if ((Translations == null)) {
                    return "Create new checklist item";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTON_CREATENEWCHECKLISTITEM"];
            }
        }

        /// <summary>
        /// Fallback used when Translations is null; otherwise the entry under the key below is
        /// returned.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTON_CREATENEWCHECKLISTVALUE {
            get {
                if ((Translations == null)) {
                    return "Create new checklist value";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTON_CREATENEWCHECKLISTVALUE"];
            }
        }

        /// <summary>
        /// Checkbox-column header; compare the "Is active" entry earlier, which is a separate key
        /// with different English text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBCHECKBOXCOLUMN_ACTIVE {
            get {
                if ((Translations == null)) {
                    return "Active";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBCHECKBOXCOLUMN_ACTIVE"];
            }
        }

        /// <summary>
        /// The single-word fallback "Category" is shared in wording with other screens, but the
        /// full screen-and-column key keeps this entry distinct.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_CATEGORY {
            get {
                if ((Translations == null)) {
                    return "Category";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_CATEGORY"];
            }
        }

        /// <summary>
        /// Event and new-value column headers follow; each is looked up by its own complete key on
        /// every read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_EVENT {
            get {
                if ((Translations == null)) {
                    return "Event";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_EVENT"];
            }
        }

        /// <summary>
        /// Returned English text before Translations is assigned, for example on first access
        /// during startup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_NEWVALUE {
            get {
                if ((Translations == null)) {
                    return "New value";
                }
                return Translations["IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBAUTOCOMPLETECOLUMN_NEWVALUE"];
            }
        }

        /// <summary>
        /// Text-column header for the mail-import recognition rules screen; the label only, not the
        /// matching behavior.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_SUBJECT {
            get {
                if ((Translations == null)) {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBTEXTCOLUMN_SUBJECT"];
            }
        }

        /// <summary>
        /// The fallback "Failover jobid" keeps its lowercase spelling as shown, because the literal
        /// is returned unmodified.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_WBTEXTCOLUMN_FAILOVERJOBID {
            get {
                if ((Translations == null)) {
                    return "Failover jobid";
                }
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_WBTEXTCOLUMN_FAILOVERJOBID"];
            }
        }

        /// <summary>
        /// Voucher and company currency labels sit side by side in the same dialog; their keys
        /// differ only in the last segment.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_VOUCHERCURRENCY {
            get {
                if ((Translations == null)) {
                    return "Voucher currency";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_VOUCHERCURRENCY"];
            }
        }

        /// <summary>
        /// Same pattern: English fallback while Translations is null, dictionary-style lookup by
        /// key otherwise.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_COMPANYCURRENCY {
            get {
                if ((Translations == null)) {
                    return "Company currency";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_COMPANYCURRENCY"];
            }
        }

        /// <summary>
        /// Absence-list decimal column; the getter supplies a header label only and computes no
        /// hours.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURSWITHOUTSURCHARGE {
            get {
                if ((Translations == null)) {
                    return "Hours without surcharge";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURSWITHOUTSURCHARGE"];
            }
        }

        /// <summary>
        /// The fallback here uses "normhours" as one word, unlike the surcharge-grid entry, and
        /// each is returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_OVERNORMHOURS {
            get {
                if ((Translations == null)) {
                    return "Over normhours";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_OVERNORMHOURS"];
            }
        }

        /// <summary>
        /// This fallback starts with a lowercase letter and is returned as is; it duplicates the
        /// flex-day text near the top under a different key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURSOVERNORMHOURS {
            get {
                if ((Translations == null)) {
                    return "hours over normhours";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_HOURSOVERNORMHOURS"];
            }
        }

        /// <summary>
        /// Identical English text to the flex-day "Surcharge" entry; sharing wording does not share
        /// a translation, because the keys differ.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_SURCHARGE {
            get {
                if ((Translations == null)) {
                    return "Surcharge";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDECIMALCOLUMN_SURCHARGE"];
            }
        }

        /// <summary>
        /// Percentage-column header; the same English as the flex-day factor entry, but translated
        /// independently through its own key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBPERCENTAGECOLUMN_SURCHARGEFACTOR {
            get {
                if ((Translations == null)) {
                    return "Surcharge factor";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBPERCENTAGECOLUMN_SURCHARGEFACTOR"];
            }
        }

        /// <summary>
        /// Button caption whose slash is part of the returned text, so one string covers both the
        /// show and hide meanings.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTON_SHOWHIDESUBGRID {
            get {
                if ((Translations == null)) {
                    return "Show/hide subgrid";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTON_SHOWHIDESUBGRID"];
            }
        }

        /// <summary>
        /// Same English as the change-data dialog entry below, one as a button-column header and
        /// one as a text block label, each with its own key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTONCOLUMN_BOOKINGRESOURCE {
            get {
                if ((Translations == null)) {
                    return "Booking resource";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTONCOLUMN_BOOKINGRESOURCE"];
            }
        }

        /// <summary>
        /// Tab caption, looked up by key on every read like the others.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBTABITEM_BOOKING {
            get {
                if ((Translations == null)) {
                    return "Booking";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBTABITEM_BOOKING"];
            }
        }

        /// <summary>
        /// Child-window title for the change dialog; the long key carries the whole view path, so
        /// moving the view would not change this key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_WBCHILDWINDOW_CHANGERESOURCEBOOKING {
            get {
                if ((Translations == null)) {
                    return "Change resource booking";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_WBCHILDWINDOW_CHANGERESOURCEBOOKING"];
            }
        }

        /// <summary>
        /// Duplicate English of the button-column entry above; a translator can give the two places
        /// different wording.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_TEXTBLOCK_BOOKINGRESOURCE {
            get {
                if ((Translations == null)) {
                    return "Booking resource";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_TEXTBLOCK_BOOKINGRESOURCE"];
            }
        }

        /// <summary>
        /// Label text only; the comment field it names is outside this getter.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_TEXTBLOCK_APPROVALCOMMENT {
            get {
                if ((Translations == null)) {
                    return "Approval comment";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_TEXTBLOCK_APPROVALCOMMENT"];
            }
        }

        /// <summary>
        /// The fallback combines two actions in one caption; translations must keep both meanings,
        /// since the caller gets a single string.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_WBBUTTON_OKANDAPPROVE {
            get {
                if ((Translations == null)) {
                    return "OK and Approve";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVALCHANGEDATADLG_WBBUTTON_OKANDAPPROVE"];
            }
        }

        /// <summary>
        /// This key omits the view path used by most others, so it is the shortest key in this
        /// class.
        /// </summary>
        public static string IDS_COLUMNHEADER_VOUCHERNO {
            get {
                if ((Translations == null)) {
                    return "Voucher no";
                }
                return Translations["IDS_COLUMNHEADER_VOUCHERNO"];
            }
        }

        /// <summary>
        /// Label for a password-change child window; the getter returns text and handles no
        /// password data.
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_CURRENTPASSWORD {
            get {
                if ((Translations == null)) {
                    return "Current password";
                }
                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_CURRENTPASSWORD"];
            }
        }

        /// <summary>
        /// Radio-button caption whose fallback is a format name and is likely to be the same in
        /// every language, yet it is still read from Translations when available.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XML {
            get {
                if ((Translations == null)) {
                    return "XML";
                }
                return Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XML"];
            }
        }

        /// <summary>
        /// The key is matched exactly as spelled in the literal, so the translation entry must use
        /// this same spelling to be found.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_COPYCURRENTCELLTOCLIPBOAR {
            get {
                if ((Translations == null)) {
                    return "Copy current cell to clipboard";
                }
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_COPYCURRENTCELLTOCLIPBOAR"];
            }
        }

        /// <summary>
        /// Menu item caption; this entry and the one above differ only by the current-cell wording
        /// in their last key segment.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_COPYTOCLIPBOARD {
            get {
                if ((Translations == null)) {
                    return "Copy to clipboard";
                }
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_COPYTOCLIPBOARD"];
            }
        }

        /// <summary>
        /// The returned English keeps this spelling, and a change to it alters only the fallback,
        /// never the key.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_VALUESEPERATOR {
            get {
                if ((Translations == null)) {
                    return "Value Seperator";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_VALUESEPERATOR"];
            }
        }

        /// <summary>
        /// CSV option label, supplied through the same fallback-or-lookup path.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_TEXTQUALIFIER {
            get {
                if ((Translations == null)) {
                    return "Text Qualifier";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_TEXTQUALIFIER"];
            }
        }

        /// <summary>
        /// The trailing colon is part of the returned fallback, so callers placing it beside a
        /// field should not add another; translated entries carry their own punctuation.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_ENCODING {
            get {
                if ((Translations == null)) {
                    return "Encoding:";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_ENCODING"];
            }
        }

        /// <summary>
        /// Also ends in a colon in the fallback, matching the encoding label above.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_FORMATTINGCULTURE {
            get {
                if ((Translations == null)) {
                    return "Formatting Culture:";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONS_TEXTBLOCK_FORMATTINGCULTURE"];
            }
        }

        /// <summary>
        /// Window title; the key's segment names the child-window control that shows it.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_WBCHILDWINDOW_CSVEXPORTOPTIONS {
            get {
                if ((Translations == null)) {
                    return "CSV Export Options";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_WBCHILDWINDOW_CSVEXPORTOPTIONS"];
            }
        }

        /// <summary>
        /// Generic OK caption keyed to this window only, so it can be translated apart from other
        /// OK buttons.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_BUTTON_OK {
            get {
                if ((Translations == null)) {
                    return "OK";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_BUTTON_OK"];
            }
        }

        /// <summary>
        /// Cancel caption, paired with the OK entry above under the same window prefix.
        /// </summary>
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_BUTTON_CANCEL {
            get {
                if ((Translations == null)) {
                    return "Cancel";
                }
                return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_BUTTON_CANCEL"];
            }
        }

        /// <summary>
        /// Text-column header in a task log dialog, read through the shared null-check pattern.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_TASKBOOKINGRESOURCENAME {
            get {
                if ((Translations == null)) {
                    return "Task booking resource name";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_TASKBOOKINGRESOURCENAME"];
            }
        }

        /// <summary>
        /// Column headers for the ticket grid: company here, email next, each under its own full
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBTEXTCOLUMN_COMPANY {
            get {
                if ((Translations == null)) {
                    return "Company";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        /// Returned English while Translations is null; afterwards the entry under this key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBTEXTCOLUMN_EMAIL {
            get {
                if ((Translations == null)) {
                    return "Email";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TICKET_WBTEXTCOLUMN_EMAIL"];
            }
        }

        /// <summary>
        /// Button caption; the getter supplies the word only and does not itself reload anything.
        /// </summary>
        public static string IDS_VIEWS_VERSIONCHECKFAILED_BUTTON_RELOAD {
            get {
                if ((Translations == null)) {
                    return "Reload";
                }
                return Translations["IDS_VIEWS_VERSIONCHECKFAILED_BUTTON_RELOAD"];
            }
        }

        /// <summary>
        /// The key is cut short at CUST while the fallback spells out the full phrase; lookup uses
        /// the key literal exactly as written.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_RADIOBUTTON_CONTACTSRELATEDTOTHISCUST {
            get {
                if ((Translations == null)) {
                    return "Contacts related to this customer";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_RADIOBUTTON_CONTACTSRELATEDTOTHISCUST"];
            }
        }

        /// <summary>
        /// Child-window title for the comment-to-ticket dialog; the labels that follow share the
        /// same key prefix.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_WBCHILDWINDOW_CREATETICKETFROMCONVERSAT {
            get {
                if ((Translations == null)) {
                    return "Create ticket from conversation comment";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_WBCHILDWINDOW_CREATETICKETFROMCONVERSAT"];
            }
        }

        /// <summary>
        /// Ticket name, type, category, assigned resource, service line and status labels differ
        /// only in their final key segment.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETNAME {
            get {
                if ((Translations == null)) {
                    return "Ticket name";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETNAME"];
            }
        }

        /// <summary>
        /// Label text returned unchanged from either the fallback or the lookup.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETTYPE {
            get {
                if ((Translations == null)) {
                    return "Ticket type";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETTYPE"];
            }
        }

        /// <summary>
        /// Same dialog prefix; a wrong final segment would read another label's entry.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETCATEGORY {
            get {
                if ((Translations == null)) {
                    return "Ticket category";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETCATEGORY"];
            }
        }

        /// <summary>
        /// Label only; the resource choice is outside this getter.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_ASSIGNEDRESOURCE {
            get {
                if ((Translations == null)) {
                    return "Assigned resource";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_ASSIGNEDRESOURCE"];
            }
        }

        /// <summary>
        /// Read on every access with no caching, like all entries in this class.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_SERVICELINE {
            get {
                if ((Translations == null)) {
                    return "Service line";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_SERVICELINE"];
            }
        }

        /// <summary>
        /// Last of the dialog labels; the context-menu entry below opens the dialog and has its own
        /// key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETSTATUS {
            get {
                if ((Translations == null)) {
                    return "Ticket status";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTICKETDIALOG_TEXTBLOCK_TICKETSTATUS"];
            }
        }

        /// <summary>
        /// Menu caption that reads close to the dialog title above but is a shorter phrase under a
        /// separate key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CREATETICKETFROMCOMMENT {
            get {
                if ((Translations == null)) {
                    return "Create ticket from comment";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CREATETICKETFROMCOMMENT"];
            }
        }

        /// <summary>
        /// Label text for a journal entry control; no balance is computed here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRYCONTROL_TEXTBLOCK_CURRENTBALANCE {
            get {
                if ((Translations == null)) {
                    return "Current balance";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRYCONTROL_TEXTBLOCK_CURRENTBALANCE"];
            }
        }

        /// <summary>
        /// The key literal must match the translation entry character for character, including its
        /// middle segment, which spells the view name differently from the final segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_UNSETTELDPURCHASEORDER_TEXTBLOCK_UNSETTLEDPURCHASEORDERS {
            get {
                if ((Translations == null)) {
                    return "Unsettled purchase orders";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_UNSETTELDPURCHASEORDER_TEXTBLOCK_UNSETTLEDPURCHASEORDERS"];
            }
        }

        /// <summary>
        /// Last entry: the same fallback-or-lookup pattern, returning "Amount status" until
        /// Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_UNSETTELDPURCHASEORDER_WBTEXTCOLUMN_AMOUNTSTATUS {
            get {
                if ((Translations == null)) {
                    return "Amount status";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_UNSETTELDPURCHASEORDER_WBTEXTCOLUMN_AMOUNTSTATUS"];
            }
        }
    }
}
