#pragma warning disable 1591
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Both the property name and its key are cut off mid-word. The lookup still works because
        /// the key literal in the getter is copied character for character from the name.
        /// Shortening or completing one without the other makes the translated path ask
        /// Translations for a different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWTIMERECORDINGAFTERJO
        {
            get
            {
                // This null test is the only fallback. It covers Translations not being assigned
                // at all. It does not cover an assigned Translations that lacks this key; then the
                // result is whatever the Translations indexer does for an unknown key.
                if (Translations == null)
                    return @"Allow time entry after job end date (days):";

                // The key literal is a separate copy of the property name, so renaming the
                // property alone leaves this lookup unchanged.
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWTIMERECORDINGAFTERJO"];
            }
        }
        /// <summary>
        /// The English literal is returned exactly as written, wording included. Editing it changes
        /// only the output while Translations is null; translated text comes from Translations
        /// under the key below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWTOCLOSEJOBSMANUALLYT
        {
            get
            {
                // The text runs past the point where the property name was cut, so the name shows
                // only the start of what is displayed.
                if (Translations == null)
                    return @"Allow to close jobs manually that has expenditures with max amount of (cost prices):";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWTOCLOSEJOBSMANUALLYT"];
            }
        }
        /// <summary>
        /// Unlike most labels here, this fallback ends without a colon. Punctuation is part of each
        /// string itself, so every translated value has to carry its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWZEROAMOUNTINVOICES
        {
            get
            {
                if (Translations == null)
                    return @"Allow zero-amount invoices";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWZEROAMOUNTINVOICES"];
            }
        }
        /// <summary>
        /// Another property with the CREDITORPAYMENT segment in its key has the same fallback
        /// "Basic:". The two keys are separate entries in Translations, so their translated texts
        /// can differ.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BASIC
        {
            get
            {
                if (Translations == null)
                    return @"Basic:";

                // The segment after BASICSETTINGS keeps this key distinct from the other "Basic:"
                // entry. Both keys must stay unique for the two lookups to stay independent.
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BASIC"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BASICCOMPANYSETTINGS
        {
            get
            {
                if (Translations == null)
                    return @"Basic company settings";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BASICCOMPANYSETTINGS"];
            }
        }
        /// <summary>
        /// The parentheses and equals sign are plain characters of the verbatim literal and are
        /// returned as they stand.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BLANKNOCHECK
        {
            get
            {
                if (Translations == null)
                    return @"(blank = no check)";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_BLANKNOCHECK"];
            }
        }
        /// <summary>
        /// The fallback runs longer than the property name, which stops after "UPON".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_CLOSEJOBAUTOMATICALLYUPON
        {
            get
            {
                if (Translations == null)
                    return @"Close job automatically upon final invoicing";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_CLOSEJOBAUTOMATICALLYUPON"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANY
        {
            get
            {
                if (Translations == null)
                    return @"Company:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANY"];
            }
        }
        /// <summary>
        /// Because each property is static, callers read it through the class without an instance,
        /// and every read runs the getter again.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANYID
        {
            get
            {
                if (Translations == null)
                    return @"Company ID:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANYID"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANYTYPE
        {
            get
            {
                if (Translations == null)
                    return @"Company type:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPANYTYPE"];
            }
        }
        /// <summary>
        /// Each getter follows the same pattern: a null test, then an indexer read. A new entry
        /// copied from here needs both its key literal and its name changed together.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPLETEJOBUPONAPPROVALOF
        {
            get
            {
                if (Translations == null)
                    return @"Complete job upon approval of credit note";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COMPLETEJOBUPONAPPROVALOF"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCREDI
        {
            get
            {
                if (Translations == null)
                    return @"Copy settings from this creditor:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCREDI"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCUSTO
        {
            get
            {
                if (Translations == null)
                    return @"Copy settings from this customer:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCUSTO"];
            }
        }
        /// <summary>
        /// The trailing 2 is part of both the name and the key, and it separates this entry from
        /// the key ending in CUSTO. The two have different fallback texts, so the suffix must not
        /// be dropped.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCUSTO2
        {
            get
            {
                if (Translations == null)
                    return @"Copy settings from this expense employee creditor:";

                // This lookup uses the suffixed key. Translations needs an entry under exactly
                // this spelling, apart from the unsuffixed one.
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISCUSTO2"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISDEBTO
        {
            get
            {
                if (Translations == null)
                    return @"Copy settings from this debtor:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISDEBTO"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISEMPLO
        {
            get
            {
                if (Translations == null)
                    return @"Copy settings from this employee:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_COPYSETTINGSFROMTHISEMPLO"];
            }
        }
        /// <summary>
        /// The apostrophe inside this verbatim literal needs no escaping. In an @-string only a
        /// double quote would have to be written twice.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DAYSFROMTODAYSDATE
        {
            get
            {
                if (Translations == null)
                    return @"days from today's date";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DAYSFROMTODAYSDATE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTJOBFOLDER
        {
            get
            {
                if (Translations == null)
                    return @"Default job folder:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTJOBFOLDER"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTSETTINGS
        {
            get
            {
                if (Translations == null)
                    return @"Default settings";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTSETTINGS"];
            }
        }
        /// <summary>
        /// The fallback is a single lowercase word with no number or trailing punctuation. Whatever
        /// appears next to it on screen is not part of this string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DIGITS
        {
            get
            {
                if (Translations == null)
                    return @"digits";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DIGITS"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ENTERNEXTINVOICENUMBER
        {
            get
            {
                if (Translations == null)
                    return @"Enter next invoice number:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ENTERNEXTINVOICENUMBER"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INITIAL
        {
            get
            {
                if (Translations == null)
                    return @"Initial:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INITIAL"];
            }
        }
        /// <summary>
        /// This text ends without punctuation or a trailing space, so any spacing before following
        /// content has to come from the layout, not from the returned string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INSERTLEADINGZEROSUPTO
        {
            get
            {
                if (Translations == null)
                    return @"Insert leading zeros up to";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INSERTLEADINGZEROSUPTO"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INTERNALCOSTS
        {
            get
            {
                if (Translations == null)
                    return @"Internal costs";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INTERNALCOSTS"];
            }
        }
        /// <summary>
        /// The periods in "Inv. no." are literal characters of the string, not formatting
        /// placeholders.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVNOEND
        {
            get
            {
                if (Translations == null)
                    return @"Inv. no. end:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVNOEND"];
            }
        }
        /// <summary>
        /// This key differs from the previous one only in its last word, START versus END. A typo
        /// in either key would make both lookups collide or miss.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVNOSTART
        {
            get
            {
                if (Translations == null)
                    return @"Inv. no. start:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVNOSTART"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVOICENUMBERRANGE
        {
            get
            {
                if (Translations == null)
                    return @"Invoice number range:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVOICENUMBERRANGE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVOICING
        {
            get
            {
                if (Translations == null)
                    return @"Invoicing";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_INVOICING"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_JOBCLOSURE
        {
            get
            {
                if (Translations == null)
                    return @"Job closure";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_JOBCLOSURE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_JOBFOLDERSETTINGS
        {
            get
            {
                if (Translations == null)
                    return @"Job folder settings";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_JOBFOLDERSETTINGS"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXALLOWEDAMOUNTFORMANUAL
        {
            get
            {
                // The parenthesised part is ordinary text inside the literal and is returned
                // together with the rest.
                if (Translations == null)
                    return @"Max allowed amount for manual adjustment on the job (other than job)";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXALLOWEDAMOUNTFORMANUAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXINVOICEDATEFORBILLINGF
        {
            get
            {
                // The fallback ends with a colon even though the text reads as a complete phrase.
                // That colon is part of the returned value.
                if (Translations == null)
                    return @"Max. invoice date for billing from today's date:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXINVOICEDATEFORBILLINGF"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXWRITEDOWN
        {
            get
            {
                if (Translations == null)
                    return @"Max write down";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXWRITEDOWN"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXWRITEUP
        {
            get
            {
                if (Translations == null)
                    return @"Max write up";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_MAXWRITEUP"];
            }
        }
        /// <summary>
        /// Prefix and suffix below are separate keys with separate fallbacks. Each is resolved on
        /// its own at read time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_PREFIX
        {
            get
            {
                if (Translations == null)
                    return @"Prefix:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_PREFIX"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEID
        {
            get
            {
                if (Translations == null)
                    return @"Reference ID:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEID"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_RESETINTERVAL
        {
            get
            {
                if (Translations == null)
                    return @"Reset interval:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_RESETINTERVAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_SUFFIX
        {
            get
            {
                if (Translations == null)
                    return @"Suffix:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_SUFFIX"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_TIMERECORDINGRULES
        {
            get
            {
                if (Translations == null)
                    return @"Time recording rules:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_TIMERECORDINGRULES"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_VATSALESTAXSETUP
        {
            get
            {
                // The slash and spaces in the fallback are returned unchanged. No part of the
                // string is interpreted.
                if (Translations == null)
                    return @"VAT / Sales tax setup";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_VATSALESTAXSETUP"];
            }
        }
        /// <summary>
        /// From here on the keys carry the CHANGEBANKPOPUP segment instead of BASICSETTINGS. The
        /// getters are built the same way; only the key text and fallback differ.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_BUTTON_CHANGEBANK
        {
            get
            {
                if (Translations == null)
                    return @"Change bank";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_BUTTON_CHANGEBANK"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHECKBOX_MOVEBANKONCREDITORS
        {
            get
            {
                if (Translations == null)
                    return @"Move bank on creditors";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHECKBOX_MOVEBANKONCREDITORS"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHECKBOX_MOVEBANKONNONPOSTEDVOUCHE
        {
            get
            {
                if (Translations == null)
                    return @"Move bank on non posted vouchers";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHECKBOX_MOVEBANKONNONPOSTEDVOUCHE"];
            }
        }
        /// <summary>
        /// The CHILDWINDOW segment in the name and key is just part of the string used for lookup.
        /// The getter treats it like any other key text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHILDWINDOW_CHANGEBANKFUNCTION
        {
            get
            {
                if (Translations == null)
                    return @"Change bank function";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_CHILDWINDOW_CHANGEBANKFUNCTION"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_TEXTBLOCK_FROMBANK
        {
            get
            {
                if (Translations == null)
                    return @"From bank:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_TEXTBLOCK_FROMBANK"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_TEXTBLOCK_TOBANK
        {
            get
            {
                if (Translations == null)
                    return @"To bank:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CHANGEBANKPOPUP_TEXTBLOCK_TOBANK"];
            }
        }
        /// <summary>
        /// This key is the longest so far and is not truncated. Key length has no effect on the
        /// getter, which passes the literal to the indexer as it stands.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREATENEWPAYMENTMETHODPOPUP_CHILDWINDOW_ADDPAYMENTMETHODTOCURRENT
        {
            get
            {
                if (Translations == null)
                    return @"Add payment method to current company";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREATENEWPAYMENTMETHODPOPUP_CHILDWINDOW_ADDPAYMENTMETHODTOCURRENT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREATENEWPAYMENTMETHODPOPUP_TEXTBLOCK_CHOOSEMETHOD
        {
            get
            {
                if (Translations == null)
                    return @"Choose method:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREATENEWPAYMENTMETHODPOPUP_TEXTBLOCK_CHOOSEMETHOD"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALADDMESSAGEBOX_TEXTBLOCK_CREDITORNAME
        {
            get
            {
                if (Translations == null)
                    return @"Creditor name:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALADDMESSAGEBOX_TEXTBLOCK_CREDITORNAME"];
            }
        }
        /// <summary>
        /// Unlike its neighbour with the CREDITORNAME key, this fallback has no colon. Callers get
        /// exactly this text while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALADDMESSAGEBOX_TEXTBLOCK_EMPLOYEENAME
        {
            get
            {
                if (Translations == null)
                    return @"Employee name";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALADDMESSAGEBOX_TEXTBLOCK_EMPLOYEENAME"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_CREATENEWSUBSCRIPTION
        {
            get
            {
                if (Translations == null)
                    return @"Create new subscription";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_CREATENEWSUBSCRIPTION"];
            }
        }
        /// <summary>
        /// The DATAGRIDTEMPLATECOLUMN segment is part of the key like any other. The fallback is a
        /// single word with no punctuation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY
        {
            get
            {
                if (Translations == null)
                    return @"Priority";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT
        {
            get
            {
                if (Translations == null)
                    return @"Trigger amount";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_AUTHORITYAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return @"Authority approval";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_AUTHORITYAPPROVAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_CREDITORAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return @"Creditor approval";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_CREDITORAPPROVAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_FINANCEACCOUNTAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return @"Finance account approval";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_FINANCEACCOUNTAPPROVAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_ROLEAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return @"Role approval";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TABITEM_ROLEAPPROVAL"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TEXTBLOCK_CREDITORINVOICEAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return @"Creditor invoice approval";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORINVOICEAPPROVAL_TEXTBLOCK_CREDITORINVOICEAPPROVAL"];
            }
        }
        /// <summary>
        /// The property has only a getter, so an assignment to it does not compile. Text can change
        /// only through the Translations data it reads.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_ADDNEWMETHODTOCURRENTCOMP
        {
            get
            {
                if (Translations == null)
                    return @"Add new method to current company";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_ADDNEWMETHODTOCURRENTCOMP"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_CHANGEBANKONCREDITORSANDV
        {
            get
            {
                if (Translations == null)
                    return @"Change bank on creditors and vouchers";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_CHANGEBANKONCREDITORSANDV"];
            }
        }
        /// <summary>
        /// The fallback is written out in full while the key ends at "CO". Only the key must match
        /// Translations; the literal text may differ freely.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_REMOVEMETHODFROMCURRENTCO
        {
            get
            {
                if (Translations == null)
                    return @"Remove method from current company";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_BUTTON_REMOVEMETHODFROMCURRENTCO"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_CHECKBOX_ALLOWCOMBINEDPAYMENTS
        {
            get
            {
                if (Translations == null)
                    return @"Allow combined payments";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_CHECKBOX_ALLOWCOMBINEDPAYMENTS"];
            }
        }
        /// <summary>
        /// The fallback says "a new creditor" while the name is cut off at "AN". As with the
        /// others, only the exact key text matters for the lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_CHECKBOX_USEASSTANDARDWHENADDINGAN
        {
            get
            {
                if (Translations == null)
                    return @"Use as standard when adding a new creditor";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_CHECKBOX_USEASSTANDARDWHENADDINGAN"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TABITEM_SETUP
        {
            get
            {
                if (Translations == null)
                    return @"Setup";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TABITEM_SETUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_ACCOUNT
        {
            get
            {
                if (Translations == null)
                    return @"Account:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_ACCOUNT"];
            }
        }
        /// <summary>
        /// Same fallback as the BASICSETTINGS "Basic:" entry, but read under a different key.
        /// Changing one literal does not affect the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_BASIC
        {
            get
            {
                if (Translations == null)
                    return @"Basic:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_BASIC"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_CODE
        {
            get
            {
                if (Translations == null)
                    return @"Code:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_CODE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_CREDITORPAYMENT
        {
            get
            {
                if (Translations == null)
                    return @"Creditor payment";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_CREDITORPAYMENT"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_DATAFILE
        {
            get
            {
                if (Translations == null)
                    return @"Data file:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_DATAFILE"];
            }
        }
        /// <summary>
        /// Each read checks Translations again. If Translations is set later, this property
        /// switches from the literal to the looked-up value on its next read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_DEFINITIONFILE
        {
            get
            {
                if (Translations == null)
                    return @"Definition file:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_DEFINITIONFILE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_FILELOCATION
        {
            get
            {
                if (Translations == null)
                    return @"File location:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_FILELOCATION"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PAYMENTFILESETUP
        {
            get
            {
                if (Translations == null)
                    return @"Payment file setup";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PAYMENTFILESETUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PAYMENTMETHOD
        {
            get
            {
                if (Translations == null)
                    return @"Payment method:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PAYMENTMETHOD"];
            }
        }
        /// <summary>
        /// Last property of this partial. Any added property needs a matching entry in Translations
        /// under its exact key, or the translated path depends on how the indexer handles a missing
        /// key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PROCEDURE
        {
            get
            {
                if (Translations == null)
                    return @"Procedure:";

                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENT_TEXTBLOCK_PROCEDURE"];
            }
        }
    }
}
#pragma warning restore 1591
