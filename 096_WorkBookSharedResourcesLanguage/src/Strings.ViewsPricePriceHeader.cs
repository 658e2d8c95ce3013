/*
 * Supplies the user-interface text for the price-quote, project-filter and purchase-order views as
 * static, read-only string properties of the partial Strings class. Every getter here has the same
 * shape. When the shared Translations member is null, it returns a built-in English literal.
 * Otherwise it returns the entry that indexing Translations gives for a key string identical to
 * the property's name. This part of the class keeps no state of its own, and each read consults
 * Translations afresh, so the text returned follows whatever Translations holds at the moment of
 * the call.
 */
namespace WorkBook.SharedResources.Language
{
	/// <summary>
	/// Strings class. This class contains all the strings.
	/// </summary>
	public partial class Strings
	{
		#region translated string properties

		#region Resources.Views.Price.JobPrice
		#region Button_SelectItem
		/// <summary>
		/// Select item
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_SELECTITEM
		{
			// Each property in this file has only a getter, so callers can read the text but never
			// assign it. The value is worked out on every access rather than kept in a field.
			get
			{
				// The null test is the only branch. With Translations null, the caption comes
				// straight from this literal, e.g. "Select item", and no key lookup is attempted
				// at all.
				if (Translations == null) return @"Select item";
				// Once Translations is non-null, this line always runs and the English literal
				// above is never returned, even when the key has no entry. The result then depends
				// entirely on what indexing Translations with this key yields, so the key must
				// stay in step with the translation data.
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_SELECTITEM"];
			}
		}
		#endregion
		#region TabItem_ActivityLines
		/// <summary>
		/// Activity lines
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_ACTIVITYLINES
		{
			// This getter differs from the previous one only in its fallback literal and its
			// lookup key. A new entry is made by copying the block and changing both strings
			// together.
			get
			{
				// The same English text "Activity lines" is also the fallback for a separate
				// price-header key. A translator can therefore word the tab label and the header
				// label differently.
				if (Translations == null) return @"Activity lines";
				// The key literal does not depend on the property name. Renaming the property
				// leaves this lookup unchanged, while editing only the literal changes which
				// translation is fetched.
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_ACTIVITYLINES"];
			}
		}
		#endregion
		#region TabItem_InternalApproval
		/// <summary>
		/// Internal approval
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_INTERNALAPPROVAL
		{
			get
			{
				if (Translations == null) return @"Internal approval";
				// Because Translations is read again on each call, a value bound once and never
				// re-read keeps whatever text was current at that moment. Later changes to
				// Translations only show up on the next read.
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_INTERNALAPPROVAL"];
			}
		}
		#endregion
		#region TabItem_InternalNote
		/// <summary>
		/// Internal note
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_INTERNALNOTE
		{
			get
			{
				if (Translations == null) return @"Internal note";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_INTERNALNOTE"];
			}
		}
		#endregion
		#region TabItem_MaterialCalculation
		/// <summary>
		/// Material calculation
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_MATERIALCALCULATION
		{
			get
			{
				if (Translations == null) return @"Material calculation";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_MATERIALCALCULATION"];
			}
		}
		#endregion
		#region TabItem_PaymentScheme
		/// <summary>
		/// Payment scheme
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PAYMENTSCHEME
		{
			get
			{
				if (Translations == null) return @"Payment scheme";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PAYMENTSCHEME"];
			}
		}
		#endregion
		#region TabItem_Phases
		/// <summary>
		/// Phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PHASES
		{
			get
			{
				// "Phases" is also the fallback for the price-header text-block key. The two keys
				// are looked up independently, so translating one leaves the other untouched.
				if (Translations == null) return @"Phases";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PHASES"];
			}
		}
		#endregion
		#region TabItem_PriceHeader
		/// <summary>
		/// Price header
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PRICEHEADER
		{
			get
			{
				if (Translations == null) return @"Price header";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_PRICEHEADER"];
			}
		}
		#endregion
		#region TextBlock_AllAmountsDisplayedIn
		/// <summary>
		/// All amounts shown in
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_ALLAMOUNTSDISPLAYEDIN
		{
			get
			{
				// The fallback has no trailing colon or space, unlike most text-block literals in
				// this file. It is returned exactly as written.
				if (Translations == null) return @"All amounts shown in";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_ALLAMOUNTSDISPLAYEDIN"];
			}
		}
		#endregion
		#region TextBlock_ApriceEstimateHasNotYetBe
		/// <summary>
		/// A price quote has not yet been created for this job.
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_APRICEESTIMATEHASNOTYETBE
		{
			get
			{
				// The key stops after "BE" and says ESTIMATE where the English says "quote". The
				// lookup uses this literal character for character, so bringing it in line with
				// the wording would change which entry is fetched.
				if (Translations == null) return @"A price quote has not yet been created for this job.";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_APRICEESTIMATEHASNOTYETBE"];
			}
		}
		#endregion
		#region TextBlock_ClickHereToCreateANewPric
		/// <summary>
		/// Click here to create a new price quote.
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_CLICKHERETOCREATEANEWPRIC
		{
			get
			{
				// This key is also cut short, ending in "PRIC". As with the other cut keys, it is
				// used exactly as it stands, and only the fallback text is complete.
				if (Translations == null) return @"Click here to create a new price quote.";
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_CLICKHERETOCREATEANEWPRIC"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.JobPriceAddNew
		#region TextBlock_CopyDataFromDataSource
		/// <summary>
		/// Copy data from data source:
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_COPYDATAFROMDATASOURCE
		{
			get
			{
				// The colon is part of the literal. A translated entry under this key has to carry
				// its own punctuation if the translated and English outputs are to match in form.
				if (Translations == null) return @"Copy data from data source:";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_COPYDATAFROMDATASOURCE"];
			}
		}
		#endregion
		#region TextBlock_Date
		/// <summary>
		/// Date:
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_DATE
		{
			get
			{
				// "Date:" is the fallback for three different keys, one each in the add-new,
				// duplicate and price-header sections. Each key is resolved on its own, so they
				// can diverge once translated.
				if (Translations == null) return @"Date:";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_DATE"];
			}
		}
		#endregion
		#region TextBlock_Headline
		/// <summary>
		/// Headline:
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_HEADLINE
		{
			get
			{
				if (Translations == null) return @"Headline:";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEADDNEW_TEXTBLOCK_HEADLINE"];
			}
		}
		#endregion
		#region WBChildWindow_CreateNewPriceEstimateOnC
		/// <summary>
		/// Create new price quote on current job
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEADDNEW_WBCHILDWINDOW_CREATENEWPRICEESTIMATEONC
		{
			get
			{
				if (Translations == null) return @"Create new price quote on current job";
				// Like the other child-window titles in this file, the fallback is a full phrase
				// without a trailing colon, while the key is trimmed after "ONC".
				return Translations["IDS_VIEWS_PRICE_JOBPRICEADDNEW_WBCHILDWINDOW_CREATENEWPRICEESTIMATEONC"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.JobPriceDuplicate
		#region Button_OkIssueCopy
		/// <summary>
		/// OK - issue copy
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_BUTTON_OKISSUECOPY
		{
			get
			{
				// The spaced hyphen in "OK - issue copy" is an ordinary character in the literal,
				// and the fallback returns it exactly as written.
				if (Translations == null) return @"OK - issue copy";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_BUTTON_OKISSUECOPY"];
			}
		}
		#endregion
		#region CheckBox_SetStatusOfTheCurrentPric
		/// <summary>
		/// Set status of the current price quote to "cancelled"
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_CHECKBOX_SETSTATUSOFTHECURRENTPRIC
		{
			get
			{
				// In a verbatim string a doubled quote yields one quote character. The returned
				// fallback is therefore: Set status of the current price quote to "cancelled",
				// with real quote marks around cancelled.
				if (Translations == null) return @"Set status of the current price quote to ""cancelled""";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_CHECKBOX_SETSTATUSOFTHECURRENTPRIC"];
			}
		}
		#endregion
		#region CheckBox_UpdateActivityPricesAccor
		/// <summary>
		/// Update activity prices according to the job's price list?
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_CHECKBOX_UPDATEACTIVITYPRICESACCOR
		{
			get
			{
				// Only double quotes need doubling inside a verbatim literal. The apostrophe in
				// "job's" is written once and comes back once, and the question mark is part of
				// the returned text.
				if (Translations == null) return @"Update activity prices according to the job's price list?";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_CHECKBOX_UPDATEACTIVITYPRICESACCOR"];
			}
		}
		#endregion
		#region TextBlock_Date
		/// <summary>
		/// Date:
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_TEXTBLOCK_DATE
		{
			get
			{
				if (Translations == null) return @"Date:";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_TEXTBLOCK_DATE"];
			}
		}
		#endregion
		#region WBChildWindow_CreateCopyOfCurrentPriceE
		/// <summary>
		/// Create copy of current price quote
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_WBCHILDWINDOW_CREATECOPYOFCURRENTPRICEE
		{
			get
			{
				if (Translations == null) return @"Create copy of current price quote";
				return Translations["IDS_VIEWS_PRICE_JOBPRICEDUPLICATE_WBCHILDWINDOW_CREATECOPYOFCURRENTPRICEE"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.JobPricePopup
		#region SidebarHeader_ListOfPriceEstimates
		/// <summary>
		/// List of price quotes
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICEPOPUP_SIDEBARHEADER_LISTOFPRICEESTIMATES
		{
			get
			{
				if (Translations == null) return @"List of price quotes";
				// This is the only string in its section, and its key says PRICEESTIMATES while
				// the English says "price quotes". The key is kept as written.
				return Translations["IDS_VIEWS_PRICE_JOBPRICEPOPUP_SIDEBARHEADER_LISTOFPRICEESTIMATES"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.PaymentScheme
		#region CheckBox_FinalInvoice
		/// <summary>
		/// Final invoice
		/// </summary>
		public static string IDS_VIEWS_PRICE_PAYMENTSCHEME_CUSTOMDATAGRIDCHECKBOXCOLUMN_FINALINVOICE
		{
			get
			{
				if (Translations == null) return @"Final invoice";
				// The key names a CUSTOMDATAGRIDCHECKBOXCOLUMN even though the region label says
				// CheckBox. Region names are editor markers only, and the key literal alone
				// decides the lookup.
				return Translations["IDS_VIEWS_PRICE_PAYMENTSCHEME_CUSTOMDATAGRIDCHECKBOXCOLUMN_FINALINVOICE"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_InvoiceType
		/// <summary>
		/// Invoice type
		/// </summary>
		public static string IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_INVOICETYPE
		{
			get
			{
				if (Translations == null) return @"Invoice type";
				// The fallback uses sentence case, "Invoice type", and the getter returns it
				// without any change of case.
				return Translations["IDS_VIEWS_PRICE_PAYMENTSCHEME_DATAGRIDTEMPLATECOLUMN_INVOICETYPE"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.Phases
		#region Button_DeleteUnusedPhases
		/// <summary>
		/// Delete unused phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_BUTTON_DELETEUNUSEDPHASES
		{
			get
			{
				if (Translations == null) return @"Delete unused phases";
				return Translations["IDS_VIEWS_PRICE_PHASES_BUTTON_DELETEUNUSEDPHASES"];
			}
		}
		#endregion
		#region Button_InsertDefaultPhases
		/// <summary>
		/// Insert default phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_BUTTON_INSERTDEFAULTPHASES
		{
			get
			{
				if (Translations == null) return @"Insert default phases";
				return Translations["IDS_VIEWS_PRICE_PHASES_BUTTON_INSERTDEFAULTPHASES"];
			}
		}
		#endregion
		#region Button_MovePhaseDown
		/// <summary>
		/// Move phase down
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_BUTTON_MOVEPHASEDOWN
		{
			get
			{
				if (Translations == null) return @"Move phase down";
				// This getter pairs with the move-up getter below. The two have separate keys, so
				// each direction label is translated on its own.
				return Translations["IDS_VIEWS_PRICE_PHASES_BUTTON_MOVEPHASEDOWN"];
			}
		}
		#endregion
		#region Button_MovePhaseUp
		/// <summary>
		/// Move phase up
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_BUTTON_MOVEPHASEUP
		{
			get
			{
				if (Translations == null) return @"Move phase up";
				return Translations["IDS_VIEWS_PRICE_PHASES_BUTTON_MOVEPHASEUP"];
			}
		}
		#endregion
		#region Button_RenumberPhases
		/// <summary>
		/// Re-number phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_BUTTON_RENUMBERPHASES
		{
			get
			{
				if (Translations == null) return @"Re-number phases";
				return Translations["IDS_VIEWS_PRICE_PHASES_BUTTON_RENUMBERPHASES"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_No
		/// <summary>
		/// No
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_NO
		{
			get
			{
				// This fallback is "No" with no period, while the price-comments grid column
				// returns "No." under a different key. Each literal comes back verbatim, so the
				// two column headers can differ in punctuation.
				if (Translations == null) return @"No";
				return Translations["IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_NO"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_PageBreak
		/// <summary>
		/// Page break
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK
		{
			get
			{
				if (Translations == null) return @"Page break";
				return Translations["IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_PAGEBREAK"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_Price
		/// <summary>
		/// Price
		/// </summary>
		public static string IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_PRICE
		{
			get
			{
				if (Translations == null) return @"Price";
				// Like every property here, this getter does no formatting or trimming of its own.
				// Whatever string comes out of the lookup is handed back as it is.
				return Translations["IDS_VIEWS_PRICE_PHASES_DATAGRIDTEMPLATECOLUMN_PRICE"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.PriceAdjustment
		#region Button_OkInsertAdjustments
		/// <summary>
		/// OK - insert adjustments
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_BUTTON_OKINSERTADJUSTMENTS
		{
			get
			{
				if (Translations == null) return @"OK - insert adjustments";
				// The capitalised "OK" and the spaced hyphen match the duplicate window's confirm
				// caption in form, but the two come from unrelated keys.
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_BUTTON_OKINSERTADJUSTMENTS"];
			}
		}
		#endregion
		#region RadioButton_RebatePercentage
		/// <summary>
		/// Rebate, percentage:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_REBATEPERCENTAGE
		{
			get
			{
				// The comma inside "Rebate, percentage:" is literal text and plays no part in
				// number formatting.
				if (Translations == null) return @"Rebate, percentage:";
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_REBATEPERCENTAGE"];
			}
		}
		#endregion
		#region RadioButton_RoundTotalAmountTo
		/// <summary>
		/// Round total amount to:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_ROUNDTOTALAMOUNTTO
		{
			get
			{
				if (Translations == null) return @"Round total amount to:";
				// This radio-button text and the two percentage options around it are three
				// separate properties. Nothing in these getters ties them together as one group.
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_ROUNDTOTALAMOUNTTO"];
			}
		}
		#endregion
		#region RadioButton_SupplementPercentage
		/// <summary>
		/// Supplement, percentage:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_SUPPLEMENTPERCENTAGE
		{
			get
			{
				if (Translations == null) return @"Supplement, percentage:";
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_RADIOBUTTON_SUPPLEMENTPERCENTAGE"];
			}
		}
		#endregion
		#region TextBlock_Activity
		/// <summary>
		/// Activity:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_ACTIVITY
		{
			get
			{
				if (Translations == null) return @"Activity:";
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_ACTIVITY"];
			}
		}
		#endregion
		#region TextBlock_CalculateAndInsertAdjustm
		/// <summary>
		/// Calculate and insert adjustments
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_CALCULATEANDINSERTADJUSTM
		{
			get
			{
				if (Translations == null) return @"Calculate and insert adjustments";
				// The key is trimmed to "ADJUSTM" while the fallback spells out the full phrase.
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_CALCULATEANDINSERTADJUSTM"];
			}
		}
		#endregion
		#region TextBlock_Method
		/// <summary>
		/// Method
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_METHOD
		{
			get
			{
				if (Translations == null) return @"Method";
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_TEXTBLOCK_METHOD"];
			}
		}
		#endregion
		#region WBChildWindow_PriceAdjustment
		/// <summary>
		/// Price adjustment
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEADJUSTMENT_WBCHILDWINDOW_PRICEADJUSTMENT
		{
			get
			{
				if (Translations == null) return @"Price adjustment";
				// The child-window title key repeats PRICEADJUSTMENT twice, once for the view and
				// once for the control name, because the key follows the view-control-text layout
				// used throughout this file.
				return Translations["IDS_VIEWS_PRICE_PRICEADJUSTMENT_WBCHILDWINDOW_PRICEADJUSTMENT"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.PriceComments
		#region Button_PickStandardCommentsFromA
		/// <summary>
		/// Pick standard comments from a list
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICECOMMENTS_BUTTON_PICKSTANDARDCOMMENTSFROMA
		{
			get
			{
				if (Translations == null) return @"Pick standard comments from a list";
				// The key stops at "FROMA". The property name carries the same cut, since property
				// and key are spelled identically.
				return Translations["IDS_VIEWS_PRICE_PRICECOMMENTS_BUTTON_PICKSTANDARDCOMMENTSFROMA"];
			}
		}
		#endregion
		#region CheckBox_Show
		/// <summary>
		/// Show
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICECOMMENTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW
		{
			get
			{
				if (Translations == null) return @"Show";
				// As with the final-invoice column, this key uses CUSTOMDATAGRIDCHECKBOXCOLUMN
				// rather than the CheckBox wording of its region label.
				return Translations["IDS_VIEWS_PRICE_PRICECOMMENTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_No
		/// <summary>
		/// No.
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_NO
		{
			get
			{
				if (Translations == null) return @"No.";
				// This fallback keeps its trailing period, "No.", which sets it apart from the
				// phases grid's "No".
				return Translations["IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_NO"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_Subject
		/// <summary>
		/// Subject
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_SUBJECT
		{
			get
			{
				if (Translations == null) return @"Subject";
				return Translations["IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_SUBJECT"];
			}
		}
		#endregion
		#region DataGridTemplateColumn_Text
		/// <summary>
		/// Text
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_TEXT
		{
			get
			{
				if (Translations == null) return @"Text";
				return Translations["IDS_VIEWS_PRICE_PRICECOMMENTS_DATAGRIDTEMPLATECOLUMN_TEXT"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.PriceHeader
		#region Button_InsertAddressLabelFromDeb
		/// <summary>
		/// Insert address label from debtor
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_BUTTON_INSERTADDRESSLABELFROMDEB
		{
			get
			{
				if (Translations == null) return @"Insert address label from debtor";
				// The key is trimmed to "FROMDEB" while the fallback reads "from debtor" in full.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_BUTTON_INSERTADDRESSLABELFROMDEB"];
			}
		}
		#endregion
		#region CheckBox_IndentActivityLines
		/// <summary>
		/// Indent activity lines
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_INDENTACTIVITYLINES
		{
			get
			{
				if (Translations == null) return @"Indent activity lines";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_INDENTACTIVITYLINES"];
			}
		}
		#endregion
		#region CheckBox_ShowActivityPrice
		/// <summary>
		/// Show activity price
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWACTIVITYPRICE
		{
			get
			{
				if (Translations == null) return @"Show activity price";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWACTIVITYPRICE"];
			}
		}
		#endregion
		#region CheckBox_ShowDecimalsOnPrice
		/// <summary>
		/// Show decimals on price
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWDECIMALSONPRICE
		{
			get
			{
				if (Translations == null) return @"Show decimals on price";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWDECIMALSONPRICE"];
			}
		}
		#endregion
		#region CheckBox_ShowNoOfHoursOnActivity
		/// <summary>
		/// Show no. of hours on activity
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWNOOFHOURSONACTIVITY
		{
			get
			{
				if (Translations == null) return @"Show no. of hours on activity";
				// The lowercase abbreviation "no." in the middle of the phrase is returned exactly
				// as written. The getter applies no casing rules.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWNOOFHOURSONACTIVITY"];
			}
		}
		#endregion
		#region CheckBox_ShowPaymentSchedule
		/// <summary>
		/// Show payment schedule
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPAYMENTSCHEDULE
		{
			get
			{
				if (Translations == null) return @"Show payment schedule";
				// The key and fallback both say "payment schedule", while the tab elsewhere in
				// this file is titled "Payment scheme" under its own key. The two are never
				// linked.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPAYMENTSCHEDULE"];
			}
		}
		#endregion
		#region CheckBox_ShowPhasePrice
		/// <summary>
		/// Show phase price
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPHASEPRICE
		{
			get
			{
				if (Translations == null) return @"Show phase price";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPHASEPRICE"];
			}
		}
		#endregion
		#region CheckBox_ShowPhases
		/// <summary>
		/// Show phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPHASES
		{
			get
			{
				if (Translations == null) return @"Show phases";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPHASES"];
			}
		}
		#endregion
		#region CheckBox_ShowTotalAmount
		/// <summary>
		/// Show total amount
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWTOTALAMOUNT
		{
			get
			{
				if (Translations == null) return @"Show total amount";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWTOTALAMOUNT"];
			}
		}
		#endregion
		#region CheckBox_ShowVatRate
		/// <summary>
		/// Show VAT/Rate
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWVATRATE
		{
			get
			{
				if (Translations == null) return @"Show VAT/Rate";
				// The slash in "VAT/Rate" needs no escaping in a verbatim string, and it comes
				// back as a single character.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWVATRATE"];
			}
		}
		#endregion
		#region CheckBox_UnderlineActivities
		/// <summary>
		/// Underline Activities
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_UNDERLINEACTIVITIES
		{
			get
			{
				if (Translations == null) return @"Underline Activities";
				// Unlike most captions here, this fallback capitalises its second word,
				// "Activities". It is returned with that casing unchanged.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_UNDERLINEACTIVITIES"];
			}
		}
		#endregion
		#region RadioButton_HideAllActivities
		/// <summary>
		/// Hide all activities
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_HIDEALLACTIVITIES
		{
			get
			{
				if (Translations == null) return @"Hide all activities";
				// This is one of three radio-button texts in this section: hide all, show only
				// non-zero, and show all. Each has its own key and fallback.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_HIDEALLACTIVITIES"];
			}
		}
		#endregion
		#region RadioButton_OnlyShowNonZeroActivities
		/// <summary>
		/// Only show non-zero activities
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_ONLYSHOWNONZEROACTIVITIES
		{
			get
			{
				if (Translations == null) return @"Only show non-zero activities";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_ONLYSHOWNONZEROACTIVITIES"];
			}
		}
		#endregion
		#region RadioButton_ShowAllActivities
		/// <summary>
		/// Show all activities
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_SHOWALLACTIVITIES
		{
			get
			{
				if (Translations == null) return @"Show all activities";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_RADIOBUTTON_SHOWALLACTIVITIES"];
			}
		}
		#endregion
		#region TextBlock_ActivityLines
		/// <summary>
		/// Activity lines
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_ACTIVITYLINES
		{
			get
			{
				if (Translations == null) return @"Activity lines";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_ACTIVITYLINES"];
			}
		}
		#endregion
		#region TextBlock_AddressAndContactPerson
		/// <summary>
		/// Address and contact person:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_ADDRESSANDCONTACTPERSON
		{
			get
			{
				if (Translations == null) return @"Address and contact person:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_ADDRESSANDCONTACTPERSON"];
			}
		}
		#endregion
		#region TextBlock_Date
		/// <summary>
		/// Date:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_DATE
		{
			get
			{
				if (Translations == null) return @"Date:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_DATE"];
			}
		}
		#endregion
		#region TextBlock_DegreeOfProbability
		/// <summary>
		/// Probability:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_DEGREEOFPROBABILITY
		{
			get
			{
				if (Translations == null) return @"Probability:";
				// The key reads DEGREEOFPROBABILITY, but the fallback is the shorter
				// "Probability:". The lookup still goes by the longer key.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_DEGREEOFPROBABILITY"];
			}
		}
		#endregion
		#region TextBlock_FinalCommentShortVersion
		/// <summary>
		/// Final comment, short version:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_FINALCOMMENTSHORTVERSION
		{
			get
			{
				if (Translations == null) return @"Final comment, short version:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_FINALCOMMENTSHORTVERSION"];
			}
		}
		#endregion
		#region TextBlock_Headline
		/// <summary>
		/// Headline:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_HEADLINE
		{
			get
			{
				if (Translations == null) return @"Headline:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_HEADLINE"];
			}
		}
		#endregion
		#region TextBlock_IntroductoryNotes
		/// <summary>
		/// Introductory notes:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_INTRODUCTORYNOTES
		{
			get
			{
				if (Translations == null) return @"Introductory notes:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_INTRODUCTORYNOTES"];
			}
		}
		#endregion
		#region TextBlock_OtherOptions
		/// <summary>
		/// Other options
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_OTHEROPTIONS
		{
			get
			{
				if (Translations == null) return @"Other options";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_OTHEROPTIONS"];
			}
		}
		#endregion
		#region TextBlock_Phases
		/// <summary>
		/// Phases
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PHASES
		{
			get
			{
				if (Translations == null) return @"Phases";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PHASES"];
			}
		}
		#endregion
		#region TextBlock_PricePerUnitHeadline
		/// <summary>
		/// "Price per unit" headline:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PRICEPERUNITHEADLINE
		{
			get
			{
				// Tracing the verbatim literal: the opening @" begins the string, the next two
				// quotes produce one quote character, and the same happens after "unit". The
				// fallback is therefore "Price per unit" headline: with the quotes included.
				if (Translations == null) return @"""Price per unit"" headline:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PRICEPERUNITHEADLINE"];
			}
		}
		#endregion
		#region TextBlock_PrintLayout
		/// <summary>
		/// Print layout
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PRINTLAYOUT
		{
			get
			{
				if (Translations == null) return @"Print layout";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_PRINTLAYOUT"];
			}
		}
		#endregion
		#region TextBlock_Status
		/// <summary>
		/// Status:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_STATUS
		{
			get
			{
				if (Translations == null) return @"Status:";
				// The trailing colon is part of the returned text, as with the other label-style
				// text blocks in the price-header section.
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_STATUS"];
			}
		}
		#endregion
		#region TextBlock_Units
		/// <summary>
		/// Units:
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITS
		{
			get
			{
				if (Translations == null) return @"Units:";
				return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITS"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.RoundOffPrice
		#region Button_Calculate
		/// <summary>
		/// Calculate
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_BUTTON_CALCULATE
		{
			get
			{
				if (Translations == null) return @"Calculate";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_BUTTON_CALCULATE"];
			}
		}
		#endregion
		#region Button_Close
		/// <summary>
		/// Close
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_BUTTON_CLOSE
		{
			get
			{
				if (Translations == null) return @"Close";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_BUTTON_CLOSE"];
			}
		}
		#endregion
		#region CheckBox_BaseOnSecondaryCurrency
		/// <summary>
		/// Base on secondary currency
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_CHECKBOX_BASEONSECONDARYCURRENCY
		{
			get
			{
				if (Translations == null) return @"Base on secondary currency";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_CHECKBOX_BASEONSECONDARYCURRENCY"];
			}
		}
		#endregion
		#region CheckBox_ClearExistingExtraValues
		/// <summary>
		/// Clear existing 'extra' values
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_CHECKBOX_CLEAREXISTINGEXTRAVALUES
		{
			get
			{
				if (Translations == null) return @"Clear existing 'extra' values";
				// Single quotes need no escaping inside a verbatim literal. The fallback returns
				// 'extra' with both quote marks in place.
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_CHECKBOX_CLEAREXISTINGEXTRAVALUES"];
			}
		}
		#endregion
		#region RadioButton_AllLines
		/// <summary>
		/// All lines
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_RADIOBUTTON_ALLLINES
		{
			get
			{
				if (Translations == null) return @"All lines";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_RADIOBUTTON_ALLLINES"];
			}
		}
		#endregion
		#region RadioButton_CurrentLine
		/// <summary>
		/// Current line
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_RADIOBUTTON_CURRENTLINE
		{
			get
			{
				if (Translations == null) return @"Current line";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_RADIOBUTTON_CURRENTLINE"];
			}
		}
		#endregion
		#region TextBlock_ApplyToOneOrAllLines
		/// <summary>
		/// Apply to one or all lines?
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_TEXTBLOCK_APPLYTOONEORALLLINES
		{
			get
			{
				if (Translations == null) return @"Apply to one or all lines?";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_TEXTBLOCK_APPLYTOONEORALLLINES"];
			}
		}
		#endregion
		#region TextBlock_RoundUpPriceToNearest
		/// <summary>
		/// Round-up price to nearest:
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_TEXTBLOCK_ROUNDUPPRICETONEAREST
		{
			get
			{
				if (Translations == null) return @"Round-up price to nearest:";
				// The hyphenated "Round-up" in the fallback matches the round-up window title
				// below, though the two have different keys.
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_TEXTBLOCK_ROUNDUPPRICETONEAREST"];
			}
		}
		#endregion
		#region WBChildWindow_RoundUpPrice
		/// <summary>
		/// Round-up price
		/// </summary>
		public static string IDS_VIEWS_PRICE_ROUNDOFFPRICE_WBCHILDWINDOW_ROUNDUPPRICE
		{
			get
			{
				if (Translations == null) return @"Round-up price";
				return Translations["IDS_VIEWS_PRICE_ROUNDOFFPRICE_WBCHILDWINDOW_ROUNDUPPRICE"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Price.TemplateHeader
		#region ChildWindow_SavePriceEstimateAsTempla
		/// <summary>
		/// Save price quote as template
		/// </summary>
		public static string IDS_VIEWS_PRICE_TEMPLATEHEADER_CHILDWINDOW_SAVEPRICEESTIMATEASTEMPLA
		{
			get
			{
				if (Translations == null) return @"Save price quote as template";
				// The key ends in "TEMPLA" and says ESTIMATE where the fallback says "quote". Both
				// strings are used exactly as they stand.
				return Translations["IDS_VIEWS_PRICE_TEMPLATEHEADER_CHILDWINDOW_SAVEPRICEESTIMATEASTEMPLA"];
			}
		}
		#endregion
		#region TextBlock_TemplateName
		/// <summary>
		/// Template name:
		/// </summary>
		public static string IDS_VIEWS_PRICE_TEMPLATEHEADER_TEXTBLOCK_TEMPLATENAME
		{
			get
			{
				if (Translations == null) return @"Template name:";
				return Translations["IDS_VIEWS_PRICE_TEMPLATEHEADER_TEXTBLOCK_TEMPLATENAME"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.ProjectFilter
		#region TextBlock_HideDisableExtendedFilter
		/// <summary>
		/// Hide &amp; disable extended filters
		/// </summary>
		public static string IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_HIDEDISABLEEXTENDEDFILTER
		{
			get
			{
				// The literal holds a plain ampersand. The summary above writes it as &amp; only
				// because XML doc comments need that escape, and the returned text contains a
				// single & character.
				if (Translations == null) return @"Hide & disable extended filters";
				// The ampersand handling above only concerns the English fallback. When
				// Translations is set, this lookup returns whatever text the translation holds for
				// the key.
				return Translations["IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_HIDEDISABLEEXTENDEDFILTER"];
			}
		}
		#endregion
		#region TextBlock_JobStatus
		/// <summary>
		/// Job status:
		/// </summary>
		public static string IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_JOBSTATUS
		{
			get
			{
				if (Translations == null) return @"Job status:";
				// Keys in this section begin with IDS_VIEWS_PROJECTFILTER, with no PRICE segment,
				// which matches the Resources.Views.ProjectFilter region rather than the price
				// views before it.
				return Translations["IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_JOBSTATUS"];
			}
		}
		#endregion
		#region TextBlock_ShowExtendedFilters
		/// <summary>
		/// Show extended filters
		/// </summary>
		public static string IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_SHOWEXTENDEDFILTERS
		{
			get
			{
				if (Translations == null) return @"Show extended filters";
				return Translations["IDS_VIEWS_PROJECTFILTER_TEXTBLOCK_SHOWEXTENDEDFILTERS"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Purchase.PurchaseOrder.Approval
		#region DataGridTemplateColumn_Required
		/// <summary>
		/// Required
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_DATAGRIDTEMPLATECOLUMN_REQUIRED
		{
			get
			{
				if (Translations == null) return @"Required";
				// The region path contains Purchase.PurchaseOrder, but the key drops the Purchase
				// segment and starts at PURCHASEORDER. Keys cannot be rebuilt mechanically from
				// region names.
				return Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_DATAGRIDTEMPLATECOLUMN_REQUIRED"];
			}
		}
		#endregion
		#region DataGridTextColumn_Role
		/// <summary>
		/// Role
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_DATAGRIDTEXTCOLUMN_ROLE
		{
			get
			{
				if (Translations == null) return @"Role";
				return Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_DATAGRIDTEXTCOLUMN_ROLE"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Purchase.PurchaseOrder.CopyDetailsFromJobWindow
		#region WBChildWindow_CopyDetailsFromCurrentJob
		/// <summary>
		/// Copy details from current job details
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_COPYDETAILSFROMJOBWINDOW_WBCHILDWINDOW_COPYDETAILSFROMCURRENTJOB
		{
			get
			{
				if (Translations == null) return @"Copy details from current job details";
				// This is the longest key in the file, and it is not cut short, unlike several
				// earlier ones. It still has to be copied exactly for the lookup to find its
				// entry.
				return Translations["IDS_VIEWS_PURCHASEORDER_COPYDETAILSFROMJOBWINDOW_WBCHILDWINDOW_COPYDETAILSFROMCURRENTJOB"];
			}
		}
		#endregion
		#endregion
		#region Resources.Views.Purchase.PurchaseOrder.Details
		#region Button_DeleteAllLinesWithNoData
		/// <summary>
		/// Delete all lines with no data
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_DELETEALLLINESWITHNODATA
		{
			get
			{
				if (Translations == null) return @"Delete all lines with no data";
				// This last property follows the same null-then-lookup order as every other getter
				// in the file.
				return Translations["IDS_VIEWS_PURCHASEORDER_DETAILS_BUTTON_DELETEALLLINESWITHNODATA"];
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
