/*
 * Supplies display text for screens named in its keys: mail, menus, filters, print preview,
 * retainer job transfer and a chart-account sidebar. The text comes from static read-only
 * properties on the partial Strings class. Every getter takes the same path. When the shared
 * static Translations is null, it returns a built-in English literal. Otherwise it indexes
 * Translations with a key string spelled exactly like the property name and returns whatever that
 * lookup yields. Nothing is cached, so each read reflects the Translations reference at that
 * moment, and assigning a table elsewhere takes effect on the very next read.
 */
using System.Linq;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region IDS_CONTROLS_INSERTURL_TEXTBLOCK_TARGETURL

        /// <summary>
        /// Gives the label text for the target URL field, taken from the loaded translation table
        /// when one exists.
        /// </summary>
        public static string IDS_CONTROLS_INSERTURL_TEXTBLOCK_TARGETURL
        {
            // Getter only, with no setter, so the value can change only through whatever
            // Translations holds at the time of the read.
            get
            {
                // Only a null table selects the fallback. A loaded table that lacks this key is
                // still indexed, and what happens then depends on the indexer of the type behind
                // Translations, not on this getter.
                if (Translations == null)
                {
                    // The fallback keeps its trailing colon, so callers placing it before an input
                    // should not add another one.
                    return "Target URL:";
                }
                // The lookup uses this literal alone. Renaming the property leaves lookup
                // unchanged, but editing the literal needs a matching entry in every translation
                // table. For example, a table mapping this key to "Ziel-URL:" makes the property
                // return exactly that text.
                return Translations["IDS_CONTROLS_INSERTURL_TEXTBLOCK_TARGETURL"];
            }
        }


        #endregion

        #region IDS_CONTROLS_INSERTURL_TEXTBLOCK_URLDESCRIPTION

        /// <summary>
        /// Second label of the same URL-insert group. Like its sibling, it reads Translations fresh
        /// on every access, so a language switch changes the next value returned.
        /// </summary>
        public static string IDS_CONTROLS_INSERTURL_TEXTBLOCK_URLDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "URL Description:";
                }
                // The key matches the property name character for character, which lets a
                // maintainer search the table by the property name.
                return Translations["IDS_CONTROLS_INSERTURL_TEXTBLOCK_URLDESCRIPTION"];
            }
        }


        #endregion

        #region IDS_CONTROLS_JOBBOOK_CONSOLIDATEDINVOICETAGBUTTONCONTROL_TEXTBLOCK_SUBINVOICE

        /// <summary>
        /// The fallback is the single word "SubInvoice" with an inner capital, unlike the
        /// sentence-case fallbacks around it. Any casing a translation supplies is returned as is.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_CONSOLIDATEDINVOICETAGBUTTONCONTROL_TEXTBLOCK_SUBINVOICE
        {
            get
            {
                if (Translations == null)
                {
                    return "SubInvoice";
                }
                return Translations["IDS_CONTROLS_JOBBOOK_CONSOLIDATEDINVOICETAGBUTTONCONTROL_TEXTBLOCK_SUBINVOICE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_CLOSE

        /// <summary>
        /// With Translations null this yields "Close". With a table containing this exact key, the
        /// table's value replaces it.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_CLOSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Close";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_CLOSE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_DELETEATTACHMENT

        /// <summary>
        /// The fallback names the action in two words with no trailing punctuation, so it fits a
        /// button caption without further trimming.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_DELETEATTACHMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete attachment";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_DELETEATTACHMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_PREVIEWATTACHMENT

        /// <summary>
        /// The preview and delete attachment captions are looked up independently, so a table can
        /// translate one while the other keeps its own entry.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_PREVIEWATTACHMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Preview attachment";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_PREVIEWATTACHMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_SEND

        /// <summary>
        /// Traced with no table loaded: the null test passes and "Send" is returned. With a table
        /// loaded, the indexer result is returned even if that result is itself null.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_SEND
        {
            get
            {
                if (Translations == null)
                {
                    return "Send";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_SEND"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_CHECKBOX_TEMPLATECANBEUSEDBYALLUSE

        /// <summary>
        /// The key ends in "ALLUSE" while the fallback sentence is longer. Lookup depends only on
        /// the key, so the table entry must use this truncated spelling letter for letter.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_CHECKBOX_TEMPLATECANBEUSEDBYALLUSE
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback is a full sentence without a closing period; translations
                    // decide their own punctuation.
                    return "Template can be used by all users in current company";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_CHECKBOX_TEMPLATECANBEUSEDBYALLUSE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_BCC

        /// <summary>
        /// The fallback "Bcc:" includes the colon, so the translated entry should carry its own
        /// colon or language-specific equivalent.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_BCC
        {
            get
            {
                if (Translations == null)
                {
                    return "Bcc:";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_BCC"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CC

        /// <summary>
        /// "Cc:" and "Bcc:" come from separate keys, letting a language use unrelated words for the
        /// two address fields.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CC
        {
            get
            {
                if (Translations == null)
                {
                    return "Cc:";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CC"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CHOOSEANEMAILTEMPLATEFROM

        /// <summary>
        /// The key is cut short of its fallback text, which ends with "from the list". The table
        /// must be keyed by the shortened form exactly as written here.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CHOOSEANEMAILTEMPLATEFROM
        {
            get
            {
                if (Translations == null)
                {
                    return "Choose an e-mail template from the list";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CHOOSEANEMAILTEMPLATEFROM"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_SUBJECT

        /// <summary>
        /// The subject label follows the same colon convention as the address labels above, so all
        /// four field captions line up when untranslated.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_SUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Subject:";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_SUBJECT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TO

        /// <summary>
        /// The shortest label in the mail group; "To:" is returned verbatim when no table is
        /// present.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TO
        {
            get
            {
                if (Translations == null)
                {
                    return "To:";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TO"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_UPLOADFILES

        /// <summary>
        /// The fallback has no trailing colon, unlike the field labels, so it reads as a caption or
        /// action text rather than a field prefix.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_UPLOADFILES
        {
            get
            {
                if (Translations == null)
                {
                    return "Upload files";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_UPLOADFILES"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_WEBSITEDESIGN21032011PSD

        /// <summary>
        /// The fallback is a literal file name rather than a sentence, and it is returned unchanged
        /// whenever Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_WEBSITEDESIGN21032011PSD
        {
            get
            {
                if (Translations == null)
                {
                    // A table entry for this key replaces the whole file-name text; no formatting
                    // or substitution is applied to either value.
                    return "Website_design-2103-2011.psd";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_WEBSITEDESIGN21032011PSD"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MAILCONTROLDIALOGBOX_WBCHILDWINDOW_COMPOSENEWEMAIL

        /// <summary>
        /// The window-title text for composing mail; its fallback uses the hyphenated "e-mail"
        /// spelling, like the template label above.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_WBCHILDWINDOW_COMPOSENEWEMAIL
        {
            get
            {
                if (Translations == null)
                {
                    return "Compose new e-mail";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_WBCHILDWINDOW_COMPOSENEWEMAIL"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_COMPANY

        /// <summary>
        /// The company filter label. Only the null check chooses between the literal and the table;
        /// an empty string in a table would be returned as is.
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_COMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Company:";
                }
                return Translations["IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_COMPANY"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_JOBNAMECONTAINS

        /// <summary>
        /// The fallback ends in "contains:", so a caller usually places it directly before a
        /// free-text input.
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_JOBNAMECONTAINS
        {
            get
            {
                if (Translations == null)
                {
                    return "Job name contains:";
                }
                return Translations["IDS_CONTROLS_MENU_JOBADVANCEFILTER_TEXTBLOCK_JOBNAMECONTAINS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_BLOGS

        /// <summary>
        /// Menu-title text for the blogs entry. A separate tab-item key below has the same
        /// fallback, but the two are looked up independently.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_BLOGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Blogs";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_BLOGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_DEVELOPMENT

        /// <summary>
        /// The fallback "Development" is identical to the matching tab-item fallback. Changing one
        /// literal does not change the other, so untranslated menus and tabs can drift apart if
        /// only one is edited.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_DEVELOPMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Development";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_DEVELOPMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FINANCEADMINISTRATION

        /// <summary>
        /// The ampersand is a plain character inside a C# literal; the getter does no escaping, so
        /// any markup-specific handling is up to the consumer.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FINANCEADMINISTRATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Finance & Administration";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FINANCEADMINISTRATION"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FOLDER

        /// <summary>
        /// The key says FOLDER while the fallback reads "Documents &amp; Mails"; the table is
        /// searched by the key, never by the displayed text.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Documents & Mails";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_FOLDER"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HELP

        /// <summary>
        /// Menu-title help text; with a table loaded, the value for exactly this key is returned,
        /// whatever the tab-item help entry holds.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HELP
        {
            get
            {
                if (Translations == null)
                {
                    return "Help";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HELP"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HISTORY

        /// <summary>
        /// The fallback "History" is a single word with no punctuation, as are most menu titles in
        /// this group.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HISTORY
        {
            get
            {
                if (Translations == null)
                {
                    return "History";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_HISTORY"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_INFORMATIONMANAGEMENT

        /// <summary>
        /// Sentence case here, "Information management", differs from the title case of "Pipeline
        /// Management" below. Each literal is returned exactly as written.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_INFORMATIONMANAGEMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Information management";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_INFORMATIONMANAGEMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_JOBS

        /// <summary>
        /// Traced with Translations null: returns "Jobs". With a table mapping this key to
        /// "Jobber", returns "Jobber".
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_JOBS
        {
            get
            {
                if (Translations == null)
                {
                    return "Jobs";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_JOBS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_PIPELINEMANAGEMENT

        /// <summary>
        /// Title-case fallback, unlike its information-management neighbour; translations are free
        /// to normalise casing per language.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_PIPELINEMANAGEMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Pipeline Management";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_PIPELINEMANAGEMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_RESOURCES

        /// <summary>
        /// The resources menu title is looked up under its own key, separate from the
        /// resource-filter labels further down.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_RESOURCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Resources";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_RESOURCES"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SCHEDULING

        /// <summary>
        /// Reads the shared table on each call, so the menu title follows whatever language table
        /// is in place when the menu asks for it.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SCHEDULING
        {
            get
            {
                if (Translations == null)
                {
                    return "Scheduling";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SCHEDULING"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SETTINGS

        /// <summary>
        /// The fallback "Settings" also appears for the tab item; both keys must exist in a table
        /// for both places to be translated.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Settings";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_SETTINGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_START

        /// <summary>
        /// The start menu title; like every getter here, it has no side effects and can be read any
        /// number of times.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_START
        {
            get
            {
                if (Translations == null)
                {
                    return "Start";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_START"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_TODO

        /// <summary>
        /// The fallback "To-do" keeps its hyphen, and the key drops it. Lookup uses the key's
        /// spelling only.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_TODO
        {
            get
            {
                if (Translations == null)
                {
                    return "To-do";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_TODO"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_BLOGS

        /// <summary>
        /// First of the tab-item keys, which mirror the menu-title keys one for one with identical
        /// fallbacks. They differ only in the TABITEM segment of the key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_BLOGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Blogs";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_BLOGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_DEVELOPMENT

        /// <summary>
        /// With no table, this and the development menu title both return "Development". With a
        /// table, each returns its own entry.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_DEVELOPMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Development";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_DEVELOPMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_FINANCEADMINISTRATION

        /// <summary>
        /// The same ampersand text as the menu title, held in a separate literal; editing one does
        /// not update the other.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_FINANCEADMINISTRATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Finance & Administration";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_FINANCEADMINISTRATION"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_FOLDER

        /// <summary>
        /// As with the menu title, the FOLDER key maps to "Documents &amp; Mails". A table must
        /// contain this TABITEM key separately from the MENUTITLE key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_FOLDER
        {
            get
            {
                if (Translations == null)
                {
                    return "Documents & Mails";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_FOLDER"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_HELP

        /// <summary>
        /// The help tab label; a missing table falls back to "Help", while a loaded table is
        /// indexed under this exact key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_HELP
        {
            get
            {
                if (Translations == null)
                {
                    return "Help";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_HELP"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_HISTORY

        /// <summary>
        /// Each read performs one null check and at most one indexer call, so the cost per access
        /// is one lookup in the loaded table.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_HISTORY
        {
            get
            {
                if (Translations == null)
                {
                    return "History";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_HISTORY"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_INFORMATIONMANAGEMENT

        /// <summary>
        /// Sentence-case fallback matching its menu-title counterpart word for word.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_INFORMATIONMANAGEMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Information management";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_INFORMATIONMANAGEMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_JOBS

        /// <summary>
        /// Returns "Jobs" untranslated. The key differs from the menu-title key only in TABITEM, so
        /// copying entries between them in a table needs care.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_JOBS
        {
            get
            {
                if (Translations == null)
                {
                    return "Jobs";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_JOBS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_PIPELINEMANAGEMENT

        /// <summary>
        /// The pipeline management tab text; a table can give the tab a shorter wording than the
        /// menu title because the keys are separate.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_PIPELINEMANAGEMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Pipeline Management";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_PIPELINEMANAGEMENT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_RESOURCES

        /// <summary>
        /// Resources tab label, with the same fallback as the menu title and its own lookup key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_RESOURCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Resources";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_RESOURCES"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_SCHEDULING

        /// <summary>
        /// The fallback "Scheduling" is returned whenever Translations is null, including any time
        /// before a table has been assigned.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_SCHEDULING
        {
            get
            {
                if (Translations == null)
                {
                    return "Scheduling";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_SCHEDULING"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_SETTINGS

        /// <summary>
        /// The settings tab text, independent of the settings menu title under translation.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_SETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Settings";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_SETTINGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_START

        /// <summary>
        /// The start tab label, paired with the start menu title by fallback text only.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_START
        {
            get
            {
                if (Translations == null)
                {
                    return "Start";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_START"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_MAINMENU_TABITEM_TODO

        /// <summary>
        /// The last tab-item key; its "To-do" fallback keeps the hyphen that the key omits.
        /// </summary>
        public static string IDS_CONTROLS_MENU_MAINMENU_TABITEM_TODO
        {
            get
            {
                if (Translations == null)
                {
                    return "To-do";
                }
                return Translations["IDS_CONTROLS_MENU_MAINMENU_TABITEM_TODO"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDCONTACT

        /// <summary>
        /// The key segment RESSOURCEFILTER is used as written; the table entry must share that
        /// spelling for this label to be translated.
        /// </summary>
        public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDCONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "Find contact:";
                }
                return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDCONTACT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDRESOURCE

        /// <summary>
        /// Shares its key prefix with the contact label above; only the final segment separates the
        /// two lookups.
        /// </summary>
        public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDRESOURCE
        {
            get
            {
                if (Translations == null)
                {
                    return "Find resource:";
                }
                return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_FINDRESOURCE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_RESOURCESTATUS

        /// <summary>
        /// Filter label ending in a colon; the fallback and any translation are returned without
        /// trimming.
        /// </summary>
        public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_RESOURCESTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource status:";
                }
                return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_RESOURCESTATUS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_SHOWRESOURCETYPE

        /// <summary>
        /// Fourth label of the same filter group, read from the same shared table under its own
        /// key.
        /// </summary>
        public static string IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_SHOWRESOURCETYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Show resource type:";
                }
                return Translations["IDS_CONTROLS_MENU_RESSOURCEFILTER_TEXTBLOCK_SHOWRESOURCETYPE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_MENU_STANDARDSEARCHMENU_BUTTON_CLEARFILTER

        /// <summary>
        /// Button text of two words without a colon, suited to an action rather than a field
        /// prefix.
        /// </summary>
        public static string IDS_CONTROLS_MENU_STANDARDSEARCHMENU_BUTTON_CLEARFILTER
        {
            get
            {
                if (Translations == null)
                {
                    return "Clear filter";
                }
                return Translations["IDS_CONTROLS_MENU_STANDARDSEARCHMENU_BUTTON_CLEARFILTER"];
            }
        }


        #endregion

        #region IDS_CONTROLS_PRINTPREVIEW_BUTTON_PRINT

        /// <summary>
        /// With Translations null this returns "Print". With a table, it returns that table's value
        /// for this key.
        /// </summary>
        public static string IDS_CONTROLS_PRINTPREVIEW_BUTTON_PRINT
        {
            get
            {
                if (Translations == null)
                {
                    return "Print";
                }
                return Translations["IDS_CONTROLS_PRINTPREVIEW_BUTTON_PRINT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_PRINTPREVIEW_CHILDWINDOW_PRINTPREVIEW

        /// <summary>
        /// The print-preview window title; its key differs from the print button's in the
        /// CHILDWINDOW segment, so they translate independently.
        /// </summary>
        public static string IDS_CONTROLS_PRINTPREVIEW_CHILDWINDOW_PRINTPREVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Print preview";
                }
                return Translations["IDS_CONTROLS_PRINTPREVIEW_CHILDWINDOW_PRINTPREVIEW"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_CREATEANEWJOBENTERJOBNAME

        /// <summary>
        /// Radio-button text whose fallback ends in a colon, since a job-name entry follows it.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_CREATEANEWJOBENTERJOBNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Create a new job, enter job name:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_CREATEANEWJOBENTERJOBNAME"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_TRANSFERAMOUNTTOANEXISTIN

        /// <summary>
        /// The key is cut off before the end of its fallback sentence, which includes a
        /// parenthetical condition. The table must be keyed by this truncated form.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_TRANSFERAMOUNTTOANEXISTIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Transfer amount to an existing job (must be a retainer job)";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_TRANSFERAMOUNTTOANEXISTIN"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_WIPADJUSTMENTSHOULDNOTBET

        /// <summary>
        /// The key's wording and the fallback's wording differ. Only the key takes part in lookup,
        /// so the displayed term can change in a table without touching code.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_WIPADJUSTMENTSHOULDNOTBET
        {
            get
            {
                if (Translations == null)
                {
                    return "TALRATOR adjustment should not be transferred to another job";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_RADIOBUTTON_WIPADJUSTMENTSHOULDNOTBET"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_AMOUNTS

        /// <summary>
        /// Short label with a trailing colon, one of several amount-related captions in the same
        /// retainer transfer group.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_AMOUNTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Amounts:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_AMOUNTS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_CHOOSEJOB

        /// <summary>
        /// The job chooser label; its colon fallback matches the other field captions in this
        /// group.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_CHOOSEJOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Choose job:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_CHOOSEJOB"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_EXPENDITURES

        /// <summary>
        /// The expenditures caption, looked up under a key distinct from the invoicing one, so the
        /// two can be worded independently per language.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_EXPENDITURES
        {
            get
            {
                if (Translations == null)
                {
                    return "Expenditures:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_EXPENDITURES"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_INVOICING

        /// <summary>
        /// Traced untranslated: the null check passes and "Invoicing:" is returned, including the
        /// colon.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_INVOICING
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoicing:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_INVOICING"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_THISJOBISARETAINERJOBWIPA

        /// <summary>
        /// The longest fallback here is two sentences ending in a period, and it is returned whole.
        /// Any line wrapping is left to the display.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_THISJOBISARETAINERJOBWIPA
        {
            get
            {
                if (Translations == null)
                {
                    return "This job is a retainer job. TALRATOR adjustments between expenditures and amount invoiced can be transferred to the next retainer job.";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_THISJOBISARETAINERJOBWIPA"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_TRANSFERED

        /// <summary>
        /// The key spells TRANSFERED with one R while the fallback reads "Transferred:". The table
        /// entry must match the key letter for letter, not the fallback.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_TRANSFERED
        {
            get
            {
                if (Translations == null)
                {
                    return "Transferred:";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_TEXTBLOCK_TRANSFERED"];
            }
        }


        #endregion

        #region IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_WBCHILDWINDOW_INVOICINGOFRETAINERJOBAND

        /// <summary>
        /// Window-title text; the key is truncated after "AND" while the fallback continues, so the
        /// table uses the shortened key.
        /// </summary>
        public static string IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_WBCHILDWINDOW_INVOICINGOFRETAINERJOBAND
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoicing of retainer job and transfer to next job";
                }
                return Translations["IDS_CONTROLS_RETAINERJOBTRANSFERCHILDWINDOW_WBCHILDWINDOW_INVOICINGOFRETAINERJOBAND"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_ACCOUNTSETTINGS

        /// <summary>
        /// First of the chart-account sidebar keys, which share a long common prefix and differ in
        /// their last two segments.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_ACCOUNTSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Account settings";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_ACCOUNTSETTINGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_DIMENSIONSSETTINGS

        /// <summary>
        /// The dimensions caption is looked up fresh on every call, like the other accordion-item
        /// captions beside it.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_DIMENSIONSSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Dimensions settings";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_DIMENSIONSSETTINGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_FINANCEBUDGETING

        /// <summary>
        /// Sentence-case fallback; a table entry under this key replaces it entirely.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_FINANCEBUDGETING
        {
            get
            {
                if (Translations == null)
                {
                    return "Finance budgeting";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_FINANCEBUDGETING"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_REPORTSETTINGS

        /// <summary>
        /// The report settings caption; only a null table yields the literal.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_REPORTSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Report settings";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_REPORTSETTINGS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_VOUCHERAPPROVAL

        /// <summary>
        /// The voucher approval caption, the last accordion-item key before the BASESIDEBAR entry.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_VOUCHERAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher approval";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_ACCORDIONITEM_VOUCHERAPPROVAL"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BASESIDEBAR_CHARTACCOUNTPROPERTIES

        /// <summary>
        /// The sidebar title key uses the BASESIDEBAR segment, and its fallback names the whole
        /// panel rather than a section.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BASESIDEBAR_CHARTACCOUNTPROPERTIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Chart account properties";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BASESIDEBAR_CHARTACCOUNTPROPERTIES"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CHANGEACCOUNTNUMBER

        /// <summary>
        /// Button caption with no colon; its key sits alongside the create, next and previous
        /// button keys.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CHANGEACCOUNTNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Change account number";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CHANGEACCOUNTNUMBER"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CREATENEWACCOUNT

        /// <summary>
        /// Returns "Create new account" untranslated, or the table's entry for this key otherwise.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CREATENEWACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new account";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_CREATENEWACCOUNT"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_NEXTITEM

        /// <summary>
        /// Next and previous captions are separate keys, so a language can use arrows or words for
        /// either one independently.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_NEXTITEM
        {
            get
            {
                if (Translations == null)
                {
                    return "Next item";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_NEXTITEM"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_PREVIOUSITEM

        /// <summary>
        /// Mirror of the next-item caption, with the same two-word fallback shape.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_PREVIOUSITEM
        {
            get
            {
                if (Translations == null)
                {
                    return "Previous item";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_BUTTON_PREVIOUSITEM"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_USE

        /// <summary>
        /// Column header text; the one-word fallback "Use" is returned verbatim when no table is
        /// loaded.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_USE
        {
            get
            {
                if (Translations == null)
                {
                    return "Use";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_USE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACCOUNTNAME

        /// <summary>
        /// The first of the LABEL keys, each with a colon-terminated fallback meant to precede a
        /// value.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACCOUNTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Account name:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACCOUNTNAME"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACTVATCODE

        /// <summary>
        /// The fallback abbreviates with periods, "Act. VAT code:". A translation may expand or
        /// keep the abbreviation.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACTVATCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Act. VAT code:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_ACTVATCODE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_APPROVALSDONEBY

        /// <summary>
        /// The approvals label follows the same colon convention as the other LABEL entries.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_APPROVALSDONEBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Approvals done by:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_APPROVALSDONEBY"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_INDENTATION

        /// <summary>
        /// The indentation label reads Translations once for the null check and once more for the
        /// lookup; no copy of the table is held.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_INDENTATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Indentation:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_INDENTATION"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINEFEED

        /// <summary>
        /// The line feed label; like its LABEL neighbours, its fallback ends in a colon.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINEFEED
        {
            get
            {
                if (Translations == null)
                {
                    return "Line feed:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINEFEED"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINENOSORTING

        /// <summary>
        /// The fallback abbreviates "no." with a period before the word "sorting", and it is
        /// returned as written.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINENOSORTING
        {
            get
            {
                if (Translations == null)
                {
                    return "Line no. sorting:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINENOSORTING"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINESTYLE

        /// <summary>
        /// The last LABEL key; its fallback "Line style:" closes the line-formatting group begun
        /// with indentation.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINESTYLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Line style:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_LABEL_LINESTYLE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_SIDEBARHEADER_CHARTOFACCOUNTS

        /// <summary>
        /// The header key uses the SIDEBARHEADER segment. Its fallback differs from the BASESIDEBAR
        /// title, so the two captions can show different text.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_SIDEBARHEADER_CHARTOFACCOUNTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Chart of accounts";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_SIDEBARHEADER_CHARTOFACCOUNTS"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_ACCOUNTTYPE

        /// <summary>
        /// Back to the TEXTBLOCK segment for the remaining captions; the account type label keeps
        /// its colon.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_ACCOUNTTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Account type:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_ACCOUNTTYPE"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_AUTOMATIC

        /// <summary>
        /// Single-word fallback "Automatic" with no colon, suited to a value or option rather than
        /// a field prefix.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_AUTOMATIC
        {
            get
            {
                if (Translations == null)
                {
                    return "Automatic";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_AUTOMATIC"];
            }
        }


        #endregion

        #region IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_BLOCKED

        /// <summary>
        /// The final entry in this part of Strings. "Blocked" is returned when Translations is
        /// null, and otherwise the table value for this key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_BLOCKED
        {
            get
            {
                if (Translations == null)
                {
                    return "Blocked";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_BLOCKED"];
            }
        }


        #endregion
    }
}
