/*
 * Exposes read-only static string properties on the partial Strings class, each returning a short
 * English label or the replacement text held under a matching key. Every getter follows one
 * pattern: it tests the shared Translations member for null, returns its built-in English literal
 * when it is null, and otherwise indexes Translations with a key literal that spells out the
 * property's own name. No getter stores its result, so each read repeats the test and the lookup,
 * and every getter follows whatever Translations holds at that moment. Nothing requires
 * Translations to be set first; reads made before that simply return the English text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Lead months
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_LEADMONTHS
        {
            // Every read runs the whole getter again and keeps no result, so if Translations is
            // assigned or reset between two reads, the second read reflects the new state.
            get
            {
                // This null test alone chooses between the built-in text and the lookup; once
                // Translations is non-null, the English literal below is never consulted, not even
                // as a default for this key.
                if (Translations == null)
                {
                    return "Lead months";
                }
                else
                {
                    // The key literal is this property's name character for character, and the
                    // lookup uses only the literal; renaming the property without changing the
                    // string, or the reverse, still compiles but looks up the old key.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_LEADMONTHS"];
                }
            }
        }

        /// <summary>
        /// Lead time analysis
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_LEADTIMEANALYSIS
        {
            get
            {
                if (Translations == null)
                {
                    return "Lead time analysis";
                }
                else
                {
                    // Worked case: with Translations null this getter yields "Lead time analysis";
                    // after Translations is assigned, it yields the value held under the
                    // LEADTIMEANALYSIS key, whatever that text is.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_LEADTIMEANALYSIS"];
                }
            }
        }

        /// <summary>
        /// Opportunity months
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_OPPORTUNITYMONTHS
        {
            get
            {
                // The five keys in this report group share everything up to TEXTBLOCK_ and differ
                // only in their last segment, here OPPORTUNITYMONTHS, so a translation source
                // needs one entry per distinct last segment.
                if (Translations == null)
                {
                    return "Opportunity months";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_OPPORTUNITYMONTHS"];
                }
            }
        }

        /// <summary>
        /// Sales months
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_SALESMONTHS
        {
            get
            {
                if (Translations == null)
                {
                    // This literal and the summary text above are separate copies; editing the
                    // summary changes no output, and only this literal is returned.
                    return "Sales months";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_SALESMONTHS"];
                }
            }
        }

        /// <summary>
        /// Total months
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_TOTALMONTHS
        {
            // The getter only supplies a label; no month count or total is computed anywhere in
            // it.
            get
            {
                if (Translations == null)
                {
                    return "Total months";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_TEXTBLOCK_TOTALMONTHS"];
                }
            }
        }

        /// <summary>
        /// Create new resource
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_CREATENEWRESOURCE
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new resource";
                }
                else
                {
                    // BUTTON in this key, against DATAGRIDTEMPLATECOLUMN in the keys that follow,
                    // makes no difference to the getter's logic; the segment matters only because
                    // the lookup must match the whole key string.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_CREATENEWRESOURCE"];
                }
            }
        }

        /// <summary>
        /// Business
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_BUSINESS
        {
            get
            {
                // The property is static, so callers read it through the Strings class without an
                // instance, and the getter depends on no instance state.
                if (Translations == null)
                {
                    return "Business";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_BUSINESS"];
                }
            }
        }

        /// <summary>
        /// City
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_CITY
        {
            get
            {
                if (Translations == null)
                {
                    return "City";
                }
                else
                {
                    // A value found under this key is returned as the indexer gives it; the getter
                    // applies no trimming, casing or formatting.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_CITY"];
                }
            }
        }

        /// <summary>
        /// Initials
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_INITIALS
        {
            get
            {
                // The English text has the same letters as the last key segment, INITIALS, but the
                // literal is returned exactly as written, with only its first letter in upper
                // case.
                if (Translations == null)
                {
                    return "Initials";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_INITIALS"];
                }
            }
        }

        /// <summary>
        /// Mobile
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_MOBILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mobile";
                }
                else
                {
                    // The null branch is a fallback for the whole getter, not for each key: a
                    // non-null Translations always takes the lookup branch, and the result is
                    // whatever the indexer gives for this MOBILE key.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_MOBILE"];
                }
            }
        }

        /// <summary>
        /// Address 1
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_STREET1
        {
            get
            {
                if (Translations == null)
                {
                    return "Address 1";
                }
                else
                {
                    // The key ends in STREET1 while the English text reads "Address 1"; a
                    // translation entry must be filed under the key, not under the displayed
                    // wording.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_STREET1"];
                }
            }
        }

        /// <summary>
        /// Address 2
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_STREET2
        {
            get
            {
                if (Translations == null)
                {
                    return "Address 2";
                }
                else
                {
                    // STREET2 and STREET1 differ only in their final digit, so swapping the two
                    // key literals would swap the labels with no compile-time error.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_STREET2"];
                }
            }
        }

        /// <summary>
        /// Telephone 1
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_TELEPHONE1
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 1";
                }
                else
                {
                    // TELEPHONE1 here and TELEPHONE2 next follow the same digit rule as the
                    // address keys: they are distinct entries and are translated independently.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_TELEPHONE1"];
                }
            }
        }

        /// <summary>
        /// Telephone 2
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_TELEPHONE2
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 2";
                }
                else
                {
                    // The key is passed exactly as written, all in upper case; this getter does no
                    // case folding, so matching depends entirely on how Translations compares
                    // keys.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_TELEPHONE2"];
                }
            }
        }

        /// <summary>
        /// Web address
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_WEBADDRESS
        {
            get
            {
                // "Web address" is the only text this getter can produce by itself; every other
                // result it returns comes from Translations.
                if (Translations == null)
                {
                    return "Web address";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_DATAGRIDTEMPLATECOLUMN_WEBADDRESS"];
                }
            }
        }

        /// <summary>
        /// Click on the text to navigate to website and clicking the space outside the text to edit
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET
        {
            get
            {
                if (Translations == null)
                {
                    return "Click on the text to navigate to website and clicking the space outside the text to edit";
                }
                else
                {
                    // The key ends in NAVIGATET and must be matched with that exact spelling; a
                    // source entry keyed by the full English sentence would not be reached by this
                    // lookup.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET"];
                }
            }
        }

        /// <summary>
        /// Click on the text to navigate to email and clicking the space outside the text to edit
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2
        {
            get
            {
                if (Translations == null)
                {
                    return "Click on the text to navigate to email and clicking the space outside the text to edit";
                }
                else
                {
                    // This key differs from the previous one only by its trailing 2, while the
                    // English texts differ in "website" versus "email"; mixing up the suffix would
                    // show the wrong instruction.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2"];
                }
            }
        }

        /// <summary>
        /// Prospect accounts
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_TEXTBLOCK_PROSPECTACCOUNTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Prospect accounts";
                }
                else
                {
                    // The segment PROSPECTACCOUNTS appears three times in this key, and the lookup
                    // needs all three because the key is matched as one whole string.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_TEXTBLOCK_PROSPECTACCOUNTS"];
                }
            }
        }

        /// <summary>
        /// Remove approver
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_BUTTON_REMOVEAPPROVER
        {
            get
            {
                // Properties are ordered alphabetically by key, so this APPROVERSLIST group under
                // RESOURCESEARCHES follows the PROSPECTACCOUNTS group, which helps when locating
                // an entry.
                if (Translations == null)
                {
                    return "Remove approver";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_BUTTON_REMOVEAPPROVER"];
                }
            }
        }

        /// <summary>
        /// Send for approval
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_BUTTON_SENDFORAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Send for approval";
                }
                else
                {
                    // Example: reading this property once before and once after Translations is
                    // assigned gives "Send for approval" first and then the stored entry for
                    // SENDFORAPPROVAL.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_BUTTON_SENDFORAPPROVAL"];
                }
            }
        }

        /// <summary>
        /// Approver
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_DATAGRIDTEXTCOLUMN_APPROVER
        {
            get
            {
                if (Translations == null)
                {
                    return "Approver";
                }
                else
                {
                    // Bare "Approver" here and "Approver:" under the NEWAPPROVER key are separate
                    // entries, so the column heading and the colon-ended label can be translated
                    // differently.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_DATAGRIDTEXTCOLUMN_APPROVER"];
                }
            }
        }

        /// <summary>
        /// Rejection comment
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_DATAGRIDTEXTCOLUMN_REJECTIONCOMMENT
        {
            // The property has no setter, so this text can change only through Translations, never
            // by assignment to the property.
            get
            {
                if (Translations == null)
                {
                    return "Rejection comment";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_DATAGRIDTEXTCOLUMN_REJECTIONCOMMENT"];
                }
            }
        }

        /// <summary>
        /// Approval:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_TEXTBLOCK_APPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    // The trailing colon is part of the literal and is returned as is; when
                    // Translations is used, whether a colon appears depends solely on the stored
                    // entry.
                    return "Approval:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_APPROVERSLIST_TEXTBLOCK_APPROVAL"];
                }
            }
        }

        /// <summary>
        /// Attribute list
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_ATTRIBUTELIST_CHILDWINDOW_ATTRIBUTELIST
        {
            get
            {
                if (Translations == null)
                {
                    return "Attribute list";
                }
                else
                {
                    // CHILDWINDOW in this key marks a different entry from the TEXTBLOCK key that
                    // follows, even though both belong to ATTRIBUTELIST; each needs its own
                    // translation.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_ATTRIBUTELIST_CHILDWINDOW_ATTRIBUTELIST"];
                }
            }
        }

        /// <summary>
        /// Attributes:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_ATTRIBUTELIST_TEXTBLOCK_ATTRIBUTES
        {
            get
            {
                if (Translations == null)
                {
                    return "Attributes:";
                }
                else
                {
                    // "Attributes:" is also the English text of the SEARCHACTIVITYSETUP attributes
                    // key, but the two keys are distinct, so translating one leaves the other
                    // untouched.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_ATTRIBUTELIST_TEXTBLOCK_ATTRIBUTES"];
                }
            }
        }

        /// <summary>
        /// Approver:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWAPPROVER_TEXTBLOCK_APPROVER
        {
            get
            {
                if (Translations == null)
                {
                    return "Approver:";
                }
                else
                {
                    // This colon-ended "Approver:" is the NEWAPPROVER counterpart of the bare
                    // column heading in the approvers list; only the key decides which one a
                    // lookup returns.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWAPPROVER_TEXTBLOCK_APPROVER"];
                }
            }
        }

        /// <summary>
        /// Add expression
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSION_CHILDWINDOW_ADDEXPRESSION
        {
            get
            {
                // Reading the property before Translations exists is not an error: the null test
                // routes the call to this literal, so no ordering between setup and use is
                // required here.
                if (Translations == null)
                {
                    return "Add expression";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSION_CHILDWINDOW_ADDEXPRESSION"];
                }
            }
        }

        /// <summary>
        /// Include:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSION_TEXTBLOCK_INCLUDE
        {
            get
            {
                if (Translations == null)
                {
                    return "Include:";
                }
                else
                {
                    // The colon form "Include:" here is separate from the bare "Include" under the
                    // SEARCHRESULTS key, so the two texts need two entries.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSION_TEXTBLOCK_INCLUDE"];
                }
            }
        }

        /// <summary>
        /// Add criteria
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_CHILDWINDOW_ADDCRITERIA
        {
            get
            {
                if (Translations == null)
                {
                    return "Add criteria";
                }
                else
                {
                    // NEWEXPRESSIONCRITERIA and NEWEXPRESSION share a prefix, but the lookup
                    // compares whole keys, so an entry under one never serves the other.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_CHILDWINDOW_ADDCRITERIA"];
                }
            }
        }

        /// <summary>
        /// Argument:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_ARGUMENT
        {
            get
            {
                // A null Translations returns this literal; a Translations that exists but has no
                // ARGUMENT entry does not come back here, because the branch is chosen by the null
                // test alone.
                if (Translations == null)
                {
                    return "Argument:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_ARGUMENT"];
                }
            }
        }

        /// <summary>
        /// Criteria:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_CRITERIA
        {
            get
            {
                if (Translations == null)
                {
                    return "Criteria:";
                }
                else
                {
                    // CRITERIA as a last segment matches the word in ADDCRITERIA, but the keys
                    // differ as whole strings and so never collide.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_CRITERIA"];
                }
            }
        }

        /// <summary>
        /// Operator:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_OPERATOR
        {
            get
            {
                // The text carries a colon like the other labels in this criteria group, while the
                // key has none; key and text are independent of each other.
                if (Translations == null)
                {
                    return "Operator:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_OPERATOR"];
                }
            }
        }

        /// <summary>
        /// Manually add contact
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_CHILDWINDOW_MANUALLYADDCONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "Manually add contact";
                }
                else
                {
                    // The lookup result is returned directly with no null or empty check, so a
                    // null or empty entry under this key passes straight through to the caller.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_CHILDWINDOW_MANUALLYADDCONTACT"];
                }
            }
        }

        /// <summary>
        /// Resource type
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_DATAGRIDTEXTCOLUMN_RESOURCETYPE
        {
            get
            {
                // Key and text both end in the words RESOURCETYPE and "Resource type", but the
                // getter derives neither from the other; both are hard-coded.
                if (Translations == null)
                {
                    return "Resource type";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_DATAGRIDTEXTCOLUMN_RESOURCETYPE"];
                }
            }
        }

        /// <summary>
        /// Enter part of name to search for contacts:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_TEXTBLOCK_ENTERPARTOFNAMETOSEARCHFO
        {
            get
            {
                if (Translations == null)
                {
                    return "Enter part of name to search for contacts:";
                }
                else
                {
                    // This key ends in SEARCHFO and is matched exactly as spelled; the English
                    // sentence, ending in a colon, is longer than what the key spells out.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_TEXTBLOCK_ENTERPARTOFNAMETOSEARCHFO"];
                }
            }
        }

        /// <summary>
        /// Search list
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_RESOURCESEARCH_TABITEM_SEARCHLIST
        {
            get
            {
                if (Translations == null)
                {
                    // RESOURCESEARCH in this key is a different segment from the RESOURCESEARCHES
                    // before it, and both are needed for the whole-string match.
                    return "Search list";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_RESOURCESEARCH_TABITEM_SEARCHLIST"];
                }
            }
        }

        /// <summary>
        /// Search setup
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_RESOURCESEARCH_TABITEM_SEARCHSETUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Search setup";
                }
                else
                {
                    // SEARCHSETUP and SEARCHLIST are sibling keys after the same RESOURCESEARCH
                    // segment; translating one has no effect on the other.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_RESOURCESEARCH_TABITEM_SEARCHSETUP"];
                }
            }
        }

        /// <summary>
        /// Add attribute
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_ADDATTRIBUTE
        {
            // Fourteen properties from here on share the SEARCHACTIVITYSETUP segment and differ
            // only in the segments after it.
            get
            {
                if (Translations == null)
                {
                    return "Add attribute";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_ADDATTRIBUTE"];
                }
            }
        }

        /// <summary>
        /// Create Activities
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_CREATEACTIVITIES
        {
            get
            {
                if (Translations == null)
                {
                    // "Create Activities" has a capital A while "Create activity" below does not;
                    // each literal is returned exactly, so the built-in texts differ in case as
                    // well as in number.
                    return "Create Activities";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_CREATEACTIVITIES"];
                }
            }
        }

        /// <summary>
        /// Create activity
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_CREATEACTIVITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Create activity";
                }
                else
                {
                    // Keys CREATEACTIVITY and CREATEACTIVITIES share all but their last letters;
                    // an entry under one is never found by a read of the other.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_CREATEACTIVITY"];
                }
            }
        }

        /// <summary>
        /// Remove attribute
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_REMOVEATTRIBUTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Remove attribute";
                }
                else
                {
                    // The index expression is a constant, so every read of this property asks
                    // Translations for the same REMOVEATTRIBUTE key.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_BUTTON_REMOVEATTRIBUTE"];
                }
            }
        }

        /// <summary>
        /// Set activity as done
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_CHECKBOX_SETACTIVITYASDONE
        {
            get
            {
                // CHECKBOX here marks a separate entry from the BUTTON keys before it, though the
                // getter itself is identical in shape.
                if (Translations == null)
                {
                    return "Set activity as done";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_CHECKBOX_SETACTIVITYASDONE"];
                }
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Value";
                }
                else
                {
                    // This getter answers only for its own key; a "Value" label elsewhere needs a
                    // key of its own, since no text is shared between properties by its English
                    // wording.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_DATAGRIDTEMPLATECOLUMN_VALUE"];
                }
            }
        }

        /// <summary>
        /// Attribute
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_DATAGRIDTEXTCOLUMN_ATTRIBUTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Attribute";
                }
                else
                {
                    // Singular "Attribute" here and "Attributes:" further down are distinct keys
                    // and texts, and neither getter consults the other.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_DATAGRIDTEXTCOLUMN_ATTRIBUTE"];
                }
            }
        }

        /// <summary>
        /// Activity date:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYDATE
        {
            get
            {
                if (Translations == null)
                {
                    // The colon belongs to the literal; a translated entry must carry its own
                    // colon if one is wanted, as the getter adds nothing.
                    return "Activity date:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYDATE"];
                }
            }
        }

        /// <summary>
        /// Activity text:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Activity text:";
                }
                else
                {
                    // With Translations null the text is "Activity text:"; with it set, the result
                    // is exactly the indexed value, including an empty string if that is what the
                    // entry holds.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYTEXT"];
                }
            }
        }

        /// <summary>
        /// Activity type:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Activity type:";
                }
                else
                {
                    // "Activity type:" with a colon here and "Activity type" without one under
                    // SEARCHLIST are separate keys, so the two can read differently after
                    // translation.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ACTIVITYTYPE"];
                }
            }
        }

        /// <summary>
        /// Attributes:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ATTRIBUTES
        {
            get
            {
                if (Translations == null)
                {
                    return "Attributes:";
                }
                else
                {
                    // This is the second key whose English text is "Attributes:"; it is
                    // independent of the ATTRIBUTELIST entry, so either can be retranslated
                    // without touching the other.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_ATTRIBUTES"];
                }
            }
        }

        /// <summary>
        /// Contacts per day:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_CONTACTSPERDAY
        {
            get
            {
                if (Translations == null)
                {
                    // "Contacts per day:" is only a label; no per-day number is formed or checked
                    // in this getter.
                    return "Contacts per day:";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_CONTACTSPERDAY"];
                }
            }
        }

        /// <summary>
        /// File up and download:
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_FILEUPANDDOWNLOAD
        {
            get
            {
                if (Translations == null)
                {
                    return "File up and download:";
                }
                else
                {
                    // Being static and parameterless, the property gives every caller the same
                    // result at a given moment, as long as Translations does not change between
                    // calls.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_FILEUPANDDOWNLOAD"];
                }
            }
        }

        /// <summary>
        /// Search activity setup
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_SEARCHACTIVITYSETUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Search activity setup";
                }
                else
                {
                    // The segment SEARCHACTIVITYSETUP appears twice in this key, and both copies
                    // are part of the lookup string.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHACTIVITYSETUP_TEXTBLOCK_SEARCHACTIVITYSETUP"];
                }
            }
        }

        /// <summary>
        /// Dublicate
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_BUTTON_DUBLICATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Dublicate";
                }
                else
                {
                    // A SEARCHLIST group starts here; its keys share the
                    // RESOURCESEARCHES_SEARCHLIST_ prefix and are matched as whole strings like
                    // all the others.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_BUTTON_DUBLICATE"];
                }
            }
        }

        /// <summary>
        /// Show non-active searches
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_CHECKBOX_SHOWNONACTIVESEARCHES
        {
            get
            {
                // The text contains a hyphen, "non-active", while the key has NONACTIVE with none;
                // punctuation in keys and texts is unrelated.
                if (Translations == null)
                {
                    return "Show non-active searches";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_CHECKBOX_SHOWNONACTIVESEARCHES"];
                }
            }
        }

        /// <summary>
        /// Is generated
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISGENERATED
        {
            get
            {
                if (Translations == null)
                {
                    return "Is generated";
                }
                else
                {
                    // CUSTOMDATAGRIDCHECKBOXCOLUMN is just another literal key segment, and the
                    // getter does nothing different because of it.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISGENERATED"];
                }
            }
        }

        /// <summary>
        /// Created
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEMPLATECOLUMN_CREATED
        {
            get
            {
                if (Translations == null)
                {
                    // The getter takes no parameter, so it cannot vary by row or record; the same
                    // text is returned wherever it is read.
                    return "Created";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEMPLATECOLUMN_CREATED"];
                }
            }
        }

        /// <summary>
        /// Owner
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEMPLATECOLUMN_OWNER
        {
            get
            {
                if (Translations == null)
                {
                    return "Owner";
                }
                else
                {
                    // The indexed value is returned directly, so any exception the lookup raises
                    // propagates to the caller; nothing in this getter catches it.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEMPLATECOLUMN_OWNER"];
                }
            }
        }

        /// <summary>
        /// Activity category
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEXTCOLUMN_ACTIVITYCATEGORY
        {
            get
            {
                if (Translations == null)
                {
                    // This literal is the English default for the first of two DATAGRIDTEXTCOLUMN
                    // keys in the search list; the second, for activity type, follows.
                    return "Activity category";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEXTCOLUMN_ACTIVITYCATEGORY"];
                }
            }
        }

        /// <summary>
        /// Activity type
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEXTCOLUMN_ACTIVITYTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Activity type";
                }
                else
                {
                    // Bare "Activity type" here versus "Activity type:" in the activity setup
                    // group; only the key decides which translation is fetched.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHLIST_DATAGRIDTEXTCOLUMN_ACTIVITYTYPE"];
                }
            }
        }

        /// <summary>
        /// Add contact
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_ADDCONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "Add contact";
                }
                else
                {
                    // A SEARCHRESULTS group of five keys starts here; "Add contact" is separate
                    // from "Manually add contact" under NEWRESOURCECONTACT, with its own entry.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_ADDCONTACT"];
                }
            }
        }

        /// <summary>
        /// Include
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_INCLUDE
        {
            get
            {
                if (Translations == null)
                {
                    return "Include";
                }
                else
                {
                    // "Include" has no colon here and is a separate entry from "Include:" in the
                    // new-expression group.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_INCLUDE"];
                }
            }
        }

        /// <summary>
        /// Contact
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEXTCOLUMN_CONTACT
        {
            get
            {
                if (Translations == null)
                {
                    // The word "Contact" also appears in "Add contact" above, but the getters
                    // share no text; each literal stands alone.
                    return "Contact";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEXTCOLUMN_CONTACT"];
                }
            }
        }

        /// <summary>
        /// Source
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEXTCOLUMN_SOURCE
        {
            get
            {
                if (Translations == null)
                {
                    // The order is fixed, null test first and lookup second, and no path consults
                    // both sources in the same call.
                    return "Source";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_DATAGRIDTEXTCOLUMN_SOURCE"];
                }
            }
        }

        /// <summary>
        /// Search results
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_TEXTBLOCK_SEARCHRESULTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Search results";
                }
                else
                {
                    // SEARCHRESULTS appears twice in this key, and both copies are needed for the
                    // match.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_TEXTBLOCK_SEARCHRESULTS"];
                }
            }
        }

        /// <summary>
        /// Create new criteria
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_CREATENEWCRITERIA
        {
            get
            {
                if (Translations == null)
                {
                    // SEARCHSETUPDETAIL starts the last group: three keys that share that segment
                    // and follow the same two-branch pattern.
                    return "Create new criteria";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_CREATENEWCRITERIA"];
                }
            }
        }

        /// <summary>
        /// Create new expression
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_CREATENEWEXPRESSION
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new expression";
                }
                else
                {
                    // CREATENEWEXPRESSION and CREATENEWCRITERIA differ only in their final word,
                    // so a mistyped suffix would look up the wrong key.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_CREATENEWEXPRESSION"];
                }
            }
        }

        /// <summary>
        /// Delete criteria
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_DELETECRITERIA
        {
            get
            {
                // Nothing is deleted here; the getter only supplies the words "Delete criteria" or
                // their looked-up replacement.
                if (Translations == null)
                {
                    return "Delete criteria";
                }
                else
                {
                    // Like every lookup above, this key literal must stay identical to the
                    // property name for the naming pattern to hold.
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_BUTTON_DELETECRITERIA"];
                }
            }
        }
    }
}
