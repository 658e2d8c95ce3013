/*
 * Supplies user-interface text for finance administration dialogs and home-page widgets as static
 * string properties of a partial class. Each getter checks the shared Translations member first.
 * While Translations is null, the getter returns a built-in English literal. Once Translations is
 * set, the getter indexes it with a key spelled exactly like the property's own name. Nothing is
 * cached, so the choice is made again on every read, and text read before and after Translations
 * is assigned can differ.
 */
using System.Resources;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below repeats this shape, so changing the lookup rule means editing each
        /// getter. Example: with Translations null, reading this property yields "No."; with it
        /// set, the result is whatever Translations holds for the key on the last return line.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEXTCOLUMN_NO
        {
            // Only a getter is declared, so callers cannot assign the text. Different text has to
            // come from Translations or from editing the fallback literal.
            get
            {
                // The null test runs on every read rather than once at startup. Assigning
                // Translations later switches all subsequent reads to translated text without any
                // reset of these properties.
                if (Translations == null)
                {
                    // This English literal is what every reader gets while Translations is null,
                    // so it doubles as the default wording of the label.
                    return "No.";
                }
                // The key is a separate string literal, not derived from the property name.
                // Renaming the property leaves lookups unchanged, while editing this literal
                // points the lookup at a different entry.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEXTCOLUMN_NO"];
            }
        }
        /// <summary>
        /// The property name and its key both stop partway through the last word. The lookup uses
        /// this shortened form, so an entry stored under the full wording would not be the one read
        /// here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_WBCHILDWINDOW_DOWNLOADEDPAYMENTFILESDIA
        {
            get
            {
                if (Translations == null)
                {
                    return "Downloaded Payment Files Dialog";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_WBCHILDWINDOW_DOWNLOADEDPAYMENTFILESDIA"];
            }
        }
        /// <summary>
        /// The fallback is a bare word with no trailing colon, unlike several labels further down.
        /// A caller that wants a colon must add it or rely on the translated entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_CREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_CREDITOR"];
            }
        }
        /// <summary>
        /// The fallback here is a plain phrase. Only the English default is fixed in this getter;
        /// the wording shown when translated depends entirely on the entry under this key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_DATEOFFIRSTPAYMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Date of first payment";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_DATEOFFIRSTPAYMENT"];
            }
        }
        /// <summary>
        /// This label has its own key even though its wording resembles other payment texts, so it
        /// can be translated independently of them.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_INCLUDEPAYMENTUNTILTODAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Include payment until today";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_INCLUDEPAYMENTUNTILTODAY"];
            }
        }
        /// <summary>
        /// This follows the same two-way choice as the other getters. A null Translations gives
        /// "Payment group", and otherwise the value is read by the key below.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_PAYMENTGROUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Payment group";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_TEXTBLOCK_PAYMENTGROUP"];
            }
        }
        /// <summary>
        /// The fallback "Close" is a generic word, but the key ties it to this one window. Other
        /// windows that need a close label read their own keys rather than this one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_BUTTON_CLOSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Close";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_BUTTON_CLOSE"];
            }
        }
        /// <summary>
        /// The fallback ends with a colon and a space, and that trailing space is part of the
        /// returned string. A translated value carries whatever spacing its own entry has, so
        /// adjacent text may sit differently once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_RADIOBUTTON_SELECTEDDEBTORONLY
        {
            get
            {
                if (Translations == null)
                {
                    return "Selected debtor only: ";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_RADIOBUTTON_SELECTEDDEBTORONLY"];
            }
        }
        /// <summary>
        /// The fallback is a full sentence ending in a period, so this getter returns sentence text
        /// rather than a short label.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_RADIOBUTTON_TOALLDEBTORSWITHDUEAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "To all debtors with due amount in current reminder round.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_RADIOBUTTON_TOALLDEBTORSWITHDUEAMOUNT"];
            }
        }
        /// <summary>
        /// The fallback ends in a colon with no trailing space, in contrast to the selected-debtor
        /// label above. Any gap before following text is not supplied here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_CREATEEMAILTO
        {
            get
            {
                if (Translations == null)
                {
                    return "Create e-mail to:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_CREATEEMAILTO"];
            }
        }
        /// <summary>
        /// This is a short colon-terminated label. As with the others, the colon belongs to the
        /// fallback literal only, and the translated form need not include it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_STATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Status:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_TEXTBLOCK_STATUS"];
            }
        }
        /// <summary>
        /// This key is for the window title rather than a control inside it. Its fallback is
        /// independent of the button and text labels of the same window.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_WBCHILDWINDOW_CREATEDEBTORREMINDERMAIL
        {
            get
            {
                if (Translations == null)
                {
                    return "Create debtor reminder mail";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_REMINDERMAILCHILDWINDOW_WBCHILDWINDOW_CREATEDEBTORREMINDERMAIL"];
            }
        }
        /// <summary>
        /// The key and fallback describe a text block. The window title for the same child window
        /// is a separate property directly below, with different fallback text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_EDITPERIODNAMECHILDWINDOW_TEXTBLOCK_EDITPERIODNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Edit period name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_EDITPERIODNAMECHILDWINDOW_TEXTBLOCK_EDITPERIODNAME"];
            }
        }
        /// <summary>
        /// The fallback "Create accounting year" is identical to the one under a different window's
        /// key further down. The two are separate keys, so editing or translating one leaves the
        /// other unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_EDITPERIODNAMECHILDWINDOW_WBCHILDWINDOW_CREATEACCOUNTINGYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Create accounting year";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_EDITPERIODNAMECHILDWINDOW_WBCHILDWINDOW_CREATEACCOUNTINGYEAR"];
            }
        }
        /// <summary>
        /// The name and key are cut off mid-word. The lookup must use exactly this shortened
        /// spelling even though the fallback spells the phrase out in full.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_CANCELNOTYETPOSTEDFINANCI
        {
            get
            {
                if (Translations == null)
                {
                    return "Cancel not yet posted financial year closure";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_CANCELNOTYETPOSTEDFINANCI"];
            }
        }
        /// <summary>
        /// The capital J in the fallback is part of the literal. Casing of translated text comes
        /// from the Translations entry, not from this getter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_GOTOJOURNAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Go to Journal";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_GOTOJOURNAL"];
            }
        }
        /// <summary>
        /// This label is paired with the reverse-closure label below. Each reads its own key, so
        /// the two texts are translated separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_MAKECLOSURE
        {
            get
            {
                if (Translations == null)
                {
                    return "Make closure";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_MAKECLOSURE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_REVERSECLOSURE
        {
            get
            {
                if (Translations == null)
                {
                    return "Reverse closure";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_BUTTON_REVERSECLOSURE"];
            }
        }
        /// <summary>
        /// The fallback "Amount" also appears under the financial-year child window's key. These
        /// grid column headers are distinct keys, so changing one fallback or translation does not
        /// affect the other grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Amount";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        /// <summary>
        /// The column headers for this grid run from here through the period-number header. Each
        /// has its own key rather than sharing one with the matching child-window columns.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_DATECREATED
        {
            get
            {
                if (Translations == null)
                {
                    return "Date created";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_DATECREATED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_EQUITYACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Equity account";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_EQUITYACCOUNT"];
            }
        }
        /// <summary>
        /// The fallback has no colon. A near-identical label with a colon exists under the child
        /// window's text-block key, and the two are not interchangeable lookups.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_FINANCIALYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Financial year";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_FINANCIALYEAR"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_INITIALS
        {
            get
            {
                if (Translations == null)
                {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_INITIALS"];
            }
        }
        /// <summary>
        /// The fallback mirrors the equity-account header, and together they label paired account
        /// columns. Each still resolves through its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_OPERATINGACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Operating account";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_OPERATINGACCOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_PERIODNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Period number";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_DATAGRIDTEMPLATECOLUMN_PERIODNUMBER"];
            }
        }
        /// <summary>
        /// This text-block label is separate from the column headers above, even though it shares
        /// the same view prefix in its key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_TEXTBLOCK_FINANCIALYEARENDINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Financial year endings";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALEND_TEXTBLOCK_FINANCIALYEARENDINGS"];
            }
        }
        /// <summary>
        /// The fallback capitalises "Period" mid-phrase, as does the create button below. That
        /// casing is only in the English literal and is not enforced on translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_BUTTON_CANCELPERIODCLOSURE
        {
            get
            {
                if (Translations == null)
                {
                    return "Cancel Period closure";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_BUTTON_CANCELPERIODCLOSURE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_BUTTON_CREATEPERIODCLOSURE
        {
            get
            {
                if (Translations == null)
                {
                    return "Create Period closure";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_BUTTON_CREATEPERIODCLOSURE"];
            }
        }
        /// <summary>
        /// This starts the child window's copy of the grid headers. The fallbacks match the
        /// financial-end grid word for word, yet every key differs in the view segment, so they
        /// resolve to different entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Amount";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_DATECREATED
        {
            get
            {
                if (Translations == null)
                {
                    return "Date created";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_DATECREATED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_EQUITYACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Equity account";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_EQUITYACCOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_FINANCIALYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Financial year";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_FINANCIALYEAR"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_INITIALS
        {
            get
            {
                if (Translations == null)
                {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_INITIALS"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_OPERATINGACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Operating account";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_OPERATINGACCOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_PERIODNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Period number";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_PERIODNUMBER"];
            }
        }
        /// <summary>
        /// The colon at the end distinguishes this fallback from the colon-less "Financial year"
        /// column header. Choosing the wrong property changes the punctuation shown.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_FINANCIALYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Financial year:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_FINANCIALYEAR"];
            }
        }
        /// <summary>
        /// The colon-terminated label texts from here through "Voucher no:" form the input captions
        /// of this child window. Each reads its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_NETCAPITALACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Net capital account:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_NETCAPITALACCOUNT"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_PERIODFINALDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Period final date:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_PERIODFINALDATE"];
            }
        }
        /// <summary>
        /// This fallback ends in a colon while describing an action. Callers receive it as plain
        /// label text; no behaviour is attached in this getter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_POSTANDCLOSETHEPERIOD
        {
            get
            {
                if (Translations == null)
                {
                    return "Post and close the period:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_POSTANDCLOSETHEPERIOD"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_POSTINGDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Posting description:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_POSTINGDESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_RESULTACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Result account:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_RESULTACCOUNT"];
            }
        }
        /// <summary>
        /// The abbreviation and colon are literal text in the fallback. A translation may expand or
        /// change them freely.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher no:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_TEXTBLOCK_VOUCHERNO"];
            }
        }
        /// <summary>
        /// This is the child window's title key. Its fallback lacks the trailing "s" of the
        /// "Financial year endings" text block, and the two keys are unrelated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_WBCHILDWINDOW_FINANCIALYEARENDING
        {
            get
            {
                if (Translations == null)
                {
                    return "Financial year ending";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_FINANCIALYEARCHILDWINDOW_WBCHILDWINDOW_FINANCIALYEARENDING"];
            }
        }
        /// <summary>
        /// The spaced hyphen is part of the fallback literal. Nothing in the getter formats or
        /// splits the string.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_BUTTON_OKCREATEYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "OK - Create year";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_BUTTON_OKCREATEYEAR"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_ACCOUNTINGYEARNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Accounting year name:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_ACCOUNTINGYEARNAME"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_ACCOUNTINGYEARNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Accounting year number:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_ACCOUNTINGYEARNUMBER"];
            }
        }
        /// <summary>
        /// The key ends in "PERIOD" while the fallback reads "periods:". The key spelling, not the
        /// wording, decides which entry is fetched.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_AUTOGENERATEMONTHLYPERIOD
        {
            get
            {
                if (Translations == null)
                {
                    return "Auto-generate monthly periods:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_AUTOGENERATEMONTHLYPERIOD"];
            }
        }
        /// <summary>
        /// This is a colon-terminated caption like the other new-year labels. Only the English
        /// default is fixed here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_STARTDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Start date:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_TEXTBLOCK_STARTDATE"];
            }
        }
        /// <summary>
        /// The fallback duplicates the one under the edit-period-name window title key. Editing
        /// this literal does not touch that property.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_WBCHILDWINDOW_CREATEACCOUNTINGYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Create accounting year";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_YEARLY_NEWACCOUNTINGYEARCHILDWINDOW_WBCHILDWINDOW_CREATEACCOUNTINGYEAR"];
            }
        }
        /// <summary>
        /// The fallback keeps a trailing space after the colon, so the returned string is one
        /// character longer than the visible word and colon. A translated entry may not keep it.
        /// </summary>
        public static string IDS_VIEWS_HELPMENU_TEXTBLOCK_SEARCH
        {
            get
            {
                if (Translations == null)
                {
                    return "Search: ";
                }
                return Translations["IDS_VIEWS_HELPMENU_TEXTBLOCK_SEARCH"];
            }
        }
        /// <summary>
        /// The key stops before the end of the fallback's wording. The exact shortened spelling is
        /// what the lookup uses.
        /// </summary>
        public static string IDS_VIEWS_HOME_HELP_SEARCH_PAGE_WORKBOOKSEARCHINONLINEGUI
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook - Search in online guide";
                }
                return Translations["IDS_VIEWS_HOME_HELP_SEARCH_PAGE_WORKBOOKSEARCHINONLINEGUI"];
            }
        }
        public static string IDS_VIEWS_HOME_HELP_VIDEO_PAGE_WORKBOOKONLINEVIDEOMANUAL
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook - Online video manual";
                }
                return Translations["IDS_VIEWS_HOME_HELP_VIDEO_PAGE_WORKBOOKONLINEVIDEOMANUAL"];
            }
        }
        /// <summary>
        /// The number 30 is literal text in the fallback, not computed. Changing how many days a
        /// chart covers would not update this string.
        /// </summary>
        public static string IDS_VIEWS_HOME_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry, last 30 days";
                }
                return Translations["IDS_VIEWS_HOME_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS"];
            }
        }
        /// <summary>
        /// The British spelling "Utilisation" is part of the fallback literal. Translated entries
        /// supply their own spelling.
        /// </summary>
        public static string IDS_VIEWS_HOME_TIMESTATISTIC_CHART_UTILISATIONTARGET
        {
            get
            {
                if (Translations == null)
                {
                    return "Utilisation target";
                }
                return Translations["IDS_VIEWS_HOME_TIMESTATISTIC_CHART_UTILISATIONTARGET"];
            }
        }
        /// <summary>
        /// The fallback repeats the 30-day figure as fixed text. It must be edited by hand if that
        /// period changes, and the same holds for any translated entry.
        /// </summary>
        public static string IDS_VIEWS_HOME_TIMESTATISTIC_FLOATABLEWINDOW_TIMEUTILISATIONCHARTBASED
        {
            get
            {
                if (Translations == null)
                {
                    return "Time utilisation chart - based on the last 30 days of time entry";
                }
                return Translations["IDS_VIEWS_HOME_TIMESTATISTIC_FLOATABLEWINDOW_TIMEUTILISATIONCHARTBASED"];
            }
        }
        /// <summary>
        /// The fallback is a lowercase fragment with no surrounding spaces. Joining it into a
        /// sentence with other text leaves any spacing to the caller.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_BY
        {
            get
            {
                if (Translations == null)
                {
                    return "by";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_BY"];
            }
        }
        /// <summary>
        /// The parentheses in "comment(s)" are literal characters. No count is substituted, and
        /// this getter does not pick a singular or plural form.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_COMMENTS
        {
            get
            {
                if (Translations == null)
                {
                    return "comment(s)";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_COMMENTS"];
            }
        }
        public static string IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_COMPANYBLOG
        {
            get
            {
                if (Translations == null)
                {
                    return "Company Blog";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_COMPANYBLOG"];
            }
        }
        /// <summary>
        /// Unlike "by" above, this fragment carries a trailing space, so "in " is three characters
        /// long. Callers concatenating it get a space only from this fallback, not necessarily from
        /// a translated entry.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_IN
        {
            get
            {
                if (Translations == null)
                {
                    return "in ";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_IN"];
            }
        }
        /// <summary>
        /// This button-style label belongs to the blog widget's key group. Its translation is
        /// looked up independently of the other widget fragments.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_SUBSCRIBE
        {
            get
            {
                if (Translations == null)
                {
                    return "Subscribe";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_COMPANYBLOGWIDGET_TEXTBLOCK_SUBSCRIBE"];
            }
        }
        /// <summary>
        /// The fallback repeats the widget name as its text. The key includes the widget segment
        /// twice, and the lookup uses that exact spelling.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_EMPLOYEELIST_TEXTBLOCK_EMPLOYEELIST
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee list";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_EMPLOYEELIST_TEXTBLOCK_EMPLOYEELIST"];
            }
        }
        /// <summary>
        /// A single widget title. As with all getters here, reading it with Translations null
        /// yields the English phrase.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_FINANCECHECKLIST_TEXTBLOCK_FINANCEMONTHCHECKLIST
        {
            get
            {
                if (Translations == null)
                {
                    return "Finance month checklist";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_FINANCECHECKLIST_TEXTBLOCK_FINANCEMONTHCHECKLIST"];
            }
        }
        /// <summary>
        /// The dollar sign is a literal character in the fallback. The getter applies no currency
        /// formatting, so the symbol shown is fixed unless the translated entry differs.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_DIMENSIONCUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Dimension, Customer, $";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_DIMENSIONCUSTOMER"];
            }
        }
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITRATING
        {
            get
            {
                if (Translations == null)
                {
                    return "Gross profit rating";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITRATING"];
            }
        }
        /// <summary>
        /// The percent sign is plain text in the returned string. The getter performs no numeric
        /// formatting.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITSHARE
        {
            get
            {
                if (Translations == null)
                {
                    return "Gross profit share %";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITSHARE"];
            }
        }
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Net profit";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFIT"];
            }
        }
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITRATING
        {
            get
            {
                if (Translations == null)
                {
                    return "Net profit rating";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITRATING"];
            }
        }
        /// <summary>
        /// This fallback has no percent sign, although the gross profit share header above has one.
        /// The two headers are not rendered consistently unless the translated entries make them
        /// so.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITSHARE
        {
            get
            {
                if (Translations == null)
                {
                    return "Net profit share";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITSHARE"];
            }
        }
        /// <summary>
        /// The slash in "P/L" is literal text. No abbreviation handling happens in the getter.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NONPROJECTPL
        {
            get
            {
                if (Translations == null)
                {
                    return "Non project P/L";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NONPROJECTPL"];
            }
        }
        /// <summary>
        /// This is the last column header of the gross profit analysis grid. Its fallback ends with
        /// a percent sign like the gross profit share header, and it reads its own key.
        /// </summary>
        public static string IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_RESOURCECONSUMPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource consumption %";
                }
                return Translations["IDS_VIEWS_HOME_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_RESOURCECONSUMPTION"];
            }
        }

    }
}
