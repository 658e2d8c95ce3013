/*
 * Serves UI label text as static string properties on the partial Strings class, one property per
 * key. Every getter here takes the same path: when the shared Translations lookup is null it
 * returns a built-in English literal, and otherwise it returns what Translations yields when
 * indexed by a key string identical to the property's own name. Nothing is cached, so the null
 * check and the lookup run on every read. A read made before Translations is assigned gets the
 * English text, and a read made after gets the translated text. Keys are grouped by their prefix:
 * the PIPLINE2 view, its pipeline sidebar, a rich text page, a data grid page and document search.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Fallback texts that end in a colon, like this one, all belong to TEXTBLOCK keys. The
        /// TABITEM, BUTTON, CHECKBOX and column keys in this class part never carry one, so a
        /// translation is expected to follow the same punctuation per key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ESTIMATEDSTARTDATE
        {
            // The getter stores nothing. It reads Translations afresh on every call, so assigning
            // or replacing the table changes what the very next read returns without any reset
            // step.
            get
            {
                // Null means no translation table is available yet. Without this check, indexing a
                // null Translations would throw a NullReferenceException, so the English literal
                // keeps the label usable during that window.
                if (Translations == null)
                    return "Estimated start date:";
                // The key literal matches the property name character for character. Nothing ties
                // the two together at compile time, so a rename must change both, or the property
                // will look up a key the table may not hold.
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ESTIMATEDSTARTDATE"];
            }
        }
        /// <summary>
        /// Worked example: with Translations null, a read yields "Currency:". Once Translations is
        /// set, the same read yields the entry stored under this property's key, and the English
        /// literal is no longer consulted.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CURRENCY
        {
            get
            {
                if (Translations == null)
                    return "Currency:";
                // The English fallback is used only while Translations is null. A loaded table
                // that lacks this key does not fall back to "Currency:"; what happens then depends
                // on the indexer of Translations' own type.
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CURRENCY"];
            }
        }
        /// <summary>
        /// The unit in parentheses exists only in the English fallback. A translated entry must
        /// carry its own unit wording, because nothing here appends it.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ALLOCATIONMONTHS
        {
            get
            {
                if (Translations == null)
                    return "Allocation (months):";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ALLOCATIONMONTHS"];
            }
        }
        /// <summary>
        /// These label properties take no value and return fixed text, so no percentage, number or
        /// currency formatting happens in this class part.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROBABILITY
        {
            get
            {
                if (Translations == null)
                    return "Probability:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROBABILITY"];
            }
        }
        /// <summary>
        /// Same null-then-lookup pattern as the other labels. The profit figure itself is not
        /// produced or formatted here.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROFITAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Profit amount:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROFITAMOUNT"];
            }
        }
        /// <summary>
        /// Budget value, monthly value and budget share each have their own key. Their wording can
        /// therefore be translated independently even where the English reads alike.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_BUDGETVALUE
        {
            get
            {
                if (Translations == null)
                    return "Budget value:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_BUDGETVALUE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_MONTHLYVALUE
        {
            get
            {
                if (Translations == null)
                    return "Monthly value:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_MONTHLYVALUE"];
            }
        }
        /// <summary>
        /// A single short label. The fallback keeps its trailing colon, matching the other
        /// TEXTBLOCK labels in this view.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_COMMENT"];
            }
        }
        /// <summary>
        /// TABITEM keys hold tab header text. Like the other PIPLINE2_PIPLINE2 entries, this key
        /// shares the view prefix that groups these labels together in the translation table.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINEDOCUMENTS
        {
            get
            {
                if (Translations == null)
                    return "Pipeline documents";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_PIPELINEDOCUMENTS"];
            }
        }
        /// <summary>
        /// A short tab header whose fallback has no colon, in line with the other TABITEM entries.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_MISC
        {
            get
            {
                if (Translations == null)
                    return "Misc";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_MISC"];
            }
        }
        /// <summary>
        /// This TEXTBLOCK fallback has no colon, unlike the "Source:" entry that follows. TEXTBLOCK
        /// keys alone do not decide punctuation; each fallback literal sets it.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCEANDQUALIFICATION
        {
            get
            {
                if (Translations == null)
                    return "Source and qualification";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCEANDQUALIFICATION"];
            }
        }
        /// <summary>
        /// This is a separate key from the document search "Source" column further down. The two
        /// texts can differ in wording and punctuation even though both read "Source" in English.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCE
        {
            get
            {
                if (Translations == null)
                    return "Source:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SOURCE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ACTIVITYLEADINGTOSALE
        {
            get
            {
                if (Translations == null)
                    return "Activity leading to sale:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_ACTIVITYLEADINGTOSALE"];
            }
        }
        /// <summary>
        /// Lookups use the key exactly as written here. A key spelled the way the English fallback
        /// is spelled would not reach this entry.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_QULIFICATION
        {
            get
            {
                if (Translations == null)
                    return "Qualification:";
                // The key segment and the fallback word are spelled differently. Only the key
                // literal matters for the lookup; the English text plays no part in it.
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_QULIFICATION"];
            }
        }
        /// <summary>
        /// A heading-style TEXTBLOCK without a colon, used as the fallback only while Translations
        /// is null.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_DIMENSIONS
        {
            get
            {
                if (Translations == null)
                    return "Dimensions";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_DIMENSIONS"];
            }
        }
        /// <summary>
        /// Job sales manager, job type, profit center and practice area labels follow the same
        /// colon-terminated fallback style.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_JOBSALESMANAGER
        {
            get
            {
                if (Translations == null)
                    return "Job sales manager:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_JOBSALESMANAGER"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_JOBTYPE
        {
            get
            {
                if (Translations == null)
                    return "Job type:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_JOBTYPE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROFITCENTER
        {
            get
            {
                if (Translations == null)
                    return "Profit center:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PROFITCENTER"];
            }
        }
        /// <summary>
        /// The key is not derived from the English fallback. Changing "Practice area:" leaves the
        /// lookup untouched, and changing the key leaves the fallback untouched.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PRACITEAREA
        {
            get
            {
                if (Translations == null)
                    return "Practice area:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PRACITEAREA"];
            }
        }
        /// <summary>
        /// No colon here, unlike the budget and monthly value labels above.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_BUDGETSHARE
        {
            get
            {
                if (Translations == null)
                    return "Budget share";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_BUDGETSHARE"];
            }
        }
        /// <summary>
        /// Generic button words still get their own view-scoped key, so the same English word can
        /// be translated differently per screen.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADD
        {
            get
            {
                if (Translations == null)
                    return "Add";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADD"];
            }
        }
        /// <summary>
        /// Paired with the Add button above. Each has its own key and fallback.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETE
        {
            get
            {
                if (Translations == null)
                    return "Delete";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETE"];
            }
        }
        /// <summary>
        /// This entry and PARTNER2 below are distinct keys whose fallbacks differ only by the
        /// trailing colon. Each can carry its own translation.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNER
        {
            get
            {
                if (Translations == null)
                    return "Partner";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNER"];
            }
        }
        /// <summary>
        /// Checkbox text. Like the other CHECKBOX keys in this class part, it has no colon.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHAREDPIPELINE
        {
            get
            {
                if (Translations == null)
                    return "Shared pipeline";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHAREDPIPELINE"];
            }
        }
        /// <summary>
        /// The sharing date label sits under the same view prefix as the shared-pipeline checkbox
        /// and follows the colon style of field labels.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SHARINGDATE
        {
            get
            {
                if (Translations == null)
                    return "Sharing date:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_SHARINGDATE"];
            }
        }
        /// <summary>
        /// The key suffix 2 keeps this colon version apart from the plain PARTNER entry above. The
        /// two keys do not share a translation.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNER2
        {
            get
            {
                if (Translations == null)
                    return "Partner:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNER2"];
            }
        }
        /// <summary>
        /// The same English fallback appears again under the sidebar prefix. The two keys are
        /// independent, so translating one does not change the other.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONTACTPERSON
        {
            get
            {
                if (Translations == null)
                    return "Contact person:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONTACTPERSON"];
            }
        }
        /// <summary>
        /// Colon-terminated label text, returned unchanged when no table is loaded.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNERINFORMATION
        {
            get
            {
                if (Translations == null)
                    return "Partner information:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_PARTNERINFORMATION"];
            }
        }
        /// <summary>
        /// This TEXTBLOCK and the BUTTON entry that follows have identical English fallbacks but
        /// different keys. A translation table may word them differently.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONVERTPIPELINETOJOB
        {
            get
            {
                if (Translations == null)
                    return "Convert pipeline to job";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_CONVERTPIPELINETOJOB"];
            }
        }
        /// <summary>
        /// The button counterpart of the heading above, looked up under its own BUTTON key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CONVERTPIPELINETOJOB
        {
            get
            {
                if (Translations == null)
                    return "Convert pipeline to job";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CONVERTPIPELINETOJOB"];
            }
        }
        /// <summary>
        /// The lost description heading and the Lost checkbox below are separate keys, each with
        /// its own fallback.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_LOSTDESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Lost description";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_LOSTDESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_LOST
        {
            get
            {
                if (Translations == null)
                    return "Lost";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_LOST"];
            }
        }
        /// <summary>
        /// The tab key and its fallback share the same spelling. The lookup relies only on the key
        /// literal.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_ACTIVITES
        {
            get
            {
                if (Translations == null)
                    return "Activites";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_ACTIVITES"];
            }
        }
        /// <summary>
        /// Activity action buttons. Their text is returned as-is, and no state about activities is
        /// held here.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEXTACTIVITY
        {
            get
            {
                if (Translations == null)
                    return "Create next activity";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_CREATENEXTACTIVITY"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_SETACTIVITYASDONE
        {
            get
            {
                if (Translations == null)
                    return "Set activity as done";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_SETACTIVITYASDONE"];
            }
        }
        /// <summary>
        /// Checkbox fallbacks for the activities area. Each has a distinct key under the PIPLINE2
        /// view prefix.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_HIDECLOSEDACTIVITES
        {
            get
            {
                if (Translations == null)
                    return "Hide closed activites";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_HIDECLOSEDACTIVITES"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWACTIVITYATTRIBUTES
        {
            get
            {
                if (Translations == null)
                    return "Show activity attributes";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_CHECKBOX_SHOWACTIVITYATTRIBUTES"];
            }
        }
        /// <summary>
        /// Attribute buttons come as an add/delete pair with separate keys.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDATTRIBUTE
        {
            get
            {
                if (Translations == null)
                    return "Add attribute";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_ADDATTRIBUTE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETEATTRIBUTE
        {
            get
            {
                if (Translations == null)
                    return "Delete attribute";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_BUTTON_DELETEATTRIBUTE"];
            }
        }
        /// <summary>
        /// The remaining tab headers of the view, with plain fallbacks and no colon.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_DOCUMENTS
        {
            get
            {
                if (Translations == null)
                    return "Documents";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_DOCUMENTS"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_MAILS
        {
            get
            {
                if (Translations == null)
                    return "Mails";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_MAILS"];
            }
        }
        /// <summary>
        /// Last entry under the PIPLINE2_PIPLINE2 prefix. Keys from here on switch to the
        /// SIDEBAR_PIPELINESIDEBAR segment.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_JOBS
        {
            get
            {
                if (Translations == null)
                    return "Jobs";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TABITEM_JOBS"];
            }
        }
        /// <summary>
        /// The sidebar header key repeats PIPELINESIDEBAR as its final segment. The full literal
        /// must still match the property name exactly.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_SIDEBARHEADER_PIPELINESIDEBAR
        {
            get
            {
                if (Translations == null)
                    return "Pipeline sidebar";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_SIDEBARHEADER_PIPELINESIDEBAR"];
            }
        }
        /// <summary>
        /// The tab and TEXTBLOCK keys below both fall back to "Contact persons". They are separate
        /// entries, so either can be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TABITEM_CONTACTPERSONS
        {
            get
            {
                if (Translations == null)
                    return "Contact persons";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TABITEM_CONTACTPERSONS"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_CONTACTPERSONS
        {
            get
            {
                if (Translations == null)
                    return "Contact persons";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_CONTACTPERSONS"];
            }
        }
        /// <summary>
        /// The sidebar's own "Contact person:" key, independent of the matching label in the
        /// PIPLINE2 view.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_CONTACTPERSON
        {
            get
            {
                if (Translations == null)
                    return "Contact person:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_CONTACTPERSON"];
            }
        }
        /// <summary>
        /// Navigation button texts for the sidebar, paired previous/next with separate keys.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_PREVIOUSPERSON
        {
            get
            {
                if (Translations == null)
                    return "Previous person";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_PREVIOUSPERSON"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_NEXTPERSON
        {
            get
            {
                if (Translations == null)
                    return "Next person";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_NEXTPERSON"];
            }
        }
        /// <summary>
        /// Contact detail labels from here to the e-mail entry end in a colon, in the TEXTBLOCK
        /// style.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_NAME
        {
            get
            {
                if (Translations == null)
                    return "Name:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_NAME"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_MAINPHONE
        {
            get
            {
                if (Translations == null)
                    return "Main phone:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_MAINPHONE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_MOBILEPHONE
        {
            get
            {
                if (Translations == null)
                    return "Mobile phone:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_MOBILEPHONE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_EMAIL
        {
            get
            {
                if (Translations == null)
                    return "E-mail:";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_EMAIL"];
            }
        }
        /// <summary>
        /// Gender and Birthday fallbacks carry no colon, unlike the neighbouring contact labels,
        /// though they are also TEXTBLOCK keys.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_GENDER
        {
            get
            {
                if (Translations == null)
                    return "Gender";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_GENDER"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_BIRTHDAY
        {
            get
            {
                if (Translations == null)
                    return "Birthday";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_TEXTBLOCK_BIRTHDAY"];
            }
        }
        /// <summary>
        /// Checkbox texts for contact settings. Like the other CHECKBOX keys in this class part,
        /// none ends in a colon.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_CONTACTISACTIVE
        {
            get
            {
                if (Translations == null)
                    return "Contact is active";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_CONTACTISACTIVE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_USEASPIPELINESOURCE
        {
            get
            {
                if (Translations == null)
                    return "Use as pipeline source";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_USEASPIPELINESOURCE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWBOOKINGONTASK
        {
            get
            {
                if (Translations == null)
                    return "Allow booking on task";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWBOOKINGONTASK"];
            }
        }
        /// <summary>
        /// "Allow mails" and "Allow emails" below are two different keys with different fallbacks.
        /// Neither resolves to the other.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWMAILS
        {
            get
            {
                if (Translations == null)
                    return "Allow mails";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWMAILS"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWEMAILS
        {
            get
            {
                if (Translations == null)
                    return "Allow emails";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWEMAILS"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWSMS
        {
            get
            {
                if (Translations == null)
                    return "Allow SMS";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWSMS"];
            }
        }
        /// <summary>
        /// The key ends in a shortened form of its wording. Lookups use this exact shortened key,
        /// not the full phrase shown in the fallback.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWSENDINGMAKETINGMATER
        {
            get
            {
                if (Translations == null)
                    return "Allow sending maketing material";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWSENDINGMAKETINGMATER"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWBULKEMAIL
        {
            get
            {
                if (Translations == null)
                    return "Allow bulk email";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWBULKEMAIL"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWPHONE
        {
            get
            {
                if (Translations == null)
                    return "Allow phone";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_CHECKBOX_ALLOWPHONE"];
            }
        }
        /// <summary>
        /// Code management buttons: add, rename and delete, each with its own sidebar-scoped key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_ADDNEWCODE
        {
            get
            {
                if (Translations == null)
                    return "Add new code";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_ADDNEWCODE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_RENAMECODE
        {
            get
            {
                if (Translations == null)
                    return "Rename code";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_RENAMECODE"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_DELETECODE
        {
            get
            {
                if (Translations == null)
                    return "Delete code";
                return Translations["IDS_VIEWS_DEVELOPMENT_PIPLINE2_SIDEBAR_PIPELINESIDEBAR_BUTTON_DELETECODE"];
            }
        }
        /// <summary>
        /// Keys switch to the RICHTEXT_RICHTEXTPAGE prefix here. The tab fallbacks are numbered
        /// placeholders returned verbatim.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB1
        {
            get
            {
                if (Translations == null)
                    return "Tab 1";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB1"];
            }
        }
        /// <summary>
        /// The column-type segment in the key comes before the header name. The fallback is only
        /// the plain header text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBDATEPICKERCOLUMN_DATE
        {
            get
            {
                if (Translations == null)
                    return "Date";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBDATEPICKERCOLUMN_DATE"];
            }
        }
        /// <summary>
        /// From, To and Subject column headers share the WBTEXTCOLUMN segment and plain fallbacks.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_FROM
        {
            get
            {
                if (Translations == null)
                    return "From";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_FROM"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_TO
        {
            get
            {
                if (Translations == null)
                    return "To";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_TO"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_SUBJECT
        {
            get
            {
                if (Translations == null)
                    return "Subject";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_WBTEXTCOLUMN_SUBJECT"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB2
        {
            get
            {
                if (Translations == null)
                    return "Tab 2";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB2"];
            }
        }
        public static string IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB3
        {
            get
            {
                if (Translations == null)
                    return "Tab 3";
                return Translations["IDS_VIEWS_DEVELOPMENT_RICHTEXT_RICHTEXTPAGE_TABITEM_TAB3"];
            }
        }
        /// <summary>
        /// Single entry under the WBDATAGRID_GRIDMAIN prefix. It follows the same
        /// fallback-then-lookup path as the rest.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_BUTTON_CLICKME
        {
            get
            {
                if (Translations == null)
                    return "ClickMe";
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_BUTTON_CLICKME"];
            }
        }
        /// <summary>
        /// Keys switch to the DOCUMENTS_DOCUMENTSEARCH prefix for the document search screen.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_TEXTBLOCK_DOCUMENTSEARCH
        {
            get
            {
                if (Translations == null)
                    return "Document search";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_TEXTBLOCK_DOCUMENTSEARCH"];
            }
        }
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_BUTTON_JUMPTOSELECTED
        {
            get
            {
                if (Translations == null)
                    return "Jump to selected";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_BUTTON_JUMPTOSELECTED"];
            }
        }
        /// <summary>
        /// Column header fallbacks for the search results. They carry no colon, like the other
        /// column entries.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILENAME
        {
            get
            {
                if (Translations == null)
                    return "File name";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILENAME"];
            }
        }
        /// <summary>
        /// Returns the column header under its own key, distinct from the PIPLINE2 "Source:" label.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_SOURCE
        {
            get
            {
                if (Translations == null)
                    return "Source";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_SOURCE"];
            }
        }
    }
}
