#region References

using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

#endregion

namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// Strings class.
	/// </summary>
    public partial class Strings
    {
        #region Constants

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_DOCUMENTS string value. Default value: Documents
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_DOCUMENTS
		{ 
			get 
			{
			    // Translations being null is the only check here, so the English text below is
			    // used only while no translation table is loaded. Once a table is assigned, every
			    // lookup goes through its indexer and this default is never consulted.
			    if (Strings.Translations == null)
			    {
			        return "Documents";
			    }

			    // The key must match the property name character for character. Renaming the
			    // property without renaming the key (or the other way round) makes the lookup ask
			    // the table for a string it does not hold.
			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_DOCUMENTS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_LOG string value. Default value: Log
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_LOG
		{ 
			get 
			{
			    // This null test and the one in each getter below read Translations again on every
			    // call. Swapping the table at run time therefore changes the text on the next
			    // read, though controls that already copied the value keep the old one.
			    if (Strings.Translations == null)
			    {
			        return "Log";
			    }

			    // A loaded table that lacks this key gets no fallback to "Log". What comes back
			    // depends entirely on the indexer of the Translations type.
			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKSTANDARDPROPERTYSIDEBAR_TABITEM_LOG"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_TEXTBLOCK_TAGS string value. Default value: Tags
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_TEXTBLOCK_TAGS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The default is kept separate from the "Tag" column header further down. The
			        // two keys can be translated differently, such as plural and singular.
			        return "Tags";
			    }

			    // The key names the control path (sidebar, tag control, text block). Keep it in
			    // step with the entry in the translation table rather than with the XAML element
			    // name.
			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_TEXTBLOCK_TAGS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_ADDTAG string value. Default value: Add tag
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_ADDTAG
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Add tag";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_ADDTAG"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_REMOVESELECTEDTAG string value. Default value: Remove selected tag
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_REMOVESELECTEDTAG
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The default is returned verbatim. Callers that build sentences around it
			        // should not assume it ends without punctuation.
			        return "Remove selected tag";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_BUTTON_REMOVESELECTEDTAG"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_WBTEXTCOLUMN_TAG string value. Default value: Tag
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_WBTEXTCOLUMN_TAG
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Tag";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TASKSTANDARDPROPERTYSIDEBAR_TASKTAGCTRL_WBTEXTCOLUMN_TAG"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EMAIL string value. Default value: E-mail
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EMAIL
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "E-mail" keeps its hyphen in the default. Translators supply their own form
			        // through the table.
			        return "E-mail";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_EMAIL"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILIMPORTSETTINGS string value. Default value: Mail import settings
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILIMPORTSETTINGS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Mail import settings";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILIMPORTSETTINGS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILSERVER string value. Default value: Mail Server
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILSERVER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Mail Server";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_MAILSERVER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_USERNAME string value. Default value: Username
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_USERNAME
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Username";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_USERNAME"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PASSWORD string value. Default value: Password
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PASSWORD
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This is only the label text for the password field. No credential value
			        // passes through this class.
			        return "Password";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_PASSWORD"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SOURCEFOLDER string value. Default value: Source folder
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SOURCEFOLDER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Source folder";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SOURCEFOLDER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ACTION string value. Default value: Action
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ACTION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Action";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_ACTION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DESTINATIONFOLDER string value. Default value: Destination folder
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DESTINATIONFOLDER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Destination folder";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DESTINATIONFOLDER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_TESTMAILSETTINGS string value. Default value: Test mail settings
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_TESTMAILSETTINGS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Test mail settings";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_TESTMAILSETTINGS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_LASTREVIEW string value. Default value: Last review:
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_LASTREVIEW
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The trailing colon is part of the default text. A translated entry decides
			        // its own punctuation, so layouts should not add another colon.
			        return "Last review:";
			    }

			    // The key ends in LASTREVIEW while the default carries a colon. Only the key,
			    // never the text, identifies the entry.
			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_LASTREVIEW"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVEALLTEAMMEMBERSWITHO string value. Default value: Remove all team members without any relation to current job
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVEALLTEAMMEMBERSWITHO
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This is the longest default in this block. Buttons showing it must allow for
			        // wrapping or a tooltip, and translations may be longer still.
			        return "Remove all team members without any relation to current job";
			    }

			    // The key is cut short at WITHO and does not spell out the full text. Any table
			    // entry must use this exact shortened key, or the lookup misses.
			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVEALLTEAMMEMBERSWITHO"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVESELECTEDTEAMMEMBER string value. Default value: Remove selected team member
		/// </summary>
		public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVESELECTEDTEAMMEMBER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Remove selected team member";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBTEAMCONTROL_BUTTON_REMOVESELECTEDTEAMMEMBER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_CAPACITY string value. Default value: Capacity
		/// </summary>
		public static string IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_CAPACITY
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Capacity";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_CAPACITY"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_TASKALLOCATION string value. Default value: Task allocation
		/// </summary>
		public static string IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_TASKALLOCATION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Task allocation";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_WBWIDGETS_CAPACITYANDTASKALLOCATIONWIDGET_COLUMNSERIES_TASKALLOCATION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_WBWIDGETS_GROSSPROFITANALYSISWIDGET_CHART_TOP10 string value. Default value: Top 10
		/// </summary>
		public static string IDS_CONTROLS_WBWIDGETS_GROSSPROFITANALYSISWIDGET_CHART_TOP10
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "Top 10" includes the digits in the text itself. A translation may reorder
			        // them, so the chart should not build this label from parts.
			        return "Top 10";
			    }

			    // The key spells TOP10 without a space, unlike the default text.
			    return Strings.Translations[
			        "IDS_CONTROLS_WBWIDGETS_GROSSPROFITANALYSISWIDGET_CHART_TOP10"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_DASHBOARDSETTINGS string value. Default value: Dashboard settings
		/// </summary>
		public static string IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_DASHBOARDSETTINGS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Dashboard settings";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_DASHBOARDSETTINGS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_ADD string value. Default value: Add
		/// </summary>
		public static string IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_ADD
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Add";
			    }

			    return Strings.Translations[
			        "IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_ADD"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMENOWNOCON string value. Default value: Round trip, DateTime.Now, no conversion
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMENOWNOCON
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The development test pages use the same lookup as user screens. A loaded
			        // table therefore has to carry these keys too, or those pages lose their
			        // labels.
			        return "Round trip, DateTime.Now, no conversion";
			    }

			    // The key is truncated to ...NOWNOCON, so it differs from the UTC variant below
			    // only in its middle part. Copy keys exactly rather than rebuilding them from the
			    // text.
			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMENOWNOCON"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_CLIENT string value. Default value: Client
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_CLIENT
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Client";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_CLIENT"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_SERVER string value. Default value: Server
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_SERVER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Server";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_SERVER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMEUTCNOWNO string value. Default value: Round trip, DateTime.UtcNow, no conversion
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMEUTCNOWNO
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The default names a .NET member literally (DateTime.UtcNow). It is label
			        // text only and is never evaluated.
			        return "Round trip, DateTime.UtcNow, no conversion";
			    }

			    // The key is truncated at ...UTCNOWNO. It is distinct from the Now variant above
			    // despite sharing most characters.
			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_ROUNDTRIPDATETIMEUTCNOWNO"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWSERVERSIDETOST string value. Default value: DateTime.Now, ServerSide.ToString()
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWSERVERSIDETOST
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The parentheses and dot are literal characters in the label.
			        return "DateTime.Now, ServerSide.ToString()";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWSERVERSIDETOST"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMEUTCNOWSERVERSIDET string value. Default value: DateTime.UtcNow, ServerSide.ToString()
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMEUTCNOWSERVERSIDET
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "DateTime.UtcNow, ServerSide.ToString()";
			    }

			    // The key is cut at SERVERSIDET, and the neighbouring keys are cut at different
			    // points. Each must be matched as written.
			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMEUTCNOWSERVERSIDET"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWKINDLOCALSERVE string value. Default value: DateTime.Now Kind.Local, ServerSide.ToString()
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWKINDLOCALSERVE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "Kind.Local" is plain text. It does not set or read any DateTimeKind.
			        return "DateTime.Now Kind.Local, ServerSide.ToString()";
			    }

			    // The key is cut at ...SERVE. Its text differs from the key ending ...TOST only by
			    // the "Kind.Local" part.
			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_DATETIMETEST_DATETIMETESTPAGE_TEXTBLOCK_DATETIMENOWKINDLOCALSERVE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_CUSTOMCLIENTSIDEEXCEPTION string value. Default value: Custom client side exception
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_CUSTOMCLIENTSIDEEXCEPTION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This is the caption of a button on the error test page. The exception itself
			        // is raised elsewhere, not by this getter.
			        return "Custom client side exception";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_CUSTOMCLIENTSIDEEXCEPTION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWNOTFOUND string value. Default value: Row not found
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWNOTFOUND
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The text is only a caption. This getter has no link to any data row lookup.
			        return "Row not found";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWNOTFOUND"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWCHANGED string value. Default value: Row changed
		/// </summary>
		public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWCHANGED
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Row changed";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_ROWCHANGED"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_WBCHILDWINDOW_ARCHIVEMAIL string value. Default value: Archive mail
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_WBCHILDWINDOW_ARCHIVEMAIL
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The title of the archive mail child window. The key names the window element
			        // type (WBCHILDWINDOW), not the text.
			        return "Archive mail";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_WBCHILDWINDOW_ARCHIVEMAIL"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_JOB string value. Default value: Job
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_JOB
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The three radio button captions Job, Ressource and Pipeline come from three
			        // separate keys. Each can be translated on its own.
			        return "Job";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_JOB"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_RESSOURCE string value. Default value: Ressource
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_RESSOURCE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The default is returned exactly as spelled here. Changing it alters the
			        // untranslated UI only; loaded tables keep their own text.
			        return "Ressource";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_RESSOURCE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_PIPELINE string value. Default value: Pipeline
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_PIPELINE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Pipeline";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_PIPELINE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_MAILIMPORTFILENAME string value. Default value: Mail import filename:
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_MAILIMPORTFILENAME
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The trailing colon belongs to the default label, as with the other field
			        // labels in this class.
			        return "Mail import filename:";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_MAILIMPORTFILENAME"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CLEANUPTHEFILENAMEBYREMOV string value. Default value: Clean up the filename by removing invalid characters.
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CLEANUPTHEFILENAMEBYREMOV
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The default is a full sentence ending in a period. The key is cut short at
			        // ...BYREMOV and must be used as written.
			        return "Clean up the filename by removing invalid characters.";
			    }

			    // This getter returns only the caption text. The filename clean-up it describes is
			    // carried out elsewhere.
			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CLEANUPTHEFILENAMEBYREMOV"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_CHECKBOX_SAVEATTACHMENTS string value. Default value: Save attachments
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_CHECKBOX_SAVEATTACHMENTS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Save attachments";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_CHECKBOX_SAVEATTACHMENTS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBOX_PREFIXFORMAILATTACHMENTS string value. Default value: Prefix for mail attachments
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBOX_PREFIXFORMAILATTACHMENTS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Although the key names a text box, this value is a caption or hint string,
			        // not the contents the user types.
			        return "Prefix for mail attachments";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBOX_PREFIXFORMAILATTACHMENTS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CANCEL string value. Default value: Cancel
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CANCEL
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This "Cancel" is scoped to the archive mail window by its key. Other windows
			        // with a Cancel button use keys of their own.
			        return "Cancel";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_CANCEL"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_OK string value. Default value: OK
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_OK
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Like Cancel above, "OK" is bound to this window's key, so a translation
			        // table can word it differently per window.
			        return "OK";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_BUTTON_OK"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_MYEMAILS string value. Default value: My e-mails
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_MYEMAILS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The mail import filter captions My e-mails, Public e-mails and All are three
			        // independent keys. No getter derives one from another.
			        return "My e-mails";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_MYEMAILS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_PUBLICEMAILS string value. Default value: Public e-mails
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_PUBLICEMAILS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Public e-mails";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_PUBLICEMAILS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_ALL string value. Default value: All
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_ALL
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "All" is a one-word default that may need context in translation. The key
			        // path carries that context.
			        return "All";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_DOCUMENTS_MAILIMPORT_RADIOBUTTON_ALL"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_BUTTON_REVOKEAPPROVAL string value. Default value: Revoke approval
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_BUTTON_REVOKEAPPROVAL
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Caption only. Revoking the approval itself is not done in this class.
			        return "Revoke approval";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_BUTTON_REVOKEAPPROVAL"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_BUTTON_REJECTMATERIALS string value. Default value: Reject materials
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_BUTTON_REJECTMATERIALS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Reject materials";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMATERIALENTRIES_BUTTON_REJECTMATERIALS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CREATEEINVOICE string value. Default value: Create e-invoice
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CREATEEINVOICE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "e-invoice" keeps its lowercase e and hyphen in the default.
			        return "Create e-invoice";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CREATEEINVOICE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_WBCHILDWINDOW_CANCELCHEQUE string value. Default value: Cancel cheque
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_WBCHILDWINDOW_CANCELCHEQUE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This is the title of the cheque cancel window. The key ends in
			        // WBCHILDWINDOW_CANCELCHEQUE.
			        return "Cancel cheque";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_WBCHILDWINDOW_CANCELCHEQUE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_TEXTBLOCK_CANCELCHEQUEDATE string value. Default value: Cancel cheque date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_TEXTBLOCK_CANCELCHEQUEDATE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Labels the date field of the cheque cancel window. Only the text is
			        // returned, never a date value or its format.
			        return "Cancel cheque date";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUECANCELDLG_TEXTBLOCK_CANCELCHEQUEDATE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_ADMINEDITAPPROVEDTIMEENTR string value. Default value: Admin edit approved time entries
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_ADMINEDITAPPROVEDTIMEENTR
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The key is truncated at ...TIMEENTR while the default is complete. Look it
			        // up by the exact key.
			        return "Admin edit approved time entries";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_ADMINEDITAPPROVEDTIMEENTR"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_SELECTMONTH string value. Default value: Select month:
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_SELECTMONTH
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The trailing colon is part of the default label.
			        return "Select month:";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_TEXTBLOCK_SELECTMONTH"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_RECORDID string value. Default value: Record ID
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_RECORDID
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This column header is plain text. It does not affect which field the column
			        // binds to.
			        return "Record ID";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_RECORDID"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EMPLOYEE string value. Default value: Employee
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EMPLOYEE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Employee";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EMPLOYEE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNO string value. Default value: Job no.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNO
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "Job no." appears under two keys, here and in the job dimension list below.
			        // Each has its own table entry, and changing one default does not change the
			        // other.
			        return "Job no.";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNO"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNAME string value. Default value: Job name
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNAME
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "Job name" is duplicated under another key in the job dimension list. The
			        // two are kept separate on purpose by their distinct keys.
			        return "Job name";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_JOBNAME"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDATEPICKERCOLUMN_TIMEENTRYDATE string value. Default value: Time entry date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDATEPICKERCOLUMN_TIMEENTRYDATE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The header of a date picker column. Date formatting is not handled by this
			        // string.
			        return "Time entry date";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDATEPICKERCOLUMN_TIMEENTRYDATE"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_TASK string value. Default value: Task
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_TASK
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The key names a button column (WBBUTTONCOLUMN), while the default is just
			        // the header word.
			        return "Task";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_TASK"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_ACTIVITY string value. Default value: Activity
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_ACTIVITY
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Activity";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBBUTTONCOLUMN_ACTIVITY"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDECIMALCOLUMN_HOURS string value. Default value: Hours
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDECIMALCOLUMN_HOURS
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The header of a decimal column. The text carries no unit or number format.
			        return "Hours";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBDECIMALCOLUMN_HOURS"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EXTDESCRIPTION string value. Default value: Ext. Description
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EXTDESCRIPTION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // "Ext." and "Int." are abbreviations in the default text. A translation table
			        // may expand or change them.
			        return "Ext. Description";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_EXTDESCRIPTION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_INTDESCRIPTION string value. Default value: Int. Description
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_INTDESCRIPTION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Int. Description";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_ADMINEDITAPPROVED_WBTEXTCOLUMN_INTDESCRIPTION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGEACTIVITYTIMEENTRY_WBCHILDWINDOW_CHANGETIMEENTRYACTIVITY string value. Default value: Change time entry activity
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGEACTIVITYTIMEENTRY_WBCHILDWINDOW_CHANGETIMEENTRYACTIVITY
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Window title. The key is the full unshortened path, unlike several keys
			        // above.
			        return "Change time entry activity";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGEACTIVITYTIMEENTRY_WBCHILDWINDOW_CHANGETIMEENTRYACTIVITY"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGETASKTIMEENTRYDLG_WBCHILDWINDOW_CHANGETIMEENTRYTASK string value. Default value: Change time entry task
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGETASKTIMEENTRYDLG_WBCHILDWINDOW_CHANGETIMEENTRYTASK
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // Compare with the "Change time entry activity" title above. The two windows
			        // use separate keys even though the wording is parallel.
			        return "Change time entry task";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_CHANGETASKTIMEENTRYDLG_WBCHILDWINDOW_CHANGETIMEENTRYTASK"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_TEXTBLOCK_CHOOSEDIMENSION string value. Default value: Choose dimension:
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_TEXTBLOCK_CHOOSEDIMENSION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The trailing colon is part of the default text.
			        return "Choose dimension:";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_TEXTBLOCK_CHOOSEDIMENSION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_COMPANY string value. Default value: Company
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_COMPANY
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The column header text only. It names no particular company.
			        return "Company";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_COMPANY"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_CUSTOMER string value. Default value: Customer
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_CUSTOMER
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Customer";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_CUSTOMER"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNO string value. Default value: Job no.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNO
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // This duplicates the "Job no." default of the approved-entries grid under a
			        // different key. See the note on that getter.
			        return "Job no.";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNO"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNAME string value. Default value: Job name
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNAME
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        return "Job name";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBTEXTCOLUMN_JOBNAME"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBAUTOCOMPLETECOLUMN_DIMENSION string value. Default value: *Dimension*
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBAUTOCOMPLETECOLUMN_DIMENSION
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The asterisks are literal characters of the default and are returned as they
			        // are. They are not wildcards or markup here.
			        return "*Dimension*";
			    }

			    // An autocomplete column key. As with the others, a missing entry in a loaded
			    // table gets no fallback to "*Dimension*".
			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONLISTUPDATE_WBAUTOCOMPLETECOLUMN_DIMENSION"];
			}
		} 

		/// <summary>
		/// Gets the IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TABITEM_MULTIUPDATE string value. Default value: Multi update
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TABITEM_MULTIUPDATE
		{ 
			get 
			{
			    if (Strings.Translations == null)
			    {
			        // The caption of a tab item. It is the last default in this class, and each
			        // new entry must follow the same null check followed by a lookup under the
			        // property's own name.
			        return "Multi update";
			    }

			    return Strings.Translations[
			        "IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TABITEM_MULTIUPDATE"];
			}
		} 

        #endregion // Constants
    }
}
