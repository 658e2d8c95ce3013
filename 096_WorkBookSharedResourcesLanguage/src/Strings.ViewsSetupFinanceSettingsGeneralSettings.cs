/*
 * Supplies the display text for the finance settings setup screens (entry configuration, general
 * settings, holding accounts, default rates and journal types) as static read-only string
 * properties on the shared partial class Strings. Each getter reads the shared Translations member
 * at the moment it is called. While Translations is null, the getter returns a built-in English
 * literal. Once Translations is set, the getter indexes it with a key string and returns whatever
 * that lookup yields. Nothing is cached, so assigning or clearing Translations changes what later
 * reads return without any other call, and each key literal is spelled exactly like the property
 * that uses it.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class Strings
    {
        /// <summary>
        /// Every property in this block is static and computed on each read. A caller that stored a
        /// returned string earlier keeps the old text after Translations changes; only a fresh read
        /// picks up the new source.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TIMEMETHOD
        {
            // Only a getter exists, so nothing can assign text through this property. Changing
            // what it yields means changing Translations or the literals inside the getter.
            get
            {
                // The test runs inside the getter rather than once at startup. That lets the same
                // property return English before Translations is assigned and translated text
                // afterwards, with no reset step in between.
                if ((Translations == null))
                {
                    // While Translations is null, a read of this property yields "Time method".
                    // This literal is the only text available until a lookup table is set.
                    return "Time method";
                }
                else
                {
                    // Once Translations is non-null, the indexer is used with no key-exists check
                    // and no retreat to the English literal. Whatever the indexer does for an
                    // absent key is what this property does.
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TIMEMETHOD"];
                }
            }
        }
        
        /// <summary>
        /// This prompt and the title that follows share a key prefix but are independent entries,
        /// so a translation table has to provide each key on its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_POPUP_TEXT
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback ends in a colon, so it reads as a prompt before an input. A
                    // translated value replaces the whole string, colon included, because the
                    // getter appends nothing.
                    return "Enter name:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_POPUP_TEXT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_POPUP_TITLE
        {
            get
            {
                if ((Translations == null))
                {
                    // The '>' in this fallback is plain text inside one literal, not a join of two
                    // strings. A translated title therefore has to carry its own separator.
                    return "Entry configurations > Create new";
                }
                else
                {
                    // A typo in this key literal would show only when Translations is non-null,
                    // because the English path never reads the key. Both paths need checking after
                    // any edit here.
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_POPUP_TITLE"];
                }
            }
        }
        
        /// <summary>
        /// This member shares the ENTRYCONFIGURATION segment with the members above. That grouping
        /// lives only in names and keys, since no property here reads another.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_ADJUSTMENTACCOUNTS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Adjustment accounts";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_ADJUSTMENTACCOUNTS"];
                }
            }
        }
        
        /// <summary>
        /// This member has the same English fallback, "Posting configuration", as the
        /// TEXTBLOCK_POSTINGCONFIGURATION member below but uses its own key. With Translations set
        /// the two reads can differ; with it null both return the same literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_POSTINGCONFIGURATION
        {
            get
            {
                if ((Translations == null))
                {
                    return "Posting configuration";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TABITEM_POSTINGCONFIGURATION"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TEXTBLOCK_MAPPINGTOCUSTOMERTYPES
        {
            get
            {
                if ((Translations == null))
                {
                    return "Mapping to customer types";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TEXTBLOCK_MAPPINGTOCUSTOMERTYPES"];
                }
            }
        }
        
        /// <summary>
        /// This is the second member whose fallback is "Posting configuration". Its distinct key
        /// means that removing or retranslating either member cannot change what the other returns.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TEXTBLOCK_POSTINGCONFIGURATION
        {
            get
            {
                if ((Translations == null))
                {
                    return "Posting configuration";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_TEXTBLOCK_POSTINGCONFIGURATION"];
                }
            }
        }
        
        /// <summary>
        /// The property name and key end in a segment spelled as shown, and the key literal repeats
        /// that spelling exactly. A translation entry keyed by any other form of the name would
        /// never be read by this getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_FINACCOUNTPOPUP_TEXTBLOCK_VLGSELSKABETSKONTOTILINDG
        {
            get
            {
                if ((Translations == null))
                {
                    // The apostrophe and the trailing colon are both part of the literal and come
                    // back as-is on the English path.
                    return "Choose the company's account for incoming VAT:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_FINACCOUNTPOPUP_TEXTBLOCK_VLGSELSKABETSKONTOTILINDG"];
                }
            }
        }
        
        /// <summary>
        /// The key is much shorter than the sentence it returns, and the lookup depends only on the
        /// key literal. Editing the English wording below needs no change to any translation table.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_CHECKBOX_BOOKSALESINVOICESONSALESD
        {
            get
            {
                if ((Translations == null))
                {
                    return "Book sales invoices on sales date, not on invoice date";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_CHECKBOX_BOOKSALESINVOICESONSALESD"];
                }
            }
        }
        
        /// <summary>
        /// Members run in ascending order of their key strings. Four of the sequence column keys
        /// use a DATAGRIDTEMPLATECOLUMN segment, while the sequence name key further down uses
        /// DATAGRIDTEXTCOLUMN.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_ENDVALUE
        {
            get
            {
                if ((Translations == null))
                {
                    return "End value";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_ENDVALUE"];
                }
            }
        }
        
        /// <summary>
        /// This member sits between the end value and start value texts only because of key
        /// ordering. Position in this file has no effect on any lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_LASTVALUEUSED
        {
            get
            {
                if ((Translations == null))
                {
                    return "Last value used";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_LASTVALUEUSED"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_SEQUENCEID
        {
            get
            {
                if ((Translations == null))
                {
                    return "Sequence Id";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_SEQUENCEID"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_STARTVALUE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Start value";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEMPLATECOLUMN_STARTVALUE"];
                }
            }
        }
        
        /// <summary>
        /// This is the only TEXTCOLUMN key among the sequence texts. Changing that segment in the
        /// literal without updating the table would affect only the translated path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEXTCOLUMN_SEQUENCENAME
        {
            get
            {
                if ((Translations == null))
                {
                    return "Sequence name";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_DATAGRIDTEXTCOLUMN_SEQUENCENAME"];
                }
            }
        }
        
        /// <summary>
        /// Key and text diverge in length here too: the key stops at EXPEN while the English
        /// sentence continues. A translation table must use the key form as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCOUNTTOPOSTMILEAGEEXPEN
        {
            get
            {
                if ((Translations == null))
                {
                    return "Account to post mileage expenditures";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCOUNTTOPOSTMILEAGEEXPEN"];
                }
            }
        }
        
        /// <summary>
        /// This is one of three mask texts (creditor, debtor, finance) with parallel English
        /// fallbacks. Each has its own key, so a table that translates one does not cover the
        /// others.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CREDITORACCOUNTNUMBERMASK
        {
            get
            {
                if ((Translations == null))
                {
                    return "Creditor account number mask";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CREDITORACCOUNTNUMBERMASK"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CVRNUMBER
        {
            get
            {
                if ((Translations == null))
                {
                    // The acronym is returned exactly as written. The getter applies no casing or
                    // formatting on either path, so a translated value appears exactly as the
                    // table stores it.
                    return "CVR number";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CVRNUMBER"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORACCOUNTNUMBERMASK
        {
            get
            {
                if ((Translations == null))
                {
                    return "Debtor account number mask";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORACCOUNTNUMBERMASK"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORINVOICEINTERESTACCO
        {
            get
            {
                if ((Translations == null))
                {
                    return "Debtor invoice interest account";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORINVOICEINTERESTACCO"];
                }
            }
        }
        
        /// <summary>
        /// Key and fallback differ again: the key ends at TERMSOFPAYM. Only the key matters for
        /// lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORSTANDARDTERMSOFPAYM
        {
            get
            {
                if ((Translations == null))
                {
                    return "Debtor standard terms of payment";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEBTORSTANDARDTERMSOFPAYM"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTDEBTORPAYMENTMETHO
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default debtor payment method";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTDEBTORPAYMENTMETHO"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTPAYMENTTERMSFORCRE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default payment terms for credit notes";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTPAYMENTTERMSFORCRE"];
                }
            }
        }
        
        /// <summary>
        /// Unlike most fallbacks in this group, this is a short two-word heading, but the getter
        /// logic is the same as for every other member.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTSETTINGS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTSETTINGS"];
                }
            }
        }
        
        /// <summary>
        /// Three default VAT code texts follow, keyed FORDEBTORS, ONACTIVITIE and USEDONJOBS, each
        /// with an independent entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEFORDEBTORS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default VAT code for debtors";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEFORDEBTORS"];
                }
            }
        }
        
        /// <summary>
        /// The ONACTIVITIE key pairs with English text that speaks of operations, which shows that
        /// key and wording need not match. Renaming one does not require renaming the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEONACTIVITIE
        {
            get
            {
                if ((Translations == null))
                {
                    // With Translations null, this returns "Default VAT code used on operations",
                    // whatever word the key uses.
                    return "Default VAT code used on operations";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEONACTIVITIE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEUSEDONJOBS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default VAT code used on jobs";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_DEFAULTVATCODEUSEDONJOBS"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EANNUMBER
        {
            get
            {
                if ((Translations == null))
                {
                    // Like the CVR text, the acronym passes through unchanged. No transformation
                    // happens on either branch.
                    return "EAN number";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EANNUMBER"];
                }
            }
        }
        
        /// <summary>
        /// This is one of the longest fallbacks in the general settings group, and the key keeps
        /// only its opening words. Searching for the full English phrase finds this literal but not
        /// the key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EQUALIZATIONACCOUNTFOREMP
        {
            get
            {
                if ((Translations == null))
                {
                    return "Equalization account for employees with no refund";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EQUALIZATIONACCOUNTFOREMP"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EQUITYACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Equity account";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_EQUITYACCOUNT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCEACCOUNTNUMBERMASK
        {
            get
            {
                if ((Translations == null))
                {
                    return "Finance account number mask";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCEACCOUNTNUMBERMASK"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCEINTEGRATIONPOSTSUM
        {
            get
            {
                if ((Translations == null))
                {
                    // The comma is part of the literal. None of the literals in this block
                    // contains a format placeholder such as {0}, so none expects arguments to be
                    // filled in.
                    return "Finance integration, post sum level";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCEINTEGRATIONPOSTSUM"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_GENERALSETTINGS
        {
            get
            {
                if ((Translations == null))
                {
                    return "General settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_GENERALSETTINGS"];
                }
            }
        }
        
        /// <summary>
        /// The purchase and sales intermediate account texts that follow share one key stem and
        /// differ only in the final segment, PURCHA versus SALESI.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERMEDIATEACCOUNTPURCHA
        {
            get
            {
                if ((Translations == null))
                {
                    return "Intermediate account, purchase invoices";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERMEDIATEACCOUNTPURCHA"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERMEDIATEACCOUNTSALESI
        {
            get
            {
                if ((Translations == null))
                {
                    return "Intermediate account, sales invoices";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_INTERMEDIATEACCOUNTSALESI"];
                }
            }
        }
        
        /// <summary>
        /// The keys SHOWSUMA and SHOWSUMA2 differ only by the trailing 2. The first has no 1 even
        /// though its fallback says "account 1". A table entry keyed SHOWSUMA1 would therefore be
        /// read by neither getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_JOURNALENTRYDRAFTSHOWSUMA
        {
            get
            {
                if ((Translations == null))
                {
                    return "Journal entry draft, show sum account 1";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_JOURNALENTRYDRAFTSHOWSUMA"];
                }
            }
        }
        
        /// <summary>
        /// This is the second of the pair. Its property name and key both end in 2, matching the
        /// "account 2" fallback.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_JOURNALENTRYDRAFTSHOWSUMA2
        {
            get
            {
                if ((Translations == null))
                {
                    return "Journal entry draft, show sum account 2";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_JOURNALENTRYDRAFTSHOWSUMA2"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_OPERATINGACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Operating account";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_OPERATINGACCOUNT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_PAYMENTSUGGESTIONCREDITNO
        {
            get
            {
                if ((Translations == null))
                {
                    return "Payment suggestion, credit note handling";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_PAYMENTSUGGESTIONCREDITNO"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_POSTINGMETHODFORPARTIALIN
        {
            get
            {
                if ((Translations == null))
                {
                    return "Posting method for partial invoices";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_POSTINGMETHODFORPARTIALIN"];
                }
            }
        }
        
        /// <summary>
        /// This bare heading text has the shortest key in the voucher sequence area, and the
        /// voucher sequence keys after it extend it further.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_SEQUENCES
        {
            get
            {
                if ((Translations == null))
                {
                    return "Sequences";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_SEQUENCES"];
                }
            }
        }
        
        /// <summary>
        /// The five members after this one lengthen this key with extra segments. Each is a
        /// distinct entry, so translating this one does not change any of them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEEXPENSESEN
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence, expenses entry";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEEXPENSESEN"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEMILEAGEVOU
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence, mileage vouchers";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEMILEAGEVOU"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEMOVEJOBREL
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence, move job related vouchers";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEMOVEJOBREL"];
                }
            }
        }
        
        /// <summary>
        /// This fallback uses "on" where its neighbours use a comma. The wording differs only in
        /// the literal; the lookup pattern is identical.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEONINTERCOM
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence on inter-company vouchers";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCEONINTERCOM"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCESUPPLIERIN
        {
            get
            {
                if ((Translations == null))
                {
                    return "Voucher sequence, supplier invoices";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_VOUCHERSEQUENCESUPPLIERIN"];
                }
            }
        }
        
        /// <summary>
        /// The holding account texts begin here and run through the HOLDINGACCOUNT_TEXTBLOCK
        /// member.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_BUTTON_DELETEHOLDINGACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Delete holding account";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_BUTTON_DELETEHOLDINGACCOUNT"];
                }
            }
        }
        
        /// <summary>
        /// Among the HOLDINGACCOUNT keys, only this one has a CUSTOMDATAGRIDCHECKBOXCOLUMN segment.
        /// That segment is part of the key and must appear in the table exactly.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINVOUCHERMANAGEMENT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Use in voucher management";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINVOUCHERMANAGEMENT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNUMBER
        {
            get
            {
                if ((Translations == null))
                {
                    return "Bank account number";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNUMBER"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKCODE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Bank code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKCODE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKREGISTRATIONNUMBER
        {
            get
            {
                if ((Translations == null))
                {
                    return "Bank registration number";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_BANKREGISTRATIONNUMBER"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_CODE
        {
            get
            {
                if ((Translations == null))
                {
                    // Short fallbacks like "Code" still use full-length keys. The key, not the
                    // brief text, decides which entry is read.
                    return "Code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_CODE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_FINANCEACCOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    return "Finance account";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_FINANCEACCOUNT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_IBAN
        {
            get
            {
                if ((Translations == null))
                {
                    // The acronym is returned unchanged on the English path, as with the other
                    // upper-case fallbacks in this class.
                    return "IBAN";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_IBAN"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Journal type";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_SWIFTBIC
        {
            get
            {
                if ((Translations == null))
                {
                    // The slash in "Swift/BIC" is ordinary text inside the literal and is returned
                    // as-is.
                    return "Swift/BIC";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_SWIFTBIC"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_VATCODE
        {
            get
            {
                if ((Translations == null))
                {
                    return "VAT code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_DATAGRIDTEMPLATECOLUMN_VATCODE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TEXT
        {
            get
            {
                if ((Translations == null))
                {
                    // This prompt ends in a colon, like the entry configuration popup prompt
                    // earlier, and any translated value must supply its own punctuation.
                    return "Select accounts:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TEXT"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TITLE
        {
            get
            {
                if ((Translations == null))
                {
                    // This title has the same 'X > Create new' shape as the entry configuration
                    // popup title earlier but a separate key, so each title is translated on its
                    // own.
                    return "Holding account > Create new";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TITLE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_TEXTBLOCK_HOLDINGACCOUNTS
        {
            get
            {
                if ((Translations == null))
                {
                    return "Holding accounts";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_TEXTBLOCK_HOLDINGACCOUNTS"];
                }
            }
        }
        
        /// <summary>
        /// The default rates texts follow. Their keys are ordered by segment:
        /// DATAGRIDTEMPLATECOLUMN, DATAGRIDTEXTCOLUMN, TEXTBLOCK, then WBCHILDWINDOW.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_DEFAULTRATE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Default rate";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_DEFAULTRATE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_DATAGRIDTEXTCOLUMN_RATETABLE
        {
            get
            {
                if ((Translations == null))
                {
                    return "Rate table";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_DATAGRIDTEXTCOLUMN_RATETABLE"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_TEXTBLOCK_PLEASEPROVIDEDEFAULTRATES
        {
            get
            {
                if ((Translations == null))
                {
                    // The fallback ends with a space after "for", so text placed after it stays
                    // separated by one space. A translation under this key needs its own trailing
                    // space for the same result, because the getter adds nothing.
                    return "Please provide default rates for ";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_TEXTBLOCK_PLEASEPROVIDEDEFAULTRATES"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_WBCHILDWINDOW_INSERTDEFAULTRATES
        {
            get
            {
                if ((Translations == null))
                {
                    // The English text here differs from the preceding prompt only in wording; the
                    // two are separate keys and can be translated independently.
                    return "Insert default rates";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_INSERTDEFAULTRATESCHILDWINDOW_WBCHILDWINDOW_INSERTDEFAULTRATES"];
                }
            }
        }
        
        /// <summary>
        /// Three checkbox column texts for journal types follow, sharing the
        /// CUSTOMDATAGRIDCHECKBOXCOLUMN segment also seen in the holding account keys.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_AUTOMATIC
        {
            get
            {
                if ((Translations == null))
                {
                    return "Automatic";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_AUTOMATIC"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        {
            get
            {
                if ((Translations == null))
                {
                    return "Blocked";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_TEMPLATEAMOUNT
        {
            get
            {
                if ((Translations == null))
                {
                    // With no table loaded, this returns "Template amount". Its key ends
                    // TEMPLATEAMOUNT, in the same spelling as the property name.
                    return "Template amount";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_CUSTOMDATAGRIDCHECKBOXCOLUMN_TEMPLATEAMOUNT"];
                }
            }
        }
        
        /// <summary>
        /// Three display account texts follow, numbered 1 to 3 in both key and fallback. This
        /// differs from the journal entry pair earlier, whose first key has no digit.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT1
        {
            get
            {
                if ((Translations == null))
                {
                    return "Display account 1";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT1"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT2
        {
            get
            {
                if ((Translations == null))
                {
                    return "Display account 2";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT2"];
                }
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT3
        {
            get
            {
                if ((Translations == null))
                {
                    // With no table loaded, the three getters return "Display account 1", "Display
                    // account 2" and "Display account 3" in turn. With a table loaded, the keys
                    // ending in 1, 2 and 3 are read.
                    return "Display account 3";
                }
                else
                {
                    // This is the last member of this part of the class. A new text would follow
                    // the same null-check-then-index shape with a key literal matching its
                    // property name.
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT3"];
                }
            }
        }
    }
}
