using System;
using System.Collections.Generic;

namespace WorkBook.SharedResources.Language{
	/// <summary>
	/// Strings class retrieving the resource from the resource file
	/// </summary>
	public partial class Strings
	{
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_FINALCOMMENTSHORTVERSION
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_FINALCOMMENTSHORTVERSION
    {
        get
        {
            // The table is checked on every read and nothing is cached, so a table loaded or
            // replaced later takes effect on the next read of any property in this class.
            if (Translations == null )
            {
                // The built-in English is used only when no table is loaded at all. A loaded table
                // that lacks this key does not fall back here; the result then depends on the
                // table's own indexer.
                return "Final comment, short version:";
            }
            // The lookup key is a string copy of the property name. Renaming the property does not
            // change the key, so the translation table and this literal must be changed together.
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_FINALCOMMENTSHORTVERSION" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_HEADLINE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_HEADLINE
    {
        get
        {
            if (Translations == null )
            {
                // Label texts keep their trailing colon so they can sit directly before a value
                // field. Translations of these keys are expected to include their own punctuation,
                // because none is added in code.
                return "Headline:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_HEADLINE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INTRODUCTORYNOTESTOINVOIC
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INTRODUCTORYNOTESTOINVOIC
    {
        get
        {
            if (Translations == null )
            {
                return "Introductory notes to invoice:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INTRODUCTORYNOTESTOINVOIC" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICEATTPERSON
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICEATTPERSON
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice att. person:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICEATTPERSON" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICENO
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICENO
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice no:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICENO" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICETITLE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICETITLE
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice title:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_INVOICETITLE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_METHODOFPAYMENT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_METHODOFPAYMENT
    {
        get
        {
            if (Translations == null )
            {
                return "Method of payment:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_METHODOFPAYMENT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_OTHEROPTIONS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_OTHEROPTIONS
    {
        get
        {
            if (Translations == null )
            {
                // This text has no trailing colon, unlike most header labels. It is a group
                // caption rather than a field label, so translators should keep it without a
                // colon.
                return "Other options";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_OTHEROPTIONS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERM
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERM
    {
        get
        {
            if (Translations == null )
            {
                return "Payment term:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERM" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERMTEXT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERMTEXT
    {
        get
        {
            if (Translations == null )
            {
                return "Payment term, text:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PAYMENTTERMTEXT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PHASES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PHASES
    {
        get
        {
            if (Translations == null )
            {
                // This text is the same as the phases tab text below, but it sits under its own
                // key. Translating one does not change the other.
                return "Phases";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PHASES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PRINTLAYOUT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PRINTLAYOUT
    {
        get
        {
            if (Translations == null )
            {
                return "Print layout";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_PRINTLAYOUT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_SALESDATE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_SALESDATE
    {
        get
        {
            if (Translations == null )
            {
                return "Sales date:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_SALESDATE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_STATUS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_STATUS
    {
        get
        {
            if (Translations == null )
            {
                return "Status:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_STATUS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TAXCODE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TAXCODE
    {
        get
        {
            if (Translations == null )
            {
                return "Tax code:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TAXCODE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TYPEOFINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TYPEOFINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Type of invoice:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_TYPEOFINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_AUTOSORT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_AUTOSORT
    {
        get
        {
            if (Translations == null )
            {
                // Button texts are plain verb phrases without punctuation. Each key is separate,
                // so screens that share wording still need separate table entries.
                return "Auto-sort";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_AUTOSORT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_DELETELINESWITHZEROAMOUNT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_DELETELINESWITHZEROAMOUNT
    {
        get
        {
            if (Translations == null )
            {
                return "Delete lines with zero amounts";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_DELETELINESWITHZEROAMOUNT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_INSERTMISSINGACTIVITYLINE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_INSERTMISSINGACTIVITYLINE
    {
        get
        {
            if (Translations == null )
            {
                return "Insert missing activity lines";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_INSERTMISSINGACTIVITYLINE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_PICKACTIVITIESFROMALIST
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_PICKACTIVITIESFROMALIST
    {
        get
        {
            if (Translations == null )
            {
                return "Pick activities from a list";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_PICKACTIVITIESFROMALIST" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_UPDATEPRICESTOMATCHCURREN
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_UPDATEPRICESTOMATCHCURREN
    {
        get
        {
            if (Translations == null )
            {
                return "Update prices to match current price list";
            }
            // The key name is cut short and does not match the full English wording. The key must
            // stay exactly as written, because the table is looked up by this literal.
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_UPDATEPRICESTOMATCHCURREN" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_AMOUNT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_AMOUNT
    {
        get
        {
            if (Translations == null )
            {
                return "Amount";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_AMOUNT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_EXTRA
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_EXTRA
    {
        get
        {
            if (Translations == null )
            {
                return "Extra";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_EXTRA" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_LN
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_LN
    {
        get
        {
            if (Translations == null )
            {
                // This short column header has no expansion here. Any translation is taken from
                // the table as it stands.
                return "LN";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_LN" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK
    {
        get
        {
            if (Translations == null )
            {
                // The phase grid has a page-break column with the same English text under a
                // different key. The two are translated independently.
                return "Page break";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PHASE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PHASE
    {
        get
        {
            if (Translations == null )
            {
                return "Phase";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PHASE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PRICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PRICE
    {
        get
        {
            if (Translations == null )
            {
                // The key name says price, but the fallback text says hour price. The screen shows
                // whichever text the table holds for this key.
                return "Hour price";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_PRICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_TAXCODE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_TAXCODE
    {
        get
        {
            if (Translations == null )
            {
                return "Tax code";
            }
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEMPLATECOLUMN_TAXCODE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEXTCOLUMN_TAXAMOUNT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEXTCOLUMN_TAXAMOUNT
    {
        get
        {
            if (Translations == null )
            {
                return "Tax amount";
            }
            // This header belongs to a text column, while its neighbours belong to template
            // columns. The key reflects that column kind, and renaming it would break the table
            // match.
            return Translations[ "IDS_VIEWS_INVOICE_INVOICELINES_DATAGRIDTEXTCOLUMN_TAXAMOUNT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_APPROVEANDLOCKFOREDITING
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_APPROVEANDLOCKFOREDITING
    {
        get
        {
            if (Translations == null )
            {
                // The wording tells the user that approving also locks the invoice for editing. A
                // translation should keep both parts of that meaning.
                return "Approve and lock for editing";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_APPROVEANDLOCKFOREDITING" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CANCELAPPROVAL
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CANCELAPPROVAL
    {
        get
        {
            if (Translations == null )
            {
                // This button undoes the approve-and-lock action above. The two texts should be
                // translated consistently.
                return "Cancel approval";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CANCELAPPROVAL" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_COPYDATAFROMELSEWHERE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_COPYDATAFROMELSEWHERE
    {
        get
        {
            if (Translations == null )
            {
                return "Copy data from elsewhere";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_COPYDATAFROMELSEWHERE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEACOPYOFTHEINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEACOPYOFTHEINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Create a copy of the invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEACOPYOFTHEINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Create invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATEINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATENEWINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATENEWINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Create new invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_CREATENEWINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_DELETECURRENTINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_DELETECURRENTINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Delete current invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_DELETECURRENTINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASNOTPRINTED
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASNOTPRINTED
    {
        get
        {
            if (Translations == null )
            {
                // This pairs with the "Mark as printed" text below, and the two keys differ only
                // by NOT. Swapping them in a table would reverse what the buttons say.
                return "Mark as not printed";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASNOTPRINTED" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASPRINTED
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASPRINTED
    {
        get
        {
            if (Translations == null )
            {
                return "Mark as printed";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_MARKASPRINTED" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_NEXTITEM
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_NEXTITEM
    {
        get
        {
            if (Translations == null )
            {
                return "Next item";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_NEXTITEM" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_PREVIOUSITEM
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_PREVIOUSITEM
    {
        get
        {
            if (Translations == null )
            {
                return "Previous item";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_PREVIOUSITEM" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_SELECTITEM
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_SELECTITEM
    {
        get
        {
            if (Translations == null )
            {
                return "Select item";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_BUTTON_SELECTITEM" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_CONSOLIDATEDINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_CONSOLIDATEDINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Consolidated invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_CONSOLIDATEDINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICEHEADER
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICEHEADER
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice header";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICEHEADER" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICELINES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICELINES
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice lines";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_INVOICELINES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PHASES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PHASES
    {
        get
        {
            if (Translations == null )
            {
                // The same text appears for the header phases caption under another key. A table
                // can give each one a different wording.
                return "Phases";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PHASES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ALLAMOUNTSSHOWNIN
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ALLAMOUNTSSHOWNIN
    {
        get
        {
            if (Translations == null )
            {
                // This is an unfinished sentence with no trailing colon or space. The screen
                // appears to place a currency value after it, so any spacing has to come from the
                // layout, not this text.
                return "All amounts shown in";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ALLAMOUNTSSHOWNIN" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ANINVOICEHASNOTYETBEENCRE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ANINVOICEHASNOTYETBEENCRE
    {
        get
        {
            if (Translations == null )
            {
                // This full sentence ends with a full stop, unlike the labels. It is shown as a
                // message rather than as a field caption.
                return "An invoice has not yet been created for this job.";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_ANINVOICEHASNOTYETBEENCRE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_CLICKHERETOCREATEANEWINVO
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_CLICKHERETOCREATEANEWINVO
    {
        get
        {
            if (Translations == null )
            {
                // This is the follow-up sentence to the not-yet-created message above. It also
                // ends with a full stop so the two read as prose.
                return "Click here to create a new invoice.";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_CLICKHERETOCREATEANEWINVO" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_TOTAL
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_TOTAL
    {
        get
        {
            if (Translations == null )
            {
                return "Total:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICE_TEXTBLOCK_TOTAL" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_JOBINVOICEPOPUP_TEXTBLOCK_LISTOFINVOICEESTIMATES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_JOBINVOICEPOPUP_TEXTBLOCK_LISTOFINVOICEESTIMATES
    {
        get
        {
            if (Translations == null )
            {
                return "List of invoices";
            }
            // The key name speaks of estimates, but the fallback text says invoices. The key
            // literal must not be changed to match the text.
            return Translations[ "IDS_VIEWS_INVOICE_JOBINVOICEPOPUP_TEXTBLOCK_LISTOFINVOICEESTIMATES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_BASECREDITNOTEONTHISINVOI
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_BASECREDITNOTEONTHISINVOI
    {
        get
        {
            if (Translations == null )
            {
                // This label keeps its colon because a selection field follows it.
                return "Base credit note on this invoice:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_BASECREDITNOTEONTHISINVOI" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_COPYDATAFROM
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_COPYDATAFROM
    {
        get
        {
            if (Translations == null )
            {
                return "Copy data from:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_COPYDATAFROM" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_CREATENEWINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_CREATENEWINVOICE
    {
        get
        {
            if (Translations == null )
            {
                // The fallback keeps a trailing space. Any layout that relies on it will lose that
                // space if a translation omits it.
                return "Create new invoice ";
            }
            return Translations[ "IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_CREATENEWINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_INVOICETYPE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_INVOICETYPE
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice type:";
            }
            return Translations[ "IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_INVOICETYPE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_DELETEUNUSEDPHASES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_DELETEUNUSEDPHASES
    {
        get
        {
            if (Translations == null )
            {
                return "Delete unused phases";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_DELETEUNUSEDPHASES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_INSERTDEFAULTPHASES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_INSERTDEFAULTPHASES
    {
        get
        {
            if (Translations == null )
            {
                return "Insert default phases";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_INSERTDEFAULTPHASES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEDOWN
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEDOWN
    {
        get
        {
            if (Translations == null )
            {
                return "Move current phase down";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEDOWN" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEUP
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEUP
    {
        get
        {
            if (Translations == null )
            {
                return "Move current phase up";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_MOVECURRENTPHASEUP" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_RENUMBERPHASES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_RENUMBERPHASES
    {
        get
        {
            if (Translations == null )
            {
                // The hyphen in "Re-number" is part of the display text only. The key has no
                // hyphen.
                return "Re-number phases";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_BUTTON_RENUMBERPHASES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_NO
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_NO
    {
        get
        {
            if (Translations == null )
            {
                // This grid column header is abbreviated with a full stop. It is separate from the
                // invoice-lines column keys.
                return "No.";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_NO" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_PAGEBREAK
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_PAGEBREAK
    {
        get
        {
            if (Translations == null )
            {
                return "Page break";
            }
            return Translations[ "IDS_VIEWS_INVOICE_PHASEINVOICE_DATAGRIDTEMPLATECOLUMN_PAGEBREAK" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_ALLSUBINVOICES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_ALLSUBINVOICES
    {
        get
        {
            if (Translations == null )
            {
                // This option and the selected sub-invoice option below form one scope group in
                // the dialog. Their texts should stay distinct after translation.
                return "All sub-invoices";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_ALLSUBINVOICES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_APPROVEDPRICEESTIMATESIFE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_APPROVEDPRICEESTIMATESIFE
    {
        get
        {
            if (Translations == null )
            {
                // The key name is cut short and mentions estimates, while the fallback text says
                // quotes. Only the text is shown, and the key must stay as written.
                return "Approved price quotes (if existing), other job expenditures";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_APPROVEDPRICEESTIMATESIFE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_SELECTEDSUBINVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_SELECTEDSUBINVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Selected sub-invoice";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_SELECTEDSUBINVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_USEJOBEXPENDITUREFORALLIN
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_USEJOBEXPENDITUREFORALLIN
    {
        get
        {
            if (Translations == null )
            {
                // This is the other data-source option, alongside the approved-quotes option
                // above.
                return "Use job expenditure for all invoices";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_RADIOBUTTON_USEJOBEXPENDITUREFORALLIN" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_DATASOURCE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_DATASOURCE
    {
        get
        {
            if (Translations == null )
            {
                return "Data source";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_DATASOURCE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_SCOPE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_SCOPE
    {
        get
        {
            if (Translations == null )
            {
                return "Scope";
            }
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_TEXTBLOCK_SCOPE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_WBCHILDWINDOW_UPDATESUBINVOICESWITHAMOU
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_WBCHILDWINDOW_UPDATESUBINVOICESWITHAMOU
    {
        get
        {
            if (Translations == null )
            {
                return "Update sub-invoices with amounts";
            }
            // The key is cut short. The fallback gives the full English window caption.
            return Translations[ "IDS_VIEWS_INVOICE_UPDATESUBINVOICESDLG_WBCHILDWINDOW_UPDATESUBINVOICESWITHAMOU" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_BUTTON_BACKTOPREVIOUSJOB
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_BUTTON_BACKTOPREVIOUSJOB
    {
        get
        {
            if (Translations == null )
            {
                return "Back to previous job";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_BUTTON_BACKTOPREVIOUSJOB" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_BUTTON_JOBPROPERTIES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_BUTTON_JOBPROPERTIES
    {
        get
        {
            if (Translations == null )
            {
                // The key says job properties, while the fallback adds the verb "Change". The
                // table decides the final wording.
                return "Change job properties";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_BUTTON_JOBPROPERTIES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_BUTTON_MOVETONEXTJOB
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_BUTTON_MOVETONEXTJOB
    {
        get
        {
            if (Translations == null )
            {
                return "Move to next job";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_BUTTON_MOVETONEXTJOB" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_ADJUSTMENTS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_ADJUSTMENTS
    {
        get
        {
            if (Translations == null )
            {
                return "Adjustments";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_ADJUSTMENTS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_BLOG
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_BLOG
    {
        get
        {
            if (Translations == null )
            {
                return "Blog";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_BLOG" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_DOCUMENTS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_DOCUMENTS
    {
        get
        {
            if (Translations == null )
            {
                return "Documents";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_DOCUMENTS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_EXPENDITURES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_EXPENDITURES
    {
        get
        {
            if (Translations == null )
            {
                return "Expenditures";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_EXPENDITURES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_FINANCIALPOSTINGS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_FINANCIALPOSTINGS
    {
        get
        {
            if (Translations == null )
            {
                // This tab text uses title case, unlike the other tabs. The fallback keeps that
                // casing as written.
                return "Financial Postings";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_FINANCIALPOSTINGS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_INVOICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_INVOICE
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_INVOICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_INVOICEOVERVIEW
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_INVOICEOVERVIEW
    {
        get
        {
            if (Translations == null )
            {
                return "Invoice overview";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_INVOICEOVERVIEW" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_PRICE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_PRICE
    {
        get
        {
            if (Translations == null )
            {
                return "Price";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_PRICE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_PURCHASEORDER
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_PURCHASEORDER
    {
        get
        {
            if (Translations == null )
            {
                return "Purchase order";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_PURCHASEORDER" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBBOOK_TABITEM_SCHEDULING
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBBOOK_TABITEM_SCHEDULING
    {
        get
        {
            if (Translations == null )
            {
                return "Scheduling";
            }
            return Translations[ "IDS_VIEWS_JOBBOOK_TABITEM_SCHEDULING" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_CHECKBOX_JOBISCHARGEABLE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_CHECKBOX_JOBISCHARGEABLE
    {
        get
        {
            if (Translations == null )
            {
                // Every job-creation label falls back to text with two leading spaces, which
                // indent the label in the dialog. Translations should keep those spaces if the
                // same indent is wanted.
                return "  Job is Chargeable:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_CHECKBOX_JOBISCHARGEABLE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CREATENEWJOB
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CREATENEWJOB
    {
        get
        {
            if (Translations == null )
            {
                return "Create new job";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CREATENEWJOB" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CUSTOMER
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CUSTOMER
    {
        get
        {
            if (Translations == null )
            {
                // The two leading spaces match the other job-creation labels so they line up with
                // each other.
                return "  Customer:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_CUSTOMER" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBCLOSEDATE
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBCLOSEDATE
    {
        get
        {
            if (Translations == null )
            {
                return "  Job close date:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBCLOSEDATE" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBNAME
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBNAME
    {
        get
        {
            if (Translations == null )
            {
                return "  Job name:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBNAME" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBSTATUS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBSTATUS
    {
        get
        {
            if (Translations == null )
            {
                // The fallback has no space in "JobStatus", unlike the other labels. The text is
                // returned exactly as written.
                return "  JobStatus:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_JOBSTATUS" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_PROJECT
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_PROJECT
    {
        get
        {
            if (Translations == null )
            {
                return "  Project:";
            }
            return Translations[ "IDS_VIEWS_JOBCREATION_JOBCREATIONDLG_TEXTBLOCK_PROJECT" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPENDITURES
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPENDITURES
    {
        get
        {
            if (Translations == null )
            {
                // This text is the same as the expenditures tab text, but it is a separate key for
                // the overview grid column.
                return "Expenditures";
            }
            return Translations[ "IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPENDITURES" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_INVOICED
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_INVOICED
    {
        get
        {
            if (Translations == null )
            {
                return "Invoiced";
            }
            return Translations[ "IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_INVOICED" ];
        }
    }
    #endregion
    #region IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_USEDHOURS
    /// <summary>
    /// A static string property that retrieves the input string from the text resources file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static String IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_USEDHOURS
    {
        get
        {
            if (Translations == null )
            {
                // This is a grid column header with no colon, in line with the other overview
                // columns.
                return "Used hours";
            }
            return Translations[ "IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEMPLATECOLUMN_USEDHOURS" ];
        }
    }
    #endregion
	}
}
