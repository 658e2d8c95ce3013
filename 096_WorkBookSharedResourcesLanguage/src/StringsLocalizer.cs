/*
 * Supplies localized interface text as read-only static string properties on the partial Strings
 * class. The text covers job list grid columns, scheduling views, resource booking approval, setup
 * screens, and the reminder, delegation, on-hold and tag dialogs. Every getter follows the same
 * two-step path: while the shared Translations member is null it returns a hard-coded English
 * literal, otherwise it indexes Translations with a key string identical to the property's own
 * name. Nothing is cached, so each read reflects whatever Translations holds at that moment, and
 * the getters need no call order beyond whatever assigns Translations elsewhere in the class.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language
{
  public partial class Strings
  {
    /// <summary>
    /// Header text for the gross amount column of the job list grids. The pattern here holds for
    /// every property below: the string literal passed to the indexer, not the C# property name,
    /// selects the translation. Renaming the property alone leaves the lookup unchanged, while
    /// editing the literal changes which entry is read.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSAMOUNT
    {
      get
      {
        // Translations is tested on every read, with no stored result. While it is null the
        // English literal comes back, so bound controls still show readable text before any
        // translation set is assigned.
        if(Translations == null) return "Gross amount";
        // Only this branch depends on the contents of Translations. What a caller receives for a
        // key absent from it is decided by the indexer of Translations, not by this getter.
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSAMOUNT"];
      }
    }

    /// <summary>
    /// Gross profit header, looked up under its own key so it can carry a translation independent
    /// of the gross amount column above.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSPROFITAMOUNT
    {
      get
      {
        if(Translations == null) return "Gross profit amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSPROFITAMOUNT"];
      }
    }

    /// <summary>
    /// Contribution margin header. Like every amount column here, only the label is localized; the
    /// getter does nothing with the column's values or their number format.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_CONTRIBUTIONMARGINAMOUNT
    {
      get
      {
        if(Translations == null) return "Contribution margin amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_CONTRIBUTIONMARGINAMOUNT"];
      }
    }

    /// <summary>
    /// Weighted gross amount header. Its key differs from the gross amount key only in the final
    /// segment, which is enough for the indexer to keep them apart.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_WEIGHTEDGROSSAMOUNT
    {
      get
      {
        if(Translations == null) return "Weighted gross amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_WEIGHTEDGROSSAMOUNT"];
      }
    }

    /// <summary>
    /// Keys are built from segments for area, view, control kind and text, as in the WBTEXTCOLUMN
    /// segment here. A new entry must follow the same spelling to match the key stored in the
    /// translation source.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBTYPE
    {
      get
      {
        if(Translations == null) return "Job type";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBTYPE"];
      }
    }

    /// <summary>
    /// Label for a button-checkbox column. The control kind is part of the key, so the same words
    /// on a different kind of control would need a separate key.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_QUOTEREQUIRED
    {
      get
      {
        if(Translations == null) return "Quote required";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_QUOTEREQUIRED"];
      }
    }

    /// <summary>
    /// Date picker column header. The getter supplies the caption only and plays no part in how the
    /// dates are formatted.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_CREATEDATE
    {
      get
      {
        if(Translations == null) return "Create date";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_CREATEDATE"];
      }
    }

    /// <summary>
    /// Created by column header, read under its own text-column key.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_CREATEDBY
    {
      get
      {
        if(Translations == null) return "Created by";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_CREATEDBY"];
      }
    }

    /// <summary>
    /// Approval status header. It sits next to the approval description key below and differs from
    /// it only in the final segment.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_APPROVALSTATUS
    {
      get
      {
        if(Translations == null) return "Approval status";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_APPROVALSTATUS"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_APPROVALDESCRIPTION
    {
      get
      {
        if(Translations == null) return "Approval description";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_APPROVALDESCRIPTION"];
      }
    }

    /// <summary>
    /// Invoice date header. It is one of several date picker column keys in the job list grids,
    /// each with its own fallback.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_INVOICEDATE
    {
      get
      {
        if(Translations == null) return "Invoice date";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_INVOICEDATE"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_INVOICENUMBER
    {
      get
      {
        if(Translations == null) return "Invoice number";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_INVOICENUMBER"];
      }
    }

    /// <summary>
    /// Debtor number header. It is paired with the debtor name key that follows, and the two are
    /// translated independently.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DEBTORNUMBER
    {
      get
      {
        if(Translations == null) return "Debtor number";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DEBTORNUMBER"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DEBTORNAME
    {
      get
      {
        if(Translations == null) return "Debtor name";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DEBTORNAME"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_INVOICERESPONSIBLE
    {
      get
      {
        if(Translations == null) return "Invoice responsible";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_INVOICERESPONSIBLE"];
      }
    }

    /// <summary>
    /// Header for the approved checkbox column. The fallback is a single word, returned exactly as
    /// written.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_APPROVED
    {
      get
      {
        if(Translations == null) return "Approved";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_APPROVED"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_COSTAMOUNT
    {
      get
      {
        if(Translations == null) return "Cost amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_COSTAMOUNT"];
      }
    }

    /// <summary>
    /// VAT amount header. The abbreviation in the fallback is returned as written; any translated
    /// form comes from the Translations entry.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_VATAMOUNT
    {
      get
      {
        if(Translations == null) return "VAT amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_VATAMOUNT"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_TOTALAMOUNT
    {
      get
      {
        if(Translations == null) return "Total amount";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_TOTALAMOUNT"];
      }
    }

    /// <summary>
    /// Print date column header, read in the same way as the other date picker keys.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_PRINTDATE
    {
      get
      {
        if(Translations == null) return "Print date";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_PRINTDATE"];
      }
    }

    /// <summary>
    /// Coupon jobs header for a text column, followed by the coupon sale and used sale amount
    /// columns.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_COUPONJOBS
    {
      get
      {
        if(Translations == null) return "Coupon jobs";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_COUPONJOBS"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_COUPONSALE
    {
      get
      {
        if(Translations == null) return "Coupon sale";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_COUPONSALE"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_USEDSALE
    {
      get
      {
        if(Translations == null) return "Used sale";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_USEDSALE"];
      }
    }

    /// <summary>
    /// Fixed debtor header. The delivery debtor key after it names a separate column with its own
    /// entry.
    /// </summary>
    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_FIXEDDEBTOR
    {
      get
      {
        if(Translations == null) return "Fixed debtor";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_FIXEDDEBTOR"];
      }
    }

    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DELIVERYDEBTOR
    {
      get
      {
        if(Translations == null) return "Delivery debtor";
        return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DELIVERYDEBTOR"];
      }
    }

    /// <summary>
    /// Label in the convert-task-to-job dialog. The indexer matches the literal exactly, so the key
    /// must stay identical to the stored entry character for character, including its JOBSHEDULING
    /// segment.
    /// </summary>
    public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_PRICELIST
    {
      get
      {
        if(Translations == null) return "Price list";
        return Translations["IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_PRICELIST"];
      }
    }

    /// <summary>
    /// The fallback ends with a colon and a trailing space, so text appended directly after it
    /// stays separated in English. A translated entry is returned as is, with whatever spacing it
    /// holds.
    /// </summary>
    public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_TOTALPHASEAMOUNT
    {
      get
      {
        if(Translations == null) return "Total phase amount: ";
        return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_TOTALPHASEAMOUNT"];
      }
    }

    /// <summary>
    /// Button caption for approving a booking in the resource allocation control. Controls keys
    /// start with IDS_CONTROLS rather than IDS_VIEWS.
    /// </summary>
    public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTON_APPROVEBOOKING
    {
      get
      {
        if(Translations == null) return "Approve booking";
        return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTON_APPROVEBOOKING"];
      }
    }

    /// <summary>
    /// Booking status column header in the resource allocation task control.
    /// </summary>
    public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_BOOKINGSTATUS
    {
      get
      {
        if(Translations == null) return "Booking status";
        return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_BOOKINGSTATUS"];
      }
    }

    /// <summary>
    /// Reject info column header, read in the same way as the other keys of this control.
    /// </summary>
    public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_REJECTINFO
    {
      get
      {
        if(Translations == null) return "Reject info";
        return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_REJECTINFO"];
      }
    }

    /// <summary>
    /// Header for an autocomplete column. Its English text matches the one under the to-do approval
    /// key further down, but the lookups stay separate.
    /// </summary>
    public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBAUTOCOMPLETECOLUMN_BOOKINGRESOURCE
    {
      get
      {
        if(Translations == null) return "Booking resource";
        return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBAUTOCOMPLETECOLUMN_BOOKINGRESOURCE"];
      }
    }

    /// <summary>
    /// Filter sidebar label. The key contains the ACTITVITYFOLLOWUPLISTFILTERSIDEBAR segment as
    /// written, and lookups only succeed if the stored entry carries the identical segment.
    /// </summary>
    public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYDATE
    {
      get
      {
        if(Translations == null) return "Activity date";
        return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYDATE"];
      }
    }

    /// <summary>
    /// Updated date label from the same filter sidebar, sharing the key prefix of the activity date
    /// label above.
    /// </summary>
    public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_UPDATEDDATE
    {
      get
      {
        if(Translations == null) return "Updated date";
        return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_UPDATEDDATE"];
      }
    }

    /// <summary>
    /// Planned amount header in pipeline reporting. This is the only key here under the
    /// PIPELINEREPORTING segment.
    /// </summary>
    public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_PLANNEDAMOUNT
    {
      get
      {
        if(Translations == null) return "Planned amount";
        return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_PLANNEDAMOUNT"];
      }
    }

    /// <summary>
    /// The key ends in a cut-off word while the fallback holds the full phrase. A key only has to
    /// match its stored entry exactly; it does not have to contain the whole text.
    /// </summary>
    public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_FLOATABLEWINDOW_SEARCHCONTACTRESOURCEINTE
    {
      get
      {
        if(Translations == null) return "Search contact resource interests";
        return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_FLOATABLEWINDOW_SEARCHCONTACTRESOURCEINTE"];
      }
    }

    /// <summary>
    /// Milestone task label in the task schedule view, one of three keys with the TASKSCHEDULE
    /// prefix.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_MILESTONETASK
    {
      get
      {
        if(Translations == null) return "Milestone task";
        return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_MILESTONETASK"];
      }
    }

    /// <summary>
    /// Checkbox caption for multi select. The control kind in the key is CHECKBOX, not a column
    /// type.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_MULTISELECT
    {
      get
      {
        if(Translations == null) return "Multi select";
        return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_MULTISELECT"];
      }
    }

    /// <summary>
    /// Apply label, a single-word fallback returned unchanged while Translations is null.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_APPLY
    {
      get
      {
        if(Translations == null) return "Apply";
        return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_APPLY"];
      }
    }

    /// <summary>
    /// The fallback includes the trailing colon with no space, unlike the colon-space texts in the
    /// dialogs below. Any separator the layout needs beyond that is not added here.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_CUSTOMER
    {
      get
      {
        if(Translations == null) return "Customer:";
        return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_CUSTOMER"];
      }
    }

    /// <summary>
    /// Last update date column header in the ticket view.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_LASTUPDATEDATE
    {
      get
      {
        if(Translations == null) return "Last update date";
        return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_LASTUPDATEDATE"];
      }
    }

    /// <summary>
    /// Header for a template column. The key records DATAGRIDTEMPLATECOLUMN as the control kind,
    /// while neighbouring keys use WB-prefixed column kinds.
    /// </summary>
    public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_LASTUPDATERESOURCE
    {
      get
      {
        if(Translations == null) return "Last update resource";
        return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_LASTUPDATERESOURCE"];
      }
    }

    /// <summary>
    /// Failed login count header in calendar sync setup. Only the caption is localized, not the
    /// count shown below it.
    /// </summary>
    public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_FAILEDLOGINCOUNT
    {
      get
      {
        if(Translations == null) return "Failed login count";
        return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_FAILEDLOGINCOUNT"];
      }
    }

    /// <summary>
    /// Caption for a document picker button in basic company settings.
    /// </summary>
    public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_DOCUMENTPICKERBUTTON_SELECTADIRECTORY
    {
      get
      {
        if(Translations == null) return "Select a directory";
        return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_DOCUMENTPICKERBUTTON_SELECTADIRECTORY"];
      }
    }

    /// <summary>
    /// Force update values button in the job default value settings.
    /// </summary>
    public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBDEFAULTVALUE_WBBUTTON_FORCEUPDATEVALUES
    {
      get
      {
        if(Translations == null) return "Force update values";
        return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBDEFAULTVALUE_WBBUTTON_FORCEUPDATEVALUES"];
      }
    }

    /// <summary>
    /// The same English fallback appears under the to-do approval key further down. Because the
    /// keys differ, each place can receive its own translation.
    /// </summary>
    public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_TASKRESBOOKINGAPPROVAL_TEXTBLOCK_TASKRESOURCEBOOKINGAPPROV
    {
      get
      {
        if(Translations == null) return "Task resource booking approval";
        return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_TASKRESBOOKINGAPPROVAL_TEXTBLOCK_TASKRESOURCEBOOKINGAPPROV"];
      }
    }

    public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBBUTTON_BROWSESTORAGEPROVIDER
    {
      get
      {
        if(Translations == null) return "Browse storage provider";
        return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBBUTTON_BROWSESTORAGEPROVIDER"];
      }
    }

    /// <summary>
    /// Child window title for activating an employee.
    /// </summary>
    public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ACTIVATEEMPLOYEEDISABLEOTHERDLG_WBCHILDWINDOW_ACTIVATEEMPLOYEE
    {
      get
      {
        if(Translations == null) return "Activate employee";
        return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ACTIVATEEMPLOYEEDISABLEOTHERDLG_WBCHILDWINDOW_ACTIVATEEMPLOYEE"];
      }
    }

    /// <summary>
    /// Tab header for monthly values in the employee settings control.
    /// </summary>
    public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_MONTHLYVALUES
    {
      get
      {
        if(Translations == null) return "Monthly values";
        return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_MONTHLYVALUES"];
      }
    }

    /// <summary>
    /// The key is cut off mid-word, so this one and the next share an identical stem. The trailing
    /// 2 on the next key is all that keeps the private-comment and public-comment texts apart.
    /// </summary>
    public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RUNSPELLCHECKINGWHENSENDI
    {
      get
      {
        if(Translations == null) return "Run spell checking when sending private comments";
        return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RUNSPELLCHECKINGWHENSENDI"];
      }
    }

    /// <summary>
    /// Public-comment counterpart of the key above. Removing the 2 would make both properties read
    /// the same entry.
    /// </summary>
    public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RUNSPELLCHECKINGWHENSENDI2
    {
      get
      {
        if(Translations == null) return "Run spell checking when sending public comments";
        return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_RUNSPELLCHECKINGWHENSENDI2"];
      }
    }

    /// <summary>
    /// Shares its English fallback with the company settings key above, but is looked up under its
    /// own key for the to-do approval view.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_TASKRESOURCEBOOKINGAPPROV
    {
      get
      {
        if(Translations == null) return "Task resource booking approval";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_TASKRESOURCEBOOKINGAPPROV"];
      }
    }

    /// <summary>
    /// Button caption. The slash in the fallback is ordinary text and is returned as written.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTON_SHOWHIDECHANGELOG
    {
      get
      {
        if(Translations == null) return "Show/hide changelog";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBBUTTON_SHOWHIDECHANGELOG"];
      }
    }

    /// <summary>
    /// Column header with the same English text as the resource allocation autocomplete column,
    /// under a separate text-column key.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBTEXTCOLUMN_BOOKINGRESOURCE
    {
      get
      {
        if(Translations == null) return "Booking resource";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBTEXTCOLUMN_BOOKINGRESOURCE"];
      }
    }

    /// <summary>
    /// Hours label in the booking approval conversation view.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_HOURS
    {
      get
      {
        if(Translations == null) return "Hours";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_HOURS"];
      }
    }

    /// <summary>
    /// The fallback starts lower case and is returned exactly that way. The getter applies no
    /// capitalization to either the fallback or the translated entry.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_BOOKED
    {
      get
      {
        if(Translations == null) return "booked";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_BOOKED"];
      }
    }

    /// <summary>
    /// Lower-case fallback like the booked label just above, kept as a separate key and entry.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_AVAILABLE
    {
      get
      {
        if(Translations == null) return "available";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_TEXTBLOCK_AVAILABLE"];
      }
    }

    /// <summary>
    /// Booked by header for an autocomplete column in the same approval view.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBAUTOCOMPLETECOLUMN_BOOKEDBY
    {
      get
      {
        if(Translations == null) return "Booked by";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBAUTOCOMPLETECOLUMN_BOOKEDBY"];
      }
    }

    /// <summary>
    /// Reject selected button on the voucher approval view.
    /// </summary>
    public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_REJECTSELECTED
    {
      get
      {
        if(Translations == null) return "Reject selected";
        return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_REJECTSELECTED"];
      }
    }

    /// <summary>
    /// Child window title of the add-reminder dialog. The fallback is the product name, still
    /// routed through the lookup so a translation can replace it.
    /// </summary>
    public static string IDS_CONTROLS_ADDREMINDERDLG_WBCHILDWINDOW_WORKBOOK
    {
      get
      {
        if(Translations == null) return "WorkBook";
        return Translations["IDS_CONTROLS_ADDREMINDERDLG_WBCHILDWINDOW_WORKBOOK"];
      }
    }

    /// <summary>
    /// The fallback ends in colon and space, matching the other field labels of this dialog.
    /// </summary>
    public static string IDS_CONTROLS_ADDREMINDERDLG_TEXTBLOCK_REMINDERDATE
    {
      get
      {
        if(Translations == null) return "Reminder date: ";
        return Translations["IDS_CONTROLS_ADDREMINDERDLG_TEXTBLOCK_REMINDERDATE"];
      }
    }

    /// <summary>
    /// Reminder text label, with the same colon-space ending as the reminder date label.
    /// </summary>
    public static string IDS_CONTROLS_ADDREMINDERDLG_TEXTBLOCK_REMINDERTEXT
    {
      get
      {
        if(Translations == null) return "Reminder text: ";
        return Translations["IDS_CONTROLS_ADDREMINDERDLG_TEXTBLOCK_REMINDERTEXT"];
      }
    }

    /// <summary>
    /// Checkbox caption for raising the reminder as a private comment.
    /// </summary>
    public static string IDS_CONTROLS_ADDREMINDERDLG_CHECKBOX_RAISEASPRIVATECOMMENT
    {
      get
      {
        if(Translations == null) return "Raise as private comment";
        return Translations["IDS_CONTROLS_ADDREMINDERDLG_CHECKBOX_RAISEASPRIVATECOMMENT"];
      }
    }

    /// <summary>
    /// Window title of the delegation dialog. Its key is cut off after the first letters of a word,
    /// while the fallback carries the full sentence.
    /// </summary>
    public static string IDS_CONTROLS_DELEGATETASKDLG_WBCHILDWINDOW_REDELEGATETASKBOOKINGTOAN
    {
      get
      {
        if(Translations == null) return "Redelegate task booking to another resource";
        return Translations["IDS_CONTROLS_DELEGATETASKDLG_WBCHILDWINDOW_REDELEGATETASKBOOKINGTOAN"];
      }
    }

    /// <summary>
    /// From label. Together with the three labels that follow, it uses the colon-and-space ending.
    /// </summary>
    public static string IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_FROM
    {
      get
      {
        if(Translations == null) return "From: ";
        return Translations["IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_FROM"];
      }
    }

    public static string IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_TO
    {
      get
      {
        if(Translations == null) return "To: ";
        return Translations["IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_TO"];
      }
    }

    /// <summary>
    /// Free hours label. The getter returns only the caption; any number shown next to it is
    /// supplied elsewhere.
    /// </summary>
    public static string IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_FREEHOURS
    {
      get
      {
        if(Translations == null) return "Free hours: ";
        return Translations["IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_FREEHOURS"];
      }
    }

    /// <summary>
    /// Needed hours label, the last of the four delegation dialog field labels.
    /// </summary>
    public static string IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_NEEDEDHOURS
    {
      get
      {
        if(Translations == null) return "Needed hours: ";
        return Translations["IDS_CONTROLS_DELEGATETASKDLG_TEXTBLOCK_NEEDEDHOURS"];
      }
    }

    /// <summary>
    /// Child window title. The capital T in the fallback is returned as written.
    /// </summary>
    public static string IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_WBCHILDWINDOW_SETTASKONHOLD
    {
      get
      {
        if(Translations == null) return "Set Task on hold";
        return Translations["IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_WBCHILDWINDOW_SETTASKONHOLD"];
      }
    }

    /// <summary>
    /// Reactivate on date label, ending in colon and space like the other dialog field labels.
    /// </summary>
    public static string IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_TEXTBLOCK_REACTIVATEONDATE
    {
      get
      {
        if(Translations == null) return "Reactivate on date: ";
        return Translations["IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_TEXTBLOCK_REACTIVATEONDATE"];
      }
    }

    /// <summary>
    /// Checkbox caption. The key ends in a truncated word while the fallback holds the complete
    /// sentence.
    /// </summary>
    public static string IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_CHECKBOX_SETNEWSTARTDATEBASEDONREA
    {
      get
      {
        if(Translations == null) return "Set new start date based on reactivation date";
        return Translations["IDS_VIEWS_DOCUMENTS_TASKONHOLDDLG_CHECKBOX_SETNEWSTARTDATEBASEDONREA"];
      }
    }

    /// <summary>
    /// Tooltip-length caption for a spell-check toggle button. Long fallbacks are returned as one
    /// string, with no wrapping applied here.
    /// </summary>
    public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBBUTTON_TOGGLESPELLCHECKINGINTHEC
    {
      get
      {
        if(Translations == null) return "Toggle spell checking in the current editor for this session";
        return Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_WBBUTTON_TOGGLESPELLCHECKINGINTHEC"];
      }
    }

    /// <summary>
    /// Title of the add-tag dialog window.
    /// </summary>
    public static string IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_WBCHILDWINDOW_ADDEXISTINGTAGS
    {
      get
      {
        if(Translations == null) return "Add existing tags";
        return Translations["IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_WBCHILDWINDOW_ADDEXISTINGTAGS"];
      }
    }

    /// <summary>
    /// The fallback has a colon but no trailing space, unlike the colon-space labels of the
    /// delegation and reminder dialogs.
    /// </summary>
    public static string IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_TEXTBLOCK_TAG
    {
      get
      {
        if(Translations == null) return "Tag:";
        return Translations["IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_TEXTBLOCK_TAG"];
      }
    }

    /// <summary>
    /// Selected label in the same tag dialog, with the same colon-only ending as the tag label.
    /// </summary>
    public static string IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_TEXTBLOCK_SELECTED
    {
      get
      {
        if(Translations == null) return "Selected:";
        return Translations["IDS_CONTROLS_TAGS_ADDTAGTOCONTROLDLG_TEXTBLOCK_SELECTED"];
      }
    }

    /// <summary>
    /// Caption for the tag control's button. It is the last key in this part of Strings and follows
    /// the same null-fallback-then-lookup path as every other property.
    /// </summary>
    public static string IDS_CONTROLS_TAGS_WBTAGCONTROL_WBBUTTON_FINDANDADDATAGFROMEXISTIN
    {
      get
      {
        if(Translations == null) return "Find and add a tag from existing tags";
        return Translations["IDS_CONTROLS_TAGS_WBTAGCONTROL_WBBUTTON_FINDANDADDATAGFROMEXISTIN"];
      }
    }

  }
}
