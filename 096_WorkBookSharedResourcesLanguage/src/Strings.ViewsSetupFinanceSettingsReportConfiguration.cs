/*
 * Exposes display text for finance setup screens (journal types, payment groups, period check
 * list, report configuration, residual cost codes, finance-settings validation and VAT settings)
 * as static read-only string properties on the partial Strings class. Each getter follows the same
 * two-step path: when Translations is null it returns a built-in English literal, and otherwise it
 * indexes Translations with a key string spelled exactly like the property's own name. Nothing is
 * cached, so every read checks Translations again and reflects its current state. The properties
 * share no state besides Translations and need no call order beyond whatever sets that member.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Display account 4
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT4 
        {
            // The getter runs on every read and keeps no result, so assigning or clearing
            // Translations changes what the next read returns without any reset step here.
            get 
            { 
                // Only a null Translations selects the built-in text. A non-null Translations that
                // lacks this key does not fall back here; the outcome then depends entirely on the
                // indexer below.
                if(Translations == null)
                {
                    // This literal is the text callers get before any translation source is set.
                    // It matches the summary text, so editing one without the other lets the
                    // documentation and the fallback drift apart.
                    return "Display account 4";
                }
                // The key is a separate string literal, not derived from the property name, so
                // renaming the property leaves the lookup key unchanged, and a typo in either
                // place breaks the link silently. Whatever the indexer yields is passed straight
                // through, including null.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_DISPLAYACCOUNT4"];
            }
        }
        /// <summary>
        /// Journal name
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_JOURNALNAME 
        {
            get 
            { 
                // Same null test as the other getters: a null Translations returns the English
                // column header, and a non-null one is always indexed.
                if(Translations == null)
                {
                    return "Journal name";
                }
                // The key carries the JOURNALTYPES and DATAGRIDTEMPLATECOLUMN segments, so a
                // translation table must file this header under that full path, not under a short
                // name such as JOURNALNAME alone.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_JOURNALNAME"];
            }
        }
        /// <summary>
        /// Template journal
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_TEMPLATEJOURNAL 
        {
            get 
            { 
                // Reading this property with Translations unset, for example, yields "Template
                // journal"; after Translations is set, the same read yields the stored entry for
                // the key below.
                if(Translations == null)
                {
                    return "Template journal";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_TEMPLATEJOURNAL"];
            }
        }
        /// <summary>
        /// Voucher sequence
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_VOUCHERSEQUENCE 
        {
            // The null check and the lookup each read Translations, so both steps see that
            // member's current value at the moment of the call.
            get 
            { 
                if(Translations == null)
                {
                    return "Voucher sequence";
                }
                // The key uses the same column group as the other journal type headers; only the
                // final segment differs.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_DATAGRIDTEMPLATECOLUMN_VOUCHERSEQUENCE"];
            }
        }
        /// <summary>
        /// Allow job closing when jobs contains open time recordings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENJOBSCO 
        {
            // The property name is cut short, and the lookup key below uses the same shortened
            // spelling, so any translation source must use this exact shortened key.
            get 
            { 
                if(Translations == null)
                {
                    // The fallback keeps the full sentence even though the key is abbreviated; the
                    // key's length does not limit the text returned.
                    return "Allow job closing when jobs contains open time recordings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENJOBSCO"];
            }
        }
        /// <summary>
        /// Allow job closing when open material entries exist
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENMA 
        {
            // This property and the one above share the ALLOWJOBCLOSINGWHEN prefix and differ only
            // in their last few letters, so a change to either key must keep them distinct.
            get 
            { 
                if(Translations == null)
                {
                    return "Allow job closing when open material entries exist";
                }
                // The lookup uses the shortened key exactly as spelled; lengthening it in one
                // place only would stop the translation from being found.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENMA"];
            }
        }
        /// <summary>
        /// Allow job closing when open supplier invoices exist
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENSU 
        {
            // The third property in the same shortened ALLOWJOBCLOSINGWHEN family; its key ends in
            // OPENSU, which tells it apart from the two above.
            get 
            { 
                if(Translations == null)
                {
                    return "Allow job closing when open supplier invoices exist";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_ALLOWJOBCLOSINGWHENOPENSU"];
            }
        }
        /// <summary>
        /// Journal for annual closing of accounts
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORANNUALCLOSINGOF 
        {
            // The key's final segment is shortened in the same way as the property name, and both
            // must stay identical to the string indexed below.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for annual closing of accounts";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORANNUALCLOSINGOF"];
            }
        }
        /// <summary>
        /// Journal for automatic payments
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORAUTOMATICPAYMEN 
        {
            // As with the other journal labels, a null Translations returns English text and a
            // non-null one is indexed without a fallback.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for automatic payments";
                }
                // The key is indexed exactly as written here, including its shortened ending.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORAUTOMATICPAYMEN"];
            }
        }
        /// <summary>
        /// Journal for job closings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORJOBCLOSINGS 
        {
            // This label's key sits under the JOURNALTYPES TEXTBLOCK path, alongside the other
            // journal label keys.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for job closings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORJOBCLOSINGS"];
            }
        }
        /// <summary>
        /// Journal for material entries
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORMATERIALENTRIES 
        {
            // This property and the one after it differ only by ENTRIES versus ENTRY in both key
            // and text, so they are two separate translation entries and editing one does not
            // affect the other.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for material entries";
                }
                // The plural key is looked up here; the singular form has its own key in the next
                // property.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORMATERIALENTRIES"];
            }
        }
        /// <summary>
        /// Journal for material entry
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORMATERIALENTRY 
        {
            // The singular counterpart of the property above; each keeps its own fallback and its
            // own key.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for material entry";
                }
                // Only the final ENTRY segment tells this key apart from the plural one above.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORMATERIALENTRY"];
            }
        }
        /// <summary>
        /// Journal for residual postings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORRESIDUALPOSTING 
        {
            // The property name and key are shortened to POSTING, while the fallback text uses the
            // plural "postings".
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for residual postings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORRESIDUALPOSTING"];
            }
        }
        /// <summary>
        /// Journal for sales invoices
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORSALESINVOICES 
        {
            // With Translations null the result is the English label; otherwise the stored entry
            // for this key is returned unchanged.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for sales invoices";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORSALESINVOICES"];
            }
        }
        /// <summary>
        /// Journal for supplier invoices
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORSUPPLIERINVOICE 
        {
            // The key ends in SUPPLIERINVOICE while the fallback says "supplier invoices"; the two
            // are tied only by the literals in this getter.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for supplier invoices";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORSUPPLIERINVOICE"];
            }
        }
        /// <summary>
        /// Journal for time recordings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORTIMERECORDINGS 
        {
            // This label's key follows the JOURNALTYPES TEXTBLOCK path like the other journal
            // labels.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal for time recordings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALFORTIMERECORDINGS"];
            }
        }
        /// <summary>
        /// Journal Inter-company postings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALINTERCOMPANYPOSTIN 
        {
            // The key is shortened to INTERCOMPANYPOSTIN and drops the hyphen that the fallback
            // text keeps, so the text cannot be rebuilt from the key.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal Inter-company postings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALINTERCOMPANYPOSTIN"];
            }
        }
        /// <summary>
        /// Journal types
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALTYPES 
        {
            // This heading's key ends in JOURNALTYPES, repeating the screen segment, and that
            // repeat is part of the exact key that must be matched.
            get 
            { 
                if(Translations == null)
                {
                    return "Journal types";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNALTYPES_TEXTBLOCK_JOURNALTYPES"];
            }
        }
        /// <summary>
        /// Delete payment group
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PAYMENTGROUPSETTING_BUTTON_DELETEPAYMENTGROUP 
        {
            // This starts the payment group setting entries; the key segment PAYMENTGROUPSETTING
            // stands apart from the journal type keys above.
            get 
            { 
                if(Translations == null)
                {
                    return "Delete payment group";
                }
                // The button label is looked up under the BUTTON control segment of its key.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PAYMENTGROUPSETTING_BUTTON_DELETEPAYMENTGROUP"];
            }
        }
        /// <summary>
        /// Payment groups
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PAYMENTGROUPSETTING_TEXTBLOCK_PAYMENTGROUPS 
        {
            // Same null-then-index path as every other getter here, under the PAYMENTGROUPSETTING
            // TEXTBLOCK key path.
            get 
            { 
                if(Translations == null)
                {
                    return "Payment groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PAYMENTGROUPSETTING_TEXTBLOCK_PAYMENTGROUPS"];
            }
        }
        /// <summary>
        /// Check
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERIODCHECKLIST_DATAGRIDTEMPLATECOLUMN_CHECK 
        {
            // This starts the period check list entries, keyed under PERIODCHECKLIST.
            get 
            { 
                if(Translations == null)
                {
                    return "Check";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERIODCHECKLIST_DATAGRIDTEMPLATECOLUMN_CHECK"];
            }
        }
        /// <summary>
        /// Number
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_PERIODCHECKLIST_DATAGRIDTEMPLATECOLUMN_NUMBER 
        {
            // The fallback "Number" also appears under REPORTCONFIGURATION below, but the keys
            // differ, so a translation source can give the two headers different words.
            get 
            { 
                if(Translations == null)
                {
                    return "Number";
                }
                // Only the PERIODCHECKLIST segment tells this key apart from the report
                // configuration "Number" key.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_PERIODCHECKLIST_DATAGRIDTEMPLATECOLUMN_NUMBER"];
            }
        }
        /// <summary>
        /// Create new report configuration
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_CREATENEWREPORTCONFIGURAT 
        {
            // This starts the report configuration entries; the property name and key are both cut
            // off at CONFIGURAT.
            get 
            { 
                if(Translations == null)
                {
                    return "Create new report configuration";
                }
                // The shortened key is indexed exactly as spelled, matching the property name.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_CREATENEWREPORTCONFIGURAT"];
            }
        }
        /// <summary>
        /// Delete selected report configuration
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_DELETESELECTEDREPORTCONFI 
        {
            // The key is shortened after REPORTCONFI; the fallback text keeps the full wording.
            get 
            { 
                if(Translations == null)
                {
                    return "Delete selected report configuration";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_DELETESELECTEDREPORTCONFI"];
            }
        }
        /// <summary>
        /// Duplicate selected report configuration
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_DUPLICATESELECTEDREPORTCO 
        {
            // The key ends in REPORTCO, so it differs from the delete key above only after the
            // action word.
            get 
            { 
                if(Translations == null)
                {
                    return "Duplicate selected report configuration";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_DUPLICATESELECTEDREPORTCO"];
            }
        }
        /// <summary>
        /// Edit title
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_EDITTITLE 
        {
            // A short key with no shortening; it resolves like the rest.
            get 
            { 
                if(Translations == null)
                {
                    return "Edit title";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_EDITTITLE"];
            }
        }
        /// <summary>
        /// Re-index rows with interval of 10
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_REINDEXROWSWITHINTERVALOF 
        {
            // The number in the fallback text is only part of the label; this getter performs no
            // re-indexing and uses no interval value.
            get 
            { 
                if(Translations == null)
                {
                    // The digits "10" belong to the literal, so a translation that uses a
                    // different number would only change the label, not any behaviour tied to it.
                    return "Re-index rows with interval of 10";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_BUTTON_REINDEXROWSWITHINTERVALOF"];
            }
        }
        /// <summary>
        /// Bold font
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_BOLDFONT 
        {
            // This key uses the CUSTOMDATAGRIDCHECKBOXCOLUMN segment, unlike the
            // DATAGRIDTEMPLATECOLUMN keys used by most headers, and a translation source must
            // match that segment exactly.
            get 
            { 
                if(Translations == null)
                {
                    return "Bold font";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_BOLDFONT"];
            }
        }
        /// <summary>
        /// Reverse Sign
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_REVERSESIGN 
        {
            // The fallback capitalises "Sign", while the key is fully upper case; the key's case
            // has no effect on the text returned.
            get 
            { 
                if(Translations == null)
                {
                    return "Reverse Sign";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_REVERSESIGN"];
            }
        }
        /// <summary>
        /// Underlining
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_UNDERLINING 
        {
            // This is the third checkbox-column header, keyed under the same
            // CUSTOMDATAGRIDCHECKBOXCOLUMN segment.
            get 
            { 
                if(Translations == null)
                {
                    return "Underlining";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_UNDERLINING"];
            }
        }
        /// <summary>
        /// Divide by group
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_DIVIDEBYGROUP 
        {
            // The remaining report configuration column headers use the DATAGRIDTEMPLATECOLUMN
            // segment.
            get 
            { 
                if(Translations == null)
                {
                    return "Divide by group";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_DIVIDEBYGROUP"];
            }
        }
        /// <summary>
        /// From account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT 
        {
            // "From account" has its own key; the matching "To Account" header below is a separate
            // entry.
            get 
            { 
                if(Translations == null)
                {
                    return "From account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT"];
            }
        }
        /// <summary>
        /// Group
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_GROUP 
        {
            // The keys ending in GROUP and GROUP1 differ only by the trailing digit, so each needs
            // its own entry in a translation source.
            get 
            { 
                if(Translations == null)
                {
                    return "Group";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_GROUP"];
            }
        }
        /// <summary>
        /// Group 1
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_GROUP1 
        {
            // The digit 1 is part of both the key and the fallback text; nothing in this getter
            // computes or changes it.
            get 
            { 
                if(Translations == null)
                {
                    return "Group 1";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_GROUP1"];
            }
        }
        /// <summary>
        /// Lines after
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_LINESAFTER 
        {
            // This header and the one after it differ only in AFTER versus BEFORE in both key and
            // text.
            get 
            { 
                if(Translations == null)
                {
                    return "Lines after";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_LINESAFTER"];
            }
        }
        /// <summary>
        /// Lines before
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_LINESBEFORE 
        {
            // The counterpart of the "Lines after" header, looked up under its own key.
            get 
            { 
                if(Translations == null)
                {
                    return "Lines before";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_LINESBEFORE"];
            }
        }
        /// <summary>
        /// Number
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NUMBER 
        {
            // This "Number" header shares its fallback text with the period check list header
            // above, but its REPORTCONFIGURATION key keeps the two translations apart.
            get 
            { 
                if(Translations == null)
                {
                    return "Number";
                }
                // The lookup goes to the REPORTCONFIGURATION entry, never the PERIODCHECKLIST one.
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NUMBER"];
            }
        }
        /// <summary>
        /// Show title
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SHOWTITLE 
        {
            // Same null check and lookup path, under the report configuration column key.
            get 
            { 
                if(Translations == null)
                {
                    return "Show title";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SHOWTITLE"];
            }
        }
        /// <summary>
        /// Sort by
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SORTBY 
        {
            // Returns the English header while Translations is null, otherwise the stored entry.
            get 
            { 
                if(Translations == null)
                {
                    return "Sort by";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SORTBY"];
            }
        }
        /// <summary>
        /// To Account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TOACCOUNT 
        {
            // The fallback capitalises "Account", unlike "From account" above; each text is taken
            // from its own literal.
            get 
            { 
                if(Translations == null)
                {
                    return "To Account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TOACCOUNT"];
            }
        }
        /// <summary>
        /// Enter title:
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TEXT 
        {
            // The popup entries use a POPUP segment followed by TEXT or TITLE rather than a
            // descriptive word.
            get 
            { 
                if(Translations == null)
                {
                    // The colon is part of the returned text, so a caller that places this before
                    // an input should not add another.
                    return "Enter title:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TEXT"];
            }
        }
        /// <summary>
        /// Report group setup
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TITLE 
        {
            // The TITLE key's fallback names report group setup, while its key path is under
            // REPORTCONFIGURATION; the link between them exists only in these literals.
            get 
            { 
                if(Translations == null)
                {
                    return "Report group setup";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TITLE"];
            }
        }
        /// <summary>
        /// Define accounting groups
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TABITEM_DEFINEACCOUNTINGGROUPS 
        {
            // The tab labels use a TABITEM segment in their keys.
            get 
            { 
                if(Translations == null)
                {
                    return "Define accounting groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TABITEM_DEFINEACCOUNTINGGROUPS"];
            }
        }
        /// <summary>
        /// Reports configuration
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TABITEM_REPORTSCONFIGURATION 
        {
            // The key ends in REPORTSCONFIGURATION with an S, unlike the REPORTCONFIGURATION
            // screen segment before it; both spellings are part of the exact key.
            get 
            { 
                if(Translations == null)
                {
                    return "Reports configuration";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TABITEM_REPORTSCONFIGURATION"];
            }
        }
        /// <summary>
        /// Choose groups
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_CHOOSEGROUPS 
        {
            // The text block labels for this screen follow, each keyed under REPORTCONFIGURATION
            // TEXTBLOCK.
            get 
            { 
                if(Translations == null)
                {
                    return "Choose groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_CHOOSEGROUPS"];
            }
        }
        /// <summary>
        /// Finance report configurations
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_FINANCEREPORTCONFIGURATIO 
        {
            // The property name and key are shortened to CONFIGURATIO; the text keeps the full
            // plural wording.
            get 
            { 
                if(Translations == null)
                {
                    return "Finance report configurations";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_FINANCEREPORTCONFIGURATIO"];
            }
        }
        /// <summary>
        /// Groups
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_GROUPS 
        {
            // "Groups" here and "Group" in the column header above are separate keys with separate
            // fallbacks.
            get 
            { 
                if(Translations == null)
                {
                    return "Groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_GROUPS"];
            }
        }
        /// <summary>
        /// Report configuration:
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_REPORTCONFIGURATION 
        {
            // The key's last segment repeats REPORTCONFIGURATION, and the fallback ends in a colon
            // that is returned along with the text.
            get 
            { 
                if(Translations == null)
                {
                    return "Report configuration:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_TEXTBLOCK_REPORTCONFIGURATION"];
            }
        }
        /// <summary>
        /// Administrator only
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_CUSTOMDATAGRIDCHECKBOXCOLUMN_ADMINISTRATORONLY 
        {
            // This starts the residual cost code entries; the checkbox header again uses the
            // CUSTOMDATAGRIDCHECKBOXCOLUMN segment.
            get 
            { 
                if(Translations == null)
                {
                    return "Administrator only";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_CUSTOMDATAGRIDCHECKBOXCOLUMN_ADMINISTRATORONLY"];
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_CODE 
        {
            // The fallback "Code" also appears under VATSETTINGS below; the RESIDUALCOSTCODES
            // segment keeps this key distinct.
            get 
            { 
                if(Translations == null)
                {
                    return "Code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_CODE"];
            }
        }
        /// <summary>
        /// Cost account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_COSTACCOUNT 
        {
            // The null check and lookup match every other getter in the class.
            get 
            { 
                if(Translations == null)
                {
                    return "Cost account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_COSTACCOUNT"];
            }
        }
        /// <summary>
        /// Max %
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_MAX 
        {
            // The key ends only in MAX, and the percent sign exists only in the fallback text, not
            // in the key.
            get 
            { 
                if(Translations == null)
                {
                    // The "%" is a plain character in the returned text; this getter does no
                    // formatting with it.
                    return "Max %";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_MAX"];
            }
        }
        /// <summary>
        /// Max amount
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_MAXAMOUNT 
        {
            // MAX and MAXAMOUNT are separate keys even though one begins with the other.
            get 
            { 
                if(Translations == null)
                {
                    return "Max amount";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_MAXAMOUNT"];
            }
        }
        /// <summary>
        /// Scope
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_SCOPE 
        {
            // Resolves like the other residual cost code column headers.
            get 
            { 
                if(Translations == null)
                {
                    return "Scope";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_DATAGRIDTEMPLATECOLUMN_SCOPE"];
            }
        }
        /// <summary>
        /// Residual cost codes
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_TEXTBLOCK_RESIDUALCOSTCODES 
        {
            // The last residual cost code entry repeats the screen segment as its final key
            // segment.
            get 
            { 
                if(Translations == null)
                {
                    return "Residual cost codes";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_RESIDUALCOSTCODES_TEXTBLOCK_RESIDUALCOSTCODES"];
            }
        }
        /// <summary>
        /// Update check list
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_BUTTON_UPDATECHECKLIST 
        {
            // This starts the finance-settings validation entries, keyed under
            // VALIDATEFINANCESETTINGS.
            get 
            { 
                if(Translations == null)
                {
                    return "Update check list";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_BUTTON_UPDATECHECKLIST"];
            }
        }
        /// <summary>
        /// Error
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_DATAGRIDTEXTCOLUMN_ERROR 
        {
            // This header uses a DATAGRIDTEXTCOLUMN segment, which is different from the
            // DATAGRIDTEMPLATECOLUMN segment used elsewhere.
            get 
            { 
                if(Translations == null)
                {
                    return "Error";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_DATAGRIDTEXTCOLUMN_ERROR"];
            }
        }
        /// <summary>
        /// Setup error check list
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_TEXTBLOCK_SETUPERRORCHECKLIST 
        {
            // Looked up under the VALIDATEFINANCESETTINGS TEXTBLOCK path like the heading after
            // it.
            get 
            { 
                if(Translations == null)
                {
                    return "Setup error check list";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_TEXTBLOCK_SETUPERRORCHECKLIST"];
            }
        }
        /// <summary>
        /// Validate finance settings
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_TEXTBLOCK_VALIDATEFINANCESETTINGS 
        {
            // The final key segment repeats the screen segment, as in the other screen heading
            // keys.
            get 
            { 
                if(Translations == null)
                {
                    return "Validate finance settings";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VALIDATEFINANCESETTINGS_TEXTBLOCK_VALIDATEFINANCESETTINGS"];
            }
        }
        /// <summary>
        /// Apply WorkBook's recommended VAT settings (Denmark only)
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_BUTTON_APPLYWORKBOOKSRECOMMENDED 
        {
            // The fallback's apostrophe and parentheses are part of the returned text, while the
            // key is shortened after RECOMMENDED.
            get 
            { 
                if(Translations == null)
                {
                    // This getter only supplies the button text; it applies no settings.
                    return "Apply WorkBook's recommended VAT settings (Denmark only)";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_BUTTON_APPLYWORKBOOKSRECOMMENDED"];
            }
        }
        /// <summary>
        /// Create new record
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_BUTTON_CREATENEWRECORD 
        {
            // Shares its wording with no other key here, but follows the same null-then-index
            // path.
            get 
            { 
                if(Translations == null)
                {
                    return "Create new record";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_BUTTON_CREATENEWRECORD"];
            }
        }
        /// <summary>
        /// Act. VAT code
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_ACTVATCODE 
        {
            // The VAT settings column headers follow, each keyed under VATSETTINGS
            // DATAGRIDTEMPLATECOLUMN.
            get 
            { 
                if(Translations == null)
                {
                    return "Act. VAT code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_ACTVATCODE"];
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_CODE 
        {
            // This "Code" header matches the residual cost code header in text but not in key, so
            // the two can be translated differently.
            get 
            { 
                if(Translations == null)
                {
                    return "Code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_CODE"];
            }
        }
        /// <summary>
        /// Credit account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_CREDITACCOUNT 
        {
            // The credit and debit account headers are separate entries, each with its own key.
            get 
            { 
                if(Translations == null)
                {
                    return "Credit account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_CREDITACCOUNT"];
            }
        }
        /// <summary>
        /// Debit account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_DEBITACCOUNT 
        {
            // The counterpart of the credit account header, resolved the same way.
            get 
            { 
                if(Translations == null)
                {
                    return "Debit account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_DEBITACCOUNT"];
            }
        }
        /// <summary>
        /// Deductions hereby
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_DEDUCTIONSHEREBY 
        {
            // The fallback text is returned exactly as written when Translations is null.
            get 
            { 
                if(Translations == null)
                {
                    return "Deductions hereby";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_DEDUCTIONSHEREBY"];
            }
        }
        /// <summary>
        /// Ext. code
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTCODE 
        {
            // The key drops the period shown in the fallback "Ext. code"; the text and key are
            // linked only by these literals.
            get 
            { 
                if(Translations == null)
                {
                    return "Ext. code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTCODE"];
            }
        }
        /// <summary>
        /// Ext. type
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTTYPE 
        {
            // The same pattern as the code header above, ending in EXTTYPE.
            get 
            { 
                if(Translations == null)
                {
                    return "Ext. type";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTTYPE"];
            }
        }
        /// <summary>
        /// Import
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_IMPORT 
        {
            // The fallback is only a column label; this getter does not import anything.
            get 
            { 
                if(Translations == null)
                {
                    return "Import";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_IMPORT"];
            }
        }
        /// <summary>
        /// Invoice VAT-percentage
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_INVOICEVATPERCENTAGE 
        {
            // The hyphen in the fallback does not appear in the key, which is written as one run
            // of letters.
            get 
            { 
                if(Translations == null)
                {
                    return "Invoice VAT-percentage";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_INVOICEVATPERCENTAGE"];
            }
        }
        /// <summary>
        /// Reverse charge
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_REVERSECHARGE 
        {
            // Resolves under its own VATSETTINGS column key like the other headers.
            get 
            { 
                if(Translations == null)
                {
                    return "Reverse charge";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_REVERSECHARGE"];
            }
        }
        /// <summary>
        /// VAT account
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_VATACCOUNT 
        {
            // The last property in the class follows the same null-then-index path as all the
            // others.
            get 
            { 
                if(Translations == null)
                {
                    return "VAT account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_DATAGRIDTEMPLATECOLUMN_VATACCOUNT"];
            }
        }
    }
}
