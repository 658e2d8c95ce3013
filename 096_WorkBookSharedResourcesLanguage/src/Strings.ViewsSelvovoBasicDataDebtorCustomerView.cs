/*
 * Supplies the text for user-interface labels, buttons, tab headers, column headers and dialog
 * captions as static read-only string properties on the shared Strings class. Every getter follows
 * the same path. It reads the static Translations member and returns a fixed English default when
 * that member is null. Otherwise it indexes Translations with a key string that repeats the
 * property's own name. Nothing is cached, so assigning Translations elsewhere in the class changes
 * every property's result on its next read. The English default is used only when Translations is
 * null, not when it lacks a key.
 */
using System.Diagnostics;
using System.Linq;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTDETAILEDDESCRIPTION */
        /// <summary>
        /// Insert detailed description from current job
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTDETAILEDDESCRIPTION
        {
            // Each read tests Translations for null again, so nothing is cached here. Once
            // Translations is assigned, the next read of this property returns the translated
            // entry instead of the English text.
            get
            {
                if (Translations == null)
                {
                    return "Insert detailed description from current job";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTDETAILEDDESCRIPTION"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTMISSINGLINESFROMCUR */
        /// <summary>
        /// Insert missing lines from current job type
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTMISSINGLINESFROMCUR
        {
            // The key string is typed out and must equal the property name character for
            // character. Renaming the property alone leaves the lookup on the old key, so both
            // have to change together.
            get
            {
                if (Translations == null)
                {
                    return "Insert missing lines from current job type";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_INSERTMISSINGLINESFROMCUR"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_SETORDERTO123 */
        /// <summary>
        /// Set order to 1, 2, 3...
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_SETORDERTO123
        {
            // The "1, 2, 3" and the ellipsis are literal parts of the default text, not a format
            // pattern. No string.Format runs here, so nothing is substituted into it.
            get
            {
                if (Translations == null)
                {
                    return "Set order to 1, 2, 3...";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_SETORDERTO123"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DNSHOW */
        /// <summary>
        /// DN.show
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DNSHOW
        {
            // When Translations is non-null, whatever its indexer yields for this key is handed
            // back unchanged, a null entry included. The English default does not stand in for a
            // single entry.
            get
            {
                if (Translations == null)
                {
                    return "DN.show";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_DNSHOW"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_POSHOW */
        /// <summary>
        /// PO show
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_POSHOW
        {
            // With Translations null, this returns "PO show". With Translations set, the result is
            // the entry stored under the key below, whatever its wording.
            get
            {
                if (Translations == null)
                {
                    return "PO show";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_CUSTOMDATAGRIDCHECKBOXCOLUMN_POSHOW"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_NO */
        /// <summary>
        /// No.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_NO
        {
            // The default "No." is shared with the debtor view's number column further down. The
            // keys differ, so the two columns can carry different translations.
            get
            {
                if (Translations == null)
                {
                    return "No.";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_NO"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_SUBJECT */
        /// <summary>
        /// Subject
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_SUBJECT
        {
            // The property has only a getter, so callers cannot assign a label directly. Changing
            // the shown text goes through Translations or through the default below.
            get
            {
                if (Translations == null)
                {
                    return "Subject";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_DATAGRIDTEXTCOLUMN_SUBJECT"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_HIDEAGREEDCOSTPRICEONPRIN */
        /// <summary>
        /// Hide agreed cost price on print
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_HIDEAGREEDCOSTPRICEONPRIN
        {
            // The key keeps the shortened spelling of the property name. The Translations entry
            // must be stored under this exact spelling for the lookup to find it.
            get
            {
                if (Translations == null)
                {
                    return "Hide agreed cost price on print";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_HIDEAGREEDCOSTPRICEONPRIN"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_SHOWDEBTORADDRESSONREPORT */
        /// <summary>
        /// Show invoicing address on report
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_SHOWDEBTORADDRESSONREPORT
        {
            // The default text and the summary above are the same sentence. Editing one without
            // the other leaves the documentation describing text the code no longer returns.
            get
            {
                if (Translations == null)
                {
                    return "Show invoicing address on report";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_CHECKBOX_SHOWDEBTORADDRESSONREPORT"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ACTIVITY */
        /// <summary>
        /// Activity:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ACTIVITY
        {
            // The trailing colon belongs to the returned value; the getter does not add it. A
            // translated entry must bring its own colon if the screen is to show one.
            get
            {
                if (Translations == null)
                {
                    return "Activity:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ACTIVITY"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_AGREEDPRICE */
        /// <summary>
        /// Agreed price
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_AGREEDPRICE
        {
            // Both branches return, so control never reaches the end of the getter. The if test
            // alone decides between the built-in text and the looked-up entry.
            get
            {
                if (Translations == null)
                {
                    return "Agreed price";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_AGREEDPRICE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ASOF */
        /// <summary>
        /// as of:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ASOF
        {
            // The default starts with a lower-case letter. The value is returned exactly as
            // written, and no capitalisation is applied here.
            get
            {
                if (Translations == null)
                {
                    return "as of:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ASOF"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONRECIPIENT */
        /// <summary>
        /// Attention person (recipient):
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONRECIPIENT
        {
            // This key and the supplier one below differ only in their last word. When copying one
            // getter to make the other, the key suffix must change too, or both labels read the
            // same entry.
            get
            {
                if (Translations == null)
                {
                    return "Attention person (recipient):";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONRECIPIENT"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONSUPPLIER */
        /// <summary>
        /// Attention person (supplier):
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONSUPPLIER
        {
            // Same pattern as the recipient label: a null Translations gives "Attention person
            // (supplier):", otherwise the entry under the SUPPLIER key is returned. The
            // parentheses are plain characters in the text.
            get
            {
                if (Translations == null)
                {
                    return "Attention person (supplier):";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ATTENTIONPERSONSUPPLIER"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COSTPRICE */
        /// <summary>
        /// Cost price 
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COSTPRICE
        {
            // The default ends in a space, and that space is part of the returned string. Trimming
            // it changes what every caller receives while Translations is null.
            get
            {
                if (Translations == null)
                {
                    return "Cost price ";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COSTPRICE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COVERLETTERTEXT */
        /// <summary>
        /// Cover letter text:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COVERLETTERTEXT
        {
            // The null test and the lookup read the same static Translations member one after the
            // other. The test guards only against a missing collection, not against this key being
            // absent from it.
            get
            {
                if (Translations == null)
                {
                    return "Cover letter text:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_COVERLETTERTEXT"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYDATE */
        /// <summary>
        /// Delivery date:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYDATE
        {
            // A caller reading this before any translations are loaded gets "Delivery date:".
            // After Translations is set, the very next read returns the entry under the
            // DELIVERYDATE key.
            get
            {
                if (Translations == null)
                {
                    return "Delivery date:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYDATE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYTIME */
        /// <summary>
        /// Delivery time:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYTIME
        {
            // Delivery date and delivery time use separate keys that differ only in their final
            // word, so each can be translated on its own.
            get
            {
                if (Translations == null)
                {
                    return "Delivery time:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_DELIVERYTIME"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_GP */
        /// <summary>
        /// GP:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_GP
        {
            // The key, not the text, identifies the entry. Two labels with the same default still
            // look up separately.
            get
            {
                if (Translations == null)
                {
                    return "GP:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_GP"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_JOBTYPE */
        /// <summary>
        /// Job type:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_JOBTYPE
        {
            // This is a static property, so there is one Translations for the whole process. Every
            // caller of this label reads through that same member.
            get
            {
                if (Translations == null)
                {
                    return "Job type:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_JOBTYPE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_NUMBER */
        /// <summary>
        /// Number:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_NUMBER
        {
            // The lookup key is a compile-time literal, and no culture or view name is combined
            // into it here. Any choice of language has to come from what Translations holds.
            get
            {
                if (Translations == null)
                {
                    return "Number:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_NUMBER"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ORDERDATE */
        /// <summary>
        /// Order date:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ORDERDATE
        {
            // The same two-way choice applies: the built-in "Order date:" when Translations is
            // null, otherwise the value stored under this key, returned without change.
            get
            {
                if (Translations == null)
                {
                    return "Order date:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_ORDERDATE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_PURCHASEORDERRESPONSIBLE */
        /// <summary>
        /// Purchase order responsible:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_PURCHASEORDERRESPONSIBLE
        {
            // The key repeats the property name in full, so a search for the key text finds both
            // this property and any translation entry stored under it.
            get
            {
                if (Translations == null)
                {
                    return "Purchase order responsible:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_PURCHASEORDERRESPONSIBLE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RATE */
        /// <summary>
        /// Rate, 
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RATE
        {
            // The default is "Rate" followed by a comma and a space, and all three are part of the
            // returned value. Nothing here trims or adds spacing.
            get
            {
                if (Translations == null)
                {
                    return "Rate, ";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RATE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RECIPIENTADDRESS */
        /// <summary>
        /// Recipient address:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RECIPIENTADDRESS
        {
            // No exception handling surrounds the lookup. Whatever the Translations indexer does
            // for an unknown key reaches the caller of this property directly.
            get
            {
                if (Translations == null)
                {
                    return "Recipient address:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_RECIPIENTADDRESS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SALESPRICE */
        /// <summary>
        /// Sales price 
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SALESPRICE
        {
            // Like the cost price default, this text ends in a space that is part of the value.
            // When the translated entry is used, it replaces the default entirely, spacing
            // included.
            get
            {
                if (Translations == null)
                {
                    return "Sales price ";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SALESPRICE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SENTFROMDEPARTMENT */
        /// <summary>
        /// Sent from department:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SENTFROMDEPARTMENT
        {
            // There is no fallback per key. Once Translations is non-null, this property depends
            // entirely on the entry for its key being present.
            get
            {
                if (Translations == null)
                {
                    return "Sent from department:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SENTFROMDEPARTMENT"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_STATUS */
        /// <summary>
        /// Status:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_STATUS
        {
            // With Translations null, this yields "Status:". With Translations set, it yields
            // Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_STATUS"]. Only one of the two
            // is evaluated per read.
            get
            {
                if (Translations == null)
                {
                    return "Status:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_STATUS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIER */
        /// <summary>
        /// Supplier:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIER
        {
            // The supplier label and the supplier address label below have distinct keys. Sharing
            // a translation between them needs the same text stored under both keys.
            get
            {
                if (Translations == null)
                {
                    return "Supplier:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIER"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERADDRESS */
        /// <summary>
        /// Supplier address:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERADDRESS
        {
            // The getter does no work beyond the null test and one indexer call, and it repeats
            // both on every read.
            get
            {
                if (Translations == null)
                {
                    return "Supplier address:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERADDRESS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERCURRENCY */
        /// <summary>
        /// Supplier currency:
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERCURRENCY
        {
            // A typo in the string literal alone would compile cleanly. It would show only once
            // Translations is set, because the null branch never uses the key.
            get
            {
                if (Translations == null)
                {
                    return "Supplier currency:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_SUPPLIERCURRENCY"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_APPROVEANDLOCK */
        /// <summary>
        /// Approve and lock
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_APPROVEANDLOCK
        {
            // Only the button text is returned. The getter holds no state about approval, and its
            // result depends only on Translations.
            get
            {
                if (Translations == null)
                {
                    return "Approve and lock";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_APPROVEANDLOCK"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_AUTOINSERTPURCHASEORDERTI */
        /// <summary>
        /// Auto insert purchase order title
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_AUTOINSERTPURCHASEORDERTI
        {
            // The key keeps the shortened spelling of the property name, ending in "TI". The entry
            // in Translations must use that same spelling.
            get
            {
                if (Translations == null)
                {
                    return "Auto insert purchase order title";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_AUTOINSERTPURCHASEORDERTI"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CANCELAPPROVAL */
        /// <summary>
        /// Cancel approval
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CANCELAPPROVAL
        {
            // With Translations null, the button reads "Cancel approval". The approve-and-lock and
            // cancel-approval labels use independent keys, so translating one leaves the other
            // unchanged.
            get
            {
                if (Translations == null)
                {
                    return "Cancel approval";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CANCELAPPROVAL"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_COPYCURRENTPURCHASEORDERS */
        /// <summary>
        /// Copy current purchase orders
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_COPYCURRENTPURCHASEORDERS
        {
            // The default uses the plural "orders" and is returned as written. No count-based
            // wording is chosen here.
            get
            {
                if (Translations == null)
                {
                    return "Copy current purchase orders";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_COPYCURRENTPURCHASEORDERS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATENEWPURCHASEORDERS */
        /// <summary>
        /// Create new purchase orders
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATENEWPURCHASEORDERS
        {
            // Like its neighbours, this getter tests Translations first. Indexing before the test
            // would dereference a null Translations and throw NullReferenceException whenever no
            // translations are loaded.
            get
            {
                if (Translations == null)
                {
                    return "Create new purchase orders";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATENEWPURCHASEORDERS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATEPURCHASEORDERANDINS */
        /// <summary>
        /// Create purchase order and insert lines from current detailed description
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATEPURCHASEORDERANDINS
        {
            // This is one of the longest defaults in the file, yet it is still a single literal
            // returned as written. No wrapping or truncation happens here.
            get
            {
                if (Translations == null)
                {
                    return "Create purchase order and insert lines from current detailed description";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CREATEPURCHASEORDERANDINS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_DELETECURRENTPURCHASEORDE */
        /// <summary>
        /// Delete current purchase orders
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_DELETECURRENTPURCHASEORDE
        {
            // The key keeps the shortened spelling ending in "PURCHASEORDE", exactly as the
            // property name has it. Lengthening either one alone breaks the match.
            get
            {
                if (Translations == null)
                {
                    return "Delete current purchase orders";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_DELETECURRENTPURCHASEORDE"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_APPROVAL */
        /// <summary>
        /// Approval
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_APPROVAL
        {
            // Tab headers use the same pattern as buttons: the if test chooses the English
            // "Approval" only while Translations is null.
            get
            {
                if (Translations == null)
                {
                    return "Approval";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_APPROVAL"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_DETAILS */
        /// <summary>
        /// Details
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_DETAILS
        {
            // The default "Details" is a plain word with no colon, unlike the header text blocks,
            // and it is returned exactly so.
            get
            {
                if (Translations == null)
                {
                    return "Details";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_DETAILS"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_HEADER */
        /// <summary>
        /// Header
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_HEADER
        {
            // Before translations load, this tab reads "Header". After they load, it reads the
            // entry under the TABITEM_HEADER key.
            get
            {
                if (Translations == null)
                {
                    return "Header";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TABITEM_HEADER"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_APURCHASEORDERHASNOTBEENC */
        /// <summary>
        /// A purchase order has not been created for this job.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_APURCHASEORDERHASNOTBEENC
        {
            // The default is a full sentence, and its closing full stop is part of the returned
            // value.
            get
            {
                if (Translations == null)
                {
                    return "A purchase order has not been created for this job.";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_APURCHASEORDERHASNOTBEENC"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_CLICKHERETOCREATENEWPURCH */
        /// <summary>
        /// Click here to create new purchase order
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_CLICKHERETOCREATENEWPURCH
        {
            // The getter only supplies the text and does not react to clicks. Its result depends
            // only on Translations at the moment of reading.
            get
            {
                if (Translations == null)
                {
                    return "Click here to create new purchase order";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_CLICKHERETOCREATENEWPURCH"];
                }
            }
        }
        /* IDS_VIEWS_PURCHASEORDER_RESOURCEDLG_CHILDWINDOW_RESOURCELIST */
        /// <summary>
        /// Resource list
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_RESOURCEDLG_CHILDWINDOW_RESOURCELIST
        {
            // The key switches its section to RESOURCEDLG here. The lookup still uses the literal
            // exactly as written, so the section name is simply part of the key text.
            get
            {
                if (Translations == null)
                {
                    return "Resource list";
                }
                else
                {
                    return Translations["IDS_VIEWS_PURCHASEORDER_RESOURCEDLG_CHILDWINDOW_RESOURCELIST"];
                }
            }
        }
        /* IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_PRINT */
        /// <summary>
        /// Print
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_PRINT
        {
            // From this key on, the section is REPORTING. The getter pattern is unchanged: null
            // test first, then the keyed lookup.
            get
            {
                if (Translations == null)
                {
                    return "Print";
                }
                else
                {
                    return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_PRINT"];
                }
            }
        }
        /* IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_SHOW */
        /// <summary>
        /// Show
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_SHOW
        {
            // "Show" and "Print" use separate keys in the same sidebar section, so the null test
            // and lookup run independently for each property.
            get
            {
                if (Translations == null)
                {
                    return "Show";
                }
                else
                {
                    return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_SHOW"];
                }
            }
        }
        /* IDS_VIEWS_REPORTING_REPORTSIDEBAR_SIDEBARHEADER_JOBTASKREPORT */
        /// <summary>
        /// Job task report
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_SIDEBARHEADER_JOBTASKREPORT
        {
            // The default "Job task report" is returned while Translations is null. Any non-null
            // Translations is indexed with this key instead.
            get
            {
                if (Translations == null)
                {
                    return "Job task report";
                }
                else
                {
                    return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_SIDEBARHEADER_JOBTASKREPORT"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_CREATEANEWDEBTORBASEDONTH */
        /// <summary>
        /// Create a new debtor based on the current customer
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_CREATEANEWDEBTORBASEDONTH
        {
            // From here on the keys share the SELVOVO prefix. Every lookup below depends on
            // that spelling.
            get
            {
                // The null test is the only branch point. It decides, for the whole read, whether
                // this button text is the built-in sentence or the entry under the key below.
                if (Translations == null)
                {
                    return "Create a new debtor based on the current customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_CREATEANEWDEBTORBASEDONTH"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_LINKADEBTORTOTHECUSTOMER */
        /// <summary>
        /// Link a debtor to the customer
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_LINKADEBTORTOTHECUSTOMER
        {
            // With Translations null, this gives "Link a debtor to the customer". Otherwise, the
            // value stored under the LINKADEBTORTOTHECUSTOMER key is returned unchanged.
            get
            {
                if (Translations == null)
                {
                    return "Link a debtor to the customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_LINKADEBTORTOTHECUSTOMER"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_REMOVETHELINKBETWEENDEBTO */
        /// <summary>
        /// Remove the link between debtor and the current customer
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_REMOVETHELINKBETWEENDEBTO
        {
            // The key keeps the shortened spelling ending in "DEBTO". The Translations entry must
            // be stored under that spelling, not under a completed word.
            get
            {
                if (Translations == null)
                {
                    return "Remove the link between debtor and the current customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_REMOVETHELINKBETWEENDEBTO"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_SETASPRIMARY */
        /// <summary>
        /// Set as primary
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_SETASPRIMARY
        {
            // This button label and the "Primary" column header below use different keys, so they
            // can be translated to different words.
            get
            {
                if (Translations == null)
                {
                    return "Set as primary";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_BUTTON_SETASPRIMARY"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED */
        /// <summary>
        /// Blocked
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        {
            // Check-box column headers go through the same getter pattern. The returned string is
            // the header text only, and nothing here reads a blocked state.
            get
            {
                if (Translations == null)
                {
                    return "Blocked";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_PRIMARY */
        /// <summary>
        /// Primary
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_PRIMARY
        {
            // "Primary" is returned as written while Translations is null. Once Translations is
            // set, only the entry under the PRIMARY column key is used.
            get
            {
                if (Translations == null)
                {
                    return "Primary";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_PRIMARY"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS1 */
        /// <summary>
        /// Address 1
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS1
        {
            // The three address column keys differ only in their final digit. When copying one
            // getter to make another, the digit in the key must change along with the property
            // name.
            get
            {
                if (Translations == null)
                {
                    return "Address 1";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS1"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS2 */
        /// <summary>
        /// Address 2
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS2
        {
            // A null Translations makes this return "Address 2". A set one returns the entry under
            // the key ending in ADDRESS2, never the ADDRESS1 or ADDRESS3 entry.
            get
            {
                if (Translations == null)
                {
                    return "Address 2";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS2"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS3 */
        /// <summary>
        /// Address 3
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS3
        {
            // Like the other two address columns, this default carries its number after a space.
            // The returned text is exactly "Address 3", with no further formatting.
            get
            {
                if (Translations == null)
                {
                    return "Address 3";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ADDRESS3"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ATT */
        /// <summary>
        /// Att.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ATT
        {
            // The default is a short form with a full stop, returned exactly as written. The key,
            // not the text, decides which translated entry is used.
            get
            {
                if (Translations == null)
                {
                    return "Att.";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_ATT"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_BALANCE */
        /// <summary>
        /// Balance
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_BALANCE
        {
            // The column header text is fixed. This getter supplies only the header and plays no
            // part in any balance amount.
            get
            {
                if (Translations == null)
                {
                    return "Balance";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_BALANCE"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_CITYPOSTALCODE */
        /// <summary>
        /// City / Postal code
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_CITYPOSTALCODE
        {
            // The slash and the spaces around it are part of the default value. A translated entry
            // supplies its own punctuation in their place.
            get
            {
                if (Translations == null)
                {
                    return "City / Postal code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_CITYPOSTALCODE"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_COMPANY */
        /// <summary>
        /// Company
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_COMPANY
        {
            // Reading this property never assigns Translations. The getter only reads it, once for
            // the test and once for the lookup.
            get
            {
                if (Translations == null)
                {
                    return "Company";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_COMPANY"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_DUE */
        /// <summary>
        /// Due
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_DUE
        {
            // With Translations null, the header reads "Due". With it set, the entry for this key
            // is returned whatever it contains, an empty string included.
            get
            {
                if (Translations == null)
                {
                    return "Due";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_DUE"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_INVOICELABEL */
        /// <summary>
        /// Invoice label
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_INVOICELABEL
        {
            // No fallback applies once Translations is set. The key must therefore match the
            // stored entry exactly for this column to get its header.
            get
            {
                if (Translations == null)
                {
                    return "Invoice label";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_INVOICELABEL"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_NO */
        /// <summary>
        /// No.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_NO
        {
            // This is the same default "No." as the purchase order details column near the top,
            // but under its own key. The debtor view and the order view can therefore show
            // different translations.
            get
            {
                if (Translations == null)
                {
                    return "No.";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_DATAGRIDTEXTCOLUMN_NO"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_TEXTBLOCK_DEBTORSASSOCIATEDWITHCURR */
        /// <summary>
        /// Debtors associated with current customer:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_TEXTBLOCK_DEBTORSASSOCIATEDWITHCURR
        {
            // The default ends with a colon that is part of the literal. A translated entry
            // replaces the whole text, colon included.
            get
            {
                if (Translations == null)
                {
                    return "Debtors associated with current customer:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_TEXTBLOCK_DEBTORSASSOCIATEDWITHCURR"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_LABEL_PLEASESELECTANACCOUNTINGG */
        /// <summary>
        /// Please select an accounting group:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_LABEL_PLEASESELECTANACCOUNTINGG
        {
            // This key spells its section as DEBTORFROMCUSTOMERCREATIONDIALOG. The long key is
            // still one literal, so every character must agree with the stored entry.
            get
            {
                if (Translations == null)
                {
                    return "Please select an accounting group:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_LABEL_PLEASESELECTANACCOUNTINGG"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_WBCHILDWINDOW_CREATEDEBTORFROMCUSTOMER */
        /// <summary>
        /// Create debtor from customer
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_WBCHILDWINDOW_CREATEDEBTORFROMCUSTOMER
        {
            // With no translations loaded, the child window title reads "Create debtor from
            // customer". Otherwise, the entry under the CREATEDEBTORFROMCUSTOMER key is used.
            get
            {
                if (Translations == null)
                {
                    return "Create debtor from customer";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_WBCHILDWINDOW_CREATEDEBTORFROMCUSTOMER"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_CUSTOMERTYPE */
        /// <summary>
        /// Customer type:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_CUSTOMERTYPE
        {
            // The section changes to GENERAL here, but the pattern is the same. The default
            // "Customer type:" keeps its trailing colon as part of the value.
            get
            {
                if (Translations == null)
                {
                    return "Customer type:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_CUSTOMERTYPE"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_NAME */
        /// <summary>
        /// Name:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_NAME
        {
            // "Name:" is returned while Translations is null. A non-null Translations is indexed
            // directly, with no check that the key exists first.
            get
            {
                if (Translations == null)
                {
                    return "Name:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_GENERAL_TEXTBLOCK_NAME"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_ACCESS */
        /// <summary>
        /// Access
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_ACCESS
        {
            // This is tab header text only. The getter returns either the built-in "Access" or the
            // keyed entry, and touches nothing else.
            get
            {
                if (Translations == null)
                {
                    return "Access";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_ACCESS"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_GENERALINFORMATION */
        /// <summary>
        /// General information
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_GENERALINFORMATION
        {
            // Each tab in the MAIN section has its own key. This one returns "General information"
            // until Translations is assigned.
            get
            {
                if (Translations == null)
                {
                    return "General information";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_GENERALINFORMATION"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_OTHER */
        /// <summary>
        /// Other
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_OTHER
        {
            // The default "Other" also appears under the OTHER_TEXTBLOCK key below. The tab and
            // the text block look up separate entries even though their English text matches.
            get
            {
                if (Translations == null)
                {
                    return "Other";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_MAIN_TABITEM_OTHER"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_OTHER_TEXTBLOCK_OTHER */
        /// <summary>
        /// Other
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_OTHER_TEXTBLOCK_OTHER
        {
            // With Translations null, this gives "Other", the same as the MAIN tab. With
            // Translations set, it gives the entry under
            // IDS_VIEWS_SELVOVO_BASICDATA_OTHER_TEXTBLOCK_OTHER, which can differ from the tab's
            // entry.
            get
            {
                if (Translations == null)
                {
                    return "Other";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_OTHER_TEXTBLOCK_OTHER"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_CHECKBOX_COPYFINANCIALPERIODS */
        /// <summary>
        /// Copy financial periods
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_CHECKBOX_COPYFINANCIALPERIODS
        {
            // This is check-box caption text only. The getter neither reads nor sets whether
            // financial periods are copied.
            get
            {
                if (Translations == null)
                {
                    return "Copy financial periods";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_CHECKBOX_COPYFINANCIALPERIODS"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYINITIALS */
        /// <summary>
        /// Company initials:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYINITIALS
        {
            // The section changes to RESOURCECOMPANYCREATIONDLG here. The remaining properties
            // follow the same null test and keyed lookup.
            get
            {
                if (Translations == null)
                {
                    return "Company initials:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYINITIALS"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYNAME */
        /// <summary>
        /// Company name:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYNAME
        {
            // The company name label and the company initials label above use separate keys. Each
            // returns its own default while Translations is null.
            get
            {
                if (Translations == null)
                {
                    return "Company name:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYNAME"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYTYPE */
        /// <summary>
        /// Company type:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYTYPE
        {
            // "Company type:" is returned as written. The colon is part of the default text, not
            // something the getter adds.
            get
            {
                if (Translations == null)
                {
                    return "Company type:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COMPANYTYPE"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COPYFINANCIALSETTINGSFROM */
        /// <summary>
        /// Copy financial settings from company:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COPYFINANCIALSETTINGSFROM
        {
            // This is the longest default in its dialog section and is returned as one literal. A
            // translation entry under this key replaces it entirely.
            get
            {
                if (Translations == null)
                {
                    return "Copy financial settings from company:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_COPYFINANCIALSETTINGSFROM"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_CREATENEWJOBSETTINGS */
        /// <summary>
        /// Create new job settings:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_CREATENEWJOBSETTINGS
        {
            // The key and property name match exactly. As everywhere in the class, a mismatch in
            // the literal alone would show only once Translations is non-null.
            get
            {
                if (Translations == null)
                {
                    return "Create new job settings:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_CREATENEWJOBSETTINGS"];
                }
            }
        }
        /* IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_FIRSTFISCALYEARENDDATE */
        /// <summary>
        /// First fiscal year end date:
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_FIRSTFISCALYEARENDDATE
        {
            // For this last property, a null Translations gives "First fiscal year end date:".
            // Otherwise, the entry under the FIRSTFISCALYEARENDDATE key is returned as given.
            get
            {
                if (Translations == null)
                {
                    return "First fiscal year end date:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_FIRSTFISCALYEARENDDATE"];
                }
            }
        }
    }


}
