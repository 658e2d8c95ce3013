/*
 * Supplies the captions for scheduling job-task lists, company settings, finance report setup,
 * payment methods, teams, pipeline activity types and personal time entry as static read-only
 * string properties on the shared Strings class. Every getter follows one pattern. While
 * Translations is null it returns a fixed English caption. Once Translations is set, it indexes
 * Translations with the property's own name and returns that result. No getter caches its result,
 * so each read reflects whatever Translations holds at that moment, and the same property can
 * yield English before loading and translated text afterwards.
 */
namespace WorkBook.SharedResources.Language
{
  public partial class Strings
  {
    /// <summary>
    /// A caption for a date-picker column in the scheduling job-task list. The getter has two
    /// exits: the literal below while Translations is null, and a lookup keyed by this property's
    /// identifier once Translations is assigned.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_PLANEND
    {
      get
      {
        // This null check is the only branch. A non-null Translations is indexed directly, and the
        // English literal is never used as a fallback for a key it lacks, so what a caller gets
        // for an absent key is whatever that indexer yields.
        if (Translations == null)
        {
          return "Plan end";
        }

        // nameof is resolved at compile time to the bare member name, without the Strings
        // qualifier. Here that is the string
        // IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_PLANEND, which is the exact key a
        // translation table must contain.
        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_PLANEND)];
      }
    }

    /// <summary>
    /// Because the key comes from nameof, renaming this property changes the lookup key in the same
    /// edit. Any translation entry stored under the old name then stops matching, even though the
    /// code still compiles.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_PLANNEDHOURS
    {
      get
      {
        if (Translations == null)
        {
          // This literal is only the null-Translations result. Editing it changes the untranslated
          // caption but has no effect on what a loaded Translations returns for the same key.
          return "Planned hours";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_PLANNEDHOURS)];
      }
    }

    /// <summary>
    /// The identifier itself carries the key. Here it contains the digit 4, and the lookup string
    /// must contain it in the same position:
    /// IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_ALLOCATEDHOURS4WEEK.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_ALLOCATEDHOURS4WEEK
    {
      get
      {
        if (Translations == null)
        {
          return "Allocated hours 4 week";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_ALLOCATEDHOURS4WEEK)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_PROJECTMANAGER
    {
      get
      {
        if (Translations == null)
        {
          return "Project manager";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_PROJECTMANAGER)];
      }
    }

    /// <summary>
    /// Checkbox captions use the same two-branch getter as column headers; the CHECKBOX segment
    /// only makes the key distinct from other job-task list entries.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_SHOWASSOCIATEDTASKS
    {
      get
      {
        if (Translations == null)
        {
          return "Show associated tasks";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_SHOWASSOCIATEDTASKS)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_RESOURCE
    {
      get
      {
        if (Translations == null)
        {
          return "Resource";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_RESOURCE)];
      }
    }

    /// <summary>
    /// Start, End, Start date and End date are four separate properties with four separate keys. A
    /// translation for one never covers another, even where the English wording overlaps.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_START
    {
      get
      {
        if (Translations == null)
        {
          return "Start";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_START)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_END
    {
      get
      {
        if (Translations == null)
        {
          return "End";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_END)];
      }
    }

    /// <summary>
    /// Shares its English caption with the IMAGE_ALLOCATEDHOURS property below but not its key. A
    /// loaded Translations can therefore give the decimal column and the image different texts,
    /// while both read Allocated hours when Translations is null.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_ALLOCATEDHOURS
    {
      get
      {
        if (Translations == null)
        {
          return "Allocated hours";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_ALLOCATEDHOURS)];
      }
    }

    /// <summary>
    /// The same English text as the column property above. The lookup below uses this property's
    /// own name, so both keys need entries of their own.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_ALLOCATEDHOURS
    {
      get
      {
        if (Translations == null)
        {
          return "Allocated hours";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_ALLOCATEDHOURS)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_TIMEENTRYHOURS
    {
      get
      {
        if (Translations == null)
        {
          return "Time entry hours";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_TIMEENTRYHOURS)];
      }
    }

    /// <summary>
    /// This is the image counterpart of the time-entry-hours column. It has its own key, so leaving
    /// this entry out of a translation table affects only this caption, not the column header above
    /// it.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_TIMEENTRYHOURS
    {
      get
      {
        if (Translations == null)
        {
          return "Time entry hours";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_TIMEENTRYHOURS)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_HOURSLEFT
    {
      get
      {
        if (Translations == null)
        {
          return "Hours left";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDECIMALCOLUMN_HOURSLEFT)];
      }
    }

    /// <summary>
    /// The same pairing as the time-entry and allocated-hours captions: one English text, two keys,
    /// one for the decimal column and one for the image.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_HOURSLEFT
    {
      get
      {
        if (Translations == null)
        {
          return "Hours left";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_HOURSLEFT)];
      }
    }

    /// <summary>
    /// A caption that exists only in an IMAGE form in this group. No column property here shares
    /// its key or its English text.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_FREECAPACITYTASKPERIOD
    {
      get
      {
        if (Translations == null)
        {
          return "Free capacity task period";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_IMAGE_FREECAPACITYTASKPERIOD)];
      }
    }

    /// <summary>
    /// Task and Task name are distinct properties. The lookup key ends in TASK here and in TASKNAME
    /// below, so the two cannot collide in Translations.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASK
    {
      get
      {
        if (Translations == null)
        {
          return "Task";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASK)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKNAME
    {
      get
      {
        if (Translations == null)
        {
          return "Task name";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKNAME)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKCOMMENT
    {
      get
      {
        if (Translations == null)
        {
          return "Task comment";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKCOMMENT)];
      }
    }

    /// <summary>
    /// Each getter re-reads Translations on every access. A view that reads this caption once and
    /// keeps the string will not pick up a later change to Translations until it reads the property
    /// again.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKSTATUS
    {
      get
      {
        if (Translations == null)
        {
          return "Task status";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKSTATUS)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_STARTDATE
    {
      get
      {
        if (Translations == null)
        {
          return "Start date";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_STARTDATE)];
      }
    }

    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_ENDDATE
    {
      get
      {
        if (Translations == null)
        {
          return "End date";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_ENDDATE)];
      }
    }

    /// <summary>
    /// Checkbox columns are no different from text columns here: the control type in the name only
    /// makes the key unique.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBCHECKBOXCOLUMN_DONE
    {
      get
      {
        if (Translations == null)
        {
          return "Done";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBCHECKBOXCOLUMN_DONE)];
      }
    }

    /// <summary>
    /// Comment here and Comment: in the reject-comment control are separate keys with separate
    /// English literals. One ends in a colon and one does not, and the getter returns exactly the
    /// literal with no formatting added.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_COMMENT
    {
      get
      {
        if (Translations == null)
        {
          return "Comment";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_COMMENT)];
      }
    }

    /// <summary>
    /// The first caption outside the job-task list, for the scheduling main menu. The pattern and
    /// the null rule are unchanged, so moving a property between screens means renaming it, which
    /// changes its key.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FILTER
    {
      get
      {
        if (Translations == null)
        {
          return "Filter";
        }

        return Translations[nameof(IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FILTER)];
      }
    }

    /// <summary>
    /// Company settings captions start here. The key embeds both the screen segment and the control
    /// segment, so the same words under a different screen would need a new property and a new key.
    /// </summary>
    public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_TEXTBLOCK_COMPANYVARIABLES
    {
      get
      {
        if (Translations == null)
        {
          return "Company variables";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_TEXTBLOCK_COMPANYVARIABLES)];
      }
    }

    public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_TIMEENTRYAPPROVAL_TEXTBLOCK_TIMEENTRYAPPROVAL
    {
      get
      {
        if (Translations == null)
        {
          return "Time entry approval";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_COMPANYSETTINGS_TIMEENTRYAPPROVAL_TEXTBLOCK_TIMEENTRYAPPROVAL)];
      }
    }

    /// <summary>
    /// The lookup key is this identifier letter for letter. A translation table must match it
    /// exactly, even where it reads differently from the words of the English caption.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_TEXTBLOCK_FINANCEREPORTACCOUNTSUMMA
    {
      get
      {
        if (Translations == null)
        {
          return "Finance report account summary";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_TEXTBLOCK_FINANCEREPORTACCOUNTSUMMA)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBTEXTCOLUMN_NUMBER
    {
      get
      {
        if (Translations == null)
        {
          return "Number";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBTEXTCOLUMN_NUMBER)];
      }
    }

    /// <summary>
    /// Group appears as the English text of three properties in this class: this text column, the
    /// autocomplete column below, and the group-setup column further down. Each has its own key and
    /// can be translated on its own.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBTEXTCOLUMN_GROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Group";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBTEXTCOLUMN_GROUP)];
      }
    }

    /// <summary>
    /// Type is returned here and by the team setup property further down. Only the English literals
    /// match; the two keys share nothing but the final segment.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_TYPE
    {
      get
      {
        if (Translations == null)
        {
          return "Type";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_TYPE)];
      }
    }

    /// <summary>
    /// From Account and From To Account are separate autocomplete column captions. Each getter
    /// returns its literal unchanged, including the capitalised words.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_FROMACCOUNT
    {
      get
      {
        if (Translations == null)
        {
          return "From Account";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_FROMACCOUNT)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_FROMTOACCOUNT
    {
      get
      {
        if (Translations == null)
        {
          return "From To Account";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_FROMTOACCOUNT)];
      }
    }

    /// <summary>
    /// The returned caption is only a header label. Nothing in this getter reads or applies any
    /// sign rule; it returns text.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBCHECKBOXCOLUMN_REVERSESIGN
    {
      get
      {
        if (Translations == null)
        {
          return "Reverse Sign";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBCHECKBOXCOLUMN_REVERSESIGN)];
      }
    }

    /// <summary>
    /// The digit 1 is part of both the key and the English caption. A second numbered group would
    /// need its own property, because keys are never built from an index at run time.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_GROUP1
    {
      get
      {
        if (Translations == null)
        {
          return "Group 1";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_GROUP1)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_GROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Group";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_GROUP)];
      }
    }

    /// <summary>
    /// Key and fallback text are set apart: editing the English literal here changes only the
    /// null-Translations result, while renaming the property changes only the key.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_DEVIDEBYGROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Devide by group";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONACCOUNTSETUP_WBAUTOCOMPLETECOLUMN_DEVIDEBYGROUP)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_TEXTBLOCK_FINANCEREPORTGROUPCONFIGU
    {
      get
      {
        if (Translations == null)
        {
          return "Finance report group configuration";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_TEXTBLOCK_FINANCEREPORTGROUPCONFIGU)];
      }
    }

    /// <summary>
    /// The trailing full stop is part of the returned string. Callers that place this text in a
    /// sentence or a tooltip get the period as well, since nothing here trims it.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_ADDANEWROW
    {
      get
      {
        if (Translations == null)
        {
          return "Add a new row.";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_ADDANEWROW)];
      }
    }

    /// <summary>
    /// Like the other button captions in this group, the English literal below is returned
    /// verbatim, punctuation included, whenever Translations is null.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_DELETEAROWS
    {
      get
      {
        if (Translations == null)
        {
          return "Delete a rows.";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_DELETEAROWS)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_ADDNEWREPORTGROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Add new report group.";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_ADDNEWREPORTGROUP)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_RENAMEREPORTGROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Rename report group.";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_RENAMEREPORTGROUP)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_DELETEREPORTGROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Delete report group.";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_BUTTON_DELETEREPORTGROUP)];
      }
    }

    /// <summary>
    /// The colon at the end belongs to the caption string itself, so a translated entry for this
    /// key has to supply its own colon if the layout expects one.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_TEXTBLOCK_REPORTGROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Report group:";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_TEXTBLOCK_REPORTGROUP)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBAUTOCOMPLETECOLUMN_GROUP
    {
      get
      {
        if (Translations == null)
        {
          return "Group";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBAUTOCOMPLETECOLUMN_GROUP)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_DISPLAYTITLE
    {
      get
      {
        if (Translations == null)
        {
          return "Display Title";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_DISPLAYTITLE)];
      }
    }

    /// <summary>
    /// The property is named for a decimal column, but it still returns a string. The getter only
    /// supplies header text and never formats or parses a number.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBDECIMALCOLUMN_SORTBY
    {
      get
      {
        if (Translations == null)
        {
          return "Sort By";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBDECIMALCOLUMN_SORTBY)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_BOLDFONT
    {
      get
      {
        if (Translations == null)
        {
          return "Bold Font";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_BOLDFONT)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_UNDERLINING
    {
      get
      {
        if (Translations == null)
        {
          return "Underlining";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_UNDERLINING)];
      }
    }

    /// <summary>
    /// Font Colour and Background Color are spelled differently in their English literals. Each
    /// getter returns its literal as written, and the keys likewise keep the spelling of their
    /// identifiers.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_FONTCOLOUR
    {
      get
      {
        if (Translations == null)
        {
          return "Font Colour";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_FONTCOLOUR)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_BACKGROUNDCOLOR
    {
      get
      {
        if (Translations == null)
        {
          return "Background Color";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_BACKGROUNDCOLOR)];
      }
    }

    /// <summary>
    /// Lines before and Lines After differ in capitalisation in their fallback text. That text is
    /// returned as is, and a loaded Translations decides the casing for each key independently.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_LINESBEFORE
    {
      get
      {
        if (Translations == null)
        {
          return "Lines before";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_LINESBEFORE)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_LINESAFTER
    {
      get
      {
        if (Translations == null)
        {
          return "Lines After";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBTEXTCOLUMN_LINESAFTER)];
      }
    }

    /// <summary>
    /// Name is returned here and by the creditor payment property below. The keys differ in both
    /// the screen segment and the control segment, so translating one does not translate the other.
    /// </summary>
    public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWPAYMENTMETHODPOPUP_WBTEXTCOLUMN_NAME
    {
      get
      {
        if (Translations == null)
        {
          return "Name";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWPAYMENTMETHODPOPUP_WBTEXTCOLUMN_NAME)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWPAYMENTMETHODPOPUP_WBTEXTCOLUMN_MODE
    {
      get
      {
        if (Translations == null)
        {
          return "Mode";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWPAYMENTMETHODPOPUP_WBTEXTCOLUMN_MODE)];
      }
    }

    public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_NAME
    {
      get
      {
        if (Translations == null)
        {
          return "Name";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_NAME)];
      }
    }

    /// <summary>
    /// Team setup captions begin here. They follow the same two-branch rule, so the fixed English
    /// strings appear whenever Translations has not been assigned.
    /// </summary>
    public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_TEAMNAME
    {
      get
      {
        if (Translations == null)
        {
          return "Team name";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_TEAMNAME)];
      }
    }

    public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_RESOURCEPOOL
    {
      get
      {
        if (Translations == null)
        {
          return "Resource pool";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_RESOURCEPOOL)];
      }
    }

    public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_TYPE
    {
      get
      {
        if (Translations == null)
        {
          return "Type";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_TYPE)];
      }
    }

    public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_RESOURCEINTEAM
    {
      get
      {
        if (Translations == null)
        {
          return "Resource in team";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBTEXTCOLUMN_RESOURCEINTEAM)];
      }
    }

    /// <summary>
    /// Pipeline activity type captions. Like every property in this class, this getter has no
    /// setter, and changing the text at run time is done only through Translations.
    /// </summary>
    public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_TEXTBLOCK_PIPELINEACTIVITYTYPES
    {
      get
      {
        if (Translations == null)
        {
          return "Pipeline activity types";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_TEXTBLOCK_PIPELINEACTIVITYTYPES)];
      }
    }

    public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBTEXTCOLUMN_ACTIVITYTYPE
    {
      get
      {
        if (Translations == null)
        {
          return "Activity type";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBTEXTCOLUMN_ACTIVITYTYPE)];
      }
    }

    public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBAUTOCOMPLETECOLUMN_CATEGORY
    {
      get
      {
        if (Translations == null)
        {
          return "Category";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBAUTOCOMPLETECOLUMN_CATEGORY)];
      }
    }

    public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBCHECKBOXCOLUMN_ACTIVE
    {
      get
      {
        if (Translations == null)
        {
          return "Active";
        }

        return Translations[nameof(IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_ACTIVITYTYPESSETUP_WBCHECKBOXCOLUMN_ACTIVE)];
      }
    }

    /// <summary>
    /// Time-entry captions begin here. The key contains TIME2 exactly as the identifier does, and
    /// that digit must appear the same way in any translation table entry.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDNEWTIMEENTRY
    {
      get
      {
        if (Translations == null)
        {
          return "Add new time entry";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDNEWTIMEENTRY)];
      }
    }

    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDTASK
    {
      get
      {
        if (Translations == null)
        {
          return "Add task";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_ADDTASK)];
      }
    }

    /// <summary>
    /// Cancel and OK belong to one dialog but are independent keys. A table that supplies only one
    /// of them still indexes the other directly, with no fallback to English.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_BUTTON_CANCEL
    {
      get
      {
        if (Translations == null)
        {
          return "Cancel";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_BUTTON_CANCEL)];
      }
    }

    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_BUTTON_OK
    {
      get
      {
        if (Translations == null)
        {
          return "OK";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_BUTTON_OK)];
      }
    }

    /// <summary>
    /// Rejected: and Rejected by: differ only by a word. Their keys end in REJECTED and REJECTEDBY,
    /// so a lookup for one never returns the other.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_REJECTED
    {
      get
      {
        if (Translations == null)
        {
          return "Rejected:";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_REJECTED)];
      }
    }

    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_REJECTEDBY
    {
      get
      {
        if (Translations == null)
        {
          return "Rejected by:";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_REJECTEDBY)];
      }
    }

    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_NORTONHALL
    {
      get
      {
        if (Translations == null)
        {
          return "Alex Example";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_NORTONHALL)];
      }
    }

    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_COMMENT
    {
      get
      {
        if (Translations == null)
        {
          return "Comment:";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_COMMENT)];
      }
    }

    /// <summary>
    /// The apostrophe needs no escaping inside a regular C# string literal, so the getter returns
    /// the sentence exactly as written when Translations is null.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_THISCANTBERIGHTPLEASECHEC
    {
      get
      {
        if (Translations == null)
        {
          return "This can't be right, please check it again.";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_REJECTCOMMENTCONTROL_TEXTBLOCK_THISCANTBERIGHTPLEASECHEC)];
      }
    }

    /// <summary>
    /// A tab item and a text block in the same sidebar share the English text Rejected entries. The
    /// lookups use the TABITEM and TEXTBLOCK keys separately.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_REJECTEDENTRIES
    {
      get
      {
        if (Translations == null)
        {
          return "Rejected entries";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_REJECTEDENTRIES)];
      }
    }

    /// <summary>
    /// This is the last property in this part of Strings. It follows the same rule as every getter
    /// above: the English literal while Translations is null, otherwise the indexed value for this
    /// exact name.
    /// </summary>
    public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TEXTBLOCK_REJECTEDENTRIES
    {
      get
      {
        if (Translations == null)
        {
          return "Rejected entries";
        }

        return Translations[nameof(IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TEXTBLOCK_REJECTEDENTRIES)];
      }
    }

  }
}
