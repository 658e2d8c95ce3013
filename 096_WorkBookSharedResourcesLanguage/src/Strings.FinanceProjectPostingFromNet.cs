using System.Collections.Generic;

namespace WorkBook.SharedResources.Language
{
    /// <summary>
    ///  Summary description for strings.
    /// </summary>
    public partial class Strings
    {
    
        /// <summary>
        ///   Formats a localized string similar to Net.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_NET
        {
            get
            {
                // Translations is read on every get, so a table loaded or replaced later takes
                // effect on the next read. Nothing is cached here.
                if (Translations == null)
                    return "Net";

                // The key literal must equal the property name character for character. The table
                // is looked up by this text, so renaming the property alone leaves the old key in
                // place.
                return Translations[ "IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_NET" ];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to VAT/TAX.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VATTAX
        {
            get
            {
                // The fallback applies only when no table is loaded at all. It is not a per-key
                // fallback.
                if (Translations == null)
                    return "VAT/TAX";

                // The "/" in the default is part of the text shown, not a path or key separator.
                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VATTAX"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Total.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TOTAL
        {
            get
            {
                // Each getter keeps the same two-step shape, a null test and then an indexer read,
                // so behavior is uniform across every text in this class.
                if (Translations == null)
                    return "Total";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TOTAL"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Debtor no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNO
        {
            get
            {
                // "Debtor no." ends with the abbreviation dot. The summary above shows two dots
                // because its template appends a sentence dot.
                if (Translations == null)
                    return "Debtor no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Debtor name.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNAME
        {
            get
            {
                if (Translations == null)
                    return "Debtor name";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Invoice date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICEDATE
        {
            get
            {
                // The same English text appears under GRIDTYPE1 as well. The keys are separate so
                // each grid can be translated differently.
                if (Translations == null)
                    return "Invoice date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICEDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VOUCHER
        {
            get
            {
                if (Translations == null)
                    return "Voucher";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VOUCHER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Posting open.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGOPEN
        {
            get
            {
                if (Translations == null)
                    return "Posting open";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGOPEN"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Entry open.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_ENTRYOPEN
        {
            get
            {
                if (Translations == null)
                    return "Entry open";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_ENTRYOPEN"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Job name.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNAME
        {
            get
            {
                if (Translations == null)
                    return "Job name";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Job no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNO
        {
            get
            {
                // GRIDTYPE6 and GRIDTYPE7 both have a JOBNO key with the same default. Merging
                // them would force one translation on both grids.
                if (Translations == null)
                    return "Job no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Job name.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNAME
        {
            get
            {
                // Same default as the GRIDTYPE5 and GRIDTYPE7 JOBNAME entries, but a distinct key.
                if (Translations == null)
                    return "Job name";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Customer.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CUSTOMER
        {
            get
            {
                if (Translations == null)
                    return "Customer";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CUSTOMER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Posting date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Posting date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Closing date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CLOSINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Closing date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CLOSINGDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Status.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_STATUS
        {
            get
            {
                if (Translations == null)
                    return "Status";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_STATUS"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_VOUCHER
        {
            get
            {
                if (Translations == null)
                    return "Voucher";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_VOUCHER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Posting open.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGOPEN
        {
            get
            {
                if (Translations == null)
                    return "Posting open";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGOPEN"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Entry open.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_ENTRYOPEN
        {
            get
            {
                if (Translations == null)
                    return "Entry open";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_ENTRYOPEN"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Job name.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNAME
        {
            get
            {
                if (Translations == null)
                    return "Job name";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Posting date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Posting date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher no. Owner.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNOOWNER
        {
            get
            {
                // The capitalised "Owner" after the period is kept as written. Callers display
                // this text verbatim.
                if (Translations == null)
                    return "Voucher no. Owner";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNOOWNER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Journal owner.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOURNALOWNER
        {
            get
            {
                if (Translations == null)
                    return "Journal owner";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOURNALOWNER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher no. Vendor.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNUMBERVENDOR
        {
            get
            {
                // Pairs with the VOUCHERNOOWNER text above, but its key spells out NUMBER instead
                // of NO.
                if (Translations == null)
                    return "Voucher no. Vendor";

                // This key uses VOUCHERNUMBERVENDOR, not VOUCHERNOVENDOR, and the table must carry
                // it under this exact spelling.
                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNUMBERVENDOR"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Journal vendor.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOURNALVENDOR
        {
            get
            {
                if (Translations == null)
                    return "Journal vendor";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOURNALVENDOR"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to To share.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_TOSHARE
        {
            get
            {
                if (Translations == null)
                    return "To share";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_TOSHARE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Hours owner.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSOWNER
        {
            get
            {
                if (Translations == null)
                    return "Hours owner";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSOWNER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Hours vendor.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSVENDOR
        {
            get
            {
                if (Translations == null)
                    return "Hours vendor";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSVENDOR"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Share.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SHARE
        {
            get
            {
                if (Translations == null)
                    return "Share";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SHARE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Max. Settlement.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MAXSETTLEMENT
        {
            get
            {
                // "Max." and "Min." keep their abbreviation dots in the returned text.
                if (Translations == null)
                    return "Max. Settlement";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MAXSETTLEMENT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Min. Settlement.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MINSETTLEMENT
        {
            get
            {
                if (Translations == null)
                    return "Min. Settlement";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MINSETTLEMENT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Materials.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MATERIALS
        {
            get
            {
                if (Translations == null)
                    return "Materials";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MATERIALS"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Subtotal.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SUBTOTAL
        {
            get
            {
                if (Translations == null)
                    return "Subtotal";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SUBTOTAL"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Previous settlement.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_PREVIOUSSETTLEMENT
        {
            get
            {
                if (Translations == null)
                    return "Previous settlement";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_PREVIOUSSETTLEMENT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Final amount.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_FINALAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Final amount";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_FINALAMOUNT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Creditor no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITORNO
        {
            get
            {
                if (Translations == null)
                    return "Creditor no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITORNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                    return "Voucher no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHERNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Invoice no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICENO
        {
            get
            {
                if (Translations == null)
                    return "Invoice no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICENO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Invoice date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICEDATE
        {
            get
            {
                if (Translations == null)
                    return "Invoice date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICEDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Material date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MATERIALDATE
        {
            get
            {
                if (Translations == null)
                    return "Material date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MATERIALDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Reg. Date.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_REGDATE
        {
            get
            {
                if (Translations == null)
                    return "Reg. Date";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_REGDATE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Approved.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_APPROVED
        {
            get
            {
                if (Translations == null)
                    return "Approved";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_APPROVED"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Supplementary description.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SUPPLEMENTARYDESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Supplementary description";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SUPPLEMENTARYDESCRIPTION"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Quantity.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_QUANTITY
        {
            get
            {
                if (Translations == null)
                    return "Quantity";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_QUANTITY"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Description.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Description";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_DESCRIPTION"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Title.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TITLE
        {
            get
            {
                if (Translations == null)
                    return "Title";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TITLE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Responsible.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_RESPONSIBLE
        {
            get
            {
                if (Translations == null)
                    return "Responsible";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_RESPONSIBLE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Job no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNO
        {
            get
            {
                if (Translations == null)
                    return "Job no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Account.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNT
        {
            get
            {
                if (Translations == null)
                    return "Account";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Amount.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_AMOUNT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Posting text.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGTEXT
        {
            get
            {
                if (Translations == null)
                    return "Posting text";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGTEXT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Voucher no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                    return "Voucher no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Account no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNTNO
        {
            get
            {
                if (Translations == null)
                    return "Account no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNTNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Counter balance account number.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNTNUMBER
        {
            get
            {
                if (Translations == null)
                    return "Counter balance account number";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNTNUMBER"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Counter balance account.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNT
        {
            get
            {
                if (Translations == null)
                    return "Counter balance account";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Date of book.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_DATEOFBOOK
        {
            get
            {
                if (Translations == null)
                    return "Date of book";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_DATEOFBOOK"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Error no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORNO
        {
            get
            {
                if (Translations == null)
                    return "Error no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Error message.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORMESSAGE
        {
            get
            {
                if (Translations == null)
                    return "Error message";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORMESSAGE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Account no..
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNO
        {
            get
            {
                // GRIDTYPE4 shortens the key part to ACCNO while GRIDTYPE7 uses ACCOUNTNO for the
                // same default. The two are not interchangeable.
                if (Translations == null)
                    return "Account no.";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNO"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Account name.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNAME
        {
            get
            {
                if (Translations == null)
                    return "Account name";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Amount.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_AMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Amount";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_AMOUNT"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Account code.
        /// </summary>
        public static string IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCCODE
        {
            get
            {
                if (Translations == null)
                    return "Account code";

                return Translations["IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCCODE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Denying more space for the application may cause unwanted side effects..
        /// </summary>
        public static string IDS_QUOTAREQUEST
        {
            get
            {
                // This is a full sentence with its own final period. The summary's extra period
                // comes from the template, not from the text.
                if (Translations == null)
                    return "Denying more space for the application may cause unwanted side effects.";

                // The key has no area prefix, unlike the grid texts. It is looked up exactly as
                // written.
                return Translations["IDS_QUOTAREQUEST"];
            }
        }

        #region PrePlanning
        /// <summary>
        ///   Formats a localized string similar to Free capacity.
        /// </summary>
        public static string IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_FREECAP
        {
            get
            {
                // The key part MANUELHOURSALLOCATION is spelled as it stands and must match the
                // table entry.
                if (Translations == null)
                    return "Free capacity";

                return Translations["IDS_JOBBOOK_SCHEDULING_MANUELHOURSALLOCATION_FREECAP"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Open editor.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_OPENEDITOR
        {
            get
            {
                if (Translations == null)
                    return "Open editor";

                return Translations["IDS_MAINPAGE_BUTTON_OPENEDITOR"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Status.
        /// </summary>
        public static string IDS_UNKNOWN_IMAGE_STATUS
        {
            get
            {
                // The key is under IDS_UNKNOWN_IMAGE and shares its default with the GRIDTYPE6
                // status text. The keys stay separate.
                if (Translations == null)
                    return "Status";

                return Translations["IDS_UNKNOWN_IMAGE_STATUS"];
            }
        }

        #endregion

        #region Net.Workbook.Controls
        /// <summary>
        ///   Formats a localized string similar to File already exist.
        /// </summary>
        public static string IDS_CONTROLS_FILEEXISTCHILDWINDOW_WBCHILDWINDOW_FILEALREADYEXIST
        {
            get
            {
                // The default wording is returned as written. Any edit changes the untranslated
                // dialog title.
                if (Translations == null)
                    return "File already exist";

                return Translations["IDS_CONTROLS_FILEEXISTCHILDWINDOW_WBCHILDWINDOW_FILEALREADYEXIST"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to The file: {0} already exist.
        /// </summary>
        public static string IDS_CONTROLS_FILEEXISTCHILDWINDOW_TEXTBLOCK_THEFILE0ALREADYEXIST
        {
            get
            {
                // {0} is a composite-format placeholder. Callers are expected to pass this through
                // string.Format with the file name, e.g. "report.xlsx" gives "The file:
                // report.xlsx already exist.".
                if (Translations == null)
                    return "The file: {0} already exist.";

                // Any translation stored under this key needs to keep a {0} placeholder. Without
                // it the file name is dropped, and an index above 0 makes string.Format throw
                // FormatException.
                return Translations["IDS_CONTROLS_FILEEXISTCHILDWINDOW_TEXTBLOCK_THEFILE0ALREADYEXIST"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Overwrite existing file.
        /// </summary>
        public static string IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_OVERWRITEEXISTINGFILE
        {
            get
            {
                if (Translations == null)
                    return "Overwrite existing file";

                return Translations["IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_OVERWRITEEXISTINGFILE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Rename new file.
        /// </summary>
        public static string IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_RENAMENEWFILE
        {
            get
            {
                if (Translations == null)
                    return "Rename new file";

                return Translations["IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_RENAMENEWFILE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Cancel.
        /// </summary>
        public static string IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_CANCEL
        {
            get
            {
                // A dedicated Cancel key for this dialog lets its button wording differ from other
                // Cancel buttons.
                if (Translations == null)
                    return "Cancel";

                return Translations["IDS_CONTROLS_FILEEXISTCHILDWINDOW_BUTTON_CANCEL"];
            }
        }


        #endregion

        #region Net.Workbook.Views

        /// <summary>
        ///   Formats a localized string similar to Server side code message.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_SERVERSIDECODEMESSAGE
        {
            get
            {
                if (Translations == null)
                    return "Server side code message";

                return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_SERVERSIDECODEMESSAGE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Pipeline - ResourceName.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PIPELINERESOURCENAME
        {
            get
            {
                // "ResourceName" is literal text in the default, not a placeholder. No formatting
                // is applied here.
                if (Translations == null)
                    return "Pipeline - ResourceName";

                // PIPLINE2 appears twice in each key of this region and must be kept exactly so
                // lookups still hit the table.
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PIPELINERESOURCENAME"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Open sidebar.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_OPENSIDEBAR
        {
            get
            {
                if (Translations == null)
                    return "Open sidebar";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_OPENSIDEBAR"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to List.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_LIST
        {
            get
            {
                if (Translations == null)
                    return "List";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_LIST"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEW
        {
            get
            {
                if (Translations == null)
                    return "Create new";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEW"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Export to excel.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_EXPORTTOEXCEL
        {
            get
            {
                // The lower-case "excel" is part of the shown text and is returned unchanged.
                if (Translations == null)
                    return "Export to excel";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_EXPORTTOEXCEL"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Create new activity.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEWACTIVITY
        {
            get
            {
                if (Translations == null)
                    return "Create new activity";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEWACTIVITY"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Contacts.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_CONTACTS
        {
            get
            {
                if (Translations == null)
                    return "Contacts";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_CONTACTS"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Create new contact person.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEWCONTACTPERSON
        {
            get
            {
                if (Translations == null)
                    return "Create new contact person";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEWCONTACTPERSON"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Delete contact person.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETECONTACTPERSON
        {
            get
            {
                if (Translations == null)
                    return "Delete contact person";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETECONTACTPERSON"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Profile.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PROFILE
        {
            get
            {
                if (Translations == null)
                    return "Profile";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PROFILE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Add new row.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDNEWROW
        {
            get
            {
                if (Translations == null)
                    return "Add new row";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDNEWROW"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Delete selected row.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETESELECTEDROW
        {
            get
            {
                if (Translations == null)
                    return "Delete selected row";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETESELECTEDROW"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Pipeline.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINE
        {
            get
            {
                if (Translations == null)
                    return "Pipeline";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Add new pipeline.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDNEWPIPELINE
        {
            get
            {
                if (Translations == null)
                    return "Add new pipeline";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDNEWPIPELINE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Show non-active pipelines.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWNONACTIVEPIPELINES
        {
            get
            {
                if (Translations == null)
                    return "Show non-active pipelines";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWNONACTIVEPIPELINES"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Project title:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROJECTTITLE
        {
            get
            {
                // The trailing colon is part of the label text. A translation supplies its own
                // punctuation.
                if (Translations == null)
                    return "Project title:";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROJECTTITLE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Company:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMPANY
        {
            get
            {
                if (Translations == null)
                    return "Company:";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMPANY"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Active.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_ACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Active";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_ACTIVE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Resposible:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RESPOSIBLE
        {
            get
            {
                // The default text is spelled "Resposible:" and is shown as written when no table
                // is loaded.
                if (Translations == null)
                    return "Resposible:";

                // The key ends in RESPOSIBLE. Changing the spelling here without changing the
                // table breaks the lookup.
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RESPOSIBLE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Rating:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RATING
        {
            get
            {
                if (Translations == null)
                    return "Rating:";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_RATING"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Process status:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROCESSSTATUS
        {
            get
            {
                if (Translations == null)
                    return "Process status:";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROCESSSTATUS"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Stage:.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_STAGE
        {
            get
            {
                // As with the other TEXTBLOCK labels, the colon belongs to the returned string.
                if (Translations == null)
                    return "Stage:";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_STAGE"];
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Sales proposal.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SALESPROPOSAL
        {
            get
            {
                // Unlike the neighbouring TEXTBLOCK labels, this default has no trailing colon.
                if (Translations == null)
                    return "Sales proposal";

                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SALESPROPOSAL"];
            }
        }

        #endregion
    }
}
