/*
 * Supplies the display texts for the pipeline management controls as read-only static string
 * properties on the partial Strings class. These cover the contact details and rename box, the
 * mail tab, the job list, the detail tabs, the prospect list and the status and budget panel.
 * Every getter here reads the shared static Translations member at the moment it is called. If
 * Translations is null, the getter returns a built-in English literal. Otherwise it indexes
 * Translations with a key spelled exactly like the property's own name. Nothing is cached, so no
 * call order is required: reads before Translations is assigned get English, and later reads get
 * the lookup result.
 */
#region

using System.Resources;

#endregion

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Label for the lead-source checkbox. As with every property below, the getter re-checks
        /// Translations on each read, so the same binding can show English first and translated
        /// text later if Translations is assigned in between.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_USEASLEADSOURCE
        {
            get
            {
                // The null test is the only branch. A non-null Translations is indexed directly,
                // so whatever its indexer does for a key it lacks is what the caller sees. The
                // English literal is never used as a per-key fallback.
                if (Translations == null)
                {
                    return "Use as pipeline lead source";
                }
                // The key literal matches the property name character for character. The two are
                // independent strings, so renaming one without the other, or without the matching
                // entry in the translation source, breaks the pairing without any compile error.
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_USEASLEADSOURCE"];
            }
        }

        /// <summary>
        /// The Female and Male radio buttons have separate keys, so each option can be translated
        /// on its own. Like the other fallbacks, the English text carries no trailing colon or
        /// extra spacing.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_RADIOBUTTON_FEMALE
        {
            get
            {
                if (Translations == null)
                {
                    return "Female";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_RADIOBUTTON_FEMALE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_RADIOBUTTON_MALE
        {
            get
            {
                if (Translations == null)
                {
                    return "Male";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_RADIOBUTTON_MALE"];
            }
        }

        /// <summary>
        /// Birthday caption. The fallback has no trailing colon, unlike the status and budget text
        /// blocks further down; any punctuation is part of the stored string, not added by the
        /// view.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_TEXTBLOCK_BIRTHDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Birthday";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_TEXTBLOCK_BIRTHDAY"];
            }
        }

        /// <summary>
        /// Prompt inside the rename box. The colon at the end belongs to the fallback text, so a
        /// translation entry for this key has to supply its own colon if one is wanted.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_RENAMEBOX_TEXTBLOCK_FILLINNEWNAMEDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Fill in new name/description:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_RENAMEBOX_TEXTBLOCK_FILLINNEWNAMEDESCRIPTION"];
            }
        }

        /// <summary>
        /// Title of the rename child window. It shares the words of the prompt above but has its
        /// own key and no colon, so the two are translated separately.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_RENAMEBOX_WBCHILDWINDOW_RENAMENAMEDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Rename name/description";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_RENAMEBOX_WBCHILDWINDOW_RENAMENAMEDESCRIPTION"];
            }
        }

        /// <summary>
        /// Mail tab button caption. With a non-null Translations the text comes only from the
        /// lookup under this key; the English literal is used just while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_BUTTON_CHANGEVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Change view";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_BUTTON_CHANGEVIEW"];
            }
        }

        /// <summary>
        /// Caption for the delete-mail button. It follows the same null-then-index pattern, and the
        /// key repeats the property name exactly.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_BUTTON_DELETEMAIL
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete mail";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_BUTTON_DELETEMAIL"];
            }
        }

        /// <summary>
        /// This column's key contains DATAGRIDTEMPLATECOLUMN while the neighbouring mail columns
        /// use DATAGRIDTEXTCOLUMN. That segment is part of the lookup key, so the translation entry
        /// has to use the same spelling.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEMPLATECOLUMN_FROM
        {
            get
            {
                if (Translations == null)
                {
                    return "From";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEMPLATECOLUMN_FROM"];
            }
        }

        /// <summary>
        /// Column header "Cc" without a colon. The text block label for the same field sits under
        /// its own key with a colon, so a translation table needs both entries.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_CC
        {
            get
            {
                if (Translations == null)
                {
                    return "Cc";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_CC"];
            }
        }

        /// <summary>
        /// Inserted-by column header. The key and fallback follow the same pattern as the other
        /// mail tab columns.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_INSERTEDBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Inserted by";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_INSERTEDBY"];
            }
        }

        /// <summary>
        /// Received column header. The text is resolved per read like the rest, so a grid rebuilt
        /// after Translations is set picks up the translated header.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_RECEIVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Received";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_RECEIVED"];
            }
        }

        /// <summary>
        /// Subject column header. Compare the Subject text block below: a different key, and a
        /// fallback that ends with a colon.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_SUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_SUBJECT"];
            }
        }

        /// <summary>
        /// To column header, the shortest fallback among the mail columns. It has a matching
        /// colon-suffixed text block variant further down.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_TO
        {
            get
            {
                if (Translations == null)
                {
                    return "To";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_DATAGRIDTEXTCOLUMN_TO"];
            }
        }

        /// <summary>
        /// Text block label for the Cc field. The colon is part of the fallback string; for
        /// example, a null Translations makes this getter return "Cc:" while the column header
        /// getter returns "Cc".
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_CC
        {
            get
            {
                if (Translations == null)
                {
                    return "Cc:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_CC"];
            }
        }

        /// <summary>
        /// Subject label with a colon. Its key differs from the column key only in the TEXTBLOCK
        /// segment, so the two must not be merged in a translation source.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_SUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Subject:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_SUBJECT"];
            }
        }

        /// <summary>
        /// To label, the colon-suffixed counterpart of the To column header above.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_TO
        {
            get
            {
                if (Translations == null)
                {
                    return "To:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_EMAIL_RESOURCEMAILTAB_TEXTBLOCK_TO"];
            }
        }

        /// <summary>
        /// First of the job overall list columns. These keys use the JOBOVERALLLIST segment, so the
        /// translations for this list are grouped under that prefix.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_DRAFTINVOICEAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Draft invoice amount";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_DRAFTINVOICEAMOUNT"];
            }
        }

        /// <summary>
        /// Price column header. It is a plain text lookup; the getter does no number formatting,
        /// and the column contents are formatted elsewhere.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PRICE
        {
            get
            {
                if (Translations == null)
                {
                    return "Price";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PRICE"];
            }
        }

        /// <summary>
        /// The Price probability and Probability headers have distinct keys and fallbacks. The
        /// status and budget panel further down has its own Probability key with the same English
        /// text, which is looked up independently.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PRICEPROBABILITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Price probability";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PRICEPROBABILITY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PROBABILITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Probability";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_PROBABILITY"];
            }
        }

        /// <summary>
        /// Realized invoice amount header, the sibling of the draft invoice amount column. Only the
        /// label text is supplied here.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_REALIZEDINVOICEAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Realized invoice amount";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEMPLATECOLUMN_REALIZEDINVOICEAMOUNT"];
            }
        }

        /// <summary>
        /// The fallback is the abbreviation "Job no." with a trailing period. A translation may
        /// expand or shorten it, since the getter returns the looked-up string unchanged.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_JOBNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Job no.";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_JOBNUMBER"];
            }
        }

        /// <summary>
        /// Job status column header, uses DATAGRIDTEXTCOLUMN in its key like the other plain text
        /// columns of this list.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_JOBSTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Job status";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_JOBSTATUS"];
            }
        }

        /// <summary>
        /// Pipeline number header. Like every getter here it returns the indexer result as is, with
        /// no trimming or case change.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_PIPELINENUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Pipeline number";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_PIPELINENUMBER"];
            }
        }

        /// <summary>
        /// Pipeline title header, the last column key of the job overall list group.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_PIPELINETITLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Pipeline title";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_JOBOVERALLLIST_DATAGRIDTEXTCOLUMN_PIPELINETITLE"];
            }
        }

        /// <summary>
        /// First of the detail control tab headers. Each tab reads its own key, so tabs can be
        /// relabelled per language without touching the others.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_ADDRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Address";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_ADDRESS"];
            }
        }

        /// <summary>
        /// Contacts tab header. Same null check and direct index as the other tabs.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_CONTACTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Contacts";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_CONTACTS"];
            }
        }

        /// <summary>
        /// Documents tab header, resolved on each read of the property.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_DOCUMENTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Documents";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_DOCUMENTS"];
            }
        }

        /// <summary>
        /// Jobs tab header. The key ends in TABITEM_JOBS and must match the translation entry
        /// exactly.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_JOBS
        {
            get
            {
                if (Translations == null)
                {
                    return "Jobs";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_JOBS"];
            }
        }

        /// <summary>
        /// Log tab header, the shortest of the tab captions.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_LOG
        {
            get
            {
                if (Translations == null)
                {
                    return "Log";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_LOG"];
            }
        }

        /// <summary>
        /// Mails tab header. It is separate from the mail tab button and column keys above, which
        /// sit under a different prefix.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_MAILS
        {
            get
            {
                if (Translations == null)
                {
                    return "Mails";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_MAILS"];
            }
        }

        /// <summary>
        /// Pipeline tab header. The word also appears inside many keys here, but only this key
        /// resolves to the tab caption.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_PIPELINE
        {
            get
            {
                if (Translations == null)
                {
                    return "Pipeline";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_PIPELINE"];
            }
        }

        /// <summary>
        /// Profile tab header, the last tab key of the detail control group.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_PROFILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_PROFILE"];
            }
        }

        /// <summary>
        /// First of the prospect list buttons. The English caption shows only while Translations is
        /// null.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_ADDCONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "Add contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_ADDCONTACT"];
            }
        }

        /// <summary>
        /// Add picture button caption, paired with the Pic column header further down.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_ADDPICTURE
        {
            get
            {
                if (Translations == null)
                {
                    return "Add picture";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_ADDPICTURE"];
            }
        }

        /// <summary>
        /// Create new resource button caption. It follows the same pattern as the other buttons,
        /// and the key equals the property name.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_CREATENEWRESOURCE
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new resource";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_CREATENEWRESOURCE"];
            }
        }

        /// <summary>
        /// Delete contact button caption, the counterpart of Add contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_DELETECONTACT
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_BUTTON_DELETECONTACT"];
            }
        }

        /// <summary>
        /// Header for a checkbox column. The CUSTOMDATAGRIDCHECKBOXCOLUMN segment belongs to the
        /// key, and the fallback wording does not echo the key's SCHEDULEUSEENABLE tail.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SCHEDULEUSEENABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Use in schedule";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SCHEDULEUSEENABLE"];
            }
        }

        /// <summary>
        /// Second checkbox column header, with the same key prefix as the schedule column above.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEPRIMARYADDRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Use primary address";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEPRIMARYADDRESS"];
            }
        }

        /// <summary>
        /// Business column header, the first of the prospect list template columns.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_BUSINESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Business";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_BUSINESS"];
            }
        }

        /// <summary>
        /// City column header. The getter returns the text only and performs no address handling.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_CITY
        {
            get
            {
                if (Translations == null)
                {
                    return "City";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_CITY"];
            }
        }

        /// <summary>
        /// Initials appears twice in this list: once under a DATAGRIDTEMPLATECOLUMN key and once
        /// under a DATAGRIDTEXTCOLUMN key. Both fall back to the same English word but are separate
        /// lookups that can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_INITIALS
        {
            get
            {
                if (Translations == null)
                {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_INITIALS"];
            }
        }

        /// <summary>
        /// Mobile template column header. A text column variant with the same fallback follows
        /// further down.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_MOBILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mobile";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_MOBILE"];
            }
        }

        /// <summary>
        /// Short "Pic" header for the picture column. The blank line before the return does not
        /// change behaviour.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_PIC
        {
            get
            {
                if (Translations == null)
                {
                    return "Pic";
                }

                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_PIC"];
            }
        }

        /// <summary>
        /// The key says STREET1 while the fallback reads "Address 1". Lookup goes by the key, so
        /// translated entries are filed under STREET1 even though the visible text speaks of
        /// addresses.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_STREET1
        {
            get
            {
                if (Translations == null)
                {
                    return "Address 1";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_STREET1"];
            }
        }

        /// <summary>
        /// Second street line header, with the same key and text mismatch as the first: STREET2 in
        /// the key, "Address 2" in the fallback.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_STREET2
        {
            get
            {
                if (Translations == null)
                {
                    return "Address 2";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_STREET2"];
            }
        }

        /// <summary>
        /// Telephone 1 template column header. The text column variant below has an identical
        /// fallback but a different key.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE1
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 1";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE1"];
            }
        }

        /// <summary>
        /// Telephone 2 template column header, the partner of Telephone 1 above.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE2
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 2";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_TELEPHONE2"];
            }
        }

        /// <summary>
        /// Web address column header. It is plain text only, and the link behaviour is described by
        /// the tooltip text further down.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_WEBADDRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "Web address";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEMPLATECOLUMN_WEBADDRESS"];
            }
        }

        /// <summary>
        /// Text column variant of Initials. Its fallback is identical to the template column's, but
        /// the key differs in the column type segment.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_INITIALS
        {
            get
            {
                if (Translations == null)
                {
                    return "Initials";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_INITIALS"];
            }
        }

        /// <summary>
        /// Text column variant of Mobile, looked up independently of the template column key.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_MOBILE
        {
            get
            {
                if (Translations == null)
                {
                    return "Mobile";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_MOBILE"];
            }
        }

        /// <summary>
        /// Text column variant of Telephone 1, with the same fallback as its template counterpart.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE1
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 1";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE1"];
            }
        }

        /// <summary>
        /// Text column variant of Telephone 2. It closes the duplicated column group.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE2
        {
            get
            {
                if (Translations == null)
                {
                    return "Telephone 2";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE2"];
            }
        }

        /// <summary>
        /// Long instruction text for the website link. The key is kept exactly as it stands,
        /// including its ending; only the literal spelling matters for the lookup.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET
        {
            get
            {
                if (Translations == null)
                {
                    return "Click on the text to navigate to website and clicking the space outside the text to edit";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET"];
            }
        }

        /// <summary>
        /// Email counterpart of the text above. The keys differ only by the trailing 2, and the
        /// fallbacks differ only in "website" versus "email", so the two entries are easy to swap
        /// by mistake in a translation source.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2
        {
            get
            {
                if (Translations == null)
                {
                    return "Click on the text to navigate to email and clicking the space outside the text to edit";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PROSPECTLIST_HYPERLINKBUTTON_CLICKONTHETEXTTONAVIGATET2"];
            }
        }

        /// <summary>
        /// Fallback for a combo box item. The separator in "1 – High" is an en dash, while the "5 -
        /// Contract negotiation" item uses a plain hyphen, so any code comparing displayed text
        /// against these literals must use the exact characters.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_COMBOBOXITEM_1HIGH
        {
            get
            {
                if (Translations == null)
                {
                    return "1 – High";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_COMBOBOXITEM_1HIGH"];
            }
        }

        /// <summary>
        /// Combo box item with a plain hyphen separator. The leading number is part of the text,
        /// not a separate value.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_COMBOBOXITEM_5CONTRACTNEGOTIATION
        {
            get
            {
                if (Translations == null)
                {
                    return "5 - Contract negotiation";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_COMBOBOXITEM_5CONTRACTNEGOTIATION"];
            }
        }

        /// <summary>
        /// First of the status and budget grid columns. These keys use the STATUSANDBUDGET segment.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_ALLOCATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Allocation";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_ALLOCATION"];
            }
        }

        /// <summary>
        /// Company column header in the status and budget grid.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_COMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Company";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_COMPANY"];
            }
        }

        /// <summary>
        /// Probability header for this grid. It is a different key from the job list's Probability
        /// column, though both fall back to the same word.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_PROBABILITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Probability";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_PROBABILITY"];
            }
        }

        /// <summary>
        /// The fallback is the short form "Resp" exactly as written; a translation is returned
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_RESP
        {
            get
            {
                if (Translations == null)
                {
                    return "Resp";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_RESP"];
            }
        }

        /// <summary>
        /// Start date column header. Compare the colon-suffixed Expected start date text block
        /// below, which has its own key.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_STARTDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Start date";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_DATAGRIDTEMPLATECOLUMN_STARTDATE"];
            }
        }

        /// <summary>
        /// Label for the background note field. Like the other text blocks in this panel its
        /// fallback ends with a colon, while the key is cut short at STAT.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_BACKGROUNDDESCRIPTIONSTAT
        {
            get
            {
                if (Translations == null)
                {
                    return "Background description/status note:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_BACKGROUNDDESCRIPTIONSTAT"];
            }
        }

        /// <summary>
        /// Expected start date label with a trailing colon. It is a distinct key from the Start
        /// date column.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_EXPECTEDSTARTDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Expected start date:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_EXPECTEDSTARTDATE"];
            }
        }

        /// <summary>
        /// Probability label with a colon. It sits alongside the Probability column key of the same
        /// panel but is looked up separately.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_PROBABILITY
        {
            get
            {
                if (Translations == null)
                {
                    return "Probability:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_PROBABILITY"];
            }
        }

        /// <summary>
        /// Profit budget label. Only the caption comes from here, not any amount.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_PROFITBUDGET
        {
            get
            {
                if (Translations == null)
                {
                    return "Profit budget:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_PROFITBUDGET"];
            }
        }

        /// <summary>
        /// Rating label with a colon. The rating choices themselves come from the combo box item
        /// keys above.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_RATING
        {
            get
            {
                if (Translations == null)
                {
                    return "Rating:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_RATING"];
            }
        }

        /// <summary>
        /// Status code label. The numbered combo box items above carry their own texts and keys.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_STATUSCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Status code:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_STATUSCODE"];
            }
        }

        /// <summary>
        /// Weighted value label. The getter supplies only the caption text; how the value is
        /// computed is not part of this property.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_WEIGHTEDVALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Weighted value:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_WEIGHTEDVALUE"];
            }
        }

        /// <summary>
        /// Yearly budget label, the last property of the partial class here. It follows the same
        /// null-then-index pattern as all the others.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_YEARLYBUDGET
        {
            get
            {
                if (Translations == null)
                {
                    return "Yearly budget:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_STATUSANDBUDGET_TEXTBLOCK_YEARLYBUDGET"];
            }
        }
    }
}
