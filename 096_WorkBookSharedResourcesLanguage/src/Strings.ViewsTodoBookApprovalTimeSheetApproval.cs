/*
 * Supplies display text for time entry screens, a time sheet popup and several approval lists
 * (personal expenses, price estimates, purchase orders, time sheets, time entry users and
 * vouchers) as static read-only properties on the partial Strings class. Every getter here follows
 * one pattern: if the shared Translations member is null it returns a built-in English literal,
 * otherwise it indexes Translations with a string key and returns that entry. Translations is read
 * afresh on each get, so any value assigned to it elsewhere is seen by the next read without a
 * reset or cache flush. Until Translations is assigned, callers get only the English fallbacks.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Typical getter: the key passed to Translations is a separate string literal, not derived
        /// from the property name, so renaming the property leaves the lookup key unchanged, and
        /// editing the literal changes which entry is read. The same fallback text appears at the
        /// TEXTBLOCK_TUE property further down, under a different key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_TUE
        {
            get
            {
                // The null test is the only fallback path in the getter. Once Translations is
                // non-null, the indexer on the next line decides what comes back, including for a
                // key it does not contain; no English text is substituted at that point.
                if (Translations == null)
                {
                    return "Tue";
                }

                // Worked trace: with Translations null, this getter returns "Tue"; after
                // Translations is assigned, the same call returns
                // Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_TUE"],
                // whatever that entry holds.
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_TUE"];
            }
        }

        /// <summary>
        /// Shares the English text "Wed" with TEXTBLOCK_WED below. The keys differ, so a
        /// translation table can give the column header and the text block different wording even
        /// though their fallbacks match.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_WED
        {
            get
            {
                if (Translations == null)
                {
                    return "Wed";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_WED"];
            }
        }

        /// <summary>
        /// Properties in this file are ordered alphabetically by key, not by weekday, so the day
        /// abbreviations run Fri, Mon, Sat, Sun, Thu, Tue, Wed with other entries between them.
        /// Keep that order when inserting a new key so related entries stay easy to find.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_FRI
        {
            get
            {
                if (Translations == null)
                {
                    return "Fri";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_FRI"];
            }
        }

        /// <summary>
        /// The fallback ends in a colon, so a caller placing a total after this label should not
        /// add its own. A translated entry carries whatever punctuation its table holds.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_HOURSTOTAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours total:";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_HOURSTOTAL"];
            }
        }

        /// <summary>
        /// Weekday abbreviations like this one are three letters in English. A translation can be
        /// longer, so a layout sized to the fallback may need room for wider text.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_MON
        {
            get
            {
                if (Translations == null)
                {
                    return "Mon";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_MON"];
            }
        }

        /// <summary>
        /// Same null-then-index pattern as the other day labels. Only the key literal and the
        /// fallback "Sat" differ from its neighbours.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_SAT
        {
            get
            {
                if (Translations == null)
                {
                    return "Sat";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_SAT"];
            }
        }

        /// <summary>
        /// Falls back to "Sun". The key ends in TEXTBLOCK_SUN, and the text returned depends only
        /// on that key, not on where the text is shown.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_SUN
        {
            get
            {
                if (Translations == null)
                {
                    return "Sun";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_SUN"];
            }
        }

        /// <summary>
        /// Falls back to "Thu". Changing the key literal here without a matching entry in
        /// Translations changes what is returned once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_THU
        {
            get
            {
                if (Translations == null)
                {
                    return "Thu";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_THU"];
            }
        }

        /// <summary>
        /// The fallback "Time entry -" ends in a dash with no trailing space. Any text a caller
        /// appends must bring its own leading space to keep them apart.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_TIMEENTRY
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry -";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_TIMEENTRY"];
            }
        }

        /// <summary>
        /// Same text "Tue" as the DATAGRIDTEMPLATECOLUMN_TUE property near the top. The two are
        /// looked up independently, so updating one translation entry does not change the other.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_TUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Tue";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_TUE"];
            }
        }

        /// <summary>
        /// Mirrors DATAGRIDTEMPLATECOLUMN_WED near the top with its own key. Both return "Wed"
        /// while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_WED
        {
            get
            {
                if (Translations == null)
                {
                    return "Wed";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_TEXTBLOCK_WED"];
            }
        }

        /// <summary>
        /// Text for a chart series or legend. Only the label comes from here; any target value
        /// plotted with it is computed elsewhere.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_CHART_BILLABLETARGET
        {
            get
            {
                if (Translations == null)
                {
                    return "Billable target";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_CHART_BILLABLETARGET"];
            }
        }

        /// <summary>
        /// The figure 30 exists only inside this fallback literal. Nothing in this getter ties it
        /// to a date range, so a translated entry supplies its own wording and number.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry, last 30 days";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS"];
            }
        }

        /// <summary>
        /// First of the time sheet popup keys, which share the TIMESHEETPOPUP segment. "Day" is the
        /// English fallback for a grid column header.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_DATAGRIDTEMPLATECOLUMN_DAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Day";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_DATAGRIDTEMPLATECOLUMN_DAY"];
            }
        }

        /// <summary>
        /// The fallback is abbreviated with a trailing period, "Diff.". Translations may spell the
        /// word out, so column width should not assume five characters.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_DATAGRIDTEMPLATECOLUMN_DIFF
        {
            get
            {
                if (Translations == null)
                {
                    return "Diff.";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_DATAGRIDTEMPLATECOLUMN_DIFF"];
            }
        }

        /// <summary>
        /// Sidebar header text. The fallback is a full phrase, unlike the short grid headers around
        /// it, so it is the entry most likely to grow in translation.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_ADDAJOBTOTIMESHEET
        {
            get
            {
                if (Translations == null)
                {
                    return "Add a job to time sheet";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_ADDAJOBTOTIMESHEET"];
            }
        }

        /// <summary>
        /// First of three tab header keys sharing the TABITEM segment. Each is looked up
        /// separately, so tabs can be translated one at a time.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_APPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Approval";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_APPROVAL"];
            }
        }

        /// <summary>
        /// Tab header fallback "Copy week". Like every getter here it only returns text and
        /// performs no copying itself.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_COPYWEEK
        {
            get
            {
                if (Translations == null)
                {
                    return "Copy week";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_COPYWEEK"];
            }
        }

        /// <summary>
        /// Tab header fallback "Tasks". It follows the same null check and lookup as its
        /// neighbours.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_TASKS
        {
            get
            {
                if (Translations == null)
                {
                    return "Tasks";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TABITEM_TASKS"];
            }
        }

        /// <summary>
        /// Label fallback "Basic hours". It is paired in layout with "Entered hours" just below,
        /// but the two are separate lookups.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TEXTBLOCK_BASICHOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Basic hours";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TEXTBLOCK_BASICHOURS"];
            }
        }

        /// <summary>
        /// Label fallback "Entered hours". Any hour values shown beside it are supplied by callers;
        /// this getter returns only the caption.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TEXTBLOCK_ENTEREDHOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Entered hours";
                }

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_TEXTBLOCK_ENTEREDHOURS"];
            }
        }

        /// <summary>
        /// The English text "Approve all selected" is also the fallback under the PURCHASEORDER and
        /// TIMEUSERAPPROVAL button keys further down. Each key is distinct, so each screen's button
        /// can be worded differently in a translation.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_BUTTON_APPROVEALLSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "Approve all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_BUTTON_APPROVEALLSELECTED"];
            }
        }

        /// <summary>
        /// Counterpart of the approve button above, falling back to "Reject all selected". The same
        /// fallback text recurs under two other keys later in the file.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_BUTTON_REJECTALLSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_BUTTON_REJECTALLSELECTED"];
            }
        }

        /// <summary>
        /// Grid column fallback "Approval role". The price estimate section further down uses
        /// "Approver role" under its own key, so the two headers differ even in English.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_APPROVALROLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Approval role";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_APPROVALROLE"];
            }
        }

        /// <summary>
        /// The fallback holds a newline after "Company ", so while Translations is null the header
        /// renders on two lines, "Company " then "job owner". A translated entry controls its own
        /// line breaks.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_COMPANYJOBOWNER
        {
            get
            {
                if (Translations == null)
                {
                    return "Company \njob owner";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_COMPANYJOBOWNER"];
            }
        }

        /// <summary>
        /// Grid column fallback "Last rejection comment". Only the header text comes from here; the
        /// comment values in the grid do not.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_LASTREJECTIONCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Last rejection comment";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_LASTREJECTIONCOMMENT"];
            }
        }

        /// <summary>
        /// The fallback "RecID" is identifier-style text and is returned exactly as written,
        /// capitals included.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_RECID
        {
            get
            {
                if (Translations == null)
                {
                    return "RecID";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_RECID"];
            }
        }

        /// <summary>
        /// Grid column fallback "Tax code". It follows the same pattern as the other
        /// PERSONALEXPENSE keys.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_TAXCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Tax code";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }

        /// <summary>
        /// Heading text for the personal expense list. It is the only TEXTBLOCK key in the
        /// PERSONALEXPENSE group here.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TEXTBLOCK_PERSONALEXPENSEAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Personal expense approval";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_TEXTBLOCK_PERSONALEXPENSEAPPROVAL"];
            }
        }

        /// <summary>
        /// First of the PRICEESTIMATE keys. The fallback "Added method" is returned unchanged when
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_ADDEDMETHOD
        {
            get
            {
                if (Translations == null)
                {
                    return "Added method";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_ADDEDMETHOD"];
            }
        }

        /// <summary>
        /// Fallback "Approver role", distinct from the "Approval role" text used in the personal
        /// expense section above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_APPROVERROLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Approver role";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_APPROVERROLE"];
            }
        }

        /// <summary>
        /// The fallback abbreviates to "Job no." with a period, while the key spells out JOBNUMBER.
        /// The lookup uses only the key, never the fallback text.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_JOBNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Job no.";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_JOBNUMBER"];
            }
        }

        /// <summary>
        /// Grid column fallback "Price ID". Capitalisation of the fallback is returned as written.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PRICEID
        {
            get
            {
                if (Translations == null)
                {
                    return "Price ID";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PRICEID"];
            }
        }

        /// <summary>
        /// Plain "Profit" header. The next property, whose key ends in PROFIT2, carries the
        /// percentage variant.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PROFIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Profit";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PROFIT"];
            }
        }

        /// <summary>
        /// The trailing 2 in the key marks the second profit header, whose fallback "Profit %" is
        /// the percentage form. Renaming either key requires the matching change in the translation
        /// data.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PROFIT2
        {
            get
            {
                if (Translations == null)
                {
                    return "Profit %";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_PROFIT2"];
            }
        }

        /// <summary>
        /// Fallback "Contribution margin". It pairs with the CONTRIBUTIONMARGIN2 key below in the
        /// same way as PROFIT and PROFIT2 above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_TEXTBLOCK_CONTRIBUTIONMARGIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Contribution margin";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_TEXTBLOCK_CONTRIBUTIONMARGIN"];
            }
        }

        /// <summary>
        /// Key ending in 2 gives the percentage form "Contribution margin %", mirroring the PROFIT2
        /// pairing.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_TEXTBLOCK_CONTRIBUTIONMARGIN2
        {
            get
            {
                if (Translations == null)
                {
                    return "Contribution margin %";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PRICEESTIMATE_TEXTBLOCK_CONTRIBUTIONMARGIN2"];
            }
        }

        /// <summary>
        /// Same English text as the personal expense approve button, under a PURCHASEORDER key.
        /// Each lookup is independent of the others.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_APPROVEALLSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "Approve all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_APPROVEALLSELECTED"];
            }
        }

        /// <summary>
        /// Same English text as the personal expense reject button, under a PURCHASEORDER key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_REJECTALLSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_BUTTON_REJECTALLSELECTED"];
            }
        }

        /// <summary>
        /// Grid column fallback "Cost price". It is paired in the grid with the "Sale price" key
        /// below, but the two are separate entries.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_COSTPRICE
        {
            get
            {
                if (Translations == null)
                {
                    return "Cost price";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_COSTPRICE"];
            }
        }

        /// <summary>
        /// "Creditor" is also the fallback for the VOUCHER creditor key at the end of the file. The
        /// two keys are translated separately.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_CREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_CREDITOR"];
            }
        }

        /// <summary>
        /// The fallback keeps the abbreviation "PO" in capitals, returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_PORESPONSIBLE
        {
            get
            {
                if (Translations == null)
                {
                    return "PO responsible";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_PORESPONSIBLE"];
            }
        }

        /// <summary>
        /// Identifier-style fallback "ResourceId", returned as written with no space.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_RESOURCEID
        {
            get
            {
                if (Translations == null)
                {
                    return "ResourceId";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_RESOURCEID"];
            }
        }

        /// <summary>
        /// Grid column fallback "Sale price". It uses the same null-then-index pattern as the cost
        /// price entry above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_SALEPRICE
        {
            get
            {
                if (Translations == null)
                {
                    return "Sale price";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_DATAGRIDTEMPLATECOLUMN_SALEPRICE"];
            }
        }

        /// <summary>
        /// The key ends in AWAITINGUSE while the fallback reads "Purchase orders awaiting user
        /// approval". The lookup depends only on the key, so the key must stay exactly as the
        /// translation data has it, whatever the displayed text says.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_TEXTBLOCK_PURCHASEORDERSAWAITINGUSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Purchase orders awaiting user approval";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PURCHASEORDER_TEXTBLOCK_PURCHASEORDERSAWAITINGUSE"];
            }
        }

        /// <summary>
        /// First of three checkbox column headers in the TIMESHEETAPPROVAL group. Each returns its
        /// own fallback while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ADMINAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Admin approved";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ADMINAPPROVED"];
            }
        }

        /// <summary>
        /// The fallback ends with a trailing space, "Employee approved ", and that space is part of
        /// the returned string. Code that compares or measures this text sees it.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_EMPLOYEEAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee approved ";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_EMPLOYEEAPPROVED"];
            }
        }

        /// <summary>
        /// Checkbox column fallback "Project approved". Unlike the employee entry above, it has no
        /// trailing space.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_PROJECTAPPROVED
        {
            get
            {
                if (Translations == null)
                {
                    return "Project approved";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_CUSTOMDATAGRIDCHECKBOXCOLUMN_PROJECTAPPROVED"];
            }
        }

        /// <summary>
        /// Template column fallback "Admin approval". Note that "Admin approved" above is a
        /// different key with a different fallback.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_ADMINAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Admin approval";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_ADMINAPPROVAL"];
            }
        }

        /// <summary>
        /// Column fallback "Is billable". Only the header comes from here; the billable flag itself
        /// does not.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_ISBILLABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Is billable";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_ISBILLABLE"];
            }
        }

        /// <summary>
        /// Template column fallback "Project approval", distinct from the "Project approved"
        /// checkbox header above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_PROJECTAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Project approval";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_PROJECTAPPROVAL"];
            }
        }

        /// <summary>
        /// The fallback "Reject " carries a trailing space that callers receive unchanged.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_REJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject ";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_REJECT"];
            }
        }

        /// <summary>
        /// Column fallback "Reject comment". It is separate from the "Reject " header above and has
        /// no trailing space.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_REJECTCOMMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject comment";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEMPLATECOLUMN_REJECTCOMMENT"];
            }
        }

        /// <summary>
        /// The fallback "Activity type " ends in a space and stays on one line. The
        /// TIMEUSERAPPROVAL key below gives the same words split over two lines, so the two headers
        /// differ even in English.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_ACTIVITYTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Activity type ";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_ACTIVITYTYPE"];
            }
        }

        /// <summary>
        /// The fallback is abbreviated with a period, "Additional descr.". Translations may use the
        /// full word.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_ADDITIONALDESCR
        {
            get
            {
                if (Translations == null)
                {
                    return "Additional descr.";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_ADDITIONALDESCR"];
            }
        }

        /// <summary>
        /// Text column fallback "Employee". It shares the TIMESHEETAPPROVAL prefix with the company
        /// columns that follow.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_EMPLOYEE
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_EMPLOYEE"];
            }
        }

        /// <summary>
        /// Fallback "Employee company". It is paired in the grid with "Job company" below, with
        /// separate keys.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_EMPLOYEECOMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee company";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_EMPLOYEECOMPANY"];
            }
        }

        /// <summary>
        /// Fallback "Job company". It is the last TIMESHEETAPPROVAL entry before the
        /// TIMEUSERAPPROVAL group begins.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_JOBCOMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Job company";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMESHEETAPPROVAL_DATAGRIDTEXTCOLUMN_JOBCOMPANY"];
            }
        }

        /// <summary>
        /// The key reads APPROVEALLORAPPROVESELECT, but the English fallback is just "Approve all
        /// selected". Only the key text matters to the lookup.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_BUTTON_APPROVEALLORAPPROVESELECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Approve all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_BUTTON_APPROVEALLORAPPROVESELECT"];
            }
        }

        /// <summary>
        /// Same pattern as the approve button above. The key mentions REJECTALLORREJECTSELECTED
        /// while the fallback is "Reject all selected".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_BUTTON_REJECTALLORREJECTSELECTED
        {
            get
            {
                if (Translations == null)
                {
                    return "Reject all selected";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_BUTTON_REJECTALLORREJECTSELECTED"];
            }
        }

        /// <summary>
        /// The fallback contains a newline, "Activity " then "type", for a two-line header while
        /// Translations is null. The single-line variant lives under the TIMESHEETAPPROVAL text
        /// column key above.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_DATAGRIDTEMPLATECOLUMN_ACTIVITYTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Activity \ntype";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_DATAGRIDTEMPLATECOLUMN_ACTIVITYTYPE"];
            }
        }

        /// <summary>
        /// Newline after "Approvers " splits the fallback header over two lines. A translated entry
        /// must include its own line break if one is wanted.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_DATAGRIDTEMPLATECOLUMN_APPROVERSSTATUS
        {
            get
            {
                if (Translations == null)
                {
                    return "Approvers \nstatus";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_DATAGRIDTEMPLATECOLUMN_APPROVERSSTATUS"];
            }
        }

        /// <summary>
        /// Fallback "Administrator", looked up under a STACKPANEL key. The control type in the key
        /// does not affect what is returned.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_STACKPANEL_ADMINISTRATOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Administrator";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_STACKPANEL_ADMINISTRATOR"];
            }
        }

        /// <summary>
        /// Heading fallback "Time entry approval". It follows the same pattern as the
        /// PERSONALEXPENSE heading.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_TEXTBLOCK_TIMEENTRYAPPROVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry approval";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_TEXTBLOCK_TIMEENTRYAPPROVAL"];
            }
        }

        /// <summary>
        /// First of the property sidebar keys. "Label" and the "Value" entry that follows are plain
        /// column headers.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_LABEL
        {
            get
            {
                if (Translations == null)
                {
                    return "Label";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_LABEL"];
            }
        }

        /// <summary>
        /// Fallback "Value". It is paired in the sidebar grid with "Label" above but looked up on
        /// its own.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Value";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEMPLATECOLUMN_VALUE"];
            }
        }

        /// <summary>
        /// Identifier-style fallback "EnumVal", returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_ENUMVAL
        {
            get
            {
                if (Translations == null)
                {
                    return "EnumVal";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_ENUMVAL"];
            }
        }

        /// <summary>
        /// Identifier-style fallback "IsHeadLine" keeps its internal capitals. A translation entry
        /// replaces it wholesale.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_ISHEADLINE
        {
            get
            {
                if (Translations == null)
                {
                    return "IsHeadLine";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_ISHEADLINE"];
            }
        }

        /// <summary>
        /// Identifier-style fallback "KeyId", returned unchanged while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_KEYID
        {
            get
            {
                if (Translations == null)
                {
                    return "KeyId";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_DATAGRIDTEXTCOLUMN_KEYID"];
            }
        }

        /// <summary>
        /// The key ends in TIMESHEETPROPERTIES while the fallback says "Time entry properties".
        /// Display text and key are independent, so the key must not be renamed to match the words.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_SIDEBARHEADER_TIMESHEETPROPERTIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Time entry properties";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVALPROPERTYSIDEBAR_SIDEBARHEADER_TIMESHEETPROPERTIES"];
            }
        }

        /// <summary>
        /// Same English text as the purchase order creditor column, under a VOUCHER key. Each key
        /// resolves separately in Translations.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_CREDITOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_CREDITOR"];
            }
        }

        /// <summary>
        /// Last entry in this part of Strings. It falls back to "Finance date" and otherwise
        /// returns the Translations entry for its key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_FINANCEDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Finance date";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_FINANCEDATE"];
            }
        }
    }
}
