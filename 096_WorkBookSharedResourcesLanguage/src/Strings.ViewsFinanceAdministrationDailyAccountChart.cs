/*
 * Supplies English fallback captions and looked-up translations for labels, buttons, column
 * headers and window titles across many screens, each exposed as a static read-only property on
 * the partial Strings class. Every getter takes the same path: if the static Translations member
 * is null it returns a built-in English literal, and otherwise it indexes Translations with a key
 * literal and returns that result unchanged. The only shared state is Translations. Nothing is
 * cached, so whatever value Translations holds at the moment of each read decides the outcome. No
 * call order is required: reading a property before translations are assigned simply yields the
 * English text.
 */
namespace WorkBook.SharedResources.Language {
    /**
     * class Strings
     */
    public partial class Strings {
        
        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTID1CREDITORDEBTOR {
            // With Translations null, the caller gets the template with %AccountId% still in it;
            // this getter replaces no placeholders, so any substitution is left to whoever uses
            // the text.
            get {
                // The null test is the only guard, so an empty but non-null Translations still
                // goes to the indexer below rather than to the English literal.
                if((Translations == null)) {
                    return "%AccountId% - 1 (Creditor / Debtor)";
                }
                // The key is a string literal equal to the property name, not derived from it, so
                // renaming the property alone leaves the lookup key unchanged.
                return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTID1CREDITORDEBTOR"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTNOD2222CREDITORDEB {
            // This getter has the same shape as the %AccountId% entry; its fallback carries the
            // %AccountNo% token and fixed sample text, both returned verbatim.
            get {
                if((Translations == null)) {
                    return "%AccountNo% - d2222 (Creditor / Debtor)";
                }
                return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTNOD2222CREDITORDEB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTNAMEMYDEBTORCREDIT {
            // The three account templates differ only in their token and sample text, and each has
            // its own key, so each can be translated on its own.
            get {
                if((Translations == null)) {
                    return "%AccountName% - My debtor (Creditor / Debtor)";
                }
                return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_ACCOUNTNAMEMYDEBTORCREDIT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_HYPERLINKBUTTON_SEETHISLINKFORMOREOPTIONS {
            // The hyperlink caption is looked up like plain text; this getter stores and returns
            // no link target.
            get {
                if((Translations == null)) {
                    return "See this link for more options";
                }
                return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_HYPERLINKBUTTON_SEETHISLINKFORMOREOPTIONS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_WBCHILDWINDOW_WORKBOOK {
            // Translations is read twice per call, once for the null test and once for the index,
            // and no local copy is kept between the two reads.
            get {
                if((Translations == null)) {
                    return "WorkBook";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_USER {
            // Labels in this dialog group have a trailing colon in their English fallback, while
            // translated values carry whatever punctuation Translations holds.
            get {
                if((Translations == null)) {
                    return "User:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_USER"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_JOB {
            // Each label in this dialog has its own key and no getter depends on another, so the
            // order in which they are read makes no difference.
            get {
                if((Translations == null)) {
                    return "Job:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_JOB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_CUSTOMER {
            // Because nothing is cached, a read after Translations is assigned yields the
            // translated text even if an earlier read returned English.
            get {
                if((Translations == null)) {
                    return "Customer:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_CUSTOMER"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_DATE {
            // The result is only a caption; this getter does no date formatting or culture
            // handling.
            get {
                if((Translations == null)) {
                    return "Date:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_DATE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_HOURS {
            // Only the label text is produced here; the hour values themselves are not formatted
            // by this class.
            get {
                if((Translations == null)) {
                    return "Hours:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_HOURS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_CHANGETOJOB {
            // The English fallback ends at the colon with no trailing space, so any spacing after
            // it comes from the layout, not from this string.
            get {
                if((Translations == null)) {
                    return "Change to job:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_CHANGETOJOB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_TASK {
            // The word matches the WBTASKCONTROL and BASICTASKSETTINGS task keys further down, but
            // each is a separate key with a separate translation.
            get {
                if((Translations == null)) {
                    return "Task:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CHANGEJOBOUTSIDETIMESHEETDLG_TEXTBLOCK_TASK"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_CARREGNO {
            // The abbreviation and the period in the fallback are part of the returned value.
            get {
                if((Translations == null)) {
                    return "Car reg. no";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_CARREGNO"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSFORINVOICING_WBDECIMALCOLUMN_PRICE {
            // The key names a decimal column, but the getter returns only the header caption as a
            // string and never a number.
            get {
                if((Translations == null)) {
                    return "Price";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSFORINVOICING_WBDECIMALCOLUMN_PRICE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSFORINVOICING_WBDECIMALCOLUMN_INVOICEDRAFT {
            // When Translations is non-null, this English text is bypassed entirely, and whatever
            // the indexer returns is passed through.
            get {
                if((Translations == null)) {
                    return "Invoice draft";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBSFORINVOICING_WBDECIMALCOLUMN_INVOICEDRAFT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_PRICEID {
            // These properties are static and get-only, so callers read them without creating a
            // Strings instance and cannot assign them.
            get {
                if((Translations == null)) {
                    return "Price ID";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_PRICEID"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_STATUS {
            // This header belongs to a template column, but its lookup path is the same as the
            // text-column headers around it.
            get {
                if((Translations == null)) {
                    return "Status";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_STATUS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBDECIMALCOLUMN_AMOUNT {
            // This amount header is scoped by its full view path in the key, so it is translated
            // separately from the price headers in the neighbouring view.
            get {
                if((Translations == null)) {
                    return "Amount";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBDECIMALCOLUMN_AMOUNT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_HASAPPROVED {
            // This key and the "Has not approved" key below hold opposite captions; a Translations
            // table that supplies one does not thereby supply the other.
            get {
                if((Translations == null)) {
                    return "Has approved";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_HASAPPROVED"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_HASNOTAPPROVED {
            // This is the negative caption of the pair and is looked up with its own key,
            // independently of the "Has approved" entry.
            get {
                if((Translations == null)) {
                    return "Has not approved";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_RESPONSIBLE {
            // As a column header, the fallback is a single word with no colon, unlike the
            // colon-terminated dialog labels.
            get {
                if((Translations == null)) {
                    return "Responsible";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBWITHPRICEESTIMATES_WBTEXTCOLUMN_RESPONSIBLE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_WBTEXTCOLUMN_DELIVERYDATE {
            // The position of a property in this file has no effect on lookup; only the key
            // literal decides which translation is returned.
            get {
                if((Translations == null)) {
                    return "Delivery date";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_WBTEXTCOLUMN_DELIVERYDATE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATENEWDOCUMENT {
            // The returned button caption is used as it is; this getter does no access-key or
            // mnemonic processing.
            get {
                if((Translations == null)) {
                    return "Create new document";
                }
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATENEWDOCUMENT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_ATTACHTOEMAIL {
            // The fallback has no placeholders, so it can be shown directly without formatting.
            get {
                if((Translations == null)) {
                    return "Attach to email";
                }
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_ATTACHTOEMAIL"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TABITEM_BODY {
            // Each tab header of the mail dialog reads its own key, so the tabs can be translated
            // independently of each other.
            get {
                if((Translations == null)) {
                    return "Body";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TABITEM_BODY"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TABITEM_ATTACHMENTS {
            // The plural form is part of the literal itself; there is no count-based pluralization
            // here.
            get {
                if((Translations == null)) {
                    return "Attachments";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TABITEM_ATTACHMENTS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TEMPLATES {
            // The null check compares only the Translations reference; it does not test whether
            // this particular key is present.
            get {
                if((Translations == null)) {
                    return "Templates";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TEMPLATES"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_RADIOBUTTON_PUBLIC {
            // This option pairs with the private-option key below, but the two are looked up
            // separately.
            get {
                if((Translations == null)) {
                    return "Public";
                }
                return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_RADIOBUTTON_PUBLIC"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_RADIOBUTTON_MAKEITPRIVATEONLYYOUWILLB {
            // The long, sentence-style fallback is returned whole. The key literal is a shortened
            // form of the text, and only that literal is used for the lookup.
            get {
                if((Translations == null)) {
                    return "Make it private, only you will be able too see it";
                }
                return Translations["IDS_CONTROLS_NAMEMAILTEMPLATEDIALOG_RADIOBUTTON_MAKEITPRIVATEONLYYOUWILLB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TASK {
            // The English fallback here does not repeat the last word of the key; key and text are
            // set independently, so check the literal to see what is shown without translations.
            get {
                if((Translations == null)) {
                    return "Settings";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TASK"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_BRIEFING {
            // This has the same English text as the JOBCONTENT briefing radio button further down,
            // but it uses a different key, so the two can be translated differently.
            get {
                if((Translations == null)) {
                    return "Briefing";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_BRIEFING"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_RESOURCES {
            // This task-control caption has no dependency on the other task-control strings; each
            // getter stands alone.
            get {
                if((Translations == null)) {
                    return "Resources";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_RESOURCES"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TIME {
            // The fallback is a single word, and the getter adds no unit or suffix.
            get {
                if((Translations == null)) {
                    return "Time";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TIME"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_JOB {
            // Its English fallback is the same as that of the image entry that follows, but the
            // key differs.
            get {
                if((Translations == null)) {
                    return "Job";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_JOB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_JOB {
            // Although this key is for an image element, the getter returns text exactly as the
            // text-block entries do.
            get {
                if((Translations == null)) {
                    return "Job";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_JOB"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBCHILDWINDOW_CREATEDOCUMENT {
            // The window title capitalizes "Document", unlike the lower-case "Create new document"
            // button earlier; the two are separate keys.
            get {
                if((Translations == null)) {
                    return "Create Document";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBCHILDWINDOW_CREATEDOCUMENT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_CANCEL {
            // This Cancel caption is scoped to this child window rather than shared, so changing
            // it does not affect other dialogs.
            get {
                if((Translations == null)) {
                    return "Cancel";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_CANCEL"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SELECT {
            // The ">>" characters are part of the returned string, and a translated value replaces
            // the whole caption including them.
            get {
                if((Translations == null)) {
                    return "Select >>";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SELECT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_TEXTBLOCK_FILENAME {
            // This label ends with a colon, while the Field and Value column headers below have
            // none.
            get {
                if((Translations == null)) {
                    return "Filename:";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_TEXTBLOCK_FILENAME"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBTEXTCOLUMN_FIELD {
            // Only the header text comes from here; the column's contents are unrelated to this
            // class.
            get {
                if((Translations == null)) {
                    return "Field";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBTEXTCOLUMN_FIELD"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBTEXTCOLUMN_VALUE {
            // Reading this property twice can return different values if Translations is assigned
            // or cleared between the reads.
            get {
                if((Translations == null)) {
                    return "Value";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_WBTEXTCOLUMN_VALUE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SAVEANDEDIT {
            // This window has two save buttons, and this key is distinct from the plain Save key
            // below.
            get {
                if((Translations == null)) {
                    return "Save and Edit";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SAVEANDEDIT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SAVE {
            // The English fallback is the only caption text held in code; every other language
            // comes from Translations.
            get {
                if((Translations == null)) {
                    return "Save";
                }
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTCREATIONCHILDWINDOW_BUTTON_SAVE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_ORDERCONVERSATIONMESSAGES {
            // The checkbox caption is a single fixed literal; the getter does not switch its
            // wording on any setting.
            get {
                if((Translations == null)) {
                    return "Order conversation messages desc";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_ORDERCONVERSATIONMESSAGES"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_TASK {
            // This fallback matches the word in its key, unlike the WBTASKCONTROL task entry
            // above, whose fallback is different.
            get {
                if((Translations == null)) {
                    return "Task";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_TASK"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_ADDITIONALTASKAPPROVER {
            // There is no trailing colon here; whether a colon appears depends only on the
            // returned text.
            get {
                if((Translations == null)) {
                    return "Additional task approver";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_TEXTBLOCK_ADDITIONALTASKAPPROVER"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_BRIEFING {
            // This duplicates the English text of the WBTASKCONTROL briefing key; editing one
            // literal leaves the other unchanged.
            get {
                if((Translations == null)) {
                    return "Briefing";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_BRIEFING"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_DESCRIPTION {
            // Each radio-button caption in this group is an independent getter, so another option
            // would need its own property and key.
            get {
                if((Translations == null)) {
                    return "Description";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_DESCRIPTION"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_DOCUMENTS {
            // The value from Translations is passed straight through, with no trimming or change
            // of case.
            get {
                if((Translations == null)) {
                    return "Documents";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_DOCUMENTS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_MAILS {
            // A null Translations is the only condition under which the literal below is returned.
            get {
                if((Translations == null)) {
                    return "Mails";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_MAILS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_SCHEDULE {
            // The pattern is the same as the others: one static read for the null test and one
            // indexed read for the result.
            get {
                if((Translations == null)) {
                    return "Schedule";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_SCHEDULE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_RADIOBUTTON_TASKSUMMARY {
            // The summary caption has its own key, separate from the task-settings caption that
            // follows.
            get {
                if((Translations == null)) {
                    return "Task summary";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_RADIOBUTTON_TASKSUMMARY"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_RADIOBUTTON_TASKSETTINGS {
            // This radio caption is independent of the BASICTASKSETTINGS labels, even though both
            // belong to task settings.
            get {
                if((Translations == null)) {
                    return "Task settings";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_RADIOBUTTON_TASKSETTINGS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_TASKID {
            // The lower-case "id" and the trailing colon are part of the fallback text.
            get {
                if((Translations == null)) {
                    return "Task id:";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBLOCK_TASKID"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_BUTTON_ADDWEEKTOTIMESHEETCURRENT {
            // The fallback is identical to that of the TIMEREGSIDEBARCTRL button key below, but
            // the keys are looked up separately, so the two buttons can show different
            // translations.
            get {
                if((Translations == null)) {
                    return "Add week to time sheet current task";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_BUTTON_ADDWEEKTOTIMESHEETCURRENT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_MYTIMEENTRY {
            // This caption pairs with the time-entry-log option below; each option uses its own
            // key.
            get {
                if((Translations == null)) {
                    return "My time entry";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_MYTIMEENTRY"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TIMEENTRYLOG {
            // This is the second option of the pair, and its lookup does not depend on the first.
            get {
                if((Translations == null)) {
                    return "Time entry log";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TIMEENTRYLOG"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIMEREGSIDEBARCTRL_BUTTON_ADDWEEKTOTIMESHEETCURRENT {
            // The text is the same as the TIME button key above, so changing one literal does not
            // update the other.
            get {
                if((Translations == null)) {
                    return "Add week to time sheet current task";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIMEREGSIDEBARCTRL_BUTTON_ADDWEEKTOTIMESHEETCURRENT"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSHOWMORE_WBCHILDWINDOW_CONVERSATIONSHOWMORE {
            // The fallback is a run-together, identifier-like word returned as it stands; once
            // Translations is set, the indexer result is returned instead.
            get {
                if((Translations == null)) {
                    return "ConversationShowMore";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSHOWMORE_WBCHILDWINDOW_CONVERSATIONSHOWMORE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_BUTTON_REMOVEWILLBESHOWNAGAINONR {
            // The parentheses and trailing period are part of the fallback. The key literal is
            // shorter than the text, and only that literal is used for the lookup.
            get {
                if((Translations == null)) {
                    return "Remove (will be shown again on reply).";
                }
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_BUTTON_REMOVEWILLBESHOWNAGAINONR"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDECIMALCOLUMN_HOURS {
            // This "Hours" column header is separate from the "Hours:" dialog label above, which
            // ends with a colon.
            get {
                if((Translations == null)) {
                    return "Hours";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENABSENCEAPPROVALENTRIES_WBDECIMALCOLUMN_HOURS"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHANGEWATERMARK {
            // Only the caption comes from here; the watermark change itself is not handled in this
            // class.
            get {
                if((Translations == null)) {
                    return "Change watermark";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHANGEWATERMARK"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_CUTDATE {
            // "Cutdate" is written as one word in the fallback and returned exactly so.
            get {
                if((Translations == null)) {
                    return "Cutdate:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_CUTDATE"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE1 {
            // Code 1 to Code 5 headers form a numbered series with one key per number, so a sixth
            // code would need both a new property and a new key.
            get {
                if((Translations == null)) {
                    return "Code 1";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE1"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE2 {
            // This is the second header of the series; its key differs from the first only in the
            // final digit.
            get {
                if((Translations == null)) {
                    return "Code 2";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE2"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE3 {
            // This third header follows the same lookup, with no link to the other numbered
            // headers.
            get {
                if((Translations == null)) {
                    return "Code 3";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE3"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE4 {
            // This fourth header likewise stands on its own, and its value does not depend on the
            // headers before it.
            get {
                if((Translations == null)) {
                    return "Code 4";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE4"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE5 {
            // This is the last column header of the series; the text-block variants follow after
            // the heading below.
            get {
                if((Translations == null)) {
                    return "Code 5";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CODE5"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_REFERENCECODES {
            // This heading is looked up separately from the five code labels that follow it.
            get {
                if((Translations == null)) {
                    return "Reference codes";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_REFERENCECODES"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE1 {
            // The text-block variants end with a colon, which tells them apart from the column
            // headers of the same number: with no translations, the CODE1 column gives "Code 1"
            // while the CODE1 text block gives "Code 1:".
            get {
                if((Translations == null)) {
                    return "Code 1:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE1"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE2 {
            // This second code label has a colon, matching the other text-block labels in the
            // series.
            get {
                if((Translations == null)) {
                    return "Code 2:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE2"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE3 {
            // This third label uses its own key, separate from the CODE3 column header.
            get {
                if((Translations == null)) {
                    return "Code 3:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE3"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE4 {
            // This fourth label follows the same fallback-then-index path as its siblings.
            get {
                if((Translations == null)) {
                    return "Code 4:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE4"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE5 {
            // This fifth label closes the series; its fallback differs from the CODE5 column
            // header only by the colon.
            get {
                if((Translations == null)) {
                    return "Code 5:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_CODE5"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_CHECKBOX_CALCONWHOLEOWNERCOMPANY {
            // The *[ownerCompany]* token is part of the fallback and is returned untouched; any
            // replacement of that token happens outside this getter.
            get {
                if((Translations == null)) {
                    return "Calc on whole *[ownerCompany]*?";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CALCULATIONCHILDWINDOW_CHECKBOX_CALCONWHOLEOWNERCOMPANY"];
            }
        }

        /**
         * Looks up a localized string 
         */
        public static string IDS_VIEWS_JOBBOOK_TABITEM_INTERCOMPANY {
            // This getter assigns nothing; it only reads Translations and returns either the
            // looked-up value or the English literal.
            get {
                if((Translations == null)) {
                    return "Inter-company";
                }
                return Translations["IDS_VIEWS_JOBBOOK_TABITEM_INTERCOMPANY"];
            }
        }
    }
}
