/*
 * Supplies the captions for the company and customer setup screens as static, read-only string
 * properties on the partial Strings class. Each getter follows the same two-way choice on the
 * shared static Translations member. While it is null, the getter returns a built-in English
 * literal. Once it is non-null, the getter returns whatever Translations yields for a string key
 * that repeats the property's own name. Nothing is cached, so every read consults Translations
 * again and an assignment made elsewhere takes effect on the next access; none of these getters
 * ever assigns Translations itself.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// This is the pattern every property below repeats, so it is traced once here. With
        /// Translations null, a read returns "Fixed customers". With Translations set, the same
        /// read returns Translations indexed by the key literal below. Because the getter is
        /// evaluated on each access, a view that read the English text before Translations was
        /// assigned keeps that text until it reads the property again.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_FIXEDCUSTOMERS {
            get {
                // This null test is the only branch and the only guard before indexing. Without
                // it, reading any caption before Translations is assigned would index a null
                // reference and throw a NullReferenceException instead of yielding English text.
                if (Translations == null) {
                    return "Fixed customers";
                }
                // From here on, the lookup result is returned unchanged. The getter does not fall
                // back to the English literal once Translations exists, so how a missing or empty
                // entry appears is decided by Translations, not by this code.
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_FIXEDCUSTOMERS"];
            }
        }
        /// <summary>
        /// The key is a separate string literal from the property name. Renaming the property alone
        /// therefore leaves the lookup key unchanged, while editing the key string changes which
        /// entry is fetched without any compile-time check.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_FIXEDCUSTOMERSONALLUSERSC {
            get {
                if (Translations == null) {
                    // The escaped quote \' is an ordinary apostrophe in C#, so the text returned
                    // is "Fixed customers on all user's customers list."
                    return "Fixed customers on all user\'s customers list.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_FIXEDCUSTOMERSONALLUSERSC"];
            }
        }
        /// <summary>
        /// Like the entry above, this fallback contains an escaped apostrophe. The sentence is
        /// returned as a whole, so any translated value must also be a complete sentence, because
        /// no text is added around it here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_SETFIXEDCUSTOMERSTHATWILL {
            get {
                if (Translations == null) {
                    return "Set fixed customers that will appear on all user\'s customer list.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_SETFIXEDCUSTOMERSTHATWILL"];
            }
        }
        /// <summary>
        /// Starts the price-quote captions. The English text is a full checkbox label, and the
        /// whole label comes from this one property rather than being built from smaller pieces.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_ALLOWCHANGEOFHOURLYPRICEO {
            get {
                if (Translations == null) {
                    return "Allow change of hourly price on price quote lines";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_ALLOWCHANGEOFHOURLYPRICEO"];
            }
        }
        /// <summary>
        /// This text resembles the two invoice-line profit factor captions near the end of the
        /// file, but it is a separate key. Changing or translating one therefore never affects the
        /// others.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_ALLOWCHANGINGOFPROFITFACT {
            get {
                if (Translations == null) {
                    return "Allow changing of profit factor on purchases on price quote lines";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_ALLOWCHANGINGOFPROFITFACT"];
            }
        }
        /// <summary>
        /// The abbreviations "min./max" are part of the literal. A translated entry replaces the
        /// whole phrase, including the punctuation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_PRICEQUOTECANNOTBEAPPROVE {
            get {
                if (Translations == null) {
                    return "Price quote cannot be approved if it differs from min./max limits";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_CHECKBOX_PRICEQUOTECANNOTBEAPPROVE"];
            }
        }
        /// <summary>
        /// A plain heading caption. The null check still runs on every read even though the text
        /// never varies in the English case.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_ACCOUNTMANAGERSALESINVOIC {
            get {
                if (Translations == null) {
                    return "Account Manager sales invoice approval";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_ACCOUNTMANAGERSALESINVOIC"];
            }
        }
        /// <summary>
        /// The English literal ends with a trailing space. Any text a caller appends after it
        /// relies on that space for separation, so trimming the literal, or leaving the space out
        /// of a translation, would run the two words together.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_ALLAMOUNTSSHOWNIN {
            get {
                if (Translations == null) {
                    return "All amounts shown in ";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
            }
        }
        /// <summary>
        /// A heading caption that follows the shared pattern, with no formatting or suffix applied.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_APPROVALSETTINGS {
            get {
                if (Translations == null) {
                    return "Approval settings";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_APPROVALSETTINGS"];
            }
        }
        /// <summary>
        /// The fallback is the literal "Blank = no check". The getter only supplies this caption
        /// text; it plays no part in deciding whether any check is performed.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_BLANKNOCHECK {
            get {
                if (Translations == null) {
                    return "Blank = no check";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_BLANKNOCHECK"];
            }
        }
        /// <summary>
        /// The trailing colon is stored inside the literal and is not added by the getter. A
        /// translation therefore has to carry its own colon if one is wanted.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_DEFAULTHEADLINE {
            get {
                if (Translations == null) {
                    return "Default headline:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_DEFAULTHEADLINE"];
            }
        }
        /// <summary>
        /// A long explanatory sentence returned whole. As with every property here, no parameters
        /// or placeholders are substituted into it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_DEFAULTVALUESONPRICEQUOTE {
            get {
                if (Translations == null) {
                    return "Default values on price quotes to be used when creating a new customer";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_DEFAULTVALUESONPRICEQUOTE"];
            }
        }
        /// <summary>
        /// A section heading for editing price quote lines, using the shared null-or-lookup choice.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_EDITINGOFPRICEQUOTELINES {
            get {
                if (Translations == null) {
                    return "Editing of price quote lines";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_EDITINGOFPRICEQUOTELINES"];
            }
        }
        /// <summary>
        /// A section heading caption; the English result is "Introductory section".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_INTRODUCTORYSECTION {
            get {
                if (Translations == null) {
                    return "Introductory section";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_INTRODUCTORYSECTION"];
            }
        }
        /// <summary>
        /// The minimum counterpart to this caption appears a few properties later under its own
        /// key. Each caption is looked up on its own, and nothing keeps the two consistent.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDCONTRIBUTIONRAT {
            get {
                if (Translations == null) {
                    return "Max. allowed contribution ratio";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDCONTRIBUTIONRAT"];
            }
        }
        /// <summary>
        /// The parenthesised remark is part of the single returned string. This caption and the
        /// write-up caption below differ only in "down" and "up", and each has its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDWRITEDOWNTOTALA {
            get {
                if (Translations == null) {
                    return "Max. allowed write down (total amount in the extra column)";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDWRITEDOWNTOTALA"];
            }
        }
        /// <summary>
        /// This is the write-up partner of the caption above. Swapping the key literals between the
        /// two properties would silently exchange their texts with no compile error.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDWRITEUPTOTALAMO {
            get {
                if (Translations == null) {
                    return "Max. allowed write up (total amount in the extra column)";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MAXALLOWEDWRITEUPTOTALAMO"];
            }
        }
        /// <summary>
        /// This is the minimum counterpart of the maximum contribution ratio caption above, and it
        /// follows the same pattern.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MINALLOWEDCONTRIBUTIONRAT {
            get {
                if (Translations == null) {
                    return "Min. allowed contribution ratio";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_MINALLOWEDCONTRIBUTIONRAT"];
            }
        }
        /// <summary>
        /// A heading whose English result is "Standard texts". It is a different key from the
        /// singular "Standard text" caption further down.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_STANDARDTEXTS {
            get {
                if (Translations == null) {
                    return "Standard texts";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PRICEESTIMATE_TEXTBLOCK_STANDARDTEXTS"];
            }
        }
        /// <summary>
        /// This column header's English text is the abbreviation "No.", with its full stop included
        /// in the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_NO {
            get {
                if (Translations == null) {
                    return "No.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_NO"];
            }
        }
        /// <summary>
        /// The English text "Priority" also appears under a later role-approval key. The two are
        /// separate entries, so they can be translated differently even though the English is
        /// identical.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_PRIORITY"];
            }
        }
        /// <summary>
        /// A column header with the English text "Role", following the shared pattern.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE {
            get {
                if (Translations == null) {
                    return "Role";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE"];
            }
        }
        /// <summary>
        /// The English text "Trigger amount" is duplicated under a later role-approval key. Each
        /// property reads only its own key, so editing one entry leaves the other as it was.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_TRIGGERAMOUNT {
            get {
                if (Translations == null) {
                    return "Trigger amount";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_DATAGRIDTEXTCOLUMN_TRIGGERAMOUNT"];
            }
        }
        /// <summary>
        /// A heading caption; the English result is "Purchase order approval roles".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_TEXTBLOCK_PURCHASEORDERAPPROVALROLE {
            get {
                if (Translations == null) {
                    return "Purchase order approval roles";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PURCHASEORDERAPPORVAL_PURCHASEORDERAPPROVAL_TEXTBLOCK_PURCHASEORDERAPPROVALROLE"];
            }
        }
        /// <summary>
        /// A label whose colon is part of the literal, so a translated value must include its own
        /// colon if one is wanted.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALADDMESSAGEBOX_TEXTBLOCK_ROLETYPE {
            get {
                if (Translations == null) {
                    return "Role type:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALADDMESSAGEBOX_TEXTBLOCK_ROLETYPE"];
            }
        }
        /// <summary>
        /// A button caption that follows the shared pattern.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_BUTTON_ADDNEWROLE {
            get {
                if (Translations == null) {
                    return "Add new role";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_BUTTON_ADDNEWROLE"];
            }
        }
        /// <summary>
        /// The delete button's caption. It is independent of the add button caption above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_BUTTON_DELETEROLE {
            get {
                if (Translations == null) {
                    return "Delete role";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_BUTTON_DELETEROLE"];
            }
        }
        /// <summary>
        /// This has the same English text as the earlier "Priority" column header but a distinct
        /// key, so the two can diverge once translated.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY {
            get {
                if (Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY"];
            }
        }
        /// <summary>
        /// A column header with the English text "Role description".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_ROLEDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Role description";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_ROLEDESCRIPTION"];
            }
        }
        /// <summary>
        /// This duplicates the earlier "Trigger amount" English text under a role-approval key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT {
            get {
                if (Translations == null) {
                    return "Trigger amount";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT"];
            }
        }
        /// <summary>
        /// A column header with the English text "Trigger level description".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERLEVELDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Trigger level description";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERLEVELDESCRIPTION"];
            }
        }
        /// <summary>
        /// The captions for voucher types 0 through 5 are six separate properties. The digit is
        /// fixed inside each literal and each key, and nothing selects a caption by number, so
        /// supporting another type means adding another property with its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE0 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 0";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE0"];
            }
        }
        /// <summary>
        /// This caption has the digit 1 embedded in both its English text and its key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE1 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 1";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE1"];
            }
        }
        /// <summary>
        /// This caption has the digit 2 embedded in both its English text and its key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE2 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 2";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE2"];
            }
        }
        /// <summary>
        /// This caption has the digit 3 embedded in both its English text and its key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE3 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 3";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE3"];
            }
        }
        /// <summary>
        /// This caption has the digit 4 embedded in both its English text and its key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE4 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 4";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE4"];
            }
        }
        /// <summary>
        /// This is the last of the six voucher-type captions, with the digit 5 fixed in its text
        /// and key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE5 {
            get {
                if (Translations == null) {
                    return "Valid for voucher type 5";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ROLEAPPROVALCONTROL_TEXTBLOCK_VALIDFORVOUCHERTYPE5"];
            }
        }
        /// <summary>
        /// The first of three standard-text column headers, each resolved through its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTCONTENT {
            get {
                if (Translations == null) {
                    return "Text content";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTCONTENT"];
            }
        }
        /// <summary>
        /// A column header with the English text "Text element".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTELEMENT {
            get {
                if (Translations == null) {
                    return "Text element";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTELEMENT"];
            }
        }
        /// <summary>
        /// A column header with the English text "Text headline".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTHEADLINE {
            get {
                if (Translations == null) {
                    return "Text headline";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_DATAGRIDTEMPLATECOLUMN_TEXTHEADLINE"];
            }
        }
        /// <summary>
        /// A label whose trailing colon is stored in the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_TEXTBLOCK_ELEMENT {
            get {
                if (Translations == null) {
                    return "Element:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_TEXTBLOCK_ELEMENT"];
            }
        }
        /// <summary>
        /// The singular "Standard text" caption. It is a different key from the plural heading
        /// earlier in the file.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_TEXTBLOCK_STANDARDTEXT {
            get {
                if (Translations == null) {
                    return "Standard text";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_STANDARDTEXT_TEXTBLOCK_STANDARDTEXT"];
            }
        }
        /// <summary>
        /// Checkbox caption text only. Reading it has no effect on any setting.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_CHECKBOX_ACTIVATESYSTEM {
            get {
                if (Translations == null) {
                    return "Activate System";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_CHECKBOX_ACTIVATESYSTEM"];
            }
        }
        /// <summary>
        /// The English literal places a space before its colon, and that spacing is returned
        /// exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_AUTOMATICVOUCHERSEQUENCEN {
            get {
                if (Translations == null) {
                    return "Automatic voucher sequence no. handling system :";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_AUTOMATICVOUCHERSEQUENCEN"];
            }
        }
        /// <summary>
        /// A label whose colon is part of the English literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_CREDITORINVOICEENTRY {
            get {
                if (Translations == null) {
                    return "Creditor invoice entry:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_CREDITORINVOICEENTRY"];
            }
        }
        /// <summary>
        /// Starts the mail-related labels. Each one returns a caption, not a stored setting value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILACCOUNT {
            get {
                if (Translations == null) {
                    return "Mail Account:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILACCOUNT"];
            }
        }
        /// <summary>
        /// This returns only the label text shown next to a field, not any stored password.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILPASSWORD {
            get {
                if (Translations == null) {
                    return "Mail Password:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILPASSWORD"];
            }
        }
        /// <summary>
        /// A label whose English result is "Mail Server:", colon included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILSERVER {
            get {
                if (Translations == null) {
                    return "Mail Server:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILSERVER"];
            }
        }
        /// <summary>
        /// A label whose English result is "Mail server type:". Its capitalisation differs from the
        /// caption above, and each literal is returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILSERVERTYPE {
            get {
                if (Translations == null) {
                    return "Mail server type:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAILSERVERTYPE"];
            }
        }
        /// <summary>
        /// A path label; the getter returns caption text only and does not check or touch any path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAPPEDPATH {
            get {
                if (Translations == null) {
                    return "Mapped path:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_MAPPEDPATH"];
            }
        }
        /// <summary>
        /// A label whose English result is "No split:".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_NOSPLIT {
            get {
                if (Translations == null) {
                    return "No split:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_NOSPLIT"];
            }
        }
        /// <summary>
        /// A path caption with the colon stored in the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_PDFVOUCHERPATH {
            get {
                if (Translations == null) {
                    return "PDF Voucher Path:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_PDFVOUCHERPATH"];
            }
        }
        /// <summary>
        /// The text "e-mail" is spelled with a hyphen in this literal, unlike the "Mail" labels
        /// above. Each string is returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_SENDERRORTOTHISEMAIL {
            get {
                if (Translations == null) {
                    return "Send error to this e-mail:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_SENDERRORTOTHISEMAIL"];
            }
        }
        /// <summary>
        /// A path label caption, separate from the longer arrival-folder caption below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_UNCPATH {
            get {
                if (Translations == null) {
                    return "UNC path:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_UNCPATH"];
            }
        }
        /// <summary>
        /// The comma and colon are both part of the returned English text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHERARRIVALFOLDERUNCPA {
            get {
                if (Translations == null) {
                    return "Voucher arrival folder, UNC path:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHERARRIVALFOLDERUNCPA"];
            }
        }
        /// <summary>
        /// A heading caption; the English result is "Voucher handling".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHERHANDLING {
            get {
                if (Translations == null) {
                    return "Voucher handling";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHERHANDLING"];
            }
        }
        /// <summary>
        /// The last of the voucher-handling labels, with its colon included in the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHTOOLPATH {
            get {
                if (Translations == null) {
                    return "Vouch tool path:";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_VOUCHERHANDLING_TEXTBLOCK_VOUCHTOOLPATH"];
            }
        }
        /// <summary>
        /// The same English text, "Create new group", is returned under two keys: this one for the
        /// popup window and the next for the button. Translating one entry does not change the
        /// other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGPOPUP_CHILDWINDOW_CREATENEWGROUP {
            get {
                if (Translations == null) {
                    return "Create new group";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGPOPUP_CHILDWINDOW_CREATENEWGROUP"];
            }
        }
        /// <summary>
        /// This shares its English text with the popup caption above but reads its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_CREATENEWGROUP {
            get {
                if (Translations == null) {
                    return "Create new group";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_CREATENEWGROUP"];
            }
        }
        /// <summary>
        /// A button caption with the English text "Delete group".
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_DELETEGROUP {
            get {
                if (Translations == null) {
                    return "Delete group";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_DELETEGROUP"];
            }
        }
        /// <summary>
        /// A heading caption with the English text "Customer groups".
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERGROUPS {
            get {
                if (Translations == null) {
                    return "Customer groups";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERGROUPS"];
            }
        }
        /// <summary>
        /// A label whose trailing colon is part of the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERS {
            get {
                if (Translations == null) {
                    return "Customers:";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERS"];
            }
        }
        /// <summary>
        /// A caption sentence returned whole, following the shared pattern.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERUSEDINTHESELECTED {
            get {
                if (Translations == null) {
                    return "Customer used in the selected groups";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_CUSTOMERUSEDINTHESELECTED"];
            }
        }
        /// <summary>
        /// A heading caption with the English text "Groups".
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_GROUPS {
            get {
                if (Translations == null) {
                    return "Groups";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_TEXTBLOCK_GROUPS"];
            }
        }
        /// <summary>
        /// A button caption with the English text "Add invoice template".
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_BUTTON_ADDINVOICETEMPLATE {
            get {
                if (Translations == null) {
                    return "Add invoice template";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_BUTTON_ADDINVOICETEMPLATE"];
            }
        }
        /// <summary>
        /// This and the next property have English texts that differ only by the words "of the"
        /// versus "the". They are distinct keys, each resolved on its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ALLOWCHANGINGOFTHEPROFITF {
            get {
                if (Translations == null) {
                    return "Allow changing of the profit factor on purchases in invoice lines";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ALLOWCHANGINGOFTHEPROFITF"];
            }
        }
        /// <summary>
        /// This reads its own key. Editing this entry does not alter the nearly identical caption
        /// above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ALLOWCHANGINGTHEPROFITFAC {
            get {
                if (Translations == null) {
                    return "Allow changing the profit factor on purchases in invoice lines";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ALLOWCHANGINGTHEPROFITFAC"];
            }
        }
        /// <summary>
        /// A checkbox caption that follows the shared null-or-lookup choice.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ENABLECUSTOMERINVOICEAPPR {
            get {
                if (Translations == null) {
                    return "Enable customer invoice approval";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_CHECKBOX_ENABLECUSTOMERINVOICEAPPR"];
            }
        }
        /// <summary>
        /// The final caption. Its colon is inside the English literal, and like every getter here
        /// it returns the lookup result unchanged once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_CUSTOMERCONTACTINVOICEAPP {
            get {
                if (Translations == null) {
                    return "Customer contact invoice approval:";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_CUSTOMERCONTACTINVOICEAPP"];
            }
        }
    }
}
