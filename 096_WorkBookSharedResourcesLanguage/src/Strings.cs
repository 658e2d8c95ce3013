/*
 * Exposes UI text as static read-only string properties, each of which works out its text at the
 * moment it is read. Every getter first checks the shared static Strings.Translations. While it is
 * null, the getter returns a built-in English literal. Once it is set, the getter returns whatever
 * Translations holds under a fixed string key, and each key here is spelled the same as its
 * property name. Nothing is cached, so assigning or clearing Translations changes what every later
 * read returns, and the English literal never serves as a per-key fallback once Translations is
 * set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {

        /// <summary>
        /// Example: before Translations is assigned, IDS_ACCOUNT gives "Account". After assignment,
        /// the same read gives Translations["IDS_ACCOUNT"], whatever that entry holds, with no code
        /// in between.
        /// </summary>
        public static string IDS_ACCOUNT { 

            // Only a getter is declared, so callers can read the text but never assign it here.
            // Changing what this returns goes through Translations alone.
            get
            {
				// The null test is the only branch. A non-null Translations is indexed directly,
				// so an empty translated entry comes back as an empty string rather than the
				// English text.
				if (Strings.Translations == null)
					return "Account";
				// The key is a string literal kept apart from the property name. Renaming the
				// property leaves the lookup unchanged, while editing this literal changes which
				// entry is read.
				return Strings.Translations["IDS_ACCOUNT"];
			}
        }
        public static string IDS_ACCOUNTINGGROUP { 

            get
            {
				if (Strings.Translations == null)
					return "Accounting group";
				return Strings.Translations["IDS_ACCOUNTINGGROUP"];
			}
        }
        /// <summary>
        /// The fallback keeps its trailing colon and capital M. Callers get that punctuation as
        /// part of the returned text while Translations is null.
        /// </summary>
        public static string IDS_ACCOUNTMANAGER { 

            get
            {
				if (Strings.Translations == null)
					return "Account Manager:";
				return Strings.Translations["IDS_ACCOUNTMANAGER"];
			}
        }
        /// <summary>
        /// IDS_ACCOUNTNAME and IDS_ACCOUNTNAMETRANSLATION share a leading part of their names, but
        /// each getter passes its own full literal as the key.
        /// </summary>
        public static string IDS_ACCOUNTNAME { 

            get
            {
				if (Strings.Translations == null)
					return "Account name";
				return Strings.Translations["IDS_ACCOUNTNAME"];
			}
        }
        public static string IDS_ACCOUNTNAMETRANSLATION { 

            get
            {
				if (Strings.Translations == null)
					return "Account name translation";
				return Strings.Translations["IDS_ACCOUNTNAMETRANSLATION"];
			}
        }
        public static string IDS_ACCOUNTNO { 

            get
            {
				if (Strings.Translations == null)
					return "Account no.";
				return Strings.Translations["IDS_ACCOUNTNO"];
			}
        }
        /// <summary>
        /// The fallback is "Account number" with no colon, while IDS_ACCOUNTNUMBER1 falls back to
        /// "Account number:". The two are separate keys, so a translation can give each its own
        /// form, and merging them would make both read one entry.
        /// </summary>
        public static string IDS_ACCOUNTNUMBER { 

            get
            {
				if (Strings.Translations == null)
					return "Account number";
				return Strings.Translations["IDS_ACCOUNTNUMBER"];
			}
        }
        /// <summary>
        /// The trailing digit only keeps this key distinct from IDS_ACCOUNTNUMBER. The getter
        /// treats the digit as part of an opaque key like any other character.
        /// </summary>
        public static string IDS_ACCOUNTNUMBER1 { 

            get
            {
				if (Strings.Translations == null)
					return "Account number:";
				return Strings.Translations["IDS_ACCOUNTNUMBER1"];
			}
        }
        public static string IDS_ACCOUNTSUMMARY { 

            get
            {
				if (Strings.Translations == null)
					return "Account summary";
				return Strings.Translations["IDS_ACCOUNTSUMMARY"];
			}
        }
        /// <summary>
        /// Trace: with Translations null, the test is true and "Account type" is returned. With
        /// Translations set, the test is false and control goes straight to the indexer line, so
        /// this literal is not used.
        /// </summary>
        public static string IDS_ACCOUNTTYPE { 

            get
            {
				if (Strings.Translations == null)
					return "Account type";
				return Strings.Translations["IDS_ACCOUNTTYPE"];
			}
        }
        /// <summary>
        /// The fallback is the four-character "Act." including its full stop. Once Translations is
        /// set, the length of the result follows the entry rather than this literal.
        /// </summary>
        public static string IDS_ACT { 

            get
            {
				if (Strings.Translations == null)
					return "Act.";
				return Strings.Translations["IDS_ACT"];
			}
        }
        public static string IDS_ACTIVE { 

            get
            {
				if (Strings.Translations == null)
					return "Active";
				return Strings.Translations["IDS_ACTIVE"];
			}
        }
        /// <summary>
        /// IDS_ACTIVITIES and IDS_ACTIVITY hold the plural and singular as separate keys. No code
        /// here derives one from the other, so each form has its own entry.
        /// </summary>
        public static string IDS_ACTIVITIES { 

            get
            {
				if (Strings.Translations == null)
					return "Activities";
				return Strings.Translations["IDS_ACTIVITIES"];
			}
        }
        public static string IDS_ACTIVITY { 

            get
            {
				if (Strings.Translations == null)
					return "Activity";
				return Strings.Translations["IDS_ACTIVITY"];
			}
        }
        /// <summary>
        /// This short key has no screen prefix. Every caller that reads it sees the same result for
        /// a given Translations.
        /// </summary>
        public static string IDS_ADD { 

            get
            {
				if (Strings.Translations == null)
					return "Add";
				return Strings.Translations["IDS_ADD"];
			}
        }
        /// <summary>
        /// The fallback is a full phrase in sentence case, returned exactly as written while
        /// Translations is null.
        /// </summary>
        public static string IDS_ADDANEWROW { 

            get
            {
				if (Strings.Translations == null)
					return "Add a new row";
				return Strings.Translations["IDS_ADDANEWROW"];
			}
        }
        public static string IDS_ADDAPPROVER { 

            get
            {
				if (Strings.Translations == null)
					return "Add approver";
				return Strings.Translations["IDS_ADDAPPROVER"];
			}
        }
        public static string IDS_ADDJOB { 

            get
            {
				if (Strings.Translations == null)
					return "Add job";
				return Strings.Translations["IDS_ADDJOB"];
			}
        }
        public static string IDS_APPROVALDATE { 

            get
            {
				if (Strings.Translations == null)
					return "Approval date";
				return Strings.Translations["IDS_APPROVALDATE"];
			}
        }
        public static string IDS_APPROVE { 

            get
            {
				if (Strings.Translations == null)
					return "Approve";
				return Strings.Translations["IDS_APPROVE"];
			}
        }
        public static string IDS_ATTRIBUTENAME { 

            get
            {
				if (Strings.Translations == null)
					return "Attribute name";
				return Strings.Translations["IDS_ATTRIBUTENAME"];
			}
        }
        public static string IDS_BASECURRENCY { 

            get
            {
				if (Strings.Translations == null)
					return "Base currency";
				return Strings.Translations["IDS_BASECURRENCY"];
			}
        }
        public static string IDS_BUDGETVALUE { 

            get
            {
				if (Strings.Translations == null)
					return "Budget value";
				return Strings.Translations["IDS_BUDGETVALUE"];
			}
        }
        /// <summary>
        /// The English text differs from IDS_BUDGETVALUE only by the colon. Both getters run the
        /// same null test, so they switch from English to translated text together.
        /// </summary>
        public static string IDS_BUDGETVALUE1 { 

            get
            {
				if (Strings.Translations == null)
					return "Budget value:";
				return Strings.Translations["IDS_BUDGETVALUE1"];
			}
        }
        /// <summary>
        /// Because the property is static, it is reachable as Strings.IDS_CANCEL without creating a
        /// Strings object. Because the class is partial, these members belong to the same type as
        /// any other declarations of Strings.
        /// </summary>
        public static string IDS_CANCEL { 

            get
            {
				if (Strings.Translations == null)
					return "Cancel";
				return Strings.Translations["IDS_CANCEL"];
			}
        }
        /// <summary>
        /// The fallback "CM " is three characters and ends in a space. Text joined directly after
        /// it stays separated, but that space comes from this literal only while Translations is
        /// null.
        /// </summary>
        public static string IDS_CM { 

            get
            {
				if (Strings.Translations == null)
					return "CM ";
				return Strings.Translations["IDS_CM"];
			}
        }
        public static string IDS_COLOUR { 

            get
            {
				if (Strings.Translations == null)
					return "Colour";
				return Strings.Translations["IDS_COLOUR"];
			}
        }
        public static string IDS_COMMENT { 

            get
            {
				if (Strings.Translations == null)
					return "Comment";
				return Strings.Translations["IDS_COMMENT"];
			}
        }
        /// <summary>
        /// IDS_COMMENT and IDS_COMMENTS differ by one letter in both key and fallback. A misspelt
        /// key would silently read the neighbouring entry.
        /// </summary>
        public static string IDS_COMMENTS { 

            get
            {
				if (Strings.Translations == null)
					return "Comments";
				return Strings.Translations["IDS_COMMENTS"];
			}
        }
        public static string IDS_COMMISSIONID { 

            get
            {
				if (Strings.Translations == null)
					return "CommissionID";
				return Strings.Translations["IDS_COMMISSIONID"];
			}
        }
        /// <summary>
        /// Keys in this group carry a long prefix of segments joined by underscores. The getter
        /// passes the whole key as one string, so the segments themselves play no part in the
        /// lookup.
        /// </summary>
        public static string IDS_CONTROLS_BLOG_TEXTBLOCK_SHOWINGALLENTRIES { 

            get
            {
				if (Strings.Translations == null)
					return "Showing all entries";
				return Strings.Translations["IDS_CONTROLS_BLOG_TEXTBLOCK_SHOWINGALLENTRIES"];
			}
        }
        public static string IDS_CONTROLS_BLOG_TEXTBLOCK_SUBSCRIBE { 

            get
            {
				if (Strings.Translations == null)
					return "Subscribe";
				return Strings.Translations["IDS_CONTROLS_BLOG_TEXTBLOCK_SUBSCRIBE"];
			}
        }
        /// <summary>
        /// The fallback "Add tag..." ends in three full stops, which are kept exactly as written.
        /// </summary>
        public static string IDS_CONTROLS_BLOGENTRY_AUTOCOMPLETEBOX_ADDTAG { 

            get
            {
				if (Strings.Translations == null)
					return "Add tag...";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_AUTOCOMPLETEBOX_ADDTAG"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_BUTTON_SUBMIT { 

            get
            {
				if (Strings.Translations == null)
					return "Submit";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_BUTTON_SUBMIT"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_BACKTOBLOG { 

            get
            {
				if (Strings.Translations == null)
					return "Back to blog";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_BACKTOBLOG"];
			}
        }
        /// <summary>
        /// This key, IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_BY and
        /// IDS_CONTROLS_COMMENT_TEXTBLOCK_BY all fall back to "by". Each still reads its own entry,
        /// so the translated texts can differ by place.
        /// </summary>
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_BY { 

            get
            {
				if (Strings.Translations == null)
					return "by";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_BY"];
			}
        }
        /// <summary>
        /// This fallback is "in" with no space, while IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_IN
        /// falls back to "in " with one. The two therefore give different spacing while
        /// Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_IN { 

            get
            {
				if (Strings.Translations == null)
					return "in";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_IN"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_SUBSCRIBETOTHISBLOG { 

            get
            {
				if (Strings.Translations == null)
					return "Subscribe to this blog";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_SUBSCRIBETOTHISBLOG"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_SUBSCRIBETOTHISENTRY { 

            get
            {
				if (Strings.Translations == null)
					return "Subscribe to this entry";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_SUBSCRIBETOTHISENTRY"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_TAGS { 

            get
            {
				if (Strings.Translations == null)
					return "Tags:";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_TAGS"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_UNSUBSCRIBEFROMTHISBLOG { 

            get
            {
				if (Strings.Translations == null)
					return "Unsubscribe from this blog";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_UNSUBSCRIBEFROMTHISBLOG"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_UNSUBSCRIBEFROMTHISENTRY { 

            get
            {
				if (Strings.Translations == null)
					return "Unsubscribe from this entry";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_UNSUBSCRIBEFROMTHISENTRY"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_WRITECOMMENT { 

            get
            {
				if (Strings.Translations == null)
					return "Write comment";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRY_TEXTBLOCK_WRITECOMMENT"];
			}
        }
        public static string IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_BY { 

            get
            {
				if (Strings.Translations == null)
					return "by";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_BY"];
			}
        }
        /// <summary>
        /// The fallback "comment(s)" is lower case and includes the brackets, so it reads as a
        /// suffix to text placed before it.
        /// </summary>
        public static string IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_COMMENTS { 

            get
            {
				if (Strings.Translations == null)
					return "comment(s)";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_COMMENTS"];
			}
        }
        /// <summary>
        /// The trailing space belongs to the fallback literal only. With Translations set, any
        /// spacing comes from the entry.
        /// </summary>
        public static string IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_IN { 

            get
            {
				if (Strings.Translations == null)
					return "in ";
				return Strings.Translations["IDS_CONTROLS_BLOGENTRYPREVIEW_TEXTBLOCK_IN"];
			}
        }
        public static string IDS_CONTROLS_BLOGTAGCOUNT_TEXTBLOCK_FINDPOSTSTAGGEDWITH { 

            get
            {
				if (Strings.Translations == null)
					return "Find posts tagged with:";
				return Strings.Translations["IDS_CONTROLS_BLOGTAGCOUNT_TEXTBLOCK_FINDPOSTSTAGGEDWITH"];
			}
        }
        public static string IDS_CONTROLS_COMMENT_TEXTBLOCK_BY { 

            get
            {
				if (Strings.Translations == null)
					return "by";
				return Strings.Translations["IDS_CONTROLS_COMMENT_TEXTBLOCK_BY"];
			}
        }
        /// <summary>
        /// The fallback "UploadChildWindow" is a single word with no spaces, unlike most fallbacks
        /// here. It is still returned verbatim while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_UPLOADCHILDWINDOW_WBCHILDWINDOW_UPLOADCHILDWINDOW { 

            get
            {
				if (Strings.Translations == null)
					return "UploadChildWindow";
				return Strings.Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_UPLOADCHILDWINDOW_WBCHILDWINDOW_UPLOADCHILDWINDOW"];
			}
        }
        /// <summary>
        /// The "Current date" label is static text only. No date value is formatted by this getter.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_CURRENTDATE { 

            get
            {
				if (Strings.Translations == null)
					return "Current date";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_CURRENTDATE"];
			}
        }
        /// <summary>
        /// The fallback is the single letter "D", the same as the last segment of the key. Its
        /// neighbours ending in E, L, N, P, S and U follow the same pattern.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_D { 

            get
            {
				if (Strings.Translations == null)
					return "D";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_D"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_E { 

            get
            {
				if (Strings.Translations == null)
					return "E";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_E"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDATEINMONTH { 

            get
            {
				if (Strings.Translations == null)
					return "First date in month";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDATEINMONTH"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDAYINYEAR { 

            get
            {
				if (Strings.Translations == null)
					return "First day in year";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDAYINYEAR"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDAYOFNEXTMONTH { 

            get
            {
				if (Strings.Translations == null)
					return "First day of next month";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_FIRSTDAYOFNEXTMONTH"];
			}
        }
        /// <summary>
        /// A one-letter fallback is still a full string. A Translations entry under this key may
        /// hold more than one character.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_L { 

            get
            {
				if (Strings.Translations == null)
					return "L";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_L"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYINYEAR { 

            get
            {
				if (Strings.Translations == null)
					return "Last day in year";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYINYEAR"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYOFLASTMONTH { 

            get
            {
				if (Strings.Translations == null)
					return "Last day of last month";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYOFLASTMONTH"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYOFMONTH { 

            get
            {
				if (Strings.Translations == null)
					return "Last day of month";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_LASTDAYOFMONTH"];
			}
        }
        /// <summary>
        /// The key and the fallback are both the letter N. Changing either one alone leaves the
        /// other as it is.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_N { 

            get
            {
				if (Strings.Translations == null)
					return "N";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_N"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_P { 

            get
            {
				if (Strings.Translations == null)
					return "P";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_P"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_S { 

            get
            {
				if (Strings.Translations == null)
					return "S";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_S"];
			}
        }
        public static string IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_U { 

            get
            {
				if (Strings.Translations == null)
					return "U";
				return Strings.Translations["IDS_CONTROLS_CUSTOMDATEPICKEREX_BUTTON_U"];
			}
        }
        /// <summary>
        /// The key ends mid-word in CURRENTFI while the English text is complete. The lookup needs
        /// this exact literal, so the Translations entry must use the shortened key and not one
        /// rebuilt from the text.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATEACOPYOFTHECURRENTFI { 

            get
            {
				if (Strings.Translations == null)
					return "Create a copy of the current file";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATEACOPYOFTHECURRENTFI"];
			}
        }
        /// <summary>
        /// As with the previous key, the last segment is cut short (CURRENTF), and only this exact
        /// spelling matches an entry.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATESUBFOLDERTOCURRENTF { 

            get
            {
				if (Strings.Translations == null)
					return "Create subfolder to current folder";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_CREATESUBFOLDERTOCURRENTF"];
			}
        }
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DELETECURRENTFILE { 

            get
            {
				if (Strings.Translations == null)
					return "Delete current file";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DELETECURRENTFILE"];
			}
        }
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DELETECURRENTFOLDER { 

            get
            {
				if (Strings.Translations == null)
					return "Delete current folder";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DELETECURRENTFOLDER"];
			}
        }
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DOWNLOADCURRENTFILE { 

            get
            {
				if (Strings.Translations == null)
					return "Download current file";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_DOWNLOADCURRENTFILE"];
			}
        }
        /// <summary>
        /// The key ends in CURRENTFO, a shortened form of the wording in the English text, which is
        /// kept whole in the fallback.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_UPLOADAFILETOTHECURRENTFO { 

            get
            {
				if (Strings.Translations == null)
					return "Upload a file to the current folder";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_UPLOADAFILETOTHECURRENTFO"];
			}
        }
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_VIEWFILEWITHGOOGLEDOCS { 

            get
            {
				if (Strings.Translations == null)
					return "View file with Google Docs";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_VIEWFILEWITHGOOGLEDOCS"];
			}
        }
        /// <summary>
        /// The short fallback "Size" sits under a long key. Key length has no bearing on the
        /// result.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_SIZE { 

            get
            {
				if (Strings.Translations == null)
					return "Size";
				return Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_SIZE"];
			}
        }
        /// <summary>
        /// This key and the following accounting-period keys share one prefix, but each property
        /// still performs its own independent null test and lookup.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_CREATENEWACCOUNTINGYEAR { 

            get
            {
				if (Strings.Translations == null)
					return "Create new accounting year";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_CREATENEWACCOUNTINGYEAR"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_DELETEACCOUNTINGYEAR { 

            get
            {
				if (Strings.Translations == null)
					return "Delete accounting year";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_DELETEACCOUNTINGYEAR"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_EDITYEARNAME { 

            get
            {
				if (Strings.Translations == null)
					return "Edit Year Name";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_EDITYEARNAME"];
			}
        }
        /// <summary>
        /// The key's last segment stops at SELECTE while the fallback is a whole sentence. Only the
        /// literal key matters for the lookup.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_MOVEFIRSTMONTHFROMSELECTE { 

            get
            {
				if (Strings.Translations == null)
					return "Move first month from selected year to previous year";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_MOVEFIRSTMONTHFROMSELECTE"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_MOVELASTMONTHFROMSELECTED { 

            get
            {
				if (Strings.Translations == null)
					return "Move last month from selected year to next year";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_BUTTON_MOVELASTMONTHFROMSELECTED"];
			}
        }
        /// <summary>
        /// Keys in this run differ only in their final segment. A typo there would read a different
        /// entry or one that Translations lacks.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWADJUSTMENT { 

            get
            {
				if (Strings.Translations == null)
					return "Allow adjustment";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWADJUSTMENT"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWFINANCEPOSTING { 

            get
            {
				if (Strings.Translations == null)
					return "Allow finance posting";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWFINANCEPOSTING"];
			}
        }
        /// <summary>
        /// The key's last segment, ALLOWMATREG, does not spell out the English text. The two are
        /// linked only through this getter.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWMATREG { 

            get
            {
				if (Strings.Translations == null)
					return "Allow material entry";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWMATREG"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPROJECTPOSTING { 

            get
            {
				if (Strings.Translations == null)
					return "Allow project posting";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWPROJECTPOSTING"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWSALESINVOICES { 

            get
            {
				if (Strings.Translations == null)
					return "Allow sales invoices";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWSALESINVOICES"];
			}
        }
        /// <summary>
        /// As with ALLOWMATREG, the final segment ALLOWTIMEREG and the fallback "Allow time entry"
        /// are tied together only by this getter.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWTIMEREG { 

            get
            {
				if (Strings.Translations == null)
					return "Allow time entry";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWTIMEREG"];
			}
        }
        /// <summary>
        /// The fallback "Allow voucher entry" is used only while Translations is null. With
        /// Translations set, the entry under the ALLOWVOUCHREG key is returned.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWVOUCHREG { 

            get
            {
				if (Strings.Translations == null)
					return "Allow voucher entry";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_CUSTOMDATAGRIDCHECKBOXCOLUMN_ALLOWVOUCHREG"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_PERIODNUMBER { 

            get
            {
				if (Strings.Translations == null)
					return "Period number";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_PERIODNUMBER"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_STARTDATE { 

            get
            {
				if (Strings.Translations == null)
					return "Start date";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_STARTDATE"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_YEAR { 

            get
            {
				if (Strings.Translations == null)
					return "Year";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_DATAGRIDTEXTCOLUMN_YEAR"];
			}
        }
        /// <summary>
        /// IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_TEXTBLOCK_ACCOUNTINGPERIODS and the next
        /// property end in PERIODS and YEARS. They are otherwise identical, so that ending alone
        /// picks the entry.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_TEXTBLOCK_ACCOUNTINGPERIODS { 

            get
            {
				if (Strings.Translations == null)
					return "Accounting periods";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_TEXTBLOCK_ACCOUNTINGPERIODS"];
			}
        }
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_TEXTBLOCK_ACCOUNTINGYEARS { 

            get
            {
				if (Strings.Translations == null)
					return "Accounting years";
				return Strings.Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_TEXTBLOCK_ACCOUNTINGYEARS"];
			}
        }
        /// <summary>
        /// The fallback is a whole sentence. A translated entry replaces it entirely rather than
        /// being combined with it.
        /// </summary>
        public static string IDS_CONTROLS_FLOATABLEPANEL_TEXTBLOCK_ADDAJOBTOCURRENTTIMESHEET { 

            get
            {
				if (Strings.Translations == null)
					return "Add a job to current time sheet";
				return Strings.Translations["IDS_CONTROLS_FLOATABLEPANEL_TEXTBLOCK_ADDAJOBTOCURRENTTIMESHEET"];
			}
        }
        /// <summary>
        /// The key ends at PICKAJO, shorter than the fallback wording, and the entry must be stored
        /// under that exact spelling.
        /// </summary>
        public static string IDS_CONTROLS_FLOATABLEPANEL_TEXTBLOCK_SELECTALISTANDTHENPICKAJO { 

            get
            {
				if (Strings.Translations == null)
					return "Select a list and then pick a job";
				return Strings.Translations["IDS_CONTROLS_FLOATABLEPANEL_TEXTBLOCK_SELECTALISTANDTHENPICKAJO"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGE_BUTTON_ADDAHELPPAGETOTHESELECTED { 

            get
            {
				if (Strings.Translations == null)
					return "Add a help page to the selected folder";
				return Strings.Translations["IDS_CONTROLS_HELPPAGE_BUTTON_ADDAHELPPAGETOTHESELECTED"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGE_BUTTON_ADDEXISTINGHELPPAGETOTHES { 

            get
            {
				if (Strings.Translations == null)
					return "Add existing help page to the selected folder";
				return Strings.Translations["IDS_CONTROLS_HELPPAGE_BUTTON_ADDEXISTINGHELPPAGETOTHES"];
			}
        }
        /// <summary>
        /// The fallback ends with a full stop, unlike the neighbouring button labels, and is
        /// returned with it while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_HELPPAGE_BUTTON_EDITSELECTEDHELPPAGE { 

            get
            {
				if (Strings.Translations == null)
					return "Edit selected help page.";
				return Strings.Translations["IDS_CONTROLS_HELPPAGE_BUTTON_EDITSELECTEDHELPPAGE"];
			}
        }
        /// <summary>
        /// The fallback uses title case, "Help Page Title", and is returned with that
        /// capitalisation while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_HELPPAGE_DATAGRIDTEMPLATECOLUMN_HELPPAGETITLE { 

            get
            {
				if (Strings.Translations == null)
					return "Help Page Title";
				return Strings.Translations["IDS_CONTROLS_HELPPAGE_DATAGRIDTEMPLATECOLUMN_HELPPAGETITLE"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGE_DATAGRIDTEMPLATECOLUMN_URICATEGORY { 

            get
            {
				if (Strings.Translations == null)
					return "URI Category";
				return Strings.Translations["IDS_CONTROLS_HELPPAGE_DATAGRIDTEMPLATECOLUMN_URICATEGORY"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGEADDEXISTINGCHILDWINDOW_LABEL_SELECTAHELPPAGE { 

            get
            {
				if (Strings.Translations == null)
					return "Select a help page:";
				return Strings.Translations["IDS_CONTROLS_HELPPAGEADDEXISTINGCHILDWINDOW_LABEL_SELECTAHELPPAGE"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGEADDEXISTINGCHILDWINDOW_WBCHILDWINDOW_COPYHELPPAGE { 

            get
            {
				if (Strings.Translations == null)
					return "Copy help page";
				return Strings.Translations["IDS_CONTROLS_HELPPAGEADDEXISTINGCHILDWINDOW_WBCHILDWINDOW_COPYHELPPAGE"];
			}
        }
        /// <summary>
        /// The fallback "Content:" carries its own colon, like the other label-style texts here.
        /// </summary>
        public static string IDS_CONTROLS_HELPPAGECHILDWINDOW_LABEL_CONTENT { 

            get
            {
				if (Strings.Translations == null)
					return "Content:";
				return Strings.Translations["IDS_CONTROLS_HELPPAGECHILDWINDOW_LABEL_CONTENT"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGECHILDWINDOW_WBCHILDWINDOW_CREATEOREDITHELPPAGE { 

            get
            {
				if (Strings.Translations == null)
					return "Create or edit help page";
				return Strings.Translations["IDS_CONTROLS_HELPPAGECHILDWINDOW_WBCHILDWINDOW_CREATEOREDITHELPPAGE"];
			}
        }
        /// <summary>
        /// The close label is tied to the help page view key and reads its own entry, separate from
        /// any other key whose text is also "Close".
        /// </summary>
        public static string IDS_CONTROLS_HELPPAGEVIEW_BUTTON_CLOSE { 

            get
            {
				if (Strings.Translations == null)
					return "Close";
				return Strings.Translations["IDS_CONTROLS_HELPPAGEVIEW_BUTTON_CLOSE"];
			}
        }
        public static string IDS_CONTROLS_HELPPAGEVIEW_WBCHILDWINDOW_VIEWHELPPAGE { 

            get
            {
				if (Strings.Translations == null)
					return "View help page";
				return Strings.Translations["IDS_CONTROLS_HELPPAGEVIEW_WBCHILDWINDOW_VIEWHELPPAGE"];
			}
        }
        /// <summary>
        /// This key uses CHILDWINDOW where several neighbouring keys use WBCHILDWINDOW. The segment
        /// text is not interpreted, so only its exact spelling matters for the lookup.
        /// </summary>
        public static string IDS_CONTROLS_INSERTURL_CHILDWINDOW_INSERTURL { 

            get
            {
				if (Strings.Translations == null)
					return "Insert URL";
				return Strings.Translations["IDS_CONTROLS_INSERTURL_CHILDWINDOW_INSERTURL"];
			}
        }
    }
}
