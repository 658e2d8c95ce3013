/*
 * Provides user-interface text through static, read-only string properties on the partial Strings
 * class, and each property works out its text at the moment it is read. Every getter first checks
 * the shared static Translations table. While that table is null, the getter returns a fixed
 * English literal. Once the table is set, the getter returns the entry stored under a key spelled
 * exactly like the property's own name. Nothing is cached between reads, so assigning or replacing
 * Translations changes what the very next read returns. Callers that want translated text must set
 * the table before they read.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The return type is written as global::System.String so that it keeps naming the
        /// framework string type even if a type called String or System is declared in an enclosing
        /// namespace. The fallback literal and the lookup key are separate strings. The key matches
        /// the property name character for character, and that match is the only link between the
        /// property and its table entry, so renaming one without the other breaks the pairing.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBBUTTON_COPYFLEXTIMESURCHASESETUP
        {
            // Each read runs this body again; no field stores an earlier result, so a swapped
            // table is picked up without any reset step.
            get
            {
                // This test covers only the case where no table is assigned at all. A table that
                // exists but lacks this key never leads back to the English literal, because the
                // literal is reachable only through this branch.
                if (Strings.Translations == null)
                {
                    // Returned verbatim, casing and odd spellings included, for example when this
                    // getter is read before any table has been assigned.
                    return "Copy flextimeSurchase setup";
                }
                // Translations is read once for the null test and again here for the indexer.
                // Whatever the indexer yields for this key is passed on unchanged, so a null or
                // empty entry reaches the caller with no substitution.
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEGRID_WBBUTTON_COPYFLEXTIMESURCHASESETUP"];
            }
        }
        /// <summary>
        /// Shares its whole key prefix with the next property and differs only in the last segment.
        /// The two are looked up independently, so the table needs a separate entry for each.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEMULTIADD_RADIOBUTTON_UPDATEEXISTINGSURCHARGE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Update existing surcharge";
                }
                // No attribute or mapping connects this getter to its table entry; the literal key
                // text alone does, so it must stay identical to the property name.
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEMULTIADD_RADIOBUTTON_UPDATEEXISTINGSURCHARGE"];
            }
        }
        /// <summary>
        /// When a table is set, the English literal below plays no part in the result for that
        /// read; it answers only reads made while Translations is null.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEMULTIADD_RADIOBUTTON_LEAVEEXISTINGSURCHARGE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Leave existing surcharge";
                }
                // For example, with a table that maps this key to a translated label, that label
                // is returned and the literal above is skipped.
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXTIMESURCHARGEMULTIADD_RADIOBUTTON_LEAVEEXISTINGSURCHARGE"];
            }
        }
        /// <summary>
        /// Reading this after Translations switches from one language table to another returns the
        /// new table's entry, because the lookup is repeated on every access.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_FILEENCODING
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "File encoding";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_FILEENCODING"];
            }
        }
        /// <summary>
        /// The fallback uses title case ("Bank Reference") while many neighbouring fallbacks use
        /// sentence case. The getter applies no casing rule of its own, so any consistency has to
        /// come from the literal or the table.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_BANKREFERENCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Bank Reference";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_BANKREFERENCE"];
            }
        }
        /// <summary>
        /// The key stops partway through a word and still serves as the exact lookup key. Table
        /// entries have to be written with this shortened spelling to be found.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITORINVOICEVATLI
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Use on creditor invoice vat line";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONCREDITORINVOICEVATLI"];
            }
        }
        /// <summary>
        /// The key is cut short at RET while the fallback spells out the whole phrase. Only the key
        /// affects the lookup; the fallback matters only in the null case.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICEIMPORTVATAMOUNTRET
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Invoice import vat amount return code";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICEIMPORTVATAMOUNTRET"];
            }
        }
        /// <summary>
        /// Same shape as the invoice variant above but with its own key, so the two can carry
        /// different translations even though their fallbacks read alike.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTEIMPORTVATAMOUNT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Credit note import vat amount return code";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTEIMPORTVATAMOUNT"];
            }
        }
        /// <summary>
        /// Starts a run of properties that share one key prefix. The prefix has no effect on
        /// behaviour beyond being part of each full, exact key.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_TEXTBLOCK_SENDEREMAILACCOUNTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sender email accounts";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_TEXTBLOCK_SENDEREMAILACCOUNTS"];
            }
        }
        /// <summary>
        /// Reading this and the next property one after the other touches the table four times in
        /// total: a null test and an index for each.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_RADIOBUTTON_GLOBALSENDEREMAILACCOUNTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Global sender email account setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_RADIOBUTTON_GLOBALSENDEREMAILACCOUNTS"];
            }
        }
        /// <summary>
        /// Has no link to the neighbouring option property; the two values come from unrelated keys
        /// and a caller pairs them as it sees fit.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_RADIOBUTTON_COMPANYSPECIFICEMAILSETUP
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Company specific email setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_RADIOBUTTON_COMPANYSPECIFICEMAILSETUP"];
            }
        }
        /// <summary>
        /// A one-word fallback. Keys are never derived from fallbacks, so properties whose English
        /// text is equal still resolve through separate entries.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBAUTOCOMPLETECOLUMN_REFERENCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Reference";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBAUTOCOMPLETECOLUMN_REFERENCE"];
            }
        }
        /// <summary>
        /// Static and get-only, so callers can read the text but never assign it. Changing the
        /// output means changing either the table entry or the literal.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_EMAILADDRESS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Email address";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_EMAILADDRESS"];
            }
        }
        /// <summary>
        /// Returns only text. No email or overwrite setting is read or changed by this getter.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBBUTTONCHECKBOXCOLUMN_EMAILOVERWRITE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Email overwrite";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBBUTTONCHECKBOXCOLUMN_EMAILOVERWRITE"];
            }
        }
        /// <summary>
        /// The SMTP-labelled getters from here on differ only in key and fallback. Adding another
        /// one means copying a whole getter and updating both strings together.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPSERVER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Smtp server";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPSERVER"];
            }
        }
        /// <summary>
        /// Only the words "Smtp port" or their table entry come back. No port number is parsed or
        /// checked here.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPPORT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Smtp port";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPPORT"];
            }
        }
        /// <summary>
        /// Like its neighbours, this getter depends on no other property and can be read in any
        /// order.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPLOGIN
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Smtp login";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPLOGIN"];
            }
        }
        /// <summary>
        /// The key and the fallback are each written once in this getter, so editing one leaves the
        /// other as it was.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPUSERNAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Smtp username";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPUSERNAME"];
            }
        }
        /// <summary>
        /// Returns only the fixed text or its table entry; no credential value passes through this
        /// getter.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPPASSWORD
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Smtp password";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBTEXTCOLUMN_SMTPPASSWORD"];
            }
        }
        /// <summary>
        /// The fallback is the single token SmtpSSL with no space and is returned exactly so. A
        /// table entry may space or reword it freely.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBBUTTONCHECKBOXCOLUMN_SMTPSSL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "SmtpSSL";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_SENDEREMAILACCOUNTS_WBBUTTONCHECKBOXCOLUMN_SMTPSSL"];
            }
        }
        /// <summary>
        /// The key ends at STARTDAT, before the fallback's closing words "start date on load".
        /// Lookups must use this shortened form.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SETSCHEDULEFILTERSTARTDAT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Set schedule filter start date on load";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SETSCHEDULEFILTERSTARTDAT"];
            }
        }
        /// <summary>
        /// The fallback uses title case, unlike the sentence-case text of the neighbouring getters
        /// in this group, and is returned as written.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_HANDWRITTENSIGNATURE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Handwritten Signature";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_HANDWRITTENSIGNATURE"];
            }
        }
        /// <summary>
        /// Its key shares the same dialog prefix as the two properties above. Each still needs its
        /// own table entry.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_CLICKTOUPLOADNEWSIGNATURE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Click to upload new signature";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_CLICKTOUPLOADNEWSIGNATURE"];
            }
        }
        /// <summary>
        /// The key prefix changes here. Grouping in this class follows key text only, and the order
        /// of the properties has no effect on behaviour.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_SERVICELINE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Service line";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TICKET_MAILIMPORTRECOGNITIONRULES_WBAUTOCOMPLETECOLUMN_SERVICELINE"];
            }
        }
        /// <summary>
        /// This and the next property have related fallbacks but different keys. Each is looked up
        /// separately, so the table must hold both.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_TICKET_TICKETTYPEMERGEDLG_WBCHILDWINDOW_TICKETTYPEMERGE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Ticket type merge";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEMERGEDLG_WBCHILDWINDOW_TICKETTYPEMERGE"];
            }
        }
        /// <summary>
        /// If this key is absent from a non-null table, the result depends entirely on the table's
        /// indexer, since no fallback is tried.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBBUTTON_MERGETICKETTYPES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Merge ticket types";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TICKET_TICKETTYPEPAGE_WBBUTTON_MERGETICKETTYPES"];
            }
        }
        /// <summary>
        /// The fallback contains no punctuation, unlike the colon-terminated texts further down.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_CHECKBOX_ADDFORMULTIPLEEMPLOYEES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Add for multiple employees";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_CHECKBOX_ADDFORMULTIPLEEMPLOYEES"];
            }
        }
        /// <summary>
        /// The fallback is a common single word, "Company". The long key keeps this entry separate
        /// from any other property that wants the same word translated differently.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_COMPANY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Company";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_COMPANY"];
            }
        }
        /// <summary>
        /// The TIME2 segment belongs to the literal key and has to appear in the table exactly as
        /// written.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOBPROJECT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Job project";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOBPROJECT"];
            }
        }
        /// <summary>
        /// The trailing colon is part of the fallback, so a caller that appends its own colon would
        /// show two while no table is set. A table entry decides its own punctuation.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_SICKLEAVE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sick leave:";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_SICKLEAVE"];
            }
        }
        /// <summary>
        /// Follows the same colon convention as the property above and resolves on its own key.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_HOLIDAYSTOTAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Holidays total:";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_HOLIDAYSTOTAL"];
            }
        }
        /// <summary>
        /// The slash in "holiday/leave" is plain text and is returned unchanged.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_DAYSHOLIDAYLEAVETOTAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Days holiday/leave total:";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_DAYSHOLIDAYLEAVETOTAL"];
            }
        }
        /// <summary>
        /// Separate from the "Sick leave:" property above. With a table set, each needs its own
        /// entry even though their fallbacks overlap.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_SICKLEAVETOTAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sick leave total:";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_VACATIONSTATUSCONTROL_TEXTBLOCK_SICKLEAVETOTAL"];
            }
        }
        /// <summary>
        /// This and the next property share a long key prefix and differ only in the last segment.
        /// </summary>
        public static global::System.String IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBBUTTON_KEEPONTHISJOB
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Keep on this job";
                }
                return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBBUTTON_KEEPONTHISJOB"];
            }
        }
        /// <summary>
        /// The fallback ends "to my time sheet" while the key ends in TOMYTIMES. The difference
        /// does not matter to the lookup, which uses only the key.
        /// </summary>
        public static global::System.String IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBBUTTON_KEEPONTHISJOBANDTOMYTIMES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Keep on this job and to my time sheet";
                }
                return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBBUTTON_KEEPONTHISJOBANDTOMYTIMES"];
            }
        }
        /// <summary>
        /// The CONVERSATIONCALENDERAPPOINTMENT segment is shared with the two properties above and
        /// has to be spelled identically in the table.
        /// </summary>
        public static global::System.String IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBTEXTCOLUMN_CALENDERAPPOINTMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Calender appointment";
                }
                return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONCALENDERAPPOINTMENT_WBTEXTCOLUMN_CALENDERAPPOINTMENT"];
            }
        }
        /// <summary>
        /// The fallback "Job - customer" includes a spaced hyphen, which is returned exactly.
        /// </summary>
        public static global::System.String IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBADJUSTMENTAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOBCUSTOMER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Job - customer";
                }
                return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONJOBADJUSTMENTAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOBCUSTOMER"];
            }
        }
        /// <summary>
        /// The key ends at ACCR while the fallback runs on to "accrual vouchers". The lookup needs
        /// the shortened key.
        /// </summary>
        public static global::System.String IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBCHECKBOXCOLUMN_ALLOWFINANCEPOSTINGOFACCR
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Allow finance posting of accrual vouchers";
                }
                return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBCHECKBOXCOLUMN_ALLOWFINANCEPOSTINGOFACCR"];
            }
        }
        /// <summary>
        /// One of the longest keys here. Because the key equals the property name, its length only
        /// raises the need for an exact match in the table.
        /// </summary>
        public static global::System.String IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_WBBUTTON_JUMPTOSELECTEDPIPELINE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Jump to selected pipeline";
                }
                return Strings.Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_WBBUTTON_JUMPTOSELECTEDPIPELINE"];
            }
        }
        /// <summary>
        /// The fallback ends in a colon and the key is cut at USECU. Both are carried as written.
        /// </summary>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_EXPENSEENTRYVOUCHERSUSECU
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Expense entry vouchers use currency from:";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_EXPENSEENTRYVOUCHERSUSECU"];
            }
        }
        /// <summary>
        /// Follows the common pattern with no special punctuation or casing in its fallback.
        /// </summary>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DELIVERYCOMMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Delivery comment";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DELIVERYCOMMENT"];
            }
        }
        /// <summary>
        /// Like every other getter, this one reads no state other than the Translations table.
        /// </summary>
        public static global::System.String IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_COPYPAYMENTSCHEME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Copy payment scheme";
                }
                return Strings.Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_COPYPAYMENTSCHEME"];
            }
        }
        /// <summary>
        /// The key begins IDS_ADDRESOURCETASKSCHEDULINGDLG, without the VIEWS segment most
        /// neighbours carry, and table entries must follow that exact form.
        /// </summary>
        public static global::System.String IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_BOOKATEAM
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Book a team";
                }
                return Strings.Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_BOOKATEAM"];
            }
        }
        /// <summary>
        /// Shares its key prefix with the property above. The two resolve independently.
        /// </summary>
        public static global::System.String IDS_ADDRESOURCETASKSCHEDULINGDLG_CHECKBOX_INCLUDECONTACTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Include contacts";
                }
                return Strings.Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_CHECKBOX_INCLUDECONTACTS"];
            }
        }
        /// <summary>
        /// The JOBSHEDULING segment belongs to the literal key and must appear in the table exactly
        /// as written.
        /// </summary>
        public static global::System.String IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_WBCHILDWINDOW_INSERTSCHEDULE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Insert schedule";
                }
                return Strings.Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_WBCHILDWINDOW_INSERTSCHEDULE"];
            }
        }
        /// <summary>
        /// The key ends at SUGGESTSTART while the fallback goes on to "start and end date".
        /// </summary>
        public static global::System.String IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_AUTOMATICALLYSUGGESTSTART
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Automatically suggest start and end date";
                }
                return Strings.Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_AUTOMATICALLYSUGGESTSTART"];
            }
        }
        /// <summary>
        /// A short key and a two-word fallback; the behaviour is the same as for the long ones.
        /// </summary>
        public static global::System.String IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWBUFFER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Show buffer";
                }
                return Strings.Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWBUFFER"];
            }
        }
        /// <summary>
        /// The key holds both ACTIVEPIPELINE and NONACTIVEPIPELINE one after the other, all as one
        /// literal lookup string.
        /// </summary>
        public static global::System.String IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBBUTTON_COPYPIPELINE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Copy pipeline";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBBUTTON_COPYPIPELINE"];
            }
        }
        /// <summary>
        /// The fallback includes the parenthetical "(if available)", and the getter returns it
        /// whole, parentheses included.
        /// </summary>
        public static global::System.String IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_BASEAMOUNTSONPAYMENTPLANS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Base amounts on payment plans (if available)";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_BASEAMOUNTSONPAYMENTPLANS"];
            }
        }
        /// <summary>
        /// Returns text only and holds no flag for whether anything is hidden.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEFILTERCONTROL_CHECKBOX_HIDESCHEDULINGRESOURCES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Hide scheduling resources";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEFILTERCONTROL_CHECKBOX_HIDESCHEDULINGRESOURCES"];
            }
        }
        /// <summary>
        /// Follows the common pattern; the casing of the key has no effect on the text returned.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_CHECKBOX_SHOWABSENCECALENDAR
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Show absence calendar";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_CHECKBOX_SHOWABSENCECALENDAR"];
            }
        }
        /// <summary>
        /// Has the same fallback, "Move employee to another company", as the next property but a
        /// different key. While Translations is null the two return equal strings; with a table set
        /// they may differ.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_WBBUTTON_MOVEEMPLOYEETOANOTHERCOMP
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move employee to another company";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_WBBUTTON_MOVEEMPLOYEETOANOTHERCOMP"];
            }
        }
        /// <summary>
        /// Its key ends in the same shortened MOVEEMPLOYEETOANOTHERCOMP segment as the property
        /// above. Only the prefix before it tells the two keys apart.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_WBCHILDWINDOW_MOVEEMPLOYEETOANOTHERCOMP
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move employee to another company";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_WBCHILDWINDOW_MOVEEMPLOYEETOANOTHERCOMP"];
            }
        }
        /// <summary>
        /// Colon-terminated fallback, like the two properties that follow in this group.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_MOVETOCOMPANY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move to company:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_MOVETOCOMPANY"];
            }
        }
        /// <summary>
        /// Independent of the company property above; setting one table entry does not supply the
        /// other.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_MOVETODEPARTMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move to department:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_MOVETODEPARTMENT"];
            }
        }
        /// <summary>
        /// The colon closes the fallback text and is part of what the caller receives.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_EMPLOYMENTDATENEWCOMPANY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Employment date new company:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEEMOVECOMPANYDIALOG_TEXTBLOCK_EMPLOYMENTDATENEWCOMPANY"];
            }
        }
        /// <summary>
        /// The fallback starts in lower case, "find specific report:", and is returned with no
        /// capitalisation applied.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_FINDSPECIFICREPORT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "find specific report:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_TEXTBLOCK_FINDSPECIFICREPORT"];
            }
        }
        /// <summary>
        /// The fallback "have effect in pipeline and jobbook" also starts in lower case, and the
        /// key is cut at JO.
        /// </summary>
        public static global::System.String IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_WBAUTOCOMPLETECOMBOBOX_HAVEEFFECTINPIPELINEANDJO
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "have effect in pipeline and jobbook";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_WBAUTOCOMPLETECOMBOBOX_HAVEEFFECTINPIPELINEANDJO"];
            }
        }
        /// <summary>
        /// The fallback "Time entry, this week" contains a comma that is part of the returned text.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_RADIOBUTTON_TIMEENTRYTHISWEEK
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Time entry, this week";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_RADIOBUTTON_TIMEENTRYTHISWEEK"];
            }
        }
        /// <summary>
        /// Same fallback wording as part of the property above but a different key, so the two
        /// translations can diverge.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_RADIOBUTTON_THISWEEK
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "This week";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_RADIOBUTTON_THISWEEK"];
            }
        }
        /// <summary>
        /// "Last 30 days" carries its number only as text. Nothing in this getter computes a date
        /// range, and a translation may write the number differently.
        /// </summary>
        public static global::System.String IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_RADIOBUTTON_LAST30DAYS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Last 30 days";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHARTDLG_RADIOBUTTON_LAST30DAYS"];
            }
        }
        /// <summary>
        /// Has the same fallback, "Cost to progress", as the next property but a separate key, so
        /// the two resolve through different table entries.
        /// </summary>
        public static global::System.String IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_COSTTOPROGRESS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Cost to progress";
                }
                return Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONREADYFORINVOICE_WBTEXTCOLUMN_COSTTOPROGRESS"];
            }
        }
        /// <summary>
        /// A short key, IDS_COLUMNHEADER_COSTTOPROGRESS, with none of the view-path segments its
        /// twin above carries.
        /// </summary>
        public static global::System.String IDS_COLUMNHEADER_COSTTOPROGRESS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Cost to progress";
                }
                return Strings.Translations["IDS_COLUMNHEADER_COSTTOPROGRESS"];
            }
        }
        /// <summary>
        /// The fallback is returned whole; no message content is added to it here.
        /// </summary>
        public static global::System.String IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_BUTTON_CLICKTOCOPYMESSAGE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Click to copy message";
                }
                return Strings.Translations["IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_BUTTON_CLICKTOCOPYMESSAGE"];
            }
        }
        /// <summary>
        /// Starts a group of four properties sharing the CUSTOMCODES key segment.
        /// </summary>
        public static global::System.String IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_TEXTBLOCK_CUSTOMJOBCODES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Custom job codes";
                }
                return Strings.Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_TEXTBLOCK_CUSTOMJOBCODES"];
            }
        }
        /// <summary>
        /// Differs from the next property only in its key ending and fallback.
        /// </summary>
        public static global::System.String IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_ADDCUSTOMCODETYPE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Add custom code type";
                }
                return Strings.Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_ADDCUSTOMCODETYPE"];
            }
        }
        /// <summary>
        /// Must have its own table entry. Sharing the key prefix does not let it borrow the
        /// neighbouring entries.
        /// </summary>
        public static global::System.String IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_ADDNEWCUSTOMCODE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Add new custom code";
                }
                return Strings.Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_ADDNEWCUSTOMCODE"];
            }
        }
        /// <summary>
        /// The last property of the class. A new string is added by appending another getter of the
        /// same shape with a matching key and fallback.
        /// </summary>
        public static global::System.String IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_DELETESELECTEDCUSTOMCODE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Delete selected custom code";
                }
                return Strings.Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBBUTTON_DELETESELECTEDCUSTOMCODE"];
            }
        }
    }
}
