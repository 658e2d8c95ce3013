/*
 * Supplies display text as read-only static string properties, one per label, caption, column
 * header or button text. Each getter first checks the shared static Translations member: when it
 * is null, a hard-coded English literal is returned; otherwise Translations is indexed with the
 * property's own identifier, obtained through nameof. The properties keep no state of their own,
 * so every read consults Translations afresh and reflects whatever it holds at that moment. The
 * identifier and the translation key therefore stay in step: renaming a property changes the key
 * it looks up, while editing an English literal changes only the untranslated case.
 */
using System;

namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{

		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_MAILRECOGNITIONFIELDSLEAV

        /// <summary>
        /// Text for the mail recognition fields hint. The lookup key is the identifier exactly as
        /// written, including its shortened ending LEAV, so a translation entry is found only if it
        /// carries that same spelling.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_MAILRECOGNITIONFIELDSLEAV
		{
			// Getter only, with nothing cached, so if Translations changes between two reads the
			// second read returns the new text.
			get
			{
				// This null test covers only Translations itself; it does not check whether this
				// particular key is present, so with Translations set the result depends entirely
				// on the indexer.
				if (Translations is null)
					return "Mail recognition fields leave blank for no check";

				// nameof yields the bare identifier string at compile time, here
				// "IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_MAILRECOGNITIONFIELDSLEAV",
				// and that string is the key passed to the indexer; a rename through refactoring
				// updates this key along with the property.
				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_MAILRECOGNITIONFIELDSLEAV)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_MAILRECOGNITIONFIELDSLEAV	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_EMAIL

        /// <summary>
        /// Fallback "Email", keyed by
        /// "IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_EMAIL"; the neighbouring Domain
        /// and Subject labels use their own keys, so each can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_EMAIL
		{
			get
			{
				if (Translations is null)
					return "Email";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_EMAIL)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_EMAIL	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_DOMAIN

        /// <summary>
        /// Fallback "Domain". Changing this English literal affects only the case where
        /// Translations is null, never the translated text, because the key is the identifier
        /// rather than the literal.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_DOMAIN
		{
			get
			{
				if (Translations is null)
					return "Domain";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_DOMAIN)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_DOMAIN	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SUBJECT

        /// <summary>
        /// Fallback "Subject". The lookup does not use the English text at all, so two properties
        /// with identical fallbacks still read separate translation entries.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SUBJECT
		{
			get
			{
				if (Translations is null)
					return "Subject";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SUBJECT)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SUBJECT	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_STRINGRECOGNITIONSUPPORTS

        /// <summary>
        /// The fallback ends in an asterisk followed by a space; that trailing space is part of
        /// what callers receive while Translations is null, so trimming the literal changes the
        /// displayed text.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_STRINGRECOGNITIONSUPPORTS
		{
			get
			{
				if (Translations is null)
					return "String recognition supports wildcard * ";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_STRINGRECOGNITIONSUPPORTS)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_STRINGRECOGNITIONSUPPORTS	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ADDTHESESETTINGSWHENEMAIL

        /// <summary>
        /// Fallback "Add these settings when email is imported"; the key is the full identifier
        /// ending in WHENEMAIL, and it must be matched in the translation data exactly as written.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ADDTHESESETTINGSWHENEMAIL
		{
			get
			{
				if (Translations is null)
					return "Add these settings when email is imported";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ADDTHESESETTINGSWHENEMAIL)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ADDTHESESETTINGSWHENEMAIL	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETTYPE

        /// <summary>
        /// Ticket type label. The English text is used only while Translations is null; once it is
        /// set, this returns whatever the indexer yields for this identifier.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETTYPE
		{
			get
			{
				if (Translations is null)
					return "Ticket type";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETTYPE)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETTYPE	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETCATEGORY

        /// <summary>
        /// Ticket category label, following the same two-branch lookup, keyed by
        /// "IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETCATEGORY".
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETCATEGORY
		{
			get
			{
				if (Translations is null)
					return "Ticket category";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETCATEGORY)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETCATEGORY	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETSTATUS

        /// <summary>
        /// Ticket status label. A new string added in this style needs its own region, with the
        /// nameof argument naming the new property so that the key equals the new name.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETSTATUS
		{
			get
			{
				if (Translations is null)
					return "Ticket status";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETSTATUS)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TICKETSTATUS	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ASSIGNHOURS

        /// <summary>
        /// Fallback "Assign hours"; because both branches sit in the getter, every read reflects
        /// the current state of Translations without any refresh step.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ASSIGNHOURS
		{
			get
			{
				if (Translations is null)
					return "Assign hours";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ASSIGNHOURS)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_ASSIGNHOURS	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SLADAYS

        /// <summary>
        /// Fallback "SLA days". The key differs from the English text in case and spacing, which is
        /// expected because keys and display text are independent of each other.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SLADAYS
		{
			get
			{
				if (Translations is null)
					return "SLA days";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SLADAYS)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_SLADAYS	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_AUTHERREPLACEMENT

        /// <summary>
        /// Fallback "Auther Replacement"; a translation entry has to use the identifier as written
        /// here, ending AUTHERREPLACEMENT, to be found by this getter.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_AUTHERREPLACEMENT
		{
			get
			{
				if (Translations is null)
					return "Auther Replacement";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_AUTHERREPLACEMENT)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_AUTHERREPLACEMENT	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKRESPONSIBLE

        /// <summary>
        /// Fallback "Task responsible". An empty but non-null Translations does not trigger the
        /// English branch; in that case the indexer alone decides the result.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKRESPONSIBLE
		{
			get
			{
				if (Translations is null)
					return "Task responsible";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKRESPONSIBLE)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKRESPONSIBLE	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKADDITIONALAPPROVER

        /// <summary>
        /// Fallback "Task additional approver"; the looked-up text is returned without trimming,
        /// casing or formatting of any kind.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKADDITIONALAPPROVER
		{
			get
			{
				if (Translations is null)
					return "Task additional approver";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKADDITIONALAPPROVER)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_TEXTBLOCK_TASKADDITIONALAPPROVER	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_CHECKBOX_ACTIVATETHISNEWRULE

        /// <summary>
        /// Checkbox caption with fallback "Activate this new rule"; any change to its wording
        /// belongs in the literal for the untranslated case or in the translation entry otherwise.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_CHECKBOX_ACTIVATETHISNEWRULE
		{
			get
			{
				if (Translations is null)
					return "Activate this new rule";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_CHECKBOX_ACTIVATETHISNEWRULE)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_CHECKBOX_ACTIVATETHISNEWRULE	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_CANCEL

        /// <summary>
        /// Cancel button text for the mail recognition dialog. A Cancel button elsewhere reads its
        /// own keyed property, since each key is tied to one identifier.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_CANCEL
		{
			get
			{
				if (Translations is null)
					return "Cancel";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_CANCEL)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_CANCEL	
			
		#region IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_OK

        /// <summary>
        /// OK button text. A separate key per dialog lets this "OK" be translated differently from
        /// any other dialog's button.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_OK
		{
			get
			{
				if (Translations is null)
					return "OK";

				return Translations[nameof(IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_OK)];
			}
		}

		#endregion IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_BUTTON_OK	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_CHANGELOG

        /// <summary>
        /// Change log heading. GENERELCHANGELOG2 is part of the identifier and so of the lookup
        /// key; the translation entry has to match that segment character for character.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_CHANGELOG
		{
			get
			{
				if (Translations is null)
					return "Change log";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_CHANGELOG)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_CHANGELOG	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_TODATE

        /// <summary>
        /// Fallback "To date"; it is paired with the From date label below, and each reads only its
        /// own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_TODATE
		{
			get
			{
				if (Translations is null)
					return "To date";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_TODATE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_TODATE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_FROMDATE

        /// <summary>
        /// Fallback "From date". The two date labels are separate keys, so swapping their entries
        /// in the translation data would swap the displayed texts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_FROMDATE
		{
			get
			{
				if (Translations is null)
					return "From date";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_FROMDATE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_FROMDATE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_RESOURCE

        /// <summary>
        /// Fallback "Resource". The hours section further down has another "Resource" property
        /// under a different key, so the two may differ once translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_RESOURCE
		{
			get
			{
				if (Translations is null)
					return "Resource";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_RESOURCE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_RESOURCE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_LOGTYPE

        /// <summary>
        /// Fallback "Log type", looked up by this identifier through nameof and returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_LOGTYPE
		{
			get
			{
				if (Translations is null)
					return "Log type";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_LOGTYPE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_TEXTBLOCK_LOGTYPE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_WBTEXTCOLUMN_SOURCE

        /// <summary>
        /// Column header with fallback "Source"; a null Translations is the only condition checked
        /// before indexing.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_WBTEXTCOLUMN_SOURCE
		{
			get
			{
				if (Translations is null)
					return "Source";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_WBTEXTCOLUMN_SOURCE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_GENERELCHANGELOG2_WBTEXTCOLUMN_SOURCE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTALL

        /// <summary>
        /// Fallback "Select all"; it pairs with Select none below, and each is looked up under its
        /// own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTALL
		{
			get
			{
				if (Translations is null)
					return "Select all";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTALL)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTALL	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTNONE

        /// <summary>
        /// Fallback "Select none". On the translated branch the getter adds no substitution of its
        /// own, returning exactly what the indexer returns.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTNONE
		{
			get
			{
				if (Translations is null)
					return "Select none";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTNONE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBBUTTON_SELECTNONE	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_WBCHILDWINDOW_CREATENEWCREDITOR

        /// <summary>
        /// Child window title with fallback "Create new creditor"; the key keeps the WBCHILDWINDOW
        /// segment because nameof copies the identifier verbatim.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_WBCHILDWINDOW_CREATENEWCREDITOR
		{
			get
			{
				if (Translations is null)
					return "Create new creditor";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_WBCHILDWINDOW_CREATENEWCREDITOR)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_WBCHILDWINDOW_CREATENEWCREDITOR	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_CREDITOR

        /// <summary>
        /// Tab caption with fallback "Creditor", keyed by the identifier ending TABITEM_CREDITOR.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_CREDITOR
		{
			get
			{
				if (Translations is null)
					return "Creditor";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_CREDITOR)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_CREDITOR	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_PAYMENT

        /// <summary>
        /// Tab caption with fallback "Payment"; it is independent of the Creditor tab caption
        /// above, both in key and in fallback.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_PAYMENT
		{
			get
			{
				if (Translations is null)
					return "Payment";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_PAYMENT)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORCREATIONWITHTABS_TABITEM_PAYMENT	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_INVOICEDELIVERY

        /// <summary>
        /// Fallback "Invoice delivery"; the key includes the WBAUTOCOMPLETECOLUMN segment exactly
        /// as it appears in the identifier.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_INVOICEDELIVERY
		{
			get
			{
				if (Translations is null)
					return "Invoice delivery";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_INVOICEDELIVERY)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBAUTOCOMPLETECOLUMN_INVOICEDELIVERY	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_FINANCEACCOUNTPERIODBALAN

        /// <summary>
        /// The fallback is the full phrase "Finance account period balance", while the identifier
        /// is shortened to PERIODBALAN; only the identifier counts for the lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_FINANCEACCOUNTPERIODBALAN
		{
			get
			{
				if (Translations is null)
					return "Finance account period balance";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_FINANCEACCOUNTPERIODBALAN)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_IMAGE_FINANCEACCOUNTPERIODBALAN	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_WBTEXTCOLUMN_OPERATINGCOMPANY

        /// <summary>
        /// Column header with fallback "Operating company", keyed by its long identifier including
        /// CONSOLIDATIONCOMPANYLISTCONTROL.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_WBTEXTCOLUMN_OPERATINGCOMPANY
		{
			get
			{
				if (Translations is null)
					return "Operating company";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_WBTEXTCOLUMN_OPERATINGCOMPANY)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYLISTCONTROL_WBTEXTCOLUMN_OPERATINGCOMPANY	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_CHEQUENO

        /// <summary>
        /// Column header with fallback "Cheque no"; the abbreviation lives only in the literal,
        /// while the key spells CHEQUENO as one word.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_CHEQUENO
		{
			get
			{
				if (Translations is null)
					return "Cheque no";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_CHEQUENO)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_AUTORECONCILED_WBTEXTCOLUMN_CHEQUENO	
			
		#region IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_CALCULATIONDATE

        /// <summary>
        /// The fallback "Calculation Date: " includes a colon and a trailing space, so in the
        /// untranslated case that separator comes from the string itself.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_CALCULATIONDATE
		{
			get
			{
				if (Translations is null)
					return "Calculation Date: ";

				return Translations[nameof(IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_CALCULATIONDATE)];
			}
		}

		#endregion IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_TEXTBLOCK_CALCULATIONDATE	
			
		#region IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_TYPE

        /// <summary>
        /// Fallback "Type" for the ticket view; the hours view below has another "Type" under a
        /// separate key, so they are translated independently.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_TYPE
		{
			get
			{
				if (Translations is null)
					return "Type";

				return Translations[nameof(IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_TYPE)];
			}
		}

		#endregion IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_TYPE	
			
		#region IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEFUTURECASES

        /// <summary>
        /// Checkbox caption with fallback "Hide future cases", read from Translations under this
        /// identifier whenever Translations is set.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEFUTURECASES
		{
			get
			{
				if (Translations is null)
					return "Hide future cases";

				return Translations[nameof(IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEFUTURECASES)];
			}
		}

		#endregion IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEFUTURECASES	
			
		#region IDS_VIEWS_NEWJOBFORM_WBBUTTON_SHOWALLACTIVECUSTOMERS

        /// <summary>
        /// Button text with fallback "Show all active customers"; changing it here does not alter
        /// any translated language.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_WBBUTTON_SHOWALLACTIVECUSTOMERS
		{
			get
			{
				if (Translations is null)
					return "Show all active customers";

				return Translations[nameof(IDS_VIEWS_NEWJOBFORM_WBBUTTON_SHOWALLACTIVECUSTOMERS)];
			}
		}

		#endregion IDS_VIEWS_NEWJOBFORM_WBBUTTON_SHOWALLACTIVECUSTOMERS	
			
		#region IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWCONTACT

        /// <summary>
        /// Button text with fallback "Add a new contact"; the key is this identifier, not the
        /// English phrase.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWCONTACT
		{
			get
			{
				if (Translations is null)
					return "Add a new contact";

				return Translations[nameof(IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWCONTACT)];
			}
		}

		#endregion IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWCONTACT	
			
		#region IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWPROJECT

        /// <summary>
        /// Button text with fallback "Add a new project", following the same null-check-then-index
        /// lookup.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWPROJECT
		{
			get
			{
				if (Translations is null)
					return "Add a new project";

				return Translations[nameof(IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWPROJECT)];
			}
		}

		#endregion IDS_VIEWS_NEWJOBFORM_WBBUTTON_ADDANEWPROJECT	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_VIEW

        /// <summary>
        /// Fallback "View: " with a trailing space, which is part of the returned value while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_VIEW
		{
			get
			{
				if (Translations is null)
					return "View: ";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_VIEW)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_VIEW	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ENTRYUPDATES

        /// <summary>
        /// Radio button caption with fallback "Entry updates"; it is one of three view choices,
        /// each keyed separately.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ENTRYUPDATES
		{
			get
			{
				if (Translations is null)
					return "Entry updates";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ENTRYUPDATES)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ENTRYUPDATES	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_MOVEHOURSLOG

        /// <summary>
        /// Radio button caption with fallback "Move hours log", read under its own identifier.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_MOVEHOURSLOG
		{
			get
			{
				if (Translations is null)
					return "Move hours log";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_MOVEHOURSLOG)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_MOVEHOURSLOG	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_APPROVALLOG

        /// <summary>
        /// Radio button caption with fallback "Approval log"; the three radio captions share no
        /// key, so translating one leaves the others as they are.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_APPROVALLOG
		{
			get
			{
				if (Translations is null)
					return "Approval log";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_APPROVALLOG)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_APPROVALLOG	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_UPDATEDBY

        /// <summary>
        /// Fallback "Updated by" for an autocomplete column; another "Updated by" further down uses
        /// the WBTEXTCOLUMN key, so each column label is looked up independently.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_UPDATEDBY
		{
			get
			{
				if (Translations is null)
					return "Updated by";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_UPDATEDBY)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_UPDATEDBY	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDDATE

        /// <summary>
        /// Fallback "Updated date"; the key carries the WBTEXTCOLUMN segment from the identifier.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDDATE
		{
			get
			{
				if (Translations is null)
					return "Updated date";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDDATE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDDATE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_TYPE

        /// <summary>
        /// Fallback "Type" for an autocomplete column, distinct in key from the ticket view "Type"
        /// above.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_TYPE
		{
			get
			{
				if (Translations is null)
					return "Type";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_TYPE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_TYPE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_PRICELIST

        /// <summary>
        /// Fallback "Price list" for the autocomplete column; the text column version below has the
        /// same English text under a different key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_PRICELIST
		{
			get
			{
				if (Translations is null)
					return "Price list";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_PRICELIST)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_PRICELIST	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSCOST

        /// <summary>
        /// Fallback "Hours cost" for a decimal column; the getter returns text only and does no
        /// number formatting.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSCOST
		{
			get
			{
				if (Translations is null)
					return "Hours cost";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSCOST)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSCOST	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSSALE

        /// <summary>
        /// Fallback "Hours sale", keyed by the identifier ending WBDECIMALCOLUMN_HOURSSALE.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSSALE
		{
			get
			{
				if (Translations is null)
					return "Hours sale";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSSALE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_HOURSSALE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTION

        /// <summary>
        /// Fallback "Action", read from Translations when it is set and otherwise returned as the
        /// literal.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTION
		{
			get
			{
				if (Translations is null)
					return "Action";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTION)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_ACTION	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_JOB

        /// <summary>
        /// Fallback "Job"; short literals like this still go through the full null check and keyed
        /// lookup on each read.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_JOB
		{
			get
			{
				if (Translations is null)
					return "Job";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_JOB)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_JOB	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_REGHOURS

        /// <summary>
        /// Fallback "Reg. hours"; the period belongs to the display text only and does not appear
        /// in the key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_REGHOURS
		{
			get
			{
				if (Translations is null)
					return "Reg. hours";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_REGHOURS)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_REGHOURS	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_PRICELIST

        /// <summary>
        /// Fallback "Price list" for the text column; it reads a different key from the
        /// autocomplete column version above.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_PRICELIST
		{
			get
			{
				if (Translations is null)
					return "Price list";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_PRICELIST)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_PRICELIST	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALEHOURPRICE

        /// <summary>
        /// Fallback "Sale hour price", keyed by the identifier ending SALEHOURPRICE.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALEHOURPRICE
		{
			get
			{
				if (Translations is null)
					return "Sale hour price";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALEHOURPRICE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBDECIMALCOLUMN_SALEHOURPRICE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_COMMENT

        /// <summary>
        /// Fallback "Comment"; like the others, the returned value is exactly the literal or the
        /// indexer's result.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_COMMENT
		{
			get
			{
				if (Translations is null)
					return "Comment";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_COMMENT)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_COMMENT	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REGDATE

        /// <summary>
        /// Fallback "Reg. date"; the abbreviation with a period lives only in the literal, while
        /// the key spells REGDATE.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REGDATE
		{
			get
			{
				if (Translations is null)
					return "Reg. date";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REGDATE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REGDATE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDAT

        /// <summary>
        /// Fallback "Updated at", looked up under its own identifier and independent of the
        /// "Updated date" label.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDAT
		{
			get
			{
				if (Translations is null)
					return "Updated at";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDAT)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDAT	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDBY

        /// <summary>
        /// Fallback "Updated by" for the text column, a separate key from the autocomplete column
        /// with the same English text.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDBY
		{
			get
			{
				if (Translations is null)
					return "Updated by";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDBY)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_UPDATEDBY	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_RESOURCE

        /// <summary>
        /// Fallback "Resource" for the autocomplete column, independent of the change log
        /// "Resource" label above.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_RESOURCE
		{
			get
			{
				if (Translations is null)
					return "Resource";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_RESOURCE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_RESOURCE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_ROLE

        /// <summary>
        /// Fallback "Role", keyed by the identifier ending WBAUTOCOMPLETECOLUMN_ROLE.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_ROLE
		{
			get
			{
				if (Translations is null)
					return "Role";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_ROLE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBAUTOCOMPLETECOLUMN_ROLE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_APPROVEDATE

        /// <summary>
        /// Fallback "Approve date"; it pairs with Reject date below, each with its own key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_APPROVEDATE
		{
			get
			{
				if (Translations is null)
					return "Approve date";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_APPROVEDATE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_APPROVEDATE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTDATE

        /// <summary>
        /// Fallback "Reject date"; its translation can differ from Approve date, since the two keys
        /// are separate.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTDATE
		{
			get
			{
				if (Translations is null)
					return "Reject date";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTDATE)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTDATE	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT

        /// <summary>
        /// Fallback "Reject comment", returned as is when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT
		{
			get
			{
				if (Translations is null)
					return "Reject comment";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT	
			
		#region IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_FINANCEPOSTINGGRID

        /// <summary>
        /// The fallback "financeposting grid" is lower case; the returned text is exactly this
        /// literal in the untranslated case, because no casing is applied.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_FINANCEPOSTINGGRID
		{
			get
			{
				if (Translations is null)
					return "financeposting grid";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_FINANCEPOSTINGGRID)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_FINANCEPOSTINGGRID	
			
		#region IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_CREATEDUPLICATEOFTHEASSIG

        /// <summary>
        /// Checkbox caption made of two sentences; the whole text, including both periods, is a
        /// single value under one key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_CREATEDUPLICATEOFTHEASSIG
		{
			get
			{
				// The entire sentence pair comes back as one string, so splitting or rewording it
				// means editing both this literal and the matching translation entry.
				if (Translations is null)
					return "Create duplicate of the assigned task. The new task will be set to done.";

				return Translations[nameof(IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_CREATEDUPLICATEOFTHEASSIG)];
			}
		}

		#endregion IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_CREATEDUPLICATEOFTHEASSIG	
			
		#region IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_DONOTCOPYRESOURCES

        /// <summary>
        /// Radio button caption with fallback "Do not copy resource(s)."; the trailing period is
        /// part of the literal.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_DONOTCOPYRESOURCES
		{
			get
			{
				if (Translations is null)
					return "Do not copy resource(s).";

				return Translations[nameof(IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_DONOTCOPYRESOURCES)];
			}
		}

		#endregion IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_DONOTCOPYRESOURCES	
			
		#region IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDUSEDHOURS

        /// <summary>
        /// Radio button caption with fallback "Copy resource and used hours.", keyed separately
        /// from the booked-hours option below.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDUSEDHOURS
		{
			get
			{
				if (Translations is null)
					return "Copy resource and used hours.";

				return Translations[nameof(IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDUSEDHOURS)];
			}
		}

		#endregion IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDUSEDHOURS	
			
		#region IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDBOOKEDHOUR

        /// <summary>
        /// Radio button caption with fallback "Copy resource and booked hours."; the identifier
        /// ends in BOOKEDHOUR, and the key follows the identifier rather than the text.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDBOOKEDHOUR
		{
			get
			{
				if (Translations is null)
					return "Copy resource and booked hours.";

				return Translations[nameof(IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDBOOKEDHOUR)];
			}
		}

		#endregion IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_RADIOBUTTON_COPYRESOURCEANDBOOKEDHOUR	
			
		#region IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_REMOVEEXISTINGPHASESANDAC

        /// <summary>
        /// Checkbox caption with fallback "Remove existing phases and activity lines"; the key is
        /// the shortened identifier ending PHASESANDAC.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_REMOVEEXISTINGPHASESANDAC
		{
			get
			{
				if (Translations is null)
					return "Remove existing phases and activity lines";

				return Translations[nameof(IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_REMOVEEXISTINGPHASESANDAC)];
			}
		}

		#endregion IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_REMOVEEXISTINGPHASESANDAC	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_TASK

        /// <summary>
        /// Child window title with fallback "Task:", colon included in the returned text.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_TASK
		{
			get
			{
				if (Translations is null)
					return "Task:";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_TASK)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBCHILDWINDOW_TASK	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBNAME

        /// <summary>
        /// Fallback "Job name"; the key uses the JOBSHEDULING segment exactly as written in the
        /// identifier.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBNAME
		{
			get
			{
				if (Translations is null)
					return "Job name";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBNAME)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBNAME	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBPM

        /// <summary>
        /// Fallback "Job PM", keyed by the identifier ending TEXTBLOCK_JOBPM.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBPM
		{
			get
			{
				if (Translations is null)
					return "Job PM";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBPM)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBPM	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBCONTACT

        /// <summary>
        /// Fallback "Job contact", read under its own identifier whenever Translations is set.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBCONTACT
		{
			get
			{
				if (Translations is null)
					return "Job contact";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBCONTACT)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBCONTACT	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBSTATUS

        /// <summary>
        /// Fallback "Job status"; it is a separate key from the ticket status label in the mail
        /// recognition group.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBSTATUS
		{
			get
			{
				if (Translations is null)
					return "Job status";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBSTATUS)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_JOBSTATUS	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_CLOSEDATE

        /// <summary>
        /// Fallback "Close date"; the getter returns label text only and performs no date handling.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_CLOSEDATE
		{
			get
			{
				if (Translations is null)
					return "Close date";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_CLOSEDATE)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_CLOSEDATE	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_ECONOMY

        /// <summary>
        /// Fallback "Economy", following the same null-check-then-index lookup as the rest.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_ECONOMY
		{
			get
			{
				if (Translations is null)
					return "Economy";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_ECONOMY)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_TEXTBLOCK_ECONOMY	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_CHECKBOX_ISCHARGEABLE

        /// <summary>
        /// Checkbox caption with fallback "Is chargeable", keyed by the identifier ending
        /// CHECKBOX_ISCHARGEABLE.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_CHECKBOX_ISCHARGEABLE
		{
			get
			{
				if (Translations is null)
					return "Is chargeable";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_CHECKBOX_ISCHARGEABLE)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_CHECKBOX_ISCHARGEABLE	
			
		#region IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBBUTTON_OKANDGOTOJOB

        /// <summary>
        /// Button text with fallback "Ok and go to job"; its casing differs from the mail dialog's
        /// "OK", and the two are separate keys.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBBUTTON_OKANDGOTOJOB
		{
			get
			{
				if (Translations is null)
					return "Ok and go to job";

				return Translations[nameof(IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBBUTTON_OKANDGOTOJOB)];
			}
		}

		#endregion IDS_VIEWS_JOBSHEDULING_CONVERTTASKTOJOBDLG_WBBUTTON_OKANDGOTOJOB	
			
		#region IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_FLOATABLEWINDOW_MOVETASKBOOKINGSTOANOTHER

        /// <summary>
        /// Window title with fallback "Move task bookings to another resource"; the identifier is
        /// cut off at ANOTHER, and that truncated form is the key.
        /// </summary>
        public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_FLOATABLEWINDOW_MOVETASKBOOKINGSTOANOTHER
		{
			get
			{
				if (Translations is null)
					return "Move task bookings to another resource";

				return Translations[nameof(IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_FLOATABLEWINDOW_MOVETASKBOOKINGSTOANOTHER)];
			}
		}

		#endregion IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_FLOATABLEWINDOW_MOVETASKBOOKINGSTOANOTHER	
			
		#region IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FROMRESOURCESOURCE

        /// <summary>
        /// Fallback "From resource (source):", with the parentheses and colon carried in the
        /// literal itself.
        /// </summary>
        public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FROMRESOURCESOURCE
		{
			get
			{
				if (Translations is null)
					return "From resource (source):";

				return Translations[nameof(IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FROMRESOURCESOURCE)];
			}
		}

		#endregion IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FROMRESOURCESOURCE	
			
		#region IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FINDTASKSBETWEEN

        /// <summary>
        /// Fallback "Find tasks between:"; as with every property here, a rename changes the nameof
        /// key, so the matching translation entry has to be renamed with it.
        /// </summary>
        public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FINDTASKSBETWEEN
		{
			get
			{
				if (Translations is null)
					return "Find tasks between:";

				return Translations[nameof(IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FINDTASKSBETWEEN)];
			}
		}

		#endregion IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_FINDTASKSBETWEEN	
			
	}
}
