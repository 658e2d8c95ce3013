/*
 * Supplies the display text for data-grid column headers, a required-value message, and captions
 * used by main-page, grid pop-up menu, accounting-period, inbox, mail-preview and task-list
 * controls, each as a static read-only string property. Every getter reads the shared static
 * Translations member on each call: while it is null the getter returns a fixed literal, otherwise
 * it returns the result of Translations indexed by a quoted key. No result is cached, so assigning
 * Translations changes what every later read returns without any further call. The key each getter
 * looks up is a string literal written inside that getter.
 */
using System;
using System.Resources;
using System.Windows;

namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
        /// <summary>
        /// The null test runs before the indexer, so a read while Translations is still null never
        /// touches it. Traced for this line: with Translations null the result is "Dim4Cd"; once it
        /// is set, the result is whatever Translations["IDS_COLUMNHEADER_DIM4CD"] yields. The same
        /// property can therefore give the fallback early and translated text later in the same
        /// run.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM4CD { get { return Translations == null ? "Dim4Cd" : Translations["IDS_COLUMNHEADER_DIM4CD"]; } }   
        public static string IDS_COLUMNHEADER_DIM5CD { get { return Translations == null ? "Dim5Cd" : Translations["IDS_COLUMNHEADER_DIM5CD"]; } }   
        public static string IDS_COLUMNHEADER_DIM6CD { get { return Translations == null ? "Dim6Cd" : Translations["IDS_COLUMNHEADER_DIM6CD"]; } }   
        public static string IDS_COLUMNHEADER_DIM7CD { get { return Translations == null ? "Dim7Cd" : Translations["IDS_COLUMNHEADER_DIM7CD"]; } }   
        public static string IDS_COLUMNHEADER_DIM8CD { get { return Translations == null ? "Dim8Cd" : Translations["IDS_COLUMNHEADER_DIM8CD"]; } }   
        public static string IDS_COLUMNHEADER_DIM9CD { get { return Translations == null ? "Dim9Cd" : Translations["IDS_COLUMNHEADER_DIM9CD"]; } }   
        /// <summary>
        /// Dim10 follows Dim9 in the property name, the key and the fallback alike, so adding a
        /// further dimension means copying a line and changing the number in all three places, not
        /// just the property name.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM10CD { get { return Translations == null ? "Dim10Cd" : Translations["IDS_COLUMNHEADER_DIM10CD"]; } }   
        /// <summary>
        /// From here the code columns carry named dimensions instead of numbered ones; each still
        /// gets its own key, so renaming one header's text in the translation data leaves the
        /// others untouched.
        /// </summary>
        public static string IDS_COLUMNHEADER_COUNTRYCD { get { return Translations == null ? "CountryCd" : Translations["IDS_COLUMNHEADER_COUNTRYCD"]; } }   
        public static string IDS_COLUMNHEADER_DIVISIONCD { get { return Translations == null ? "DivisionCd" : Translations["IDS_COLUMNHEADER_DIVISIONCD"]; } }   
        public static string IDS_COLUMNHEADER_REGIONCD { get { return Translations == null ? "RegionCd" : Translations["IDS_COLUMNHEADER_REGIONCD"]; } }   
        public static string IDS_COLUMNHEADER_PLATFORMCD { get { return Translations == null ? "PlatformCd" : Translations["IDS_COLUMNHEADER_PLATFORMCD"]; } }   
        public static string IDS_COLUMNHEADER_QUALITYLEVELCD { get { return Translations == null ? "QualityLevelCd" : Translations["IDS_COLUMNHEADER_QUALITYLEVELCD"]; } }   
        public static string IDS_COLUMNHEADER_PROFITCENTERCD { get { return Translations == null ? "ProfitCenterCd" : Translations["IDS_COLUMNHEADER_PROFITCENTERCD"]; } }   
        public static string IDS_COLUMNHEADER_PRACTICEAREACD { get { return Translations == null ? "PracticeAreaCd" : Translations["IDS_COLUMNHEADER_PRACTICEAREACD"]; } }   
        public static string IDS_COLUMNHEADER_CONSULTINGCENTERCD { get { return Translations == null ? "ConsultingCenterCd" : Translations["IDS_COLUMNHEADER_CONSULTINGCENTERCD"]; } }   
        public static string IDS_COLUMNHEADER_TECHNOLOGYCD { get { return Translations == null ? "TechnologyCd" : Translations["IDS_COLUMNHEADER_TECHNOLOGYCD"]; } }   
        /// <summary>
        /// The Id series mirrors the Cd series, Dim1Id to Dim10Id, but with separate keys, so
        /// "Dim4Cd" and "Dim4Id" can be translated independently even though both fallbacks share
        /// the dimension number.
        /// </summary>
        public static string IDS_COLUMNHEADER_DIM1ID { get { return Translations == null ? "Dim1Id" : Translations["IDS_COLUMNHEADER_DIM1ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM2ID { get { return Translations == null ? "Dim2Id" : Translations["IDS_COLUMNHEADER_DIM2ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM3ID { get { return Translations == null ? "Dim3Id" : Translations["IDS_COLUMNHEADER_DIM3ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM4ID { get { return Translations == null ? "Dim4Id" : Translations["IDS_COLUMNHEADER_DIM4ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM5ID { get { return Translations == null ? "Dim5Id" : Translations["IDS_COLUMNHEADER_DIM5ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM6ID { get { return Translations == null ? "Dim6Id" : Translations["IDS_COLUMNHEADER_DIM6ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM7ID { get { return Translations == null ? "Dim7Id" : Translations["IDS_COLUMNHEADER_DIM7ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM8ID { get { return Translations == null ? "Dim8Id" : Translations["IDS_COLUMNHEADER_DIM8ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM9ID { get { return Translations == null ? "Dim9Id" : Translations["IDS_COLUMNHEADER_DIM9ID"]; } }   
        public static string IDS_COLUMNHEADER_DIM10ID { get { return Translations == null ? "Dim10Id" : Translations["IDS_COLUMNHEADER_DIM10ID"]; } }   
        /// <summary>
        /// As with the Cd block, the named Id headers sit in the same order as their Cd
        /// counterparts above, which keeps a Cd line and its Id partner easy to pair when editing.
        /// </summary>
        public static string IDS_COLUMNHEADER_COUNTRYID { get { return Translations == null ? "CountryId" : Translations["IDS_COLUMNHEADER_COUNTRYID"]; } }   
        public static string IDS_COLUMNHEADER_DIVISIONID { get { return Translations == null ? "DivisionId" : Translations["IDS_COLUMNHEADER_DIVISIONID"]; } }   
        public static string IDS_COLUMNHEADER_REGIONID { get { return Translations == null ? "RegionId" : Translations["IDS_COLUMNHEADER_REGIONID"]; } }   
        public static string IDS_COLUMNHEADER_PLATFORMID { get { return Translations == null ? "PlatformId" : Translations["IDS_COLUMNHEADER_PLATFORMID"]; } }   
        public static string IDS_COLUMNHEADER_QUALITYLEVELID { get { return Translations == null ? "QualityLevelId" : Translations["IDS_COLUMNHEADER_QUALITYLEVELID"]; } }   
        public static string IDS_COLUMNHEADER_PROFITCENTERID { get { return Translations == null ? "ProfitCenterId" : Translations["IDS_COLUMNHEADER_PROFITCENTERID"]; } }   
        public static string IDS_COLUMNHEADER_PRACTICEAREAID { get { return Translations == null ? "PracticeAreaId" : Translations["IDS_COLUMNHEADER_PRACTICEAREAID"]; } }   
        public static string IDS_COLUMNHEADER_CONSULTINGCENTERID { get { return Translations == null ? "ConsultingCenterId" : Translations["IDS_COLUMNHEADER_CONSULTINGCENTERID"]; } }   
        public static string IDS_COLUMNHEADER_TECHNOLOGYID { get { return Translations == null ? "TechnologyId" : Translations["IDS_COLUMNHEADER_TECHNOLOGYID"]; } }   
        /// <summary>
        /// This key and IDS_COLUMNHEADER_AID2 further down are separate entries whose fallbacks
        /// differ only in letter case, "AId" against "Aid"; picking the wrong property changes
        /// which key is looked up, not just the capitalisation.
        /// </summary>
        public static string IDS_COLUMNHEADER_AID { get { return Translations == null ? "AId" : Translations["IDS_COLUMNHEADER_AID"]; } }   
        public static string IDS_COLUMNHEADER_REGDATE { get { return Translations == null ? "RegDate" : Translations["IDS_COLUMNHEADER_REGDATE"]; } }   
        /// <summary>
        /// The three Hrs headers are distinct keys; with Translations null they read "HrsQty",
        /// "HrsCost" and "HrsSale" exactly as the literals are written.
        /// </summary>
        public static string IDS_COLUMNHEADER_HRSQTY { get { return Translations == null ? "HrsQty" : Translations["IDS_COLUMNHEADER_HRSQTY"]; } }   
        public static string IDS_COLUMNHEADER_HRSCOST { get { return Translations == null ? "HrsCost" : Translations["IDS_COLUMNHEADER_HRSCOST"]; } }   
        public static string IDS_COLUMNHEADER_HRSSALE { get { return Translations == null ? "HrsSale" : Translations["IDS_COLUMNHEADER_HRSSALE"]; } }   
        /// <summary>
        /// The fallback here is "Description", which does not repeat the end of the key, so the
        /// English text shown without translations cannot be guessed from the key name alone.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUPPLEMENTALDESCR { get { return Translations == null ? "Description" : Translations["IDS_COLUMNHEADER_SUPPLEMENTALDESCR"]; } }   
        public static string IDS_COLUMNHEADER_POSTDATE { get { return Translations == null ? "PostDate" : Translations["IDS_COLUMNHEADER_POSTDATE"]; } }   
        public static string IDS_COLUMNHEADER_JOURNNO { get { return Translations == null ? "JournNo" : Translations["IDS_COLUMNHEADER_JOURNNO"]; } }   
        public static string IDS_COLUMNHEADER_REFRECID { get { return Translations == null ? "RefRecId" : Translations["IDS_COLUMNHEADER_REFRECID"]; } }   
        public static string IDS_COLUMNHEADER_MATREFNUM { get { return Translations == null ? "MatRefNum" : Translations["IDS_COLUMNHEADER_MATREFNUM"]; } }   
        /// <summary>
        /// A one-word fallback such as "Qty" is returned as is; no formatting or padding is applied
        /// by the getter in either branch.
        /// </summary>
        public static string IDS_COLUMNHEADER_QTY { get { return Translations == null ? "Qty" : Translations["IDS_COLUMNHEADER_QTY"]; } }   
        public static string IDS_COLUMNHEADER_VOUCHNUM { get { return Translations == null ? "VouchNum" : Translations["IDS_COLUMNHEADER_VOUCHNUM"]; } }   
        /// <summary>
        /// Net, VAT, sale and later total amounts each use their own key, so a translation change
        /// for one amount header never spills into another.
        /// </summary>
        public static string IDS_COLUMNHEADER_AMOUNTNET { get { return Translations == null ? "AmountNet" : Translations["IDS_COLUMNHEADER_AMOUNTNET"]; } }   
        public static string IDS_COLUMNHEADER_AMOUNTVAT { get { return Translations == null ? "AmountVat" : Translations["IDS_COLUMNHEADER_AMOUNTVAT"]; } }   
        public static string IDS_COLUMNHEADER_AMOUNTSALE { get { return Translations == null ? "AmountSale" : Translations["IDS_COLUMNHEADER_AMOUNTSALE"]; } }   
        /// <summary>
        /// This header and IDS_COLUMNHEADER_INVNUM below fall back to "InvoiceNum" and "InvNum";
        /// they are separate keys and may resolve to different translated text.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICENUM { get { return Translations == null ? "InvoiceNum" : Translations["IDS_COLUMNHEADER_INVOICENUM"]; } }   
        /// <summary>
        /// The key ends in 2 but the fallback is plain "InvoiceDate"; code binding to this header
        /// must use the property with the suffix to reach this key.
        /// </summary>
        public static string IDS_COLUMNHEADER_INVOICEDATE2 { get { return Translations == null ? "InvoiceDate" : Translations["IDS_COLUMNHEADER_INVOICEDATE2"]; } }   
        public static string IDS_COLUMNHEADER_INVOICENUMFIXED { get { return Translations == null ? "InvoiceNumFixed" : Translations["IDS_COLUMNHEADER_INVOICENUMFIXED"]; } }   
        public static string IDS_COLUMNHEADER_SYNCSTATUS { get { return Translations == null ? "SyncStatus" : Translations["IDS_COLUMNHEADER_SYNCSTATUS"]; } }   
        public static string IDS_COLUMNHEADER_INVNUM { get { return Translations == null ? "InvNum" : Translations["IDS_COLUMNHEADER_INVNUM"]; } }   
        public static string IDS_COLUMNHEADER_INVDATE { get { return Translations == null ? "InvDate" : Translations["IDS_COLUMNHEADER_INVDATE"]; } }   
        public static string IDS_COLUMNHEADER_INVTYPE { get { return Translations == null ? "InvType" : Translations["IDS_COLUMNHEADER_INVTYPE"]; } }   
        /// <summary>
        /// Paired with the AId header above: with Translations null this one yields "Aid", the
        /// other "AId".
        /// </summary>
        public static string IDS_COLUMNHEADER_AID2 { get { return Translations == null ? "Aid" : Translations["IDS_COLUMNHEADER_AID2"]; } }   
        public static string IDS_COLUMNHEADER_AMOUNTTOTAL { get { return Translations == null ? "AmountTotal" : Translations["IDS_COLUMNHEADER_AMOUNTTOTAL"]; } }   
        public static string IDS_COLUMNHEADER_ACCNO { get { return Translations == null ? "AccNo" : Translations["IDS_COLUMNHEADER_ACCNO"]; } }   
        public static string IDS_COLUMNHEADER_ACCTYPE { get { return Translations == null ? "AccType" : Translations["IDS_COLUMNHEADER_ACCTYPE"]; } }   
        public static string IDS_COLUMNHEADER_ACCDESC { get { return Translations == null ? "AccDesc" : Translations["IDS_COLUMNHEADER_ACCDESC"]; } }   
        /// <summary>
        /// Like every getter here, only the quoted key reaches Translations; the property name
        /// itself plays no part in the lookup.
        /// </summary>
        public static string IDS_COLUMNHEADER_SUMFROMACCNO { get { return Translations == null ? "SumFromAccNo" : Translations["IDS_COLUMNHEADER_SUMFROMACCNO"]; } }   
        /// <summary>
        /// The Report headers that follow are grouped by prefix in both property name and key,
        /// which keeps them together when searching the translation data.
        /// </summary>
        public static string IDS_COLUMNHEADER_REPORTPAGEBREAK { get { return Translations == null ? "ReportPageBreak" : Translations["IDS_COLUMNHEADER_REPORTPAGEBREAK"]; } }   
        public static string IDS_COLUMNHEADER_REPORTINDENTATION { get { return Translations == null ? "ReportIndentation" : Translations["IDS_COLUMNHEADER_REPORTINDENTATION"]; } }   
        public static string IDS_COLUMNHEADER_REPORTLINEFEED { get { return Translations == null ? "ReportLineFeed" : Translations["IDS_COLUMNHEADER_REPORTLINEFEED"]; } }   
        public static string IDS_COLUMNHEADER_LINENUM { get { return Translations == null ? "LineNum" : Translations["IDS_COLUMNHEADER_LINENUM"]; } }   
        public static string IDS_COLUMNHEADER_LINESTYLE { get { return Translations == null ? "LineStyle" : Translations["IDS_COLUMNHEADER_LINESTYLE"]; } }   
        /// <summary>
        /// AccId sits apart from the AccNo, AccType and AccDesc group above but follows the same
        /// pattern: one key, one fallback.
        /// </summary>
        public static string IDS_COLUMNHEADER_ACCID { get { return Translations == null ? "AccId" : Translations["IDS_COLUMNHEADER_ACCID"]; } }   
        public static string IDS_COLUMNHEADER_ACTNUM { get { return Translations == null ? "ActNum" : Translations["IDS_COLUMNHEADER_ACTNUM"]; } }   
        public static string IDS_COLUMNHEADER_ACTTEXT { get { return Translations == null ? "ActText" : Translations["IDS_COLUMNHEADER_ACTTEXT"]; } }   
        public static string IDS_COLUMNHEADER_ACTTEXTSHORT { get { return Translations == null ? "ActTextShort" : Translations["IDS_COLUMNHEADER_ACTTEXTSHORT"]; } }   
        public static string IDS_COLUMNHEADER_PHASENUM { get { return Translations == null ? "PhaseNum" : Translations["IDS_COLUMNHEADER_PHASENUM"]; } }   
        /// <summary>
        /// TimeHrsCost and TimeHrsSale are distinct from HrsCost and HrsSale earlier, each with its
        /// own key and its own fallback text.
        /// </summary>
        public static string IDS_COLUMNHEADER_TIMEHRSCOST { get { return Translations == null ? "TimeHrsCost" : Translations["IDS_COLUMNHEADER_TIMEHRSCOST"]; } }   
        public static string IDS_COLUMNHEADER_TIMEHRSSALE { get { return Translations == null ? "TimeHrsSale" : Translations["IDS_COLUMNHEADER_TIMEHRSSALE"]; } }   
        public static string IDS_COLUMNHEADER_MATSALE { get { return Translations == null ? "MatSale" : Translations["IDS_COLUMNHEADER_MATSALE"]; } }   
        public static string IDS_COLUMNHEADER_EXTPROFITFACTOR { get { return Translations == null ? "ExtProfitFactor" : Translations["IDS_COLUMNHEADER_EXTPROFITFACTOR"]; } }   
        /// <summary>
        /// The three Allow headers differ only in the middle word of both key and fallback, Time,
        /// Mat and Exp.
        /// </summary>
        public static string IDS_COLUMNHEADER_ALLOWTIMEREG { get { return Translations == null ? "AllowTimeReg" : Translations["IDS_COLUMNHEADER_ALLOWTIMEREG"]; } }   
        public static string IDS_COLUMNHEADER_ALLOWMATREG { get { return Translations == null ? "AllowMatReg" : Translations["IDS_COLUMNHEADER_ALLOWMATREG"]; } }   
        public static string IDS_COLUMNHEADER_ALLOWEXPREG { get { return Translations == null ? "AllowExpReg" : Translations["IDS_COLUMNHEADER_ALLOWEXPREG"]; } }   
        /// <summary>
        /// The generic headers Code, Name, Address and Telephone end the column-header block; their
        /// fallbacks match the last word of their keys.
        /// </summary>
        public static string IDS_COLUMNHEADER_CODE { get { return Translations == null ? "Code" : Translations["IDS_COLUMNHEADER_CODE"]; } }   
        public static string IDS_COLUMNHEADER_NAME { get { return Translations == null ? "Name" : Translations["IDS_COLUMNHEADER_NAME"]; } }   
        public static string IDS_COLUMNHEADER_ADDRESS { get { return Translations == null ? "Address" : Translations["IDS_COLUMNHEADER_ADDRESS"]; } }   
        public static string IDS_COLUMNHEADER_TELEPHONE { get { return Translations == null ? "Telephone" : Translations["IDS_COLUMNHEADER_TELEPHONE"]; } }   
        /// <summary>
        /// Unlike the headers above, this entry is a full sentence used as a message; the fallback
        /// "A value is required" is returned as is when Translations is null.
        /// </summary>
        public static string IDS_VALUE_REQUIRED { get { return Translations == null ? "A value is required" : Translations["IDS_VALUE_REQUIRED"]; } }   
        /// <summary>
        /// Keys for the page and control captions from here on follow a longer path-like naming,
        /// but the lookup is the same single indexer call on Translations.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_GOTOMAILINBOX { get { return Translations == null ? "Go to mail inbox" : Translations["IDS_MAINPAGE_BUTTON_GOTOMAILINBOX"]; } }   
        /// <summary>
        /// The colon is part of the fallback literal, so with Translations null the text reads
        /// "Release state:" including it; a translated value supplies whatever punctuation it
        /// holds.
        /// </summary>
        public static string IDS_MAINPAGE_TEXTBLOCK_RELEASESTATE { get { return Translations == null ? "Release state:" : Translations["IDS_MAINPAGE_TEXTBLOCK_RELEASESTATE"]; } }   
        /// <summary>
        /// The key names a pop-up menu item; its fallback "Export" is a single word.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_EXPORT { get { return Translations == null ? "Export" : Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_EXPORT"]; } }   
        /// <summary>
        /// The key here is long, and the lookup only succeeds on the exact literal, so any change
        /// to it must be matched in the translation data.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWSUBSISTENCEALLOWANCE { get { return Translations == null ? "Allow subsistence allowance" : Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWSUBSISTENCEALLOWANCE"]; } }   
        /// <summary>
        /// The key ends as written in the literal; the lookup uses that exact string, not the
        /// English caption it falls back to.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATEJOBFROMSELECTEDEMAI { get { return Translations == null ? "Create job from selected email" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_CREATEJOBFROMSELECTEDEMAI"]; } }   
        /// <summary>
        /// The inbox and task-list views both have a "Show/hide preview field" button, but with
        /// separate keys, so each view can show different translated text for the same English
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_SHOWHIDEPREVIEWFIELDINTHE { get { return Translations == null ? "Show/hide preview field" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_SHOWHIDEPREVIEWFIELDINTHE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_OPENTASKPROPERTIESSIDEBAR { get { return Translations == null ? "Open task properties sidebar" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_BUTTON_OPENTASKPROPERTIESSIDEBAR"]; } }   
        /// <summary>
        /// The inbox column headers From, Subject, Received, Customer, Job and Job name each use
        /// their own key with the view path in its name.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_FROM { get { return Translations == null ? "From" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_FROM"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_SUBJECT { get { return Translations == null ? "Subject" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_SUBJECT"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_RECEIVED { get { return Translations == null ? "Received" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_RECEIVED"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_CUSTOMER { get { return Translations == null ? "Customer" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_CUSTOMER"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_JOB { get { return Translations == null ? "Job" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_JOB"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_JOBNAME { get { return Translations == null ? "Job name" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_INBOX_WBTEXTCOLUMN_JOBNAME"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_ISSUESINJOBBOOK { get { return Translations == null ? "" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_ISSUESINJOBBOOK"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_BARBARAALLEN { get { return Translations == null ? "" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_JANEDOE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_ESA { get { return Translations == null ? "" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_ESA"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_MD { get { return Translations == null ? "" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_MD"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_JC { get { return Translations == null ? "" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_JC"]; } }   
        /// <summary>
        /// The task-list captions use a separate key prefix from the inbox ones, so buttons with
        /// the same fallback text in both views are translated independently.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SETTASKONHOLD { get { return Translations == null ? "Set task on hold" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SETTASKONHOLD"]; } }   
        /// <summary>
        /// The fallback contains escaped double quotes, so with Translations null the caption reads
        /// Set task to "Done" with the quotes shown.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SETTASKTODONE { get { return Translations == null ? "Set task to \"Done\"" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SETTASKTODONE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SHOWHIDEPREVIEWFIELDINTHE { get { return Translations == null ? "Show/hide preview field" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_SHOWHIDEPREVIEWFIELDINTHE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_OPENTASKPROPERTIESSIDEBAR { get { return Translations == null ? "Open task properties sidebar" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_OPENTASKPROPERTIESSIDEBAR"]; } }   
        /// <summary>
        /// Column headers in the task list use a WBTEXTCOLUMN segment in their keys, while the
        /// Start, Deadline and Schedule captions further down use TEXTBLOCK.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_TYPE { get { return Translations == null ? "Type" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_TYPE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_ID { get { return Translations == null ? "ID" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_ID"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_TASK"]; } }   
        /// <summary>
        /// "Job" here and the inbox "Job" column are separate keys despite the identical fallback.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_JOB { get { return Translations == null ? "Job" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_JOB"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_START { get { return Translations == null ? "Start" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_START"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_DEADLINE { get { return Translations == null ? "Deadline" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_DEADLINE"]; } }   
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_RESOURCE { get { return Translations == null ? "Resource" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_WBTEXTCOLUMN_RESOURCE"]; } }   
        /// <summary>
        /// The last entry follows the same pattern: "Schedule" until Translations is set, then the
        /// value stored under this key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_SCHEDULE { get { return Translations == null ? "Schedule" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_TEXTBLOCK_SCHEDULE"]; } }   
    }
}
