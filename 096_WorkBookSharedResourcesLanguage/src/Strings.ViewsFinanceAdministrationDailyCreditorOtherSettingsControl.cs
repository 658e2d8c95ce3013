/*
 * Supplies fixed label, column-header, checkbox, radio-button and window-caption texts for
 * creditor invoice entry dialogs, the creditor other-settings control, the creditor settlement
 * filter sidebar and the creditor voucher grid, as read-only static properties. Every getter
 * follows the same two-step path: when the static Translations member is null it returns a
 * built-in English text, otherwise it indexes Translations with a key string identical to the
 * property's own name. Nothing is cached, so each read checks Translations again and reflects what
 * it holds at that moment. The getters share only Translations and need no call order among
 * themselves.
 */
using System;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// With Translations null this returns "Voucher number:". Once Translations is set, the
        /// same call returns whatever Translations yields for the key below. No English fallback is
        /// applied in that branch, so the indexer alone decides the result, including for a key it
        /// does not hold.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_VOUCHERNUMBER {
            get {
                // This null test is the only guard. A non-null Translations that lacks this key is
                // not caught here, so the English text is used only when Translations as a whole
                // is absent.
                if (Translations == null)
                    return "Voucher number:";
                // The key literal must stay character-for-character equal to the property name.
                // Renaming one without the other makes the lookup ask for a key the translations
                // were not written for.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_VOUCHERNUMBER"];
            }
        }

        /// <summary>
        /// Each read goes back to Translations. A caller that stored an earlier result keeps the
        /// old text after Translations changes, so it must read the property again to get the
        /// current value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_VOUCHERTYPE {
            get {
                if (Translations == null)
                    return "Voucher type:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_VOUCHERTYPE"];
            }
        }

        /// <summary>
        /// The property name and its key are cut short at the same point. Any translation source
        /// must use this truncated key exactly, not a fuller spelling of the words.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYHOLDPAYMENTMESSAGEBOX_WBCHILDWINDOW_SETPAYMENTONHOLDVOUCHERNU {
            get {
                if (Translations == null)
                    return "Set payment on hold, voucher number:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYHOLDPAYMENTMESSAGEBOX_WBCHILDWINDOW_SETPAYMENTONHOLDVOUCHERNU"];
            }
        }

        /// <summary>
        /// The English text and the words in the name need not match, as with "Add message" under a
        /// name ending in SENDMESSAGE. Only the key string ties this property to its translated
        /// value, and users see the literal whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_BUTTON_SENDMESSAGE {
            get {
                if (Translations == null)
                    return "Add message";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_BUTTON_SENDMESSAGE"];
            }
        }

        /// <summary>
        /// Column-header texts such as this one have no trailing colon, while the TEXTBLOCK labels
        /// of the same dialog end in one. The colon is part of the returned string, so editing a
        /// literal changes exactly what is displayed.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_MESSAGETEXT {
            get {
                if (Translations == null)
                    return "Message text";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_MESSAGETEXT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_READDATE {
            get {
                if (Translations == null)
                    return "Read date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_READDATE"];
            }
        }

        /// <summary>
        /// Both branches return a plain string with no placeholders filled in. A header like
        /// "Sender" is handed back as-is for the grid to use.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_SENDER {
            get {
                if (Translations == null)
                    return "Sender";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_DATAGRIDTEMPLATECOLUMN_SENDER"];
            }
        }

        /// <summary>
        /// Shares the English text "Approver:" with the move-approval label further down, but the
        /// two read different keys. A translation can therefore word each dialog differently
        /// without affecting the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_APPROVER {
            get {
                if (Translations == null)
                    return "Approver:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_APPROVER"];
            }
        }

        /// <summary>
        /// "Message date" has no colon, unlike "Message text:" just after, although both are
        /// TEXTBLOCK labels. These getters add no punctuation in either branch, so the literal or
        /// the translated value is returned exactly.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_MESSAGEDATE {
            get {
                if (Translations == null)
                    return "Message date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_MESSAGEDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_MESSAGETEXT {
            get {
                if (Translations == null)
                    return "Message text:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_MESSAGETEXT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_PREVIOUSLYSENTMESSAGES {
            get {
                if (Translations == null)
                    return "Previously sent messages:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_PREVIOUSLYSENTMESSAGES"];
            }
        }

        /// <summary>
        /// Short as it is, this label still goes through the same null check and keyed lookup. Its
        /// text can change with Translations like any longer one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_VOUCHER {
            get {
                if (Translations == null)
                    return "Voucher:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_TEXTBLOCK_VOUCHER"];
            }
        }

        /// <summary>
        /// The capital M in "Send Message to approver" is returned verbatim in the null branch. The
        /// getter does no case normalisation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_WBCHILDWINDOW_SENDMESSAGETOAPPROVER {
            get {
                if (Translations == null)
                    return "Send Message to approver";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMESSAGETOAPPROVERMESSAGEBOX_WBCHILDWINDOW_SENDMESSAGETOAPPROVER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMOVEAPPROVALMESSAGEBOX_TEXTBLOCK_APPROVER {
            get {
                if (Translations == null)
                    return "Approver:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMOVEAPPROVALMESSAGEBOX_TEXTBLOCK_APPROVER"];
            }
        }

        /// <summary>
        /// The name and key both end in the truncated EMPL, while the English text spells out
        /// "another employee". The literal's length is not limited by the length of the key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMOVEAPPROVALMESSAGEBOX_WBCHILDWINDOW_MOVEAPPROVALTOANOTHEREMPL {
            get {
                if (Translations == null)
                    return "Move approval to another employee";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYMOVEAPPROVALMESSAGEBOX_WBCHILDWINDOW_MOVEAPPROVALTOANOTHEREMPL"];
            }
        }

        /// <summary>
        /// Several NEWMESSAGEBOX labels repeat texts used elsewhere in this class. Each keeps its
        /// own key, so changing one translation leaves the others unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITOR {
            get {
                if (Translations == null)
                    return "Creditor:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITOR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITORINVOICEDATE {
            get {
                if (Translations == null)
                    return "Creditor invoice date:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITORINVOICEDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITORINVOICENUMBER {
            get {
                if (Translations == null)
                    return "Creditor invoice number:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_CREDITORINVOICENUMBER"];
            }
        }

        /// <summary>
        /// Returns the same English text as the filter-sidebar voucher-number label. Because the
        /// key is separate, a translation can word the two labels differently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_VOUCHERNUMBER {
            get {
                if (Translations == null)
                    return "Voucher number:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_VOUCHERNUMBER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_WBCHILDWINDOW_CREATENEWVOUCHER {
            get {
                if (Translations == null)
                    return "Create new voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_WBCHILDWINDOW_CREATENEWVOUCHER"];
            }
        }

        /// <summary>
        /// Another key cut short, ending in APPR, that must be matched exactly by whatever fills
        /// Translations. The English text still reads in full.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYPARKVOUCHERMESSAGEBOX_WBCHILDWINDOW_PARKVOUCHERFORFURTHERAPPR {
            get {
                if (Translations == null)
                    return "Park voucher for further approval";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYPARKVOUCHERMESSAGEBOX_WBCHILDWINDOW_PARKVOUCHERFORFURTHERAPPR"];
            }
        }

        /// <summary>
        /// The key's final word is cut at FILETO, while the English text finishes the phrase "to
        /// new file". Lookups use only the truncated key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_CHECKBOX_COPYORIGINALVOUCHERFILETO {
            get {
                if (Translations == null)
                    return "Copy original voucher file to new file";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_CHECKBOX_COPYORIGINALVOUCHERFILETO"];
            }
        }

        /// <summary>
        /// This text and the reverse-voucher text below have separate keys. Each option of the pair
        /// is translated on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_RADIOBUTTON_COPYVOUCHER {
            get {
                if (Translations == null)
                    return "Copy voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_RADIOBUTTON_COPYVOUCHER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_RADIOBUTTON_REVERSEVOUCHER {
            get {
                if (Translations == null)
                    return "Reverse voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_RADIOBUTTON_REVERSEVOUCHER"];
            }
        }

        /// <summary>
        /// The English text uses the abbreviation "no:" with a colon. Any translated value replaces
        /// the whole string, abbreviation included.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_TEXTBLOCK_TYPEINNEWVOUCHERNO {
            get {
                if (Translations == null)
                    return "Type in new voucher no:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_TEXTBLOCK_TYPEINNEWVOUCHERNO"];
            }
        }

        /// <summary>
        /// Unlike the other WBCHILDWINDOW captions here, this English text ends in a colon, and it
        /// is returned with it. A translated caption keeps or drops the colon according to its own
        /// value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_WBCHILDWINDOW_CREATECOPYREVERSEVOUCHER {
            get {
                if (Translations == null)
                    return "Create copy / reverse voucher:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_WBCHILDWINDOW_CREATECOPYREVERSEVOUCHER"];
            }
        }

        /// <summary>
        /// The English text contains a carriage return plus line feed, so with Translations null
        /// this returns two lines: "Allow use of collective payment (only relevant with" and
        /// "bank-to-bank payment)". A translated value decides its own line breaks.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_ALLOWUSEOFCOLLECTIVEPAYME {
            get {
                if (Translations == null)
                    return "Allow use of collective payment (only relevant with \r\nbank-to-bank payment)";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_ALLOWUSEOFCOLLECTIVEPAYME"];
            }
        }

        /// <summary>
        /// The parenthesised "(s)" is literal text, not a plural rule. The getter returns the same
        /// string whatever the count of credit notes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_DONOTINCLUDECREDITORIFCRE {
            get {
                if (Translations == null)
                    return "Do not include creditor if credit note(s) exists";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_DONOTINCLUDECREDITORIFCRE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_DONOTINCLUDEIFALLBALANCED {
            get {
                if (Translations == null)
                    return "Do not include if all balance dues exceed payment";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_DONOTINCLUDEIFALLBALANCED"];
            }
        }

        /// <summary>
        /// "(not recommended)" is part of the English string. In the translated branch, whether
        /// that remark appears depends only on the translated value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_IGNORECREDITNOTESINCALCUL {
            get {
                if (Translations == null)
                    return "Ignore credit notes in calculation (not recommended)";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_IGNORECREDITNOTESINCALCUL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_MAYNOTBEUSEDONCURRENTCRED {
            get {
                if (Translations == null)
                    return "May not be used on current creditor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_MAYNOTBEUSEDONCURRENTCRED"];
            }
        }

        /// <summary>
        /// The English text keeps a trailing space: "Bank account " is 13 characters, returned
        /// as-is. Trimming the literal changes the exact text the label shows when Translations is
        /// null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_BANKACCOUNT {
            get {
                if (Translations == null)
                    return "Bank account ";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_BANKACCOUNT"];
            }
        }

        /// <summary>
        /// Returns only a caption. No cost value or currency is formatted here in either branch.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_COSTPERHOUR {
            get {
                if (Translations == null)
                    return "Cost per hour";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_COSTPERHOUR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_CREDITORPAYMENTNO {
            get {
                if (Translations == null)
                    return "Creditor payment no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_CREDITORPAYMENTNO"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTACTIVITY {
            get {
                if (Translations == null)
                    return "Default activity";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTACTIVITY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTOFFSETACCOUNT {
            get {
                if (Translations == null)
                    return "Default offset account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTOFFSETACCOUNT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTVALUES {
            get {
                if (Translations == null)
                    return "Default values";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_DEFAULTVALUES"];
            }
        }

        /// <summary>
        /// Even a code-like text such as "IBAN" is looked up by key once Translations is set. The
        /// result can differ from the literal if the translation says so.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_IBAN {
            get {
                if (Translations == null)
                    return "IBAN";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_IBAN"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTDEFINITION {
            get {
                if (Translations == null)
                    return "Payment definition";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTDEFINITION"];
            }
        }

        /// <summary>
        /// The key ends at the truncated RECOGNIT, while the English text spells out "recognition".
        /// The two are independent, so lengthening the literal does not require touching the key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTDEFINITIONRECOGNIT {
            get {
                if (Translations == null)
                    return "Payment definition recognition";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTDEFINITIONRECOGNIT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTGROUPS {
            get {
                if (Translations == null)
                    return "Payment groups";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTGROUPS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTSETTINGS {
            get {
                if (Translations == null)
                    return "Payment settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTSETTINGS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTSUGGESTIONSETTINGS {
            get {
                if (Translations == null)
                    return "Payment suggestion settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PAYMENTSUGGESTIONSETTINGS"];
            }
        }

        /// <summary>
        /// Like every property here, this resolves at read time. A label bound once keeps the text
        /// read at that moment unless it is read again.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_POSTINGGROUP {
            get {
                if (Translations == null)
                    return "Posting group";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_POSTINGGROUP"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PRIMARYDELIVERY {
            get {
                if (Translations == null)
                    return "Primary delivery";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_PRIMARYDELIVERY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_REMINDERSETTINGS {
            get {
                if (Translations == null)
                    return "Reminder settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_REMINDERSETTINGS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_REPORTINGGROUP {
            get {
                if (Translations == null)
                    return "Reporting group";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_REPORTINGGROUP"];
            }
        }

        /// <summary>
        /// "SWIFT no." here and "Swift no." in the voucher grid differ in casing and have separate
        /// keys. Each is returned exactly as written or as translated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_SWIFTNO {
            get {
                if (Translations == null)
                    return "SWIFT no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_SWIFTNO"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_TERMSOFPAYMENT {
            get {
                if (Translations == null)
                    return "Terms of payment";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_TERMSOFPAYMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_VATCODE {
            get {
                if (Translations == null)
                    return "VAT code";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_VATCODE"];
            }
        }

        /// <summary>
        /// This button caption belongs to a different view than the filter-sidebar texts below but
        /// follows the same rule. The English literal is used whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENT_BUTTON_OPENFILTERSIDEBAR {
            get {
                if (Translations == null)
                    return "Open filter sidebar";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENT_BUTTON_OPENFILTERSIDEBAR"];
            }
        }

        /// <summary>
        /// The settlement filter sidebar's texts use their own key prefix. They never share
        /// translations with the invoice-entry filter sidebar, even where the words match.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER {
            get {
                if (Translations == null)
                    return "Clear filter";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_POINTOFORIGIN {
            get {
                if (Translations == null)
                    return "Point of origin:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_POINTOFORIGIN"];
            }
        }

        /// <summary>
        /// "Type:" is generic, but the full key ties it to this sidebar. A translation can give it
        /// a context-specific wording.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_TYPE {
            get {
                if (Translations == null)
                    return "Type:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_TYPE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_VIEW {
            get {
                if (Translations == null)
                    return "View:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_VIEW"];
            }
        }

        /// <summary>
        /// The voucher grid's column headers follow the same key pattern. A grid header changes
        /// language once Translations is set and the header text is read again.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_AMOUNTEXCLVAT {
            get {
                if (Translations == null)
                    return "Amount excl. VAT";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_AMOUNTEXCLVAT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO {
            get {
                if (Translations == null)
                    return "Bank account no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO"];
            }
        }

        /// <summary>
        /// The abbreviated "reg. no." is returned unchanged with its full stops. The getter does no
        /// expansion or reformatting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_BANKREGNO {
            get {
                if (Translations == null)
                    return "Bank reg. no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_BANKREGNO"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_DUE {
            get {
                if (Translations == null)
                    return "Due";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_DUE"];
            }
        }

        /// <summary>
        /// "IBAN no." here and "IBAN" in the settings control are separate keys with different
        /// English texts. One translation entry does not cover both.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_IBANNO {
            get {
                if (Translations == null)
                    return "IBAN no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_IBANNO"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENTIFICATION {
            get {
                if (Translations == null)
                    return "Payment identification";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENTIFICATION"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_SWIFTNO {
            get {
                if (Translations == null)
                    return "Swift no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_SWIFTNO"];
            }
        }

        /// <summary>
        /// Same two-branch rule as every property above. With Translations null the result is
        /// "Voucher status"; otherwise it is whatever Translations yields for this exact key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERSTATUS {
            get {
                if (Translations == null)
                    return "Voucher status";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERSTATUS"];
            }
        }
    }
}
