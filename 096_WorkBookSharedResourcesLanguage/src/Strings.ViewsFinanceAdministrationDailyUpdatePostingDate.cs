/*
 * Supplies user-interface texts as static string properties on the shared partial Strings class,
 * and pairs each one with a built-in English default. Every getter follows the same two-step path:
 * it reads the class-wide Translations member, returns the English literal when that member is
 * null, and otherwise indexes Translations with a key literal spelled the same as the property.
 * Translations is the only shared state; it is read on every access and never written here, so no
 * call order is required. Whichever table is assigned at the moment a property is read decides the
 * text, and nothing is cached between reads.
 */
namespace WorkBook.SharedResources.Language
{
using System.Diagnostics;
        public partial class Strings
        {
            /// <summary>
            /// Being static, the property is read as Strings followed by its name, with no
            /// instance; because the class is partial, getters in every part of Strings consult the
            /// same Translations member as this one.
            /// </summary>
            public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_SETTLEVOUCHNO
            {
                // The getter has no backing field, so each read repeats the null test and the
                // lookup. A Translations table assigned or replaced at run time affects the very
                // next read, while strings returned earlier keep their old text.
                get
                {
                    // The English literal is used only when the whole table is null, for example
                    // before any table has been assigned; once a table exists this literal is
                    // never consulted, not even for this key.
                    if (Translations == null) { return "Settle vouch no."; }
                    // The lookup uses this string literal, not the property name, so renaming the
                    // property leaves the lookup unchanged while editing the literal reads a
                    // different entry. When the table has no entry for the key, the outcome is
                    // whatever the Translations indexer does with an unknown key.
                    return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_SETTLEVOUCHNO"];
                }
            }

            public static string IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_DATAGRIDTEXTCOLUMN_PROJECT
            {
                get
                {
                    // Each getter carries two independent literals. Adding a text like this one
                    // means setting both the English default and the key, and giving the table an
                    // entry under that exact key.
                    if (Translations == null) { return "Project"; }
                    return Translations["IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICEDLG_DATAGRIDTEXTCOLUMN_PROJECT"];
                }
            }

            public static string IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBDATEPICKERCOLUMN_APPROVALDATE
            {
                get
                {
                    // With Translations null this getter yields "Approval date"; with a table
                    // loaded it yields the value stored under the key below, and the default plays
                    // no part.
                    if (Translations == null) { return "Approval date"; }
                    return Translations["IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBDATEPICKERCOLUMN_APPROVALDATE"];
                }
            }

            public static string IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBDATEPICKERCOLUMN_REJECTDATE
            {
                get
                {
                    // Approval date and reject date are looked up under separate keys, so the
                    // table can word the two headers differently even though their defaults share
                    // a word.
                    if (Translations == null) { return "Reject date"; }
                    return Translations["IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBDATEPICKERCOLUMN_REJECTDATE"];
                }
            }

            public static string IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBTEXTCOLUMN_REJECTCOMMENT
            {
                get
                {
                    if (Translations == null) { return "Reject comment"; }
                    return Translations["IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBTEXTCOLUMN_REJECTCOMMENT"];
                }
            }

            public static string IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBTEXTCOLUMN_REJECTRESOURCENAME
            {
                get
                {
                    // The default is returned character for character, so without a table this
                    // header reads exactly as the literal is written; the getter applies no
                    // spacing or casing.
                    if (Translations == null) { return "RejectResourceName"; }
                    return Translations["IDS_VIEWS_INVOICE_INVOICEAPPROVAL_WBTEXTCOLUMN_REJECTRESOURCENAME"];
                }
            }

            public static string IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ALLAMOUNTSSHOWNIN2
            {
                get
                {
                    // The default ends with a space that belongs to the returned text. Anything
                    // placed directly after it relies on that space, and trimming the literal
                    // would run the words together when no table is loaded.
                    if (Translations == null) { return "All amounts shown in "; }
                    return Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ALLAMOUNTSSHOWNIN2"];
                }
            }

            public static string IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_APPROVAL
            {
                get
                {
                    if (Translations == null) { return "Approval"; }
                    return Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_APPROVAL"];
                }
            }

            public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_PERIOD
            {
                get
                {
                    // The colon is part of the returned text. The getter neither adds nor strips
                    // punctuation, so a translated entry must carry its own colon if one is
                    // wanted.
                    if (Translations == null) { return "Period:"; }
                    return Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_PERIOD"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_ACTIVITY
            {
                get
                {
                    if (Translations == null) { return "Activity"; }
                    // The key is matched exactly as spelled here, including the
                    // INVOICEEXPENDITURCONTROL segment shared by the grid-column keys that follow;
                    // the table's entries must use the same spelling.
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_ACTIVITY"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_ENTRYDATE
            {
                get
                {
                    // This default capitalises Date, unlike the other date labels here, and the
                    // getter returns it exactly as stored.
                    if (Translations == null) { return "Entry Date"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_ENTRYDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_TASK
            {
                get
                {
                    if (Translations == null) { return "Task"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_TASK"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_DESCRIPTION
            {
                get
                {
                    if (Translations == null) { return "Description"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_DESCRIPTION"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_QUANTITY
            {
                get
                {
                    if (Translations == null) { return "Quantity"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_QUANTITY"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_AMOUNT
            {
                get
                {
                    // This default is the same as the one for the purchase-order amount column
                    // further down, but it sits under a separate key, so each can be translated on
                    // its own.
                    if (Translations == null) { return "Amount"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEEXPENDITURCONTROL_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_BUTTON_CLEARFILTER
            {
                get
                {
                    if (Translations == null) { return "Clear filter"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_BUTTON_CLEARFILTER"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_WBCHILDWINDOW_RESETPOSTINGDATEONEXPENDI
            {
                get
                {
                    // This key ends partway through a word and is looked up exactly so; the table
                    // entry must carry the same shortened spelling for the lookup to find it.
                    if (Translations == null) { return "Reset posting date on expenditures"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_WBCHILDWINDOW_RESETPOSTINGDATEONEXPENDI"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_INCLUDERECORDSINTHEPERIOD
            {
                get
                {
                    // The reset dialog and the update dialog further down use the same English
                    // default for this label but separate keys, so changing one translation leaves
                    // the other as it was.
                    if (Translations == null) { return "Include records in the period:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_INCLUDERECORDSINTHEPERIOD"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_FROMPOSTDATE
            {
                get
                {
                    // The from and to labels each have their own key, so the table needs both
                    // entries for both ends of the range to appear translated.
                    if (Translations == null) { return "From post date:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_FROMPOSTDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_TOPOSTDATE
            {
                get
                {
                    if (Translations == null) { return "To post date:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_TOPOSTDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_BUTTON_CANCEL
            {
                get
                {
                    // The button and the text block for Cancel have distinct keys with the same
                    // default, so the table needs two entries, and the two may be worded
                    // differently.
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_BUTTON_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_CANCEL
            {
                get
                {
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_BUTTON_OKRESETRECORDS
            {
                get
                {
                    // As with Cancel, the OK button and its text block are looked up under
                    // separate keys that share one default text.
                    if (Translations == null) { return "OK - reset records"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_BUTTON_OKRESETRECORDS"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_OKRESETRECORDS
            {
                get
                {
                    if (Translations == null) { return "OK - reset records"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RESETPROJECTPOSTINGDATE_TEXTBLOCK_OKRESETRECORDS"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_WBCHILDWINDOW_ENTRYPROJECTPOSTINGSSALES
            {
                get
                {
                    // The words in a key and in its default need not match: the returned text
                    // comes only from the default or from the table entry, never from the key
                    // itself.
                    if (Translations == null) { return "Entry project postings:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_WBCHILDWINDOW_ENTRYPROJECTPOSTINGSSALES"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_UPDATEPOSTINGDATEONEXPEND
            {
                get
                {
                    // Unlike most neighbouring labels, this default ends with a full stop, which
                    // is returned as part of the text.
                    if (Translations == null) { return "Update posting date on expenditures."; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_UPDATEPOSTINGDATEONEXPEND"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_INCLUDERECORDSINTHEPERIOD
            {
                get
                {
                    if (Translations == null) { return "Include records in the period:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_INCLUDERECORDSINTHEPERIOD"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_FROMPOSTDATE
            {
                get
                {
                    // These from and to labels repeat the reset dialog's defaults under
                    // update-dialog keys, so the two dialogs are translated independently.
                    if (Translations == null) { return "From post date:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_FROMPOSTDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_TOPOSTDATE
            {
                get
                {
                    if (Translations == null) { return "To post date:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_TOPOSTDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_UPDATEPOSTINGDATETO
            {
                get
                {
                    if (Translations == null) { return "Update posting date to:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_UPDATEPOSTINGDATETO"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_CANCEL
            {
                get
                {
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_BUTTON_OKUPDATERECORDS
            {
                get
                {
                    if (Translations == null) { return "OK - update records"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_BUTTON_OKUPDATERECORDS"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_OKUPDATERECORDS
            {
                get
                {
                    if (Translations == null) { return "OK - update records"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_UPDATEPOSTINGDATE_TEXTBLOCK_OKUPDATERECORDS"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_ACCRUEDVOUCHER
            {
                get
                {
                    if (Translations == null) { return "Accrued voucher"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_ACCRUEDVOUCHER"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_REQID
            {
                get
                {
                    if (Translations == null) { return "ReqId"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_REQID"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_VOUCHERTYPE
            {
                get
                {
                    if (Translations == null) { return "Voucher type"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_VOUCHERTYPE"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_VOUCHERSTATUS
            {
                get
                {
                    if (Translations == null) { return "Voucher status"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_VOUCHERSTATUS"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_VOUCHERNUMBER
            {
                get
                {
                    if (Translations == null) { return "Voucher number"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_VOUCHERNUMBER"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_JOURNALNUMBER
            {
                get
                {
                    if (Translations == null) { return "Journal number"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBFIXEDCOLUMN_JOURNALNUMBER"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBDATEPICKERCOLUMN_POSTINGDATE
            {
                get
                {
                    if (Translations == null) { return "Posting date"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBDATEPICKERCOLUMN_POSTINGDATE"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBDECIMALCOLUMN_AMOUNT
            {
                get
                {
                    if (Translations == null) { return "Amount"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBDECIMALCOLUMN_AMOUNT"];
                }
            }

            public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_ROWID
            {
                get
                {
                    if (Translations == null) { return "RowId"; }
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_WBTEXTCOLUMN_ROWID"];
                }
            }

            public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBDATEPICKERCOLUMN_STARTDATE
            {
                get
                {
                    if (Translations == null) { return "Start date"; }
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBDATEPICKERCOLUMN_STARTDATE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DEPOSITSINTRANSIT
            {
                get
                {
                    if (Translations == null) { return "Deposits in transit:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_DEPOSITSINTRANSIT"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_ADJUSTEDBANKBALANCE
            {
                get
                {
                    if (Translations == null) { return "Adjusted bank balance:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_TEXTBLOCK_ADJUSTEDBANKBALANCE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_TRANSACTIONREFERENCE
            {
                get
                {
                    if (Translations == null) { return "Transaction reference:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_CONSOLIDATEDLG_TEXTBLOCK_TRANSACTIONREFERENCE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_BANKSTATEMENTENTRY
            {
                get
                {
                    if (Translations == null) { return "Bank statement entry"; }
                    // The lookup takes the full key string, however long it is. There is no prefix
                    // or partial match, so every character of this key must agree with the table.
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_TABITEM_BANKSTATEMENTENTRY"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_WBCHECKBOXCOLUMN_RECONCILED
            {
                get
                {
                    if (Translations == null) { return "Reconciled"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONREPORTS_BANKRECONCILIATIONREPORTSMAINPAGE_WBCHECKBOXCOLUMN_RECONCILED"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_CHILDWINDOW_DEPENDENCY
            {
                get
                {
                    if (Translations == null) { return "Dependency"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_CHILDWINDOW_DEPENDENCY"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_BUTTON_CANCEL
            {
                get
                {
                    // Each dialog keeps its own Cancel and OK keys, as here and in the language,
                    // sub-item list and subscription item dialogs below. A translation can
                    // therefore differ per dialog while the English defaults stay the same.
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_BUTTON_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_BUTTON_OK
            {
                get
                {
                    if (Translations == null) { return "OK"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_BUTTON_OK"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_WBTEXTCOLUMN_DESCRIPTION
            {
                get
                {
                    // This default matches the Description text of the expenditure grid, yet the
                    // keys differ, so a translation entered for one does not reach the other.
                    if (Translations == null) { return "Description"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_WBTEXTCOLUMN_DESCRIPTION"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_CHILDWINDOW_ITEMLANGUAGE
            {
                get
                {
                    if (Translations == null) { return "Item Language"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_CHILDWINDOW_ITEMLANGUAGE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_BUTTON_CANCEL
            {
                get
                {
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_BUTTON_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_BUTTON_OK
            {
                get
                {
                    if (Translations == null) { return "OK"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_BUTTON_OK"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_TEXTBLOCK_INVOICETEXT
            {
                get
                {
                    if (Translations == null) { return "Invoice text:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_TEXTBLOCK_INVOICETEXT"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_TEXTBLOCK_LANGUAGE
            {
                get
                {
                    if (Translations == null) { return "Language:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_LANGUAGEDLG_TEXTBLOCK_LANGUAGE"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_CHILDWINDOW_SUBSCRIPTIONITEMS
            {
                get
                {
                    if (Translations == null) { return "Subscription Items"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_CHILDWINDOW_SUBSCRIPTIONITEMS"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_WBTEXTCOLUMN_NAME
            {
                get
                {
                    if (Translations == null) { return "Name"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_WBTEXTCOLUMN_NAME"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_BUTTON_CANCEL
            {
                get
                {
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_BUTTON_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_BUTTON_OK
            {
                get
                {
                    if (Translations == null) { return "OK"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMLISTDLG_BUTTON_OK"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_CHILDWINDOW_DEBTOR
            {
                get
                {
                    // This key has no MONTHLY segment, unlike the subscription keys around it, and
                    // it is looked up exactly as written.
                    if (Translations == null) { return "Debtor"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_CHILDWINDOW_DEBTOR"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_CHILDWINDOW_SUBSCRIPTIONITEM
            {
                get
                {
                    if (Translations == null) { return "Subscription Item"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_CHILDWINDOW_SUBSCRIPTIONITEM"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_BUTTON_CANCEL
            {
                get
                {
                    if (Translations == null) { return "Cancel"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_BUTTON_CANCEL"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_BUTTON_OK
            {
                get
                {
                    if (Translations == null) { return "OK"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONITEMDLG_BUTTON_OK"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONSPECIFICATION
            {
                get
                {
                    if (Translations == null) { return "Subscription specification"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONSPECIFICATION"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETESELECTEDSUBSCRIPTIO
            {
                get
                {
                    if (Translations == null) { return "Delete selected subscription"; }
                    // The key stops short of the full word; the table entry must match this
                    // spelling, while the default still shows the whole phrase.
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETESELECTEDSUBSCRIPTIO"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWEXPIRED
            {
                get
                {
                    if (Translations == null) { return "Show expired"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWEXPIRED"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTION2
            {
                get
                {
                    // The trailing space is part of the default text, as with the amounts label
                    // earlier, so text that follows it gets its gap from this string when no table
                    // is loaded.
                    if (Translations == null) { return "Subscription: "; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_SUBSCRIPTION2"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMER
            {
                get
                {
                    // This label keeps its colon inside the string, while the subscription label
                    // above ends in a space instead; each relies on its own literal for the
                    // separator.
                    if (Translations == null) { return "Customer:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CUSTOMER"];
                }
            }

            public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SUBSCRIPTIONNO
            {
                get
                {
                    // When Translations is null the getter cannot fail. On a non-null table, any
                    // exception or null result can only come from the table's indexer.
                    if (Translations == null) { return "Subscription no."; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SUBSCRIPTIONNO"];
                }
            }
        }
 }
