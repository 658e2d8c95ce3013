/*
 * Supplies the display text for grid column headers as static, read-only string properties on the
 * partial Strings class, and resolves each one at the moment it is read. Every getter checks the
 * Translations member first. When Translations is null, the getter returns a hard-coded English
 * label; otherwise it indexes Translations with a key spelled exactly like the property's own
 * name. Nothing is cached, so assigning or clearing Translations elsewhere changes what the next
 * read returns. The properties share no state beyond Translations and need no call order, except
 * that Translations must be set before translated text is wanted. Renaming a property does not
 * rename its key string, so the two must be changed together.
 */
namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// Application-wide centralized string values.
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        /// Column header for the start date. It is read afresh on every access, so a header string
        /// a caller captured before Translations changed keeps its old text until the property is
        /// read again.
        /// </summary>
        public static string IDS_COLUMNHEADER_STARTDATE
        {
            // There is only a getter, so callers cannot assign header text; it changes only
            // through the Translations member.
            get
            {
                // The English fallback is chosen only when the whole table is null, not when a key
                // is absent. An absent key goes to the Translations indexer, whose behavior is
                // defined wherever Translations is declared.
                if (Translations == null)
                {
                    // Example: before any table is assigned, reading this property returns "Start
                    // date" and never touches Translations.
                    return "Start date";
                }
                // With a table assigned, the lookup uses this literal key, which matches the
                // property name. A typo here would look up a different entry while the property
                // name still compiles.
                return Translations["IDS_COLUMNHEADER_STARTDATE"];
            }
        }

        /// <summary>
        /// ReqId header. The untranslated text keeps the compact identifier spelling rather than
        /// spaced words, so an untranslated grid shows the token as written.
        /// </summary>
        public static string IDS_COLUMNHEADER_REQID
        {
            get
            {
                if (Translations == null)
                {
                    return "ReqId";
                }
                return Translations["IDS_COLUMNHEADER_REQID"];
            }
        }

        /// <summary>
        /// Purchase order title header. It uses the same null-table fallback and same-name key rule
        /// as every other property in this file.
        /// </summary>
        public static string IDS_COLUMNHEADER_PURCHASEORDERTITLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Purchase order title";
                }
                return Translations["IDS_COLUMNHEADER_PURCHASEORDERTITLE"];
            }
        }

        /// <summary>
        /// ReqStat header. Like ReqId above, the fallback is the abbreviated form, returned
        /// unchanged when no table is loaded.
        /// </summary>
        public static string IDS_COLUMNHEADER_REQSTAT
        {
            get
            {
                if (Translations == null)
                {
                    return "ReqStat";
                }
                return Translations["IDS_COLUMNHEADER_REQSTAT"];
            }
        }

        /// <summary>
        /// Supplier address header. The fallback literal ends with a space and the getter returns
        /// it exactly as written, so any width or text comparison on the untranslated header sees
        /// that space.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUPPLIERADDRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Supplier address ";
                }
                return Translations["IDS_COLUMNHEADER_SUPPLIERADDRESS"];
            }
        }

        /// <summary>
        /// Sales price header. Translated text comes from its own key whenever a table exists,
        /// independent of the plain Sale header further down.
        /// </summary>
        public static string IDS_COLUMNHEADER_SALESPRICE
        {
            get
            {
                if (Translations == null)
                {
                    return "Sales price";
                }
                return Translations["IDS_COLUMNHEADER_SALESPRICE"];
            }
        }

        /// <summary>
        /// InvoiceID header. The untranslated output keeps the joined identifier form with an
        /// upper-case ID.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICEID
        {
            get
            {
                if (Translations == null)
                {
                    return "InvoiceID";
                }
                return Translations["IDS_COLUMNHEADER_INVOICEID"];
            }
        }

        /// <summary>
        /// InvoiceType header. It shares the joined form of InvoiceID, so the two untranslated
        /// headers read alike.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICETYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "InvoiceType";
                }
                return Translations["IDS_COLUMNHEADER_INVOICETYPE"];
            }
        }

        /// <summary>
        /// Approval status header, paired by name with the approval description header that
        /// follows. Each has its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_APPROVALSTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Approval status";
                }
                return Translations["IDS_COLUMNHEADER_APPROVALSTATUS"];
            }
        }

        /// <summary>
        /// Approval description header. Its key differs from the status key only in the last word,
        /// so each can be translated separately.
        /// </summary>
        public static string IDS_COLUMNHEADER_APPROVALDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Approval description";
                }
                return Translations["IDS_COLUMNHEADER_APPROVALDESCRIPTION"];
            }
        }

        /// <summary>
        /// Invoice title header. The fallback is spaced English wording, unlike the joined
        /// InvoiceID and InvoiceType labels above.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICETITLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoice title";
                }
                return Translations["IDS_COLUMNHEADER_INVOICETITLE"];
            }
        }

        /// <summary>
        /// Invoice date header. The null check comes first and the keyed lookup second, so a null
        /// table never reaches the indexer.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICEDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoice date";
                }
                return Translations["IDS_COLUMNHEADER_INVOICEDATE"];
            }
        }

        /// <summary>
        /// Invoice number header. Untranslated grids show "Invoice number" until a table is
        /// supplied.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICENUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoice number";
                }
                return Translations["IDS_COLUMNHEADER_INVOICENUMBER"];
            }
        }

        /// <summary>
        /// Debtor number header. It pairs with the debtor name header below, and each resolves
        /// under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_DEBTORNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Debtor number";
                }
                return Translations["IDS_COLUMNHEADER_DEBTORNUMBER"];
            }
        }

        /// <summary>
        /// Debtor name header. A table that lacks this key does not fall back to "Debtor name",
        /// because the fallback depends only on the table being null.
        /// </summary>
        public static string IDS_COLUMNHEADER_DEBTORNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Debtor name";
                }
                return Translations["IDS_COLUMNHEADER_DEBTORNAME"];
            }
        }

        /// <summary>
        /// Responsible-employee ID header for invoices. Its fallback is the joined field-style name
        /// rather than spaced words.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICERESPONSIBLEEMPID
        {
            get
            {
                if (Translations == null)
                {
                    return "InvoiceResponsibleEmpID";
                }
                return Translations["IDS_COLUMNHEADER_INVOICERESPONSIBLEEMPID"];
            }
        }

        /// <summary>
        /// Spaced-word counterpart of the preceding header. The two keys differ only by the EMPID
        /// suffix, so changing one entry leaves the other untouched.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICERESPONSIBLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoice responsible";
                }
                return Translations["IDS_COLUMNHEADER_INVOICERESPONSIBLE"];
            }
        }

        /// <summary>
        /// Approved header, with a single-word fallback returned when no table is loaded.
        /// </summary>
        public static string IDS_COLUMNHEADER_APPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Approved";
                }
                return Translations["IDS_COLUMNHEADER_APPROVED"];
            }
        }

        /// <summary>
        /// The property and key say NETAMOUNT, but the untranslated text is "Cost amount". Changing
        /// the wording here does not affect the key, and renaming the key does not affect the
        /// wording.
        /// </summary>
        public static string IDS_COLUMNHEADER_NETAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Cost amount";
                }
                return Translations["IDS_COLUMNHEADER_NETAMOUNT"];
            }
        }

        /// <summary>
        /// VAT amount header. The fallback keeps VAT in upper case.
        /// </summary>
        public static string IDS_COLUMNHEADER_VATAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "VAT amount";
                }
                return Translations["IDS_COLUMNHEADER_VATAMOUNT"];
            }
        }

        /// <summary>
        /// Total amount header. Its key is resolved independently of the net and VAT amount keys
        /// above, so the three can be translated on their own.
        /// </summary>
        public static string IDS_COLUMNHEADER_TOTALAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Total amount";
                }
                return Translations["IDS_COLUMNHEADER_TOTALAMOUNT"];
            }
        }

        /// <summary>
        /// Print date header, read from the table under its own key when one is loaded.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRINTDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Print date";
                }
                return Translations["IDS_COLUMNHEADER_PRINTDATE"];
            }
        }

        /// <summary>
        /// ReminderTypeId header in joined field form. The spaced Reminder type header that follows
        /// uses a separate key.
        /// </summary>
        public static string IDS_COLUMNHEADER_REMINDERTYPEID
        {
            get
            {
                if (Translations == null)
                {
                    return "ReminderTypeId";
                }
                return Translations["IDS_COLUMNHEADER_REMINDERTYPEID"];
            }
        }

        /// <summary>
        /// Reminder type header. It is distinct from the ReminderTypeId header above even though
        /// their fallbacks look alike.
        /// </summary>
        public static string IDS_COLUMNHEADER_REMINDERTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Reminder type";
                }
                return Translations["IDS_COLUMNHEADER_REMINDERTYPE"];
            }
        }

        /// <summary>
        /// Reminder date header. It follows the same null-table fallback rule as its reminder
        /// neighbors.
        /// </summary>
        public static string IDS_COLUMNHEADER_REMINDERDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Reminder date";
                }
                return Translations["IDS_COLUMNHEADER_REMINDERDATE"];
            }
        }

        /// <summary>
        /// Is read header. The spaced fallback "Is read" is a separate entry from the joined
        /// IsReady header further down.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISREAD
        {
            get
            {
                if (Translations == null)
                {
                    return "Is read";
                }
                return Translations["IDS_COLUMNHEADER_ISREAD"];
            }
        }

        /// <summary>
        /// First of two numbered check amount headers. The digit is part of both the key and the
        /// fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_CHECKAMOUNT1
        {
            get
            {
                if (Translations == null)
                {
                    return "Check amount 1";
                }
                return Translations["IDS_COLUMNHEADER_CHECKAMOUNT1"];
            }
        }

        /// <summary>
        /// Second check amount header. The key ends in 2 because the label itself is numbered,
        /// matching its fallback "Check amount 2".
        /// </summary>
        public static string IDS_COLUMNHEADER_CHECKAMOUNT2
        {
            get
            {
                if (Translations == null)
                {
                    return "Check amount 2";
                }
                return Translations["IDS_COLUMNHEADER_CHECKAMOUNT2"];
            }
        }

        /// <summary>
        /// JobStatusID header. A suffixed property further down has a different key and the
        /// fallback "JobstatusId", so the two can be translated apart.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBSTATUSID
        {
            get
            {
                if (Translations == null)
                {
                    return "JobStatusID";
                }
                return Translations["IDS_COLUMNHEADER_JOBSTATUSID"];
            }
        }

        /// <summary>
        /// Next step note header. The key carries a 2 suffix while the fallback text has none, and
        /// no unsuffixed note property exists in this file.
        /// </summary>
        public static string IDS_COLUMNHEADER_NEXTSTEPNOTE2
        {
            get
            {
                if (Translations == null)
                {
                    return "Next step note";
                }
                return Translations["IDS_COLUMNHEADER_NEXTSTEPNOTE2"];
            }
        }

        /// <summary>
        /// Next step date header. Unlike the note header just above, its key has no suffix.
        /// </summary>
        public static string IDS_COLUMNHEADER_NEXTSTEPDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Next step date";
                }
                return Translations["IDS_COLUMNHEADER_NEXTSTEPDATE"];
            }
        }

        /// <summary>
        /// Job start header. It is looked up under its own key each time it is read.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBSTART
        {
            get
            {
                if (Translations == null)
                {
                    return "Job start";
                }
                return Translations["IDS_COLUMNHEADER_JOBSTART"];
            }
        }

        /// <summary>
        /// The fallback here is the literal "Leverings dato", returned as written when no table is
        /// loaded.
        /// </summary>
        public static string IDS_COLUMNHEADER_LEVERINGSDATO
        {
            get
            {
                if (Translations == null)
                {
                    return "Leverings dato";
                }
                return Translations["IDS_COLUMNHEADER_LEVERINGSDATO"];
            }
        }

        /// <summary>
        /// Manager header. The three manager employee-id headers that follow use separate keys from
        /// this one.
        /// </summary>
        public static string IDS_COLUMNHEADER_MANAGER
        {
            get
            {
                if (Translations == null)
                {
                    return "Manager";
                }
                return Translations["IDS_COLUMNHEADER_MANAGER"];
            }
        }

        /// <summary>
        /// Account manager employee-id header. The fallback keeps the joined AccountManagerEmpId
        /// spelling.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCOUNTMANAGEREMPID
        {
            get
            {
                if (Translations == null)
                {
                    return "AccountManagerEmpId";
                }
                return Translations["IDS_COLUMNHEADER_ACCOUNTMANAGEREMPID"];
            }
        }

        /// <summary>
        /// Sales manager counterpart of the account manager header above, with its own key and
        /// fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_SALESMANAGEREMPID
        {
            get
            {
                if (Translations == null)
                {
                    return "SalesManagerEmpId";
                }
                return Translations["IDS_COLUMNHEADER_SALESMANAGEREMPID"];
            }
        }

        /// <summary>
        /// Production manager counterpart, the third manager id header in this set.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRODUCTIONMANAGEREMPID
        {
            get
            {
                if (Translations == null)
                {
                    return "ProductionManagerEmpId";
                }
                return Translations["IDS_COLUMNHEADER_PRODUCTIONMANAGEREMPID"];
            }
        }

        /// <summary>
        /// JobTypeID header, with a joined fallback and an upper-case ID.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBTYPEID
        {
            get
            {
                if (Translations == null)
                {
                    return "JobTypeID";
                }
                return Translations["IDS_COLUMNHEADER_JOBTYPEID"];
            }
        }

        /// <summary>
        /// ProductID header, using the same upper-case ID spelling as JobTypeID.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRODUCTID
        {
            get
            {
                if (Translations == null)
                {
                    return "ProductID";
                }
                return Translations["IDS_COLUMNHEADER_PRODUCTID"];
            }
        }

        /// <summary>
        /// Complete header. It returns "Complete" whenever Translations is null.
        /// </summary>
        public static string IDS_COLUMNHEADER_COMPLETE
        {
            get
            {
                if (Translations == null)
                {
                    return "Complete";
                }
                return Translations["IDS_COLUMNHEADER_COMPLETE"];
            }
        }

        /// <summary>
        /// Public header. Its key is distinct from the PublicNum and PublicRegNo keys further down.
        /// </summary>
        public static string IDS_COLUMNHEADER_PUBLIC
        {
            get
            {
                if (Translations == null)
                {
                    return "Public";
                }
                return Translations["IDS_COLUMNHEADER_PUBLIC"];
            }
        }

        /// <summary>
        /// IsBillable header. Only the suffixed key exists in this file, and the fallback text has
        /// no suffix.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISBILLABLE2
        {
            get
            {
                if (Translations == null)
                {
                    return "IsBillable";
                }
                return Translations["IDS_COLUMNHEADER_ISBILLABLE2"];
            }
        }

        /// <summary>
        /// RowId header. The field-style label is kept as the fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_ROWID
        {
            get
            {
                if (Translations == null)
                {
                    return "RowId";
                }
                return Translations["IDS_COLUMNHEADER_ROWID"];
            }
        }

        /// <summary>
        /// EmpNum header. It starts a run of employee-field headers whose fallbacks are the field
        /// names as spelled.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "EmpNum";
                }
                return Translations["IDS_COLUMNHEADER_EMPNUM"];
            }
        }

        /// <summary>
        /// EmpName header in the employee-field run. It is resolved under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "EmpName";
                }
                return Translations["IDS_COLUMNHEADER_EMPNAME"];
            }
        }

        /// <summary>
        /// EmpIni header. The fallback is used as written.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPINI
        {
            get
            {
                if (Translations == null)
                {
                    return "EmpIni";
                }
                return Translations["IDS_COLUMNHEADER_EMPINI"];
            }
        }

        /// <summary>
        /// First address line header. The AdrLine1 and AdrLine2 keys differ only in the digit.
        /// </summary>
        public static string IDS_COLUMNHEADER_ADRLINE1
        {
            get
            {
                if (Translations == null)
                {
                    return "AdrLine1";
                }
                return Translations["IDS_COLUMNHEADER_ADRLINE1"];
            }
        }

        /// <summary>
        /// Second address line header. Its key is separate from the first line's, so each line can
        /// carry its own translation.
        /// </summary>
        public static string IDS_COLUMNHEADER_ADRLINE2
        {
            get
            {
                if (Translations == null)
                {
                    return "AdrLine2";
                }
                return Translations["IDS_COLUMNHEADER_ADRLINE2"];
            }
        }

        /// <summary>
        /// Postcode header. It falls back to the single word "Postcode".
        /// </summary>
        public static string IDS_COLUMNHEADER_POSTCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Postcode";
                }
                return Translations["IDS_COLUMNHEADER_POSTCODE"];
            }
        }

        /// <summary>
        /// City header. It falls back to a one-word English label.
        /// </summary>
        public static string IDS_COLUMNHEADER_CITY
        {
            get
            {
                if (Translations == null)
                {
                    return "City";
                }
                return Translations["IDS_COLUMNHEADER_CITY"];
            }
        }

        /// <summary>
        /// CountryCode header in joined form.
        /// </summary>
        public static string IDS_COLUMNHEADER_COUNTRYCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "CountryCode";
                }
                return Translations["IDS_COLUMNHEADER_COUNTRYCODE"];
            }
        }

        /// <summary>
        /// Tel header. The abbreviated fallback is returned as is.
        /// </summary>
        public static string IDS_COLUMNHEADER_TEL
        {
            get
            {
                if (Translations == null)
                {
                    return "Tel";
                }
                return Translations["IDS_COLUMNHEADER_TEL"];
            }
        }

        /// <summary>
        /// Mobile header. It uses a key separate from the Tel and Fax headers.
        /// </summary>
        public static string IDS_COLUMNHEADER_MOBILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mobile";
                }
                return Translations["IDS_COLUMNHEADER_MOBILE"];
            }
        }

        /// <summary>
        /// Email header. It resolves the same way as the other contact headers around it.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMAIL
        {
            get
            {
                if (Translations == null)
                {
                    return "Email";
                }
                return Translations["IDS_COLUMNHEADER_EMAIL"];
            }
        }

        /// <summary>
        /// EmployDate header. Its joined field-style fallback matches the neighboring date labels.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPLOYDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "EmployDate";
                }
                return Translations["IDS_COLUMNHEADER_EMPLOYDATE"];
            }
        }

        /// <summary>
        /// ExpiryDate header. It is resolved independently of EmployDate.
        /// </summary>
        public static string IDS_COLUMNHEADER_EXPIRYDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "ExpiryDate";
                }
                return Translations["IDS_COLUMNHEADER_EXPIRYDATE"];
            }
        }

        /// <summary>
        /// IsActive header, labelled in boolean field style.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISACTIVE
        {
            get
            {
                if (Translations == null)
                {
                    return "IsActive";
                }
                return Translations["IDS_COLUMNHEADER_ISACTIVE"];
            }
        }

        /// <summary>
        /// EmpAId header. The key and the fallback keep the mixed capitals exactly.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPAID
        {
            get
            {
                if (Translations == null)
                {
                    return "EmpAId";
                }
                return Translations["IDS_COLUMNHEADER_EMPAID"];
            }
        }

        /// <summary>
        /// AccessTypeId header. Its fallback keeps the field name's capitals.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCESSTYPEID
        {
            get
            {
                if (Translations == null)
                {
                    return "AccessTypeId";
                }
                return Translations["IDS_COLUMNHEADER_ACCESSTYPEID"];
            }
        }

        /// <summary>
        /// SEX header. The fallback is all upper case, unlike most joined labels in this file.
        /// </summary>
        public static string IDS_COLUMNHEADER_SEX
        {
            get
            {
                if (Translations == null)
                {
                    return "SEX";
                }
                return Translations["IDS_COLUMNHEADER_SEX"];
            }
        }

        /// <summary>
        /// UserLogin header. It uses a key separate from the UserPW header below.
        /// </summary>
        public static string IDS_COLUMNHEADER_USERLOGIN
        {
            get
            {
                if (Translations == null)
                {
                    return "UserLogin";
                }
                return Translations["IDS_COLUMNHEADER_USERLOGIN"];
            }
        }

        /// <summary>
        /// UserPW header. Only the column label is supplied here.
        /// </summary>
        public static string IDS_COLUMNHEADER_USERPW
        {
            get
            {
                if (Translations == null)
                {
                    return "UserPW";
                }
                return Translations["IDS_COLUMNHEADER_USERPW"];
            }
        }

        /// <summary>
        /// PublicNum header, separate from the plain Public header above.
        /// </summary>
        public static string IDS_COLUMNHEADER_PUBLICNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "PublicNum";
                }
                return Translations["IDS_COLUMNHEADER_PUBLICNUM"];
            }
        }

        /// <summary>
        /// PostTitle header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_POSTTITLE
        {
            get
            {
                if (Translations == null)
                {
                    return "PostTitle";
                }
                return Translations["IDS_COLUMNHEADER_POSTTITLE"];
            }
        }

        /// <summary>
        /// LCID header. The upper-case fallback is returned unchanged.
        /// </summary>
        public static string IDS_COLUMNHEADER_LCID
        {
            get
            {
                if (Translations == null)
                {
                    return "LCID";
                }
                return Translations["IDS_COLUMNHEADER_LCID"];
            }
        }

        /// <summary>
        /// Cost header. This single-word label is a separate entry from the "Cost amount" text
        /// returned for NETAMOUNT.
        /// </summary>
        public static string IDS_COLUMNHEADER_COST
        {
            get
            {
                if (Translations == null)
                {
                    return "Cost";
                }
                return Translations["IDS_COLUMNHEADER_COST"];
            }
        }

        /// <summary>
        /// Sale header. Its key is distinct from the Sales price header near the top.
        /// </summary>
        public static string IDS_COLUMNHEADER_SALE
        {
            get
            {
                if (Translations == null)
                {
                    return "Sale";
                }
                return Translations["IDS_COLUMNHEADER_SALE"];
            }
        }

        /// <summary>
        /// EmpPosition header. A similar EmployPosition header further down has its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPPOSITION
        {
            get
            {
                if (Translations == null)
                {
                    return "EmpPosition";
                }
                return Translations["IDS_COLUMNHEADER_EMPPOSITION"];
            }
        }

        /// <summary>
        /// DateOfBirth header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_DATEOFBIRTH
        {
            get
            {
                if (Translations == null)
                {
                    return "DateOfBirth";
                }
                return Translations["IDS_COLUMNHEADER_DATEOFBIRTH"];
            }
        }

        /// <summary>
        /// IsCreated header, labelled in boolean field style.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISCREATED
        {
            get
            {
                if (Translations == null)
                {
                    return "IsCreated";
                }
                return Translations["IDS_COLUMNHEADER_ISCREATED"];
            }
        }

        /// <summary>
        /// ResId header. The related-looking CustResId and ResTypeId headers use separate keys.
        /// </summary>
        public static string IDS_COLUMNHEADER_RESID
        {
            get
            {
                if (Translations == null)
                {
                    return "ResId";
                }
                return Translations["IDS_COLUMNHEADER_RESID"];
            }
        }

        /// <summary>
        /// ErrorNo header, paired with ErrorMsg below.
        /// </summary>
        public static string IDS_COLUMNHEADER_ERRORNO
        {
            get
            {
                if (Translations == null)
                {
                    return "ErrorNo";
                }
                return Translations["IDS_COLUMNHEADER_ERRORNO"];
            }
        }

        /// <summary>
        /// ErrorMsg header. It is resolved independently of ErrorNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_ERRORMSG
        {
            get
            {
                if (Translations == null)
                {
                    return "ErrorMsg";
                }
                return Translations["IDS_COLUMNHEADER_ERRORMSG"];
            }
        }

        /// <summary>
        /// CreditorNum header. It starts a run of creditor and payment field headers.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREDITORNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "CreditorNum";
                }
                return Translations["IDS_COLUMNHEADER_CREDITORNUM"];
            }
        }

        /// <summary>
        /// CreditorName header. It pairs with CreditorNum above.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREDITORNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "CreditorName";
                }
                return Translations["IDS_COLUMNHEADER_CREDITORNAME"];
            }
        }

        /// <summary>
        /// Fax header. It falls back to a one-word label.
        /// </summary>
        public static string IDS_COLUMNHEADER_FAX
        {
            get
            {
                if (Translations == null)
                {
                    return "Fax";
                }
                return Translations["IDS_COLUMNHEADER_FAX"];
            }
        }

        /// <summary>
        /// AccContact header. AccContactTel below extends the same stem under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCCONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "AccContact";
                }
                return Translations["IDS_COLUMNHEADER_ACCCONTACT"];
            }
        }

        /// <summary>
        /// AccContactTel header. Its key is separate from the plain AccContact key.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCCONTACTTEL
        {
            get
            {
                if (Translations == null)
                {
                    return "AccContactTel";
                }
                return Translations["IDS_COLUMNHEADER_ACCCONTACTTEL"];
            }
        }

        /// <summary>
        /// wwwAdr header. The fallback keeps its lower-case start exactly.
        /// </summary>
        public static string IDS_COLUMNHEADER_WWWADR
        {
            get
            {
                if (Translations == null)
                {
                    return "wwwAdr";
                }
                return Translations["IDS_COLUMNHEADER_WWWADR"];
            }
        }

        /// <summary>
        /// PublicRegNo header. It is separate from the Public and PublicNum headers.
        /// </summary>
        public static string IDS_COLUMNHEADER_PUBLICREGNO
        {
            get
            {
                if (Translations == null)
                {
                    return "PublicRegNo";
                }
                return Translations["IDS_COLUMNHEADER_PUBLICREGNO"];
            }
        }

        /// <summary>
        /// StdAId header. The spelling is returned as written.
        /// </summary>
        public static string IDS_COLUMNHEADER_STDAID
        {
            get
            {
                if (Translations == null)
                {
                    return "StdAId";
                }
                return Translations["IDS_COLUMNHEADER_STDAID"];
            }
        }

        /// <summary>
        /// OurNumAtAcc header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_OURNUMATACC
        {
            get
            {
                if (Translations == null)
                {
                    return "OurNumAtAcc";
                }
                return Translations["IDS_COLUMNHEADER_OURNUMATACC"];
            }
        }

        /// <summary>
        /// PaymentTermsCode header. The shorter PayTermCd header later in the file has its own key
        /// and text.
        /// </summary>
        public static string IDS_COLUMNHEADER_PAYMENTTERMSCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "PaymentTermsCode";
                }
                return Translations["IDS_COLUMNHEADER_PAYMENTTERMSCODE"];
            }
        }

        /// <summary>
        /// PayModeNo header. It falls back to the field name as spelled.
        /// </summary>
        public static string IDS_COLUMNHEADER_PAYMODENO
        {
            get
            {
                if (Translations == null)
                {
                    return "PayModeNo";
                }
                return Translations["IDS_COLUMNHEADER_PAYMODENO"];
            }
        }

        /// <summary>
        /// PayMethodCd header. It is resolved independently of PayModeNo.
        /// </summary>
        public static string IDS_COLUMNHEADER_PAYMETHODCD
        {
            get
            {
                if (Translations == null)
                {
                    return "PayMethodCd";
                }
                return Translations["IDS_COLUMNHEADER_PAYMETHODCD"];
            }
        }

        /// <summary>
        /// PayCreditorNum header, distinct from the plain CreditorNum header.
        /// </summary>
        public static string IDS_COLUMNHEADER_PAYCREDITORNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "PayCreditorNum";
                }
                return Translations["IDS_COLUMNHEADER_PAYCREDITORNUM"];
            }
        }

        /// <summary>
        /// BankRegNo header. It pairs with BankAccNo below.
        /// </summary>
        public static string IDS_COLUMNHEADER_BANKREGNO
        {
            get
            {
                if (Translations == null)
                {
                    return "BankRegNo";
                }
                return Translations["IDS_COLUMNHEADER_BANKREGNO"];
            }
        }

        /// <summary>
        /// BankAccNo header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_BANKACCNO
        {
            get
            {
                if (Translations == null)
                {
                    return "BankAccNo";
                }
                return Translations["IDS_COLUMNHEADER_BANKACCNO"];
            }
        }

        /// <summary>
        /// SwiftNo header. It is resolved under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_SWIFTNO
        {
            get
            {
                if (Translations == null)
                {
                    return "SwiftNo";
                }
                return Translations["IDS_COLUMNHEADER_SWIFTNO"];
            }
        }

        /// <summary>
        /// IBAN header. Unlike its joined neighbors, the fallback is spaced and ends with a period:
        /// "IBAN no.".
        /// </summary>
        public static string IDS_COLUMNHEADER_IBANNO
        {
            get
            {
                if (Translations == null)
                {
                    return "IBAN no.";
                }
                return Translations["IDS_COLUMNHEADER_IBANNO"];
            }
        }

        /// <summary>
        /// CurrencyCode header. CurrCd later in the file is a separate key with a shorter fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_CURRENCYCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "CurrencyCode";
                }
                return Translations["IDS_COLUMNHEADER_CURRENCYCODE"];
            }
        }

        /// <summary>
        /// ArpAccGrpCd header, returned as spelled.
        /// </summary>
        public static string IDS_COLUMNHEADER_ARPACCGRPCD
        {
            get
            {
                if (Translations == null)
                {
                    return "ArpAccGrpCd";
                }
                return Translations["IDS_COLUMNHEADER_ARPACCGRPCD"];
            }
        }

        /// <summary>
        /// VatCd header. The nearby VAT and VatNo headers each have their own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_VATCD
        {
            get
            {
                if (Translations == null)
                {
                    return "VatCd";
                }
                return Translations["IDS_COLUMNHEADER_VATCD"];
            }
        }

        /// <summary>
        /// VAT header, with an upper-case single-word fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_VAT
        {
            get
            {
                if (Translations == null)
                {
                    return "VAT";
                }
                return Translations["IDS_COLUMNHEADER_VAT"];
            }
        }

        /// <summary>
        /// EAN header. Its upper-case fallback is returned unchanged.
        /// </summary>
        public static string IDS_COLUMNHEADER_EAN
        {
            get
            {
                if (Translations == null)
                {
                    return "EAN";
                }
                return Translations["IDS_COLUMNHEADER_EAN"];
            }
        }

        /// <summary>
        /// ArpAccId header. It is separate from ArpAccGrpCd above.
        /// </summary>
        public static string IDS_COLUMNHEADER_ARPACCID
        {
            get
            {
                if (Translations == null)
                {
                    return "ArpAccId";
                }
                return Translations["IDS_COLUMNHEADER_ARPACCID"];
            }
        }

        /// <summary>
        /// IsBlocked header, labelled in boolean field style.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISBLOCKED
        {
            get
            {
                if (Translations == null)
                {
                    return "IsBlocked";
                }
                return Translations["IDS_COLUMNHEADER_ISBLOCKED"];
            }
        }

        /// <summary>
        /// RespEmpId header. ResponsibleEmpNum further down uses a different key.
        /// </summary>
        public static string IDS_COLUMNHEADER_RESPEMPID
        {
            get
            {
                if (Translations == null)
                {
                    return "RespEmpId";
                }
                return Translations["IDS_COLUMNHEADER_RESPEMPID"];
            }
        }

        /// <summary>
        /// CreateCreditor header, paired with CreateVendor below.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREATECREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "CreateCreditor";
                }
                return Translations["IDS_COLUMNHEADER_CREATECREDITOR"];
            }
        }

        /// <summary>
        /// CreateVendor header. It is resolved independently of CreateCreditor.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREATEVENDOR
        {
            get
            {
                if (Translations == null)
                {
                    return "CreateVendor";
                }
                return Translations["IDS_COLUMNHEADER_CREATEVENDOR"];
            }
        }

        /// <summary>
        /// RecId header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_RECID
        {
            get
            {
                if (Translations == null)
                {
                    return "RecId";
                }
                return Translations["IDS_COLUMNHEADER_RECID"];
            }
        }

        /// <summary>
        /// SubjectNum header, paired with SubjectName.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUBJECTNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "SubjectNum";
                }
                return Translations["IDS_COLUMNHEADER_SUBJECTNUM"];
            }
        }

        /// <summary>
        /// SubjectName header. Its key is separate from SubjectNum.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUBJECTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "SubjectName";
                }
                return Translations["IDS_COLUMNHEADER_SUBJECTNAME"];
            }
        }

        /// <summary>
        /// RefNum header, paired with RefName below.
        /// </summary>
        public static string IDS_COLUMNHEADER_REFNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "RefNum";
                }
                return Translations["IDS_COLUMNHEADER_REFNUM"];
            }
        }

        /// <summary>
        /// RefName header. It is resolved under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_REFNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "RefName";
                }
                return Translations["IDS_COLUMNHEADER_REFNAME"];
            }
        }

        /// <summary>
        /// CustNum header. It starts the run of customer field headers.
        /// </summary>
        public static string IDS_COLUMNHEADER_CUSTNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "CustNum";
                }
                return Translations["IDS_COLUMNHEADER_CUSTNUM"];
            }
        }

        /// <summary>
        /// CustName header. It pairs with CustNum above.
        /// </summary>
        public static string IDS_COLUMNHEADER_CUSTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "CustName";
                }
                return Translations["IDS_COLUMNHEADER_CUSTNAME"];
            }
        }

        /// <summary>
        /// Industry header. It falls back to a one-word label.
        /// </summary>
        public static string IDS_COLUMNHEADER_INDUSTRY
        {
            get
            {
                if (Translations == null)
                {
                    return "Industry";
                }
                return Translations["IDS_COLUMNHEADER_INDUSTRY"];
            }
        }

        /// <summary>
        /// PayTermCd header, separate from PaymentTermsCode above.
        /// </summary>
        public static string IDS_COLUMNHEADER_PAYTERMCD
        {
            get
            {
                if (Translations == null)
                {
                    return "PayTermCd";
                }
                return Translations["IDS_COLUMNHEADER_PAYTERMCD"];
            }
        }

        /// <summary>
        /// CurrCd header, separate from CurrencyCode above.
        /// </summary>
        public static string IDS_COLUMNHEADER_CURRCD
        {
            get
            {
                if (Translations == null)
                {
                    return "CurrCd";
                }
                return Translations["IDS_COLUMNHEADER_CURRCD"];
            }
        }

        /// <summary>
        /// VatNo header. It is distinct from the VatCd and VAT keys.
        /// </summary>
        public static string IDS_COLUMNHEADER_VATNO
        {
            get
            {
                if (Translations == null)
                {
                    return "VatNo";
                }
                return Translations["IDS_COLUMNHEADER_VATNO"];
            }
        }

        /// <summary>
        /// PrintStatement header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRINTSTATEMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "PrintStatement";
                }
                return Translations["IDS_COLUMNHEADER_PRINTSTATEMENT"];
            }
        }

        /// <summary>
        /// CreditMaxCheck header, paired with CreditMaxAmt below.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREDITMAXCHECK
        {
            get
            {
                if (Translations == null)
                {
                    return "CreditMaxCheck";
                }
                return Translations["IDS_COLUMNHEADER_CREDITMAXCHECK"];
            }
        }

        /// <summary>
        /// CreditMaxAmt header. Its key is separate from CreditMaxCheck.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREDITMAXAMT
        {
            get
            {
                if (Translations == null)
                {
                    return "CreditMaxAmt";
                }
                return Translations["IDS_COLUMNHEADER_CREDITMAXAMT"];
            }
        }

        /// <summary>
        /// CreateCustomer header. CreateDebtor follows under its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREATECUSTOMER
        {
            get
            {
                if (Translations == null)
                {
                    return "CreateCustomer";
                }
                return Translations["IDS_COLUMNHEADER_CREATECUSTOMER"];
            }
        }

        /// <summary>
        /// CreateDebtor header. It is resolved independently of CreateCustomer.
        /// </summary>
        public static string IDS_COLUMNHEADER_CREATEDEBTOR
        {
            get
            {
                if (Translations == null)
                {
                    return "CreateDebtor";
                }
                return Translations["IDS_COLUMNHEADER_CREATEDEBTOR"];
            }
        }

        /// <summary>
        /// ResTypeId header. It is separate from the ResId header above.
        /// </summary>
        public static string IDS_COLUMNHEADER_RESTYPEID
        {
            get
            {
                if (Translations == null)
                {
                    return "ResTypeId";
                }
                return Translations["IDS_COLUMNHEADER_RESTYPEID"];
            }
        }

        /// <summary>
        /// ContactName header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_CONTACTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "ContactName";
                }
                return Translations["IDS_COLUMNHEADER_CONTACTNAME"];
            }
        }

        /// <summary>
        /// EmployPosition header, separate from the EmpPosition header above.
        /// </summary>
        public static string IDS_COLUMNHEADER_EMPLOYPOSITION
        {
            get
            {
                if (Translations == null)
                {
                    return "EmployPosition";
                }
                return Translations["IDS_COLUMNHEADER_EMPLOYPOSITION"];
            }
        }

        /// <summary>
        /// Comment header. It falls back to a one-word label.
        /// </summary>
        public static string IDS_COLUMNHEADER_COMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Comment";
                }
                return Translations["IDS_COLUMNHEADER_COMMENT"];
            }
        }

        /// <summary>
        /// RessParentId header. The key and the fallback share this spelling, and changing one does
        /// not update the other.
        /// </summary>
        public static string IDS_COLUMNHEADER_RESSPARENTID
        {
            get
            {
                if (Translations == null)
                {
                    return "RessParentId";
                }
                return Translations["IDS_COLUMNHEADER_RESSPARENTID"];
            }
        }

        /// <summary>
        /// JobNum header. It pairs with the JobName header below.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "JobNum";
                }
                return Translations["IDS_COLUMNHEADER_JOBNUM"];
            }
        }

        /// <summary>
        /// JobName header. The key carries a 2 suffix while the fallback is plain "JobName".
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBNAME2
        {
            get
            {
                if (Translations == null)
                {
                    return "JobName";
                }
                return Translations["IDS_COLUMNHEADER_JOBNAME2"];
            }
        }

        /// <summary>
        /// ResponsibleEmpNum header, separate from the RespEmpId header above.
        /// </summary>
        public static string IDS_COLUMNHEADER_RESPONSIBLEEMPNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "ResponsibleEmpNum";
                }
                return Translations["IDS_COLUMNHEADER_RESPONSIBLEEMPNUM"];
            }
        }

        /// <summary>
        /// Suffixed job status header. Its fallback "JobstatusId" differs in capitals from the
        /// "JobStatusID" fallback of the unsuffixed property.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBSTATUSID2
        {
            get
            {
                if (Translations == null)
                {
                    return "JobstatusId";
                }
                return Translations["IDS_COLUMNHEADER_JOBSTATUSID2"];
            }
        }

        /// <summary>
        /// Joined-form start date header. The first property in this file returns the spaced "Start
        /// date" under the unsuffixed key, so choose by the wording needed.
        /// </summary>
        public static string IDS_COLUMNHEADER_STARTDATE2
        {
            get
            {
                if (Translations == null)
                {
                    return "StartDate";
                }
                return Translations["IDS_COLUMNHEADER_STARTDATE2"];
            }
        }

        /// <summary>
        /// CloseDate header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_CLOSEDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "CloseDate";
                }
                return Translations["IDS_COLUMNHEADER_CLOSEDATE"];
            }
        }

        /// <summary>
        /// ProjectNum header. It pairs with the suffixed ProjectName header below.
        /// </summary>
        public static string IDS_COLUMNHEADER_PROJECTNUM
        {
            get
            {
                if (Translations == null)
                {
                    return "ProjectNum";
                }
                return Translations["IDS_COLUMNHEADER_PROJECTNUM"];
            }
        }

        /// <summary>
        /// ProjectName header, stored behind a key with a 2 suffix.
        /// </summary>
        public static string IDS_COLUMNHEADER_PROJECTNAME2
        {
            get
            {
                if (Translations == null)
                {
                    return "ProjectName";
                }
                return Translations["IDS_COLUMNHEADER_PROJECTNAME2"];
            }
        }

        /// <summary>
        /// CustResId header. It is separate from the ResId header.
        /// </summary>
        public static string IDS_COLUMNHEADER_CUSTRESID
        {
            get
            {
                if (Translations == null)
                {
                    return "CustResId";
                }
                return Translations["IDS_COLUMNHEADER_CUSTRESID"];
            }
        }

        /// <summary>
        /// IsReady header, distinct from the spaced Is read header.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISREADY
        {
            get
            {
                if (Translations == null)
                {
                    return "IsReady";
                }
                return Translations["IDS_COLUMNHEADER_ISREADY"];
            }
        }

        /// <summary>
        /// JobId header. The fallback ends in a lower-case d, unlike the upper-case ID in
        /// JobTypeID.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBID
        {
            get
            {
                if (Translations == null)
                {
                    return "JobId";
                }
                return Translations["IDS_COLUMNHEADER_JOBID"];
            }
        }

        /// <summary>
        /// DepartmentName header. It falls back to the joined field name.
        /// </summary>
        public static string IDS_COLUMNHEADER_DEPARTMENTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "DepartmentName";
                }
                return Translations["IDS_COLUMNHEADER_DEPARTMENTNAME"];
            }
        }

        /// <summary>
        /// First of three numbered dimension code headers, Dim1Cd to Dim3Cd, each resolved under
        /// its own key.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM1CD
        {
            get
            {
                if (Translations == null)
                {
                    return "Dim1Cd";
                }
                return Translations["IDS_COLUMNHEADER_DIM1CD"];
            }
        }

        /// <summary>
        /// Dim2Cd header. It differs from its neighbors only in the digit.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM2CD
        {
            get
            {
                if (Translations == null)
                {
                    return "Dim2Cd";
                }
                return Translations["IDS_COLUMNHEADER_DIM2CD"];
            }
        }

        /// <summary>
        /// Dim3Cd header, the last property in this file, following the same null-table fallback
        /// rule.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM3CD
        {
            get
            {
                if (Translations == null)
                {
                    return "Dim3Cd";
                }
                return Translations["IDS_COLUMNHEADER_DIM3CD"];
            }
        }

    }
}
