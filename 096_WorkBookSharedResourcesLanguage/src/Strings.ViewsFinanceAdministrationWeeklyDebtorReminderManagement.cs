/*
 * Supplies display text for the weekly finance administration screens: creditor payment proposal,
 * debtor invoice interest calculation and its detail view, debtor reminder management, and the
 * downloaded payment files dialog. Each text is a static read-only property of the partial Strings
 * class. Each getter checks the shared Translations member. When Translations is null, the getter
 * returns a fixed English literal; otherwise it returns what Translations holds under a key
 * written identically to the property's own name. Nothing is cached here, so every read goes back
 * to Translations, and a change to it shows on the next read. Each English literal matches the
 * summary above its property.
 */
namespace WorkBook.SharedResources.Language
{
	public partial class Strings
    {
		/// <summary>
		/// Creditor
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_CREDITOR
		{
			// Reads the shared Translations member on every call instead of keeping a result, so
			// text read after Translations is assigned or replaced comes from the new value.
			get
			{
				// Only a null Translations selects the English literal. Once Translations is set,
				// the literal is no longer reached by this getter, whatever the lookup below does
				// with the key.
				if (Translations == null)
					return "Creditor";

				// The key equals the property name character for character. For example, with
				// Translations non-null, this property returns whatever Translations maps to this
				// key, even when that differs from "Creditor".
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_CREDITOR"];
			}
		}

		/// <summary>
		/// Approve and journalize accrual of interest
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_APPROVEANDJOURNALIZEACCRU
		{
			// Same English text as the detail view's approve button further down, but under a
			// separate key. The two can be translated differently, and editing one leaves the
			// other unchanged.
			get
			{
				if (Translations == null)
					return "Approve and journalize accrual of interest";

				// The key ends in APPROVEANDJOURNALIZEACCRU and is shorter than the text it stands
				// for. Rewording the fallback literal needs no key change, while changing the key
				// needs a stored entry under the new spelling.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_APPROVEANDJOURNALIZEACCRU"];
			}
		}

		/// <summary>
		/// Create new accrual of interest
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_CREATENEWACCRUALOFINTERES
		{
			// Like its neighbours, this property has only a getter, so callers can read the text
			// but never set it; it changes only through Translations.
			get
			{
				if (Translations == null)
					return "Create new accrual of interest";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_CREATENEWACCRUALOFINTERES"];
			}
		}

		/// <summary>
		/// Delete accrual of interest
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_DELETEACCRUALOFINTEREST
		{
			get
			{
				if (Translations == null)
					return "Delete accrual of interest";

				// This key shares its whole prefix with the create and approve buttons and differs
				// only after BUTTON_. A slip in that tail would point the lookup at another entry.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_DELETEACCRUALOFINTEREST"];
			}
		}

		/// <summary>
		/// Next item
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_NEXTITEM
		{
			// Paired with the previous-item getter below. Both use the same null test, so at any
			// one moment the two labels come from the same source, either both English or both
			// translated.
			get
			{
				if (Translations == null)
					return "Next item";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_NEXTITEM"];
			}
		}

		/// <summary>
		/// Previous item
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_PREVIOUSITEM
		{
			get
			{
				if (Translations == null)
					return "Previous item";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_BUTTON_PREVIOUSITEM"];
			}
		}

		/// <summary>
		/// Approved by
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_APPROVEDBY
		{
			// Approved by is also supplied under the detail view's key further down; each property
			// reads only its own key, so their translations are independent.
			get
			{
				if (Translations == null)
					return "Approved by";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_APPROVEDBY"];
			}
		}

		/// <summary>
		/// Calculation date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_CALCULATIONDATE
		{
			// Calculation date appears twice in this class under different view segments. The
			// fallback literals are separate copies and must be changed together by hand if the
			// English wording should stay the same.
			get
			{
				if (Translations == null)
					return "Calculation date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_CALCULATIONDATE"];
			}
		}

		/// <summary>
		/// Created by
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_CREATEDBY
		{
			get
			{
				if (Translations == null)
					return "Created by";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_CREATEDBY"];
			}
		}

		/// <summary>
		/// Date approved
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_DATEAPPROVED
		{
			// The fallback here reads Date approved, while the detail view further down uses
			// Approved date. The two are unrelated strings, each with its own key.
			get
			{
				if (Translations == null)
					return "Date approved";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_DATEAPPROVED"];
			}
		}

		/// <summary>
		/// Respite days
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_RESPITEDAYS
		{
			// The label text comes back as plain words; no number of days is inserted by this
			// getter.
			get
			{
				if (Translations == null)
					return "Respite days";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEXTCOLUMN_RESPITEDAYS"];
			}
		}

		/// <summary>
		/// Details
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_TABITEM_DETAILS
		{
			// Details is a short, generic word, but its key still carries the full view path. This
			// keeps its entry apart from any other screen's text with the same wording.
			get
			{
				if (Translations == null)
					return "Details";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_TABITEM_DETAILS"];
			}
		}

		/// <summary>
		/// Debtor invoice interest calculation
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_TEXTBLOCK_DEBTORINVOICEINTERESTCALC
		{
			get
			{
				if (Translations == null)
					return "Debtor invoice interest calculation";

				// The key stops at DEBTORINVOICEINTERESTCALC while the English text is longer;
				// only the key, not the text, has to match the stored entry.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_TEXTBLOCK_DEBTORINVOICEINTERESTCALC"];
			}
		}

		/// <summary>
		/// Approve and journalize accrual of interest
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_BUTTON_APPROVEANDJOURNALIZEACCRU
		{
			// The getters from here on use keys with the DEBTORINVOICEINTERESTCALUCULATIONDETAIL
			// segment, spelled as in their property names.
			get
			{
				if (Translations == null)
					return "Approve and journalize accrual of interest";

				// The lookup matches only an entry stored under exactly this spelling. Using the
				// CALCULATION spelling of the views above would address a different key.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_BUTTON_APPROVEANDJOURNALIZEACCRU"];
			}
		}

		/// <summary>
		/// Select
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEMPLATECOLUMN_SELECT
		{
			get
			{
				if (Translations == null)
					return "Select";

				// Select is returned as a plain label; this getter takes no part in any selection.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEMPLATECOLUMN_SELECT"];
			}
		}

		/// <summary>
		/// Accrual Id
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_ACCRUALID
		{
			// Short identifier label; same null-then-lookup shape as the rest.
			get
			{
				if (Translations == null)
					return "Accrual Id";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_ACCRUALID"];
			}
		}

		/// <summary>
		/// Approved by
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_APPROVEDBY
		{
			get
			{
				if (Translations == null)
					return "Approved by";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_APPROVEDBY"];
			}
		}

		/// <summary>
		/// Approved date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_APPROVEDDATE
		{
			// Approved date here versus Date approved in the summary view above: the English
			// differs, so do not merge the two keys on the assumption that they share text.
			get
			{
				if (Translations == null)
					return "Approved date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_APPROVEDDATE"];
			}
		}

		/// <summary>
		/// Balance amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_BALANCEAMOUNT
		{
			get
			{
				// Balance amount, Post amount and the accrual amount labels below are header words
				// only; no amount is read or formatted by these getters.
				if (Translations == null)
					return "Balance amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_BALANCEAMOUNT"];
			}
		}

		/// <summary>
		/// Calculation date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_CALCULATIONDATE
		{
			get
			{
				if (Translations == null)
					return "Calculation date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_CALCULATIONDATE"];
			}
		}

		/// <summary>
		/// Debtor no.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_DEBTORNUMBER
		{
			get
			{
				// The trailing full stop in Debtor no. is part of the literal and is returned
				// unchanged.
				if (Translations == null)
					return "Debtor no.";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_DEBTORNUMBER"];
			}
		}

		/// <summary>
		/// Due days
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_DUEDAYS
		{
			get
			{
				// Each detail-view label is looked up independently, so a missing translation for
				// one does not affect the others.
				if (Translations == null)
					return "Due days";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_DUEDAYS"];
			}
		}

		/// <summary>
		/// Invoice number
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_INVOICENUMBER
		{
			get
			{
				if (Translations == null)
					return "Invoice number";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_INVOICENUMBER"];
			}
		}

		/// <summary>
		/// Post amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_POSTAMOUNT
		{
			get
			{
				if (Translations == null)
					return "Post amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_POSTAMOUNT"];
			}
		}

		/// <summary>
		/// Posted date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_POSTEDDATE
		{
			get
			{
				if (Translations == null)
					return "Posted date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_DATAGRIDTEXTCOLUMN_POSTEDDATE"];
			}
		}

		/// <summary>
		/// Accrual of interest amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALOFINTERESTAMOUNT
		{
			get
			{
				// The three accrual labels that start here (interest, previous, rest) differ only
				// in the last key segment; keep each key unique to avoid two labels resolving to
				// one entry.
				if (Translations == null)
					return "Accrual of interest amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALOFINTERESTAMOUNT"];
			}
		}

		/// <summary>
		/// Accrual previous amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALPREVIOUSAMOUNT
		{
			get
			{
				if (Translations == null)
					return "Accrual previous amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALPREVIOUSAMOUNT"];
			}
		}

		/// <summary>
		/// Accrual rest amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALRESTAMOUNT
		{
			get
			{
				if (Translations == null)
					return "Accrual rest amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_ACCRUALRESTAMOUNT"];
			}
		}

		/// <summary>
		/// Rate of interest %
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_RATEOFINTEREST
		{
			get
			{
				// The percent sign is part of the literal and comes back as is; no value is
				// formatted into this text.
				if (Translations == null)
					return "Rate of interest %";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_RATEOFINTEREST"];
			}
		}

		/// <summary>
		/// Reminder charge amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_REMINDERCHARGEAMOUNT
		{
			get
			{
				// Reminder charge amount is the last label under the CALUCULATIONDETAIL segment;
				// the keys after it switch to the DEBTORREMINDERMANAGEMENT view.
				if (Translations == null)
					return "Reminder charge amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_REMINDERCHARGEAMOUNT"];
			}
		}

		/// <summary>
		/// Send via mail
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_BUTTON_SENDVIAMAIL
		{
			get
			{
				// Returns button text only; the getter itself triggers no sending.
				if (Translations == null)
					return "Send via mail";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_BUTTON_SENDVIAMAIL"];
			}
		}

		/// <summary>
		/// Include
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_CUSTOMDATAGRIDCHECKBOXCOLUMN_INCLUDE
		{
			get
			{
				// Include is a one-word label whose key carries the CUSTOMDATAGRIDCHECKBOXCOLUMN
				// segment, which keeps it apart from the DATAGRIDTEMPLATECOLUMN keys that follow.
				if (Translations == null)
					return "Include";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_CUSTOMDATAGRIDCHECKBOXCOLUMN_INCLUDE"];
			}
		}

		/// <summary>
		/// Additional text
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_ADDITIONALTEXTLISTINGREPO
		{
			get
			{
				if (Translations == null)
					return "Additional text";

				// The key ends in ADDITIONALTEXTLISTINGREPO and carries more than the English text
				// says; only this exact string addresses the stored entry.
				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_ADDITIONALTEXTLISTINGREPO"];
			}
		}

		/// <summary>
		/// Balance
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_BALANCE
		{
			get
			{
				if (Translations == null)
					return "Balance";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_BALANCE"];
			}
		}

		/// <summary>
		/// Credit
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_CREDIT
		{
			get
			{
				if (Translations == null)
					return "Credit";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_CREDIT"];
			}
		}

		/// <summary>
		/// Bcc
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILBCC
		{
			// Bcc and Cc below are short labels that differ by one letter; their keys end EMAILBCC
			// and EMAILCC, so a one-letter slip would swap them.
			get
			{
				if (Translations == null)
					return "Bcc";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILBCC"];
			}
		}

		/// <summary>
		/// E-mail body text
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILBODYTEXT
		{
			// The e-mail body, content, subject and to labels share one key prefix and differ only
			// in the final segment.
			get
			{
				if (Translations == null)
					return "E-mail body text";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILBODYTEXT"];
			}
		}

		/// <summary>
		/// Cc
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILCC
		{
			get
			{
				if (Translations == null)
					return "Cc";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILCC"];
			}
		}

		/// <summary>
		/// E-mail content
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILCONTENT
		{
			get
			{
				if (Translations == null)
					return "E-mail content";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILCONTENT"];
			}
		}

		/// <summary>
		/// E-mail subject text
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILSUBJECTTEXT
		{
			get
			{
				if (Translations == null)
					return "E-mail subject text";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILSUBJECTTEXT"];
			}
		}

		/// <summary>
		/// E-mail to
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILTO
		{
			get
			{
				if (Translations == null)
					return "E-mail to";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_EMAILTO"];
			}
		}

		/// <summary>
		/// Inv. amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_INVAMOUNT
		{
			get
			{
				// The abbreviation in Inv. amount is kept exactly as written in the fallback; any
				// translation supplies its own form.
				if (Translations == null)
					return "Inv. amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_INVAMOUNT"];
			}
		}

		/// <summary>
		/// Last reminder no.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_LASTREMINDERNO
		{
			get
			{
				if (Translations == null)
					return "Last reminder no.";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_LASTREMINDERNO"];
			}
		}

		/// <summary>
		/// Max
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_MAX
		{
			// Max is a very short label; with Translations set, its text comes only from the entry
			// under this key.
			get
			{
				if (Translations == null)
					return "Max";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_MAX"];
			}
		}

		/// <summary>
		/// Number
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_NUMBER
		{
			get
			{
				if (Translations == null)
					return "Number";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_NUMBER"];
			}
		}

		/// <summary>
		/// Overdue amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_OVERDUEAMOUNT
		{
			// Overdue amount and Rem. due amount below are separate keys with separate fallbacks,
			// even though both name amounts in the same grid.
			get
			{
				if (Translations == null)
					return "Overdue amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_OVERDUEAMOUNT"];
			}
		}

		/// <summary>
		/// Rem. due amount
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMDUEAMOUNT
		{
			get
			{
				if (Translations == null)
					return "Rem. due amount";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMDUEAMOUNT"];
			}
		}

		/// <summary>
		/// Reminder
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMINDER
		{
			get
			{
				if (Translations == null)
					return "Reminder";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMINDER"];
			}
		}

		/// <summary>
		/// Reminder no.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMINDERNO
		{
			get
			{
				// Reminder no. here and Last reminder no. above are distinct keys; changing one
				// fallback does not touch the other.
				if (Translations == null)
					return "Reminder no.";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEMPLATECOLUMN_REMINDERNO"];
			}
		}

		/// <summary>
		/// Invoice att
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEATT
		{
			get
			{
				// Invoice att keeps its abbreviated English literal as stored; the getter does not
				// expand it.
				if (Translations == null)
					return "Invoice att";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEATT"];
			}
		}

		/// <summary>
		/// Invoice due
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEDUE
		{
			get
			{
				if (Translations == null)
					return "Invoice due";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEDUE"];
			}
		}

		/// <summary>
		/// Last reminder date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_LASTREMINDERDATE
		{
			get
			{
				// Last reminder date and Reminder date below differ only by the LAST prefix in
				// their final key segment.
				if (Translations == null)
					return "Last reminder date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_LASTREMINDERDATE"];
			}
		}

		/// <summary>
		/// Reminder date
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_REMINDERDATE
		{
			get
			{
				if (Translations == null)
					return "Reminder date";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_DATAGRIDTEXTCOLUMN_REMINDERDATE"];
			}
		}

		/// <summary>
		/// Debtor reminder
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TABITEM_DEBTORREMINDER
		{
			get
			{
				// The two tab labels, Debtor reminder and Standard reminder text, each read their
				// own TABITEM key.
				if (Translations == null)
					return "Debtor reminder";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TABITEM_DEBTORREMINDER"];
			}
		}

		/// <summary>
		/// Standard reminder text
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TABITEM_STANDARDREMINDERTEXT
		{
			get
			{
				if (Translations == null)
					return "Standard reminder text";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TABITEM_STANDARDREMINDERTEXT"];
			}
		}

		/// <summary>
		/// Debtor reminder management
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_DEBTORREMINDERMANAGEMENT
		{
			get
			{
				// Heading text for the reminder view, resolved the same way as every other
				// property here.
				if (Translations == null)
					return "Debtor reminder management";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_DEBTORREMINDERMANAGEMENT"];
			}
		}

		/// <summary>
		/// Reminder operations:
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_REMINDEROPERATIONS
		{
			get
			{
				// The trailing colon is part of the English literal. A translated entry has to
				// carry its own punctuation, because none is added here.
				if (Translations == null)
					return "Reminder operations:";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_REMINDEROPERATIONS"];
			}
		}

		/// <summary>
		/// Standard text:
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_STANDARTTEXT
		{
			get
			{
				// The key keeps the STANDARTTEXT spelling of the property name; a stored entry
				// under any other spelling would not be found by this lookup.
				if (Translations == null)
					return "Standard text:";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_STANDARTTEXT"];
			}
		}

		/// <summary>
		/// Translations:
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_TRANSLATIONS
		{
			get
			{
				// This returns a label that reads Translations:; the text does not come from, or
				// describe, the Translations member itself.
				if (Translations == null)
					return "Translations:";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORREMINDERMANAGEMENT_TEXTBLOCK_TRANSLATIONS"];
			}
		}

		/// <summary>
		/// Close
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_BUTTON_CLOSE
		{
			get
			{
				// Close is the first of the downloaded payment files dialog labels; its key is
				// unrelated to any other Close text elsewhere.
				if (Translations == null)
					return "Close";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_BUTTON_CLOSE"];
			}
		}

		/// <summary>
		/// Download
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEMPLATECOLUMN_DOWNLOAD
		{
			get
			{
				// Download is returned as a label only; the getter starts no download.
				if (Translations == null)
					return "Download";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEMPLATECOLUMN_DOWNLOAD"];
			}
		}

		/// <summary>
		/// File name
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEXTCOLUMN_FILENAME
		{
			get
			{
				// Last property in this part of the class. It follows the same rule: English
				// literal when Translations is null, otherwise the entry under its own name.
				if (Translations == null)
					return "File name";

				return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DOWNLOADEDPAYMENTFILESDIALOG_DATAGRIDTEXTCOLUMN_FILENAME"];
			}
		}
	}
}
