/*
 * Supplies display texts for job list, job scheduling and data copy screens as static read-only
 * string properties that all read one shared static dictionary. Code outside this class assigns
 * Translations, and from then on every getter looks up its own property name as the key. While the
 * dictionary is null, each getter returns a built-in English text instead. Nothing is cached, so
 * each read uses whichever dictionary is current at that moment. Once a non-null dictionary is
 * set, it must hold every key that will be read, because the English texts are then skipped
 * entirely.
 */
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Data;
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Single store shared by every getter in this class. Null means "use the built-in English
        /// texts". Because it is static, one assignment changes the result of every property for
        /// all code that reads them.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> translations;

        /// <summary>
        /// Passes the backing field through with no checks. It accepts null, an empty dictionary or
        /// any other dictionary, and the change takes effect on the next property read.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> Translations
        {
            get
            {
                // Returns the live reference rather than a snapshot. A caller that adds or
                // replaces entries in it changes what the string properties return from then on.
                return translations;
            }
            set
            {
                // Keeps the reference as given and does not copy the entries, so later edits to
                // the caller's dictionary show through here. Assigning null again brings back the
                // English texts for every property.
                translations = value;
            }
        }

        /// <summary>
        /// Every property below follows this shape: a null dictionary yields the literal, and
        /// otherwise the property's own name is the lookup key. Example: with Translations holding
        /// only this key mapped to "X", this getter returns "X", and any other property in the
        /// class throws when read.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS
        {
            get
            {
                // The test is on the whole dictionary, not on this key. A dictionary that exists
                // but lacks this entry does not fall back to the English text below.
                if (translations == null)
                {
                    return "Price hours";
                }
                // The Dictionary indexer throws KeyNotFoundException when the key is absent. An
                // empty but non-null dictionary therefore makes this getter throw instead of
                // returning "Price hours".
                return translations["IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS"];
            }
        }

        /// <summary>
        /// The same English text "Amount" is used again under the key for the price-estimate
        /// approval grid. The two keys are looked up separately, so a dictionary may give them
        /// different wordings, and it must contain both.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                if (translations == null)
                {
                    return "Amount";
                }
                // The lookup uses whatever comparer the supplied dictionary was built with. With
                // the default string comparer, the key must match in upper and lower case as well
                // as in spelling.
                return translations["IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        /// "Approver" is also the English text for the price-estimate approval column. Each column
        /// reads its own key, so translating one leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER
        {
            get
            {
                if (translations == null)
                {
                    return "Approver";
                }
                // If the dictionary stores null as the value for this key, that null is returned
                // as is. The English text applies only when the whole dictionary is null.
                return translations["IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER"];
            }
        }

        /// <summary>
        /// "Invoice type" is also defined below for the open invoices grid, under a different key
        /// with its own lookup.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_INVOICETYPE
        {
            get
            {
                if (translations == null)
                {
                    return "Invoice type";
                }
                return translations["IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_INVOICETYPE"];
            }
        }

        /// <summary>
        /// Column header text. It is resolved fresh on every get, so reading it before and after
        /// Translations is assigned can give different results.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE
        {
            get
            {
                if (translations == null)
                {
                    return "Role";
                }
                // The key literal repeats the property name character for character. Only the
                // string decides which entry is read, so renaming the property without editing the
                // string, or the reverse, puts the two out of step.
                return translations["IDS_VIEWS_JOBLIST_INVOICESFORAPPROVAL_DATAGRIDTEXTCOLUMN_ROLE"];
            }
        }

        /// <summary>
        /// Button caption for the job list. Like every property here it has no setter; only the
        /// dictionary or the literal can change what it returns.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_COPYCURRENTJOB
        {
            get
            {
                if (translations == null)
                {
                    return "Copy current job";
                }
                // Throws if a dictionary is set but has no entry for this button caption, so a
                // partial translation set cannot cover just some captions.
                return translations["IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_COPYCURRENTJOB"];
            }
        }

        /// <summary>
        /// Same pattern as above. The English text is fixed at compile time and cannot be changed
        /// without a dictionary.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_CREATENEWJOB
        {
            get
            {
                if (translations == null)
                {
                    return "Create new job";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_CREATENEWJOB"];
            }
        }

        /// <summary>
        /// The dictionary value replaces the whole caption; no part of the English text is kept or
        /// merged with it.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_QUICKTIMERECORDING
        {
            get
            {
                if (translations == null)
                {
                    return "Quick time recording";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLIST_BUTTON_QUICKTIMERECORDING"];
            }
        }

        /// <summary>
        /// The English text ends with a colon, as several labels further down do. A translation
        /// replaces the whole string, colon included, so the dictionary value must carry its own
        /// punctuation.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLIST_TEXTBLOCK_JOBLISTVIEW
        {
            get
            {
                if (translations == null)
                {
                    return "Job list view:";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLIST_TEXTBLOCK_JOBLISTVIEW"];
            }
        }

        /// <summary>
        /// "Public" is also the English text for the status report editing checkbox column, under a
        /// separate key.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_CUSTOMDATAGRIDCHECKBOXCOLUMN_PUBLIC
        {
            get
            {
                if (translations == null)
                {
                    return "Public";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_CUSTOMDATAGRIDCHECKBOXCOLUMN_PUBLIC"];
            }
        }

        /// <summary>
        /// "Complete" appears again for status report editing. Both keys must exist once a
        /// dictionary is set.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_DATAGRIDTEMPLATECOLUMN_COMPLETE
        {
            get
            {
                if (translations == null)
                {
                    return "Complete";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_DATAGRIDTEMPLATECOLUMN_COMPLETE"];
            }
        }

        /// <summary>
        /// Column header for the completion rate grid. It resolves the same way as the headers
        /// above.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_DATAGRIDTEXTCOLUMN_PROJECT
        {
            get
            {
                if (translations == null)
                {
                    return "Project";
                }
                return translations["IDS_VIEWS_JOBLIST_JOBLISTWITHCOMPLETIONRATE_DATAGRIDTEXTCOLUMN_PROJECT"];
            }
        }

        /// <summary>
        /// Second key whose English text is "Invoice type". It does not share an entry with the
        /// invoices-for-approval key.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_OPENINVOICES_DATAGRIDTEXTCOLUMN_INVOICETYPE
        {
            get
            {
                if (translations == null)
                {
                    return "Invoice type";
                }
                return translations["IDS_VIEWS_JOBLIST_OPENINVOICES_DATAGRIDTEXTCOLUMN_INVOICETYPE"];
            }
        }

        /// <summary>
        /// Short header text. Its key is still the full property name, not the short English word.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_OPENINVOICES_DATAGRIDTEXTCOLUMN_NET
        {
            get
            {
                if (translations == null)
                {
                    return "Net";
                }
                return translations["IDS_VIEWS_JOBLIST_OPENINVOICES_DATAGRIDTEXTCOLUMN_NET"];
            }
        }

        /// <summary>
        /// The first of the price estimate overview headers. Each resolves through its own key.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_BUDGET
        {
            get
            {
                if (translations == null)
                {
                    return "Budget";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_BUDGET"];
            }
        }

        /// <summary>
        /// Fallback text for the probability column of the price estimate overview.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROBABILITY
        {
            get
            {
                if (translations == null)
                {
                    // The percent sign is part of the returned text. Nothing here formats numbers,
                    // so "%" appears exactly as it is stored.
                    return "Probability %";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROBABILITY"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_WEIGHTED
        {
            get
            {
                if (translations == null)
                {
                    return "Weighted";
                }
                // Same lookup as the other price estimate overview headers. Missing entries throw
                // rather than falling back.
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEMPLATECOLUMN_WEIGHTED"];
            }
        }

        /// <summary>
        /// The English text capitalises both words, unlike most headers here. Whatever case the
        /// dictionary value uses is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_ACCOUNTMANAGER
        {
            get
            {
                if (translations == null)
                {
                    return "Account Manager";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_ACCOUNTMANAGER"];
            }
        }

        /// <summary>
        /// Plain header text. The getter does no formatting or trimming of the value it returns.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_CUSTOMERTYPEID
        {
            get
            {
                if (translations == null)
                {
                    return "Customer type ID";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_CUSTOMERTYPEID"];
            }
        }

        /// <summary>
        /// Delivery column header. It follows the same null-or-lookup rule.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_DELIVERY
        {
            get
            {
                if (translations == null)
                {
                    return "Delivery";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_DELIVERY"];
            }
        }

        /// <summary>
        /// Header for the job end date column. It is only a label; the getter holds no date logic.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_JOBENDDATE
        {
            get
            {
                if (translations == null)
                {
                    return "Job end date";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_JOBENDDATE"];
            }
        }

        /// <summary>
        /// Responsible-person column header in the price estimate overview.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_PRICERESPONSIBLE
        {
            get
            {
                if (translations == null)
                {
                    return "Price responsible";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_PRICERESPONSIBLE"];
            }
        }

        /// <summary>
        /// Second "Amount" key, for the approval grid. See the note on the invoices-for-approval
        /// amount header.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                if (translations == null)
                {
                    return "Amount";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        /// Approval role header. It reads its own key, separate from the plain role column above.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVALROLE
        {
            get
            {
                if (translations == null)
                {
                    return "Approval role";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVALROLE"];
            }
        }

        /// <summary>
        /// Second "Approver" key, looked up independently of the one for invoices.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER
        {
            get
            {
                if (translations == null)
                {
                    return "Approver";
                }
                return translations["IDS_VIEWS_JOBLIST_PRICEESTIMATETOAPPROVAL_DATAGRIDTEXTCOLUMN_APPROVER"];
            }
        }

        /// <summary>
        /// Scheduling overview headers start here. Each reads its own key with the same rules.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_ALLOCATION
        {
            get
            {
                if (translations == null)
                {
                    return "Allocation";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_ALLOCATION"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_DIFFALLOCATED
        {
            get
            {
                if (translations == null)
                {
                    // The abbreviation "Diff." is returned exactly as written. No expansion or
                    // localisation happens here when the dictionary is null.
                    return "Diff. allocated";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_DIFFALLOCATED"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_DIFFPRICEQUOTE
        {
            get
            {
                if (translations == null)
                {
                    // Another abbreviated header. A translation may use a shorter or longer
                    // wording, since the getter passes the value through unchanged.
                    return "Diff. price quote";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_DIFFPRICEQUOTE"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPECTEDREMAINING
        {
            get
            {
                if (translations == null)
                {
                    // Header for expected remaining values. It is a label only.
                    return "Expected remaining";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPECTEDREMAINING"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPECTEDTOTAL
        {
            get
            {
                if (translations == null)
                {
                    // Header for expected total. It resolves the same way as its neighbours.
                    return "Expected total";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPECTEDTOTAL"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_USEDHRS
        {
            get
            {
                if (translations == null)
                {
                    // "hrs" is kept as an abbreviation in the English text.
                    return "Used hrs";
                }
                return translations["IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_USEDHRS"];
            }
        }

        /// <summary>
        /// Status report editing headers start here. Several of them repeat English texts used by
        /// the completion rate grid, but under their own keys.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_CUSTOMDATAGRIDCHECKBOXCOLUMN_PUBLIC
        {
            get
            {
                if (translations == null)
                {
                    return "Public";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_CUSTOMDATAGRIDCHECKBOXCOLUMN_PUBLIC"];
            }
        }

        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEMPLATECOLUMN_COMPLETE
        {
            get
            {
                if (translations == null)
                {
                    return "Complete";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEMPLATECOLUMN_COMPLETE"];
            }
        }

        /// <summary>
        /// Header for the next step date column. It holds no date handling.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEMPLATECOLUMN_NEXTSTEPDATE
        {
            get
            {
                if (translations == null)
                {
                    return "Next step date";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEMPLATECOLUMN_NEXTSTEPDATE"];
            }
        }

        /// <summary>
        /// Note column header. The same rule applies: a present dictionary must contain this key.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEXTCOLUMN_NEXTSTEPNOTE
        {
            get
            {
                if (translations == null)
                {
                    return "Next step note";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEXTCOLUMN_NEXTSTEPNOTE"];
            }
        }

        /// <summary>
        /// Last of the status report editing grid headers.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEXTCOLUMN_STATUSNOTE
        {
            get
            {
                if (translations == null)
                {
                    return "Status note";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_DATAGRIDTEXTCOLUMN_STATUSNOTE"];
            }
        }

        /// <summary>
        /// ̃{Binding ProjectManagerEmpId, Mode=TwoWay}
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_TEXTBLOCK_BINDINGPROJECTMANAGEREMPI
        {
            // The key ends in "EMPI" as spelled here. A dictionary must use this exact form, not a
            // longer one.
            get
            {
                if (translations == null)
                {
                    // The English text is an ordinary string literal. The getter returns its
                    // braces and words unchanged and does not evaluate them as a binding.
                    return "̃{Binding ProjectManagerEmpId, Mode=TwoWay}";
                }
                return translations["IDS_VIEWS_JOBLIST_STATUSREPORTEDITING_TEXTBLOCK_BINDINGPROJECTMANAGEREMPI"];
            }
        }

        /// <summary>
        /// No.
        /// </summary>
        public static string IDS_VIEWS_JOBSCHEDULING_RESOURCESCHEDULING_DATAGRIDCOLUMN_HEADER_NUMBER
        {
            // The XML summary above each remaining property repeats its English text. The literal
            // in the getter is what the code returns, so the two must be edited together to stay
            // in step.
            get
            {
                if (translations == null)
                {
                    // This key is spelled JOBSCHEDULING, while the keys that follow use
                    // JOBSHEDULING. They are different strings, so a dictionary needs each one
                    // exactly as written here.
                    return "No.";
                }
                // "No." is also the English text for the copy-another-job grid, under a separate
                // key looked up on its own.
                return translations["IDS_VIEWS_JOBSCHEDULING_RESOURCESCHEDULING_DATAGRIDCOLUMN_HEADER_NUMBER"];
            }
        }

        /// <summary>
        /// All jobs
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_RADIOBUTTON_ALLJOBS
        {
            // Caption for one of the two booking status radio buttons. The paired button reads a
            // different key.
            get
            {
                if (translations == null)
                {
                    return "All jobs";
                }
                // Looked up with the JOBSHEDULING spelling used by every property from here to the
                // end of the class.
                return translations["IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_RADIOBUTTON_ALLJOBS"];
            }
        }

        /// <summary>
        /// Current jobs
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_RADIOBUTTON_CURRENTJOBS
        {
            // Second radio button caption. Its key differs from the one above only in the last
            // segment.
            get
            {
                if (translations == null)
                {
                    return "Current jobs";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_RADIOBUTTON_CURRENTJOBS"];
            }
        }

        /// <summary>
        /// Show hours booked:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_TEXTBLOCK_SHOWHOURSBOOKED
        {
            // Label text with a trailing colon. The dictionary value must include the colon if one
            // is wanted.
            get
            {
                if (translations == null)
                {
                    return "Show hours booked:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_TEXTBLOCK_SHOWHOURSBOOKED"];
            }
        }

        /// <summary>
        /// Show resources linked to:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_TEXTBLOCK_SHOWRESOURCESLINKEDTO
        {
            // Same pattern. The colon in the English text belongs to the returned string itself.
            get
            {
                if (translations == null)
                {
                    return "Show resources linked to:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_BOOKINGSTATUS_TEXTBLOCK_SHOWRESOURCESLINKEDTO"];
            }
        }

        /// <summary>
        /// Activate new production plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_ACTIVATENEWPRODUCTIONPLAN
        {
            // Copy plan dialog texts start here. Each checkbox caption has its own key.
            get
            {
                if (translations == null)
                {
                    return "Activate new production plan";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_ACTIVATENEWPRODUCTIONPLAN"];
            }
        }

        /// <summary>
        /// Copy related resources
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_COPYRELATEDRESOURCES
        {
            // Checkbox caption. The getter only supplies the text and holds no checked state.
            get
            {
                if (translations == null)
                {
                    return "Copy related resources";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_COPYRELATEDRESOURCES"];
            }
        }

        /// <summary>
        /// Set new start date and recalculate plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_SETNEWSTARTDATEANDRECALCU
        {
            // The property name and key are shortened forms, but the English text is the full
            // sentence. Only the key spelling matters for lookup.
            get
            {
                if (translations == null)
                {
                    return "Set new start date and recalculate plan";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_CHECKBOX_SETNEWSTARTDATEANDRECALCU"];
            }
        }

        /// <summary>
        /// Copy selected plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_COPYSELECTEDPLAN
        {
            // Heading text for the copy plan dialog.
            get
            {
                if (translations == null)
                {
                    return "Copy selected plan";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_COPYSELECTEDPLAN"];
            }
        }

        /// <summary>
        /// New plan, title:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_NEWPLANTITLE
        {
            // The English text includes a comma and a colon. Both are part of the returned value.
            get
            {
                if (translations == null)
                {
                    return "New plan, title:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_NEWPLANTITLE"];
            }
        }

        /// <summary>
        /// New start date
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_NEWSTARTDATE
        {
            // Same English text as the copy-template radio button further down, but a separate
            // key.
            get
            {
                if (translations == null)
                {
                    return "New start date";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_TEXTBLOCK_NEWSTARTDATE"];
            }
        }

        /// <summary>
        /// Copy plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_COPYPLAN_WBCHILDWINDOW_COPYPLAN
        {
            // Window title text for the copy plan child window.
            get
            {
                if (translations == null)
                {
                    return "Copy plan";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_COPYPLAN_WBCHILDWINDOW_COPYPLAN"];
            }
        }

        /// <summary>
        /// Copy employee bookings
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_COPYEMPLOYEEBOOKINGS
        {
            // Copy-another-job dialog texts start here. All of them read keys containing
            // MESSAGEBOXCOPYANOTHERJOB.
            get
            {
                if (translations == null)
                {
                    return "Copy employee bookings";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_COPYEMPLOYEEBOOKINGS"];
            }
        }

        /// <summary>
        /// Only show active jobs
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_ONLYSHOWACTIVEJOBS
        {
            // Checkbox caption. The filtering it describes is not done in this getter.
            get
            {
                if (translations == null)
                {
                    return "Only show active jobs";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_ONLYSHOWACTIVEJOBS"];
            }
        }

        /// <summary>
        /// Show all customers
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_SHOWALLCUSTOMERS
        {
            // Caption only. Whether all customers are shown is decided elsewhere, not here.
            get
            {
                if (translations == null)
                {
                    return "Show all customers";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_SHOWALLCUSTOMERS"];
            }
        }

        /// <summary>
        /// No.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_NO
        {
            // Second "No." key. Translating the resource scheduling header does not change this
            // one.
            get
            {
                if (translations == null)
                {
                    return "No.";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_NO"];
            }
        }

        /// <summary>
        /// P
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_P
        {
            // Single-letter header. It is returned exactly as stored, with no expansion.
            get
            {
                if (translations == null)
                {
                    return "P";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_P"];
            }
        }

        /// <summary>
        /// Phase
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_PHASE
        {
            // Column header for phase in the copy-another-job grid.
            get
            {
                if (translations == null)
                {
                    return "Phase";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_DATAGRIDTEXTCOLUMN_PHASE"];
            }
        }

        /// <summary>
        /// Schedules:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULES
        {
            // Label with a trailing colon, resolved like the others.
            get
            {
                if (translations == null)
                {
                    return "Schedules:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULES"];
            }
        }

        /// <summary>
        /// Schedule, select tasks to copy:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULESELECTTASKSTOCOPY
        {
            // The English text holds both a comma and a colon, and both are returned as written.
            get
            {
                if (translations == null)
                {
                    return "Schedule, select tasks to copy:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULESELECTTASKSTOCOPY"];
            }
        }

        /// <summary>
        /// Select schedule and tasks top copy
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SELECTSCHEDULEANDTASKSTOP
        {
            // The English text is returned exactly as written in the literal. A dictionary entry
            // replaces it wholesale.
            get
            {
                if (translations == null)
                {
                    return "Select schedule and tasks top copy";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SELECTSCHEDULEANDTASKSTOP"];
            }
        }

        /// <summary>
        /// Copy another job
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_WBCHILDWINDOW_COPYANOTHERJOB
        {
            // Window title for the copy-another-job dialog.
            get
            {
                if (translations == null)
                {
                    return "Copy another job";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_WBCHILDWINDOW_COPYANOTHERJOB"];
            }
        }

        /// <summary>
        /// Activate schedule
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_ACTIVATESCHEDULE
        {
            // Copy-template dialog texts start here. Their keys contain MESSAGEBOXCOPYTEMPLATE.
            get
            {
                if (translations == null)
                {
                    return "Activate schedule";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_ACTIVATESCHEDULE"];
            }
        }

        /// <summary>
        /// Copy all hours from template
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_COPYALLHOURSFROMTEMPLATE
        {
            // Checkbox caption. The getter carries no hours or template data.
            get
            {
                if (translations == null)
                {
                    return "Copy all hours from template";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_COPYALLHOURSFROMTEMPLATE"];
            }
        }

        /// <summary>
        /// Copy all resources from template
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_COPYALLRESOURCESFROMTEMPL
        {
            // The key ends in "TEMPL" as written. The dictionary must use that exact ending.
            get
            {
                if (translations == null)
                {
                    return "Copy all resources from template";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_CHECKBOX_COPYALLRESOURCESFROMTEMPL"];
            }
        }

        /// <summary>
        /// As template
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_ASTEMPLATE
        {
            // Radio button caption. Two more radio captions for the same dialog follow.
            get
            {
                if (translations == null)
                {
                    return "As template";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_ASTEMPLATE"];
            }
        }

        /// <summary>
        /// New deadline date:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_NEWDEADLINEDATE
        {
            // Radio caption ending in a colon, unlike the start-date radio below.
            get
            {
                if (translations == null)
                {
                    return "New deadline date:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_NEWDEADLINEDATE"];
            }
        }

        /// <summary>
        /// New start date
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_NEWSTARTDATE
        {
            // Shares its English text with the copy plan start date label, but reads a different
            // key.
            get
            {
                if (translations == null)
                {
                    return "New start date";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_RADIOBUTTON_NEWSTARTDATE"];
            }
        }

        /// <summary>
        /// Copy criteria:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_COPYCRITERIA
        {
            // Label ending in a colon, returned unchanged.
            get
            {
                if (translations == null)
                {
                    return "Copy criteria:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_COPYCRITERIA"];
            }
        }

        /// <summary>
        /// Please select template to insert into the schedule
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_PLEASESELECTTEMPLATETOINS
        {
            // Instruction text. The key is a shortened form of the sentence and must be matched
            // exactly.
            get
            {
                if (translations == null)
                {
                    return "Please select template to insert into the schedule";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_PLEASESELECTTEMPLATETOINS"];
            }
        }

        /// <summary>
        /// Set start date/deadline
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_SETSTARTDATEDEADLINE
        {
            // The slash is part of the text. The getter does no splitting or formatting.
            get
            {
                if (translations == null)
                {
                    return "Set start date/deadline";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_SETSTARTDATEDEADLINE"];
            }
        }

        /// <summary>
        /// Template:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_TEMPLATE
        {
            // Short label. The same null-or-lookup rule applies.
            get
            {
                if (translations == null)
                {
                    return "Template:";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_TEXTBLOCK_TEMPLATE"];
            }
        }

        /// <summary>
        /// Insert template
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_WBCHILDWINDOW_INSERTTEMPLATE
        {
            // Window title for the insert-template dialog.
            get
            {
                if (translations == null)
                {
                    return "Insert template";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYTEMPLATE_WBCHILDWINDOW_INSERTTEMPLATE"];
            }
        }

        /// <summary>
        /// Automatically book a specific employee (if possible)
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_AUTOMATICALLYBOOKASPECIFI
        {
            // Insert-price-estimate dialog texts start here. The parentheses in the English text
            // are part of the returned value.
            get
            {
                if (translations == null)
                {
                    return "Automatically book a specific employee (if possible)";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_AUTOMATICALLYBOOKASPECIFI"];
            }
        }

        /// <summary>
        /// Only insert lines with hours or where total is &lt;&gt; 0
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_ONLYINSERTLINESWITHHOURSO
        {
            // The XML summary above escapes the angle brackets, but the literal below holds the
            // plain "<>" characters, which is what callers receive.
            get
            {
                if (translations == null)
                {
                    return "Only insert lines with hours or where total is <> 0";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_ONLYINSERTLINESWITHHOURSO"];
            }
        }

        /// <summary>
        /// Set the current schedule as inactive
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_SETTHECURRENTSCHEDULEASIN
        {
            // Checkbox caption. Reading it has no effect on any schedule.
            get
            {
                if (translations == null)
                {
                    return "Set the current schedule as inactive";
                }
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_SETTHECURRENTSCHEDULEASIN"];
            }
        }

        /// <summary>
        /// Choose price quote to convert into schedule
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_TEXTBLOCK_CHOOSEPRICEESTIMATETOCONV
        {
            // Last property in the class. Like every other one, it throws if a dictionary is set
            // without this key.
            get
            {
                if (translations == null)
                {
                    return "Choose price quote to convert into schedule";
                }
                // The key contains PRICEESTIMATE, while the English text says "price quote".
                // Lookup depends only on the key string.
                return translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_TEXTBLOCK_CHOOSEPRICEESTIMATETOCONV"];
            }
        }
    }
}
