/*
 * Supplies display texts such as menu captions, column headers, button labels and error messages
 * as read-only static properties. Each property returns either a built-in English text or the
 * entry stored under its own key in the Translations lookup. Every getter takes the same two
 * steps: if Translations is null it returns the literal English text; otherwise it indexes
 * Translations with a string key spelled exactly like the property's name and returns that result
 * unchanged. Nothing is cached, so each read consults Translations afresh. The properties share no
 * state beyond Translations and can be read in any order.
 */
using System;
using System.ComponentModel;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region Localized resources
        /// <summary>
        /// Every property below is static with only a getter, so callers read it through the class
        /// name and cannot assign it. The text is produced at the moment of the read, not when the
        /// class is loaded.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_DELETEROW
        {
            // Translations is read on every access rather than copied into a field. Replacing it
            // therefore changes what the next read returns. A string a caller read earlier and
            // kept stays in the old language until that caller reads the property again.
            get
            {
                // The null branch is the only path that does not touch the indexer, so this
                // property still returns usable English text before any translation table has been
                // assigned.
                if (Translations == null) return "Delete row";
                // The key literal matches the property name character for character. Renaming
                // either one alone makes the property look up a different entry. Whatever the
                // indexer yields is handed back as is; this getter never substitutes the English
                // text when a table is present.
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_DELETEROW"];
            }
        }

        /// <summary>
        /// The insert and delete captions are separate keys, so a language can translate each one
        /// on its own even though both come from the same lookup.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_INSERTROW
        {
            get
            {
                if (Translations == null) return "Insert row";
                return Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_INSERTROW"];
            }
        }

        /// <summary>
        /// The English text matches the one at the widget-list button further down, but the key is
        /// different. One can be retranslated without affecting the other.
        /// </summary>
        public static string IDS_CONTROLS_WIDGETS_ADDWIDGETDIALOG_WBCHILDWINDOW_ADDWIDGET
        {
            get
            {
                if (Translations == null) return "Add widget";
                return Translations["IDS_CONTROLS_WIDGETS_ADDWIDGETDIALOG_WBCHILDWINDOW_ADDWIDGET"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_BY
        {
            get
            {
                // Unlike the "in " entry below, this fallback is lowercase and has no surrounding
                // spaces, so any spacing around it must come from wherever the text is placed.
                if (Translations == null) return "by";
                return Translations["IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_BY"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_COMMENTS
        {
            get
            {
                // The "(s)" form lets one fixed string serve both a single comment and many
                // comments, because no count is inserted into the text. The latest-blog-entries
                // property has the same English text under its own key.
                if (Translations == null) return "comment(s)";
                return Translations["IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_COMMENTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_IN
        {
            get
            {
                // The fallback ends with a trailing space that is part of the returned value. A
                // translation stored under this key keeps or drops that space only as the table
                // itself records it.
                if (Translations == null) return "in ";
                return Translations["IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_IN"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_SUBSCRIBE
        {
            get
            {
                // Plain one-word caption; like every other fallback in this class, it contains no
                // format placeholders and is returned ready to display.
                if (Translations == null) return "Subscribe";
                return Translations["IDS_CONTROLS_WIDGETS_COMPANYBLOG_TEXTBLOCK_SUBSCRIBE"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_EDITWIDGETLISTDIALOG_WBCHILDWINDOW_EDITWIDGETLIST
        {
            get
            {
                // Same pattern: a null Translations gives this English title, and any other value
                // is indexed with the matching key.
                if (Translations == null) return "Edit widget list";
                return Translations["IDS_CONTROLS_WIDGETS_EDITWIDGETLISTDIALOG_WBCHILDWINDOW_EDITWIDGETLIST"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_DIMENSIONCUSTOMER
        {
            get
            {
                // The commas and the dollar sign are literal characters in a single header string.
                // This is not three separate labels, and no currency symbol is looked up; a caller
                // gets exactly "Dimension, Customer, $" when no table is loaded.
                if (Translations == null) return "Dimension, Customer, $";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_DIMENSIONCUSTOMER"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITRATING
        {
            get
            {
                // The gross and net rating headers use separate keys and are looked up
                // independently, with no shared text between them.
                if (Translations == null) return "Gross profit rating";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITRATING"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITSHARE
        {
            get
            {
                // The percent sign is part of the label text, not added by formatting. A caller
                // that appends its own "%" to this header would show two when no table is loaded.
                if (Translations == null) return "Gross profit share %";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_GROSSPROFITSHARE"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFIT
        {
            get
            {
                // This grid-column header and the text-block label further down both fall back to
                // "Net profit" but read different keys, so each place can carry its own wording in
                // another language.
                if (Translations == null) return "Net profit";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFIT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITRATING
        {
            get
            {
                // Independent lookup, like the gross-profit rating above; nothing derives one
                // rating caption from the other.
                if (Translations == null) return "Net profit rating";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITRATING"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITSHARE
        {
            get
            {
                // Unlike the gross-profit share header, this fallback carries no percent sign, so
                // the two share columns differ in English when no table is present.
                if (Translations == null) return "Net profit share";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NETPROFITSHARE"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NONPROJECTPL
        {
            get
            {
                // The slash in "P/L" is an ordinary character in the literal and needs no escaping
                // in C#.
                if (Translations == null) return "Non project P/L";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_NONPROJECTPL"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_RESOURCECONSUMPTION
        {
            get
            {
                // As with the gross-profit share header, the percent sign here is fixed caption
                // text.
                if (Translations == null) return "Resource consumption %";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_DATAGRIDTEXTCOLUMN_RESOURCECONSUMPTION"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_NETPROFIT
        {
            get
            {
                // This is the text-block counterpart of the net-profit column header above; the
                // two return the same English fallback through different keys.
                if (Translations == null) return "Net profit";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_NETPROFIT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_PERIOD
        {
            get
            {
                // Short label read afresh on each access, like all the others in this class.
                if (Translations == null) return "Period";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_PERIOD"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_SHOW
        {
            get
            {
                // One-word fallback; a translated table may return a longer or shorter word, and
                // callers receive it unchanged.
                if (Translations == null) return "Show";
                return Translations["IDS_CONTROLS_WIDGETS_GROSSPROFITANALYSIS_TEXTBLOCK_SHOW"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_JOBCLOSEDATE_CUSTOMDATAGRIDCHECKBOXCOLUMN_READ
        {
            get
            {
                // Checkbox column caption; it goes through the same null test and keyed lookup as
                // the text captions.
                if (Translations == null) return "Read";
                return Translations["IDS_CONTROLS_WIDGETS_JOBCLOSEDATE_CUSTOMDATAGRIDCHECKBOXCOLUMN_READ"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_JOBCLOSEDATE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS
        {
            get
            {
                // "Documents" is also the fallback for the price-estimate and sale-invoice columns
                // further down. Each of the three has its own key, so translating one leaves the
                // others as they are.
                if (Translations == null) return "Documents";
                return Translations["IDS_CONTROLS_WIDGETS_JOBCLOSEDATE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_LATESTBLOGENTRIES_TEXTBLOCK_COMMENTS
        {
            get
            {
                // Same English text as the company-blog comment counter, but read from a separate
                // key.
                if (Translations == null) return "comment(s)";
                return Translations["IDS_CONTROLS_WIDGETS_LATESTBLOGENTRIES_TEXTBLOCK_COMMENTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_LATESTBLOGENTRIES_TEXTBLOCK_LATESTENTRIESINYOURSUBSCR
        {
            get
            {
                // The longest caption in this group; it is still a single fixed string with
                // nothing substituted into it.
                if (Translations == null) return "Latest entries in your subscribed blogs";
                return Translations["IDS_CONTROLS_WIDGETS_LATESTBLOGENTRIES_TEXTBLOCK_LATESTENTRIESINYOURSUBSCR"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS
        {
            get
            {
                // The second of the three "Documents" column headers, read independently of the
                // other two.
                if (Translations == null) return "Documents";
                return Translations["IDS_CONTROLS_WIDGETS_PRICEESTIMATE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_PRICEESTIMATE_TEXTBLOCK_COMMNEMTS
        {
            get
            {
                // This fallback is plain "comments" without the "(s)" form used by the two blog
                // counters above, so the English texts differ between those places.
                if (Translations == null) return "comments";
                return Translations["IDS_CONTROLS_WIDGETS_PRICEESTIMATE_TEXTBLOCK_COMMNEMTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_PRICEESTIMATE_TEXTBLOCK_POSTCOMMENT
        {
            get
            {
                // A two-word caption; the lookup key is the only link between this property and
                // the table entry.
                if (Translations == null) return "Post comment";
                return Translations["IDS_CONTROLS_WIDGETS_PRICEESTIMATE_TEXTBLOCK_POSTCOMMENT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_REMOVEWIDGETDIALOG_CHILDWINDOW_REMOVEWIDGET
        {
            get
            {
                // Same English text as the widget-list remove button further down, but a separate
                // key, so a dialog title and a button can be worded differently.
                if (Translations == null) return "Remove widget";
                return Translations["IDS_CONTROLS_WIDGETS_REMOVEWIDGETDIALOG_CHILDWINDOW_REMOVEWIDGET"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_SALEINVOICE_BUTTON_REJECT
        {
            get
            {
                // "Reject" also appears under the vouchers key below; each is looked up on its
                // own.
                if (Translations == null) return "Reject";
                return Translations["IDS_CONTROLS_WIDGETS_SALEINVOICE_BUTTON_REJECT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_SALEINVOICE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS
        {
            get
            {
                // The third "Documents" header, with its own key like the other two.
                if (Translations == null) return "Documents";
                return Translations["IDS_CONTROLS_WIDGETS_SALEINVOICE_DATAGRIDTEMPLATECOLUMN_DOCUMENTS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_TIMESTATISTIC_CHART_BILLABLETARGET
        {
            get
            {
                // Chart caption; the getter has no knowledge of chart data and returns only the
                // label.
                if (Translations == null) return "Billable target";
                return Translations["IDS_CONTROLS_WIDGETS_TIMESTATISTIC_CHART_BILLABLETARGET"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS
        {
            get
            {
                // The "30" is fixed text inside the fallback; no number is computed or inserted,
                // so the caption reads the same regardless of what the chart shows.
                if (Translations == null) return "Time entry, last 30 days";
                return Translations["IDS_CONTROLS_WIDGETS_TIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_VOUCHERS_BUTTON_REJECT
        {
            get
            {
                // Second "Reject" caption, independent of the sale-invoice one above.
                if (Translations == null) return "Reject";
                return Translations["IDS_CONTROLS_WIDGETS_VOUCHERS_BUTTON_REJECT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_VOUCHERS_DATAGRIDTEMPLATECOLUMN_CURRENT
        {
            get
            {
                // Single-word column header following the usual null-then-index path.
                if (Translations == null) return "Current";
                return Translations["IDS_CONTROLS_WIDGETS_VOUCHERS_DATAGRIDTEMPLATECOLUMN_CURRENT"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_ADDWIDGET
        {
            get
            {
                // Shares its English text with the add-widget dialog title near the top of this
                // class, under a different key.
                if (Translations == null) return "Add widget";
                return Translations["IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_ADDWIDGET"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_CHANGETITLE
        {
            get
            {
                // Button caption with no colon or trailing punctuation, unlike the labels further
                // down that end in ":".
                if (Translations == null) return "Change title";
                return Translations["IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_CHANGETITLE"];
            }
        }

        public static string IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_REMOVEWIDGET
        {
            get
            {
                // Matches the remove-widget dialog title in English; the two keys stay separate.
                if (Translations == null) return "Remove widget";
                return Translations["IDS_CONTROLS_WIDGETS_WIDGETLIST_BUTTON_REMOVEWIDGET"];
            }
        }

        public static string IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_NO
        {
            get
            {
                // The "No" and "Yes" captions are separate keys, so each button text is translated
                // on its own.
                if (Translations == null) return "No";
                return Translations["IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_NO"];
            }
        }

        public static string IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS
        {
            get
            {
                // The apostrophe is an ordinary character inside a C# string literal and needs no
                // escaping here.
                if (Translations == null) return "Please enter your custom message box's mesage here";
                return Translations["IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS"];
            }
        }

        public static string IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_PLEASEPROVIDEINPUT
        {
            get
            {
                // This prompt ends with a colon as part of its text, so no separator needs to be
                // added after it.
                if (Translations == null) return "Please provide input:";
                return Translations["IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_PLEASEPROVIDEINPUT"];
            }
        }

        public static string IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_YES
        {
            get
            {
                // Pairs with the "No" caption above; both read Translations at the moment of
                // access.
                if (Translations == null) return "Yes";
                return Translations["IDS_CONTROLS_WORKBOOKMESSAGEINPUTBOX_TEXTBLOCK_YES"];
            }
        }

        public static string IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_DURATION
        {
            get
            {
                // Each of the four tooltip labels in this group ends with a colon and no trailing
                // space. Whatever follows them must supply its own spacing.
                if (Translations == null) return "Duration:";
                return Translations["IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_DURATION"];
            }
        }

        public static string IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_FINISH
        {
            get
            {
                // Same colon-terminated form as the other tooltip labels.
                if (Translations == null) return "Finish:";
                return Translations["IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_FINISH"];
            }
        }

        public static string IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_PROGRESS
        {
            get
            {
                // Colon-terminated tooltip label, read by its own key.
                if (Translations == null) return "Progress:";
                return Translations["IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_PROGRESS"];
            }
        }

        public static string IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_START
        {
            get
            {
                // Last of the four tooltip labels; the format is the same as the other three.
                if (Translations == null) return "Start:";
                return Translations["IDS_CONVERTER_SHEDULING_GANTCHARTTOOLTIP_TEXTBLOCK_START"];
            }
        }

        public static string IDS_COPY
        {
            get
            {
                // From here on the keys are short names without a long prefix. The lookup treats
                // them exactly like the long ones, because the key is simply the literal string.
                if (Translations == null) return "Copy";
                return Translations["IDS_COPY"];
            }
        }

        public static string IDS_COPYPREVIOUSWEEK
        {
            get
            {
                // A full sentence used as a single caption; nothing inside it is replaced at run
                // time.
                if (Translations == null) return "Copy time card from a previous week to current time card";
                return Translations["IDS_COPYPREVIOUSWEEK"];
            }
        }

        public static string IDS_COUNTRY
        {
            get
            {
                // The plain key returns text without a colon; the "1" variant below returns the
                // same word followed by a colon.
                if (Translations == null) return "Country";
                return Translations["IDS_COUNTRY"];
            }
        }

        public static string IDS_COUNTRY1
        {
            get
            {
                // The numeric suffix is the only thing that separates this key from the plain one.
                // The difference in the text is the trailing colon, so callers choose between the
                // two by the text they need.
                if (Translations == null) return "Country:";
                return Translations["IDS_COUNTRY1"];
            }
        }

        public static string IDS_CREATE
        {
            get
            {
                // Single-word action caption using the standard null check and keyed lookup.
                if (Translations == null) return "Create";
                return Translations["IDS_CREATE"];
            }
        }

        public static string IDS_CREATEBLOGENTRYCHILDWINDOW_CHILDWINDOW_CREATENEWBLOGENTRY
        {
            get
            {
                // Window-title text for the new-blog-entry child window; its two field labels
                // below end with colons.
                if (Translations == null) return "Create new blog entry";
                return Translations["IDS_CREATEBLOGENTRYCHILDWINDOW_CHILDWINDOW_CREATENEWBLOGENTRY"];
            }
        }

        public static string IDS_CREATEBLOGENTRYCHILDWINDOW_TEXTBLOCK_CONTENT
        {
            get
            {
                // Field label ending in a colon, like the headline label that follows.
                if (Translations == null) return "Content:";
                return Translations["IDS_CREATEBLOGENTRYCHILDWINDOW_TEXTBLOCK_CONTENT"];
            }
        }

        public static string IDS_CREATEBLOGENTRYCHILDWINDOW_TEXTBLOCK_HEADLINE
        {
            get
            {
                if (Translations == null) return "Headline:";
                return Translations["IDS_CREATEBLOGENTRYCHILDWINDOW_TEXTBLOCK_HEADLINE"];
            }
        }

        public static string IDS_CREATEDATE
        {
            get
            {
                // No colon here, whereas several date labels further down have one.
                if (Translations == null) return "Create date";
                return Translations["IDS_CREATEDATE"];
            }
        }

        public static string IDS_CREATENEW
        {
            get
            {
                if (Translations == null) return "Create new";
                return Translations["IDS_CREATENEW"];
            }
        }

        public static string IDS_CREATENEWHOLIDAYABSENCE
        {
            get
            {
                // The key and the English fallback are kept exactly as written; the key alone
                // decides which table entry is returned.
                if (Translations == null) return "Create new holiday year";
                return Translations["IDS_CREATENEWHOLIDAYABSENCE"];
            }
        }

        public static string IDS_CREATEPAYMENTSUGGESTION
        {
            get
            {
                // Multi-word action caption; a translated table may return text of any length.
                if (Translations == null) return "Create payment suggestion";
                return Translations["IDS_CREATEPAYMENTSUGGESTION"];
            }
        }

        public static string IDS_CREDITORNAME
        {
            get
            {
                if (Translations == null) return "Creditor name";
                return Translations["IDS_CREDITORNAME"];
            }
        }

        public static string IDS_CREDITORNO
        {
            get
            {
                // The abbreviation period in "no." is part of the label text, as in the document
                // and invoice number labels further down.
                if (Translations == null) return "Creditor no.";
                return Translations["IDS_CREDITORNO"];
            }
        }

        public static string IDS_CURRENCY
        {
            get
            {
                if (Translations == null) return "Currency";
                return Translations["IDS_CURRENCY"];
            }
        }

        public static string IDS_CURRENCY1
        {
            get
            {
                if (Translations == null) return "Currency:";
                // The "1" suffix again marks the colon-terminated form of the plain currency label
                // above.
                return Translations["IDS_CURRENCY1"];
            }
        }

        public static string IDS_CUSTOMER
        {
            get
            {
                if (Translations == null) return "Customer";
                return Translations["IDS_CUSTOMER"];
            }
        }

        public static string IDS_CUSTOMER_COLON
        {
            get
            {
                // This pair marks the colon form with "_COLON" rather than a digit. The suffix
                // style differs across keys, so the fallback text, not the suffix, shows whether a
                // colon is present.
                if (Translations == null) return "Customer:";
                return Translations["IDS_CUSTOMER_COLON"];
            }
        }

        public static string IDS_CUSTOMERNAME
        {
            get
            {
                // Column-style label without a colon, next to the colon form above.
                if (Translations == null) return "Customer name";
                return Translations["IDS_CUSTOMERNAME"];
            }
        }

        public static string IDS_DATE
        {
            get
            {
                if (Translations == null) return "Date";
                return Translations["IDS_DATE"];
            }
        }

        public static string IDS_DEBTOR
        {
            get
            {
                // The plain form; the "1" variant that follows adds the colon.
                if (Translations == null) return "Debtor";
                return Translations["IDS_DEBTOR"];
            }
        }

        public static string IDS_DEBTOR1
        {
            get
            {
                // Colon form marked by the digit suffix, the same convention as the country,
                // currency and invoice-date labels.
                if (Translations == null) return "Debtor:";
                return Translations["IDS_DEBTOR1"];
            }
        }

        public static string IDS_DEBTORNAME
        {
            get
            {
                if (Translations == null) return "Debtor name";
                return Translations["IDS_DEBTORNAME"];
            }
        }

        public static string IDS_DEDUCTIBLE
        {
            get
            {
                // One-word label returned directly from the fallback or the table.
                if (Translations == null) return "Deductible";
                return Translations["IDS_DEDUCTIBLE"];
            }
        }

        public static string IDS_DELETE
        {
            get
            {
                // Generic delete caption; the more specific delete captions below are independent
                // keys and do not build on this one.
                if (Translations == null) return "Delete";
                return Translations["IDS_DELETE"];
            }
        }

        public static string IDS_DELETEACCOUNT
        {
            get
            {
                if (Translations == null) return "Delete account";
                return Translations["IDS_DELETEACCOUNT"];
            }
        }

        public static string IDS_DELETEALLLINES
        {
            get
            {
                if (Translations == null) return "Delete all lines";
                // Each delete variant stores a complete phrase rather than combining "Delete" with
                // another word, so languages with different word order can be translated fully.
                return Translations["IDS_DELETEALLLINES"];
            }
        }

        public static string IDS_DELETECURRENTRECORD
        {
            get
            {
                if (Translations == null) return "Delete current record";
                return Translations["IDS_DELETECURRENTRECORD"];
            }
        }

        public static string IDS_DELETESELECTED
        {
            get
            {
                if (Translations == null) return "Delete selected";
                return Translations["IDS_DELETESELECTED"];
            }
        }

        public static string IDS_DELETESELECTEDITEM
        {
            get
            {
                if (Translations == null) return "Delete selected item";
                return Translations["IDS_DELETESELECTEDITEM"];
            }
        }

        public static string IDS_DELETESELECTEDSUBSCRIPTION
        {
            get
            {
                // The returned English text is exactly the literal shown; callers get this wording
                // whenever Translations is null.
                if (Translations == null) return "Deactivate selected subscription";
                return Translations["IDS_DELETESELECTEDSUBSCRIPTION"];
            }
        }

        public static string IDS_DESCRIPTION
        {
            get
            {
                if (Translations == null) return "Description";
                return Translations["IDS_DESCRIPTION"];
            }
        }

        public static string IDS_DETAILEDAPPROVERLIST
        {
            get
            {
                // Multi-word label with no trailing punctuation.
                if (Translations == null) return "Detailed approver list";
                return Translations["IDS_DETAILEDAPPROVERLIST"];
            }
        }

        public static string IDS_DIMENSION
        {
            get
            {
                // Plain label; the grid header near the top that begins with "Dimension" uses its
                // own key and does not reuse this one.
                if (Translations == null) return "Dimension";
                return Translations["IDS_DIMENSION"];
            }
        }

        public static string IDS_DOCUMENTNO
        {
            get
            {
                // Contains the same "no." abbreviation as the creditor and invoice number labels.
                if (Translations == null) return "Document no.";
                return Translations["IDS_DOCUMENTNO"];
            }
        }

        public static string IDS_DONE
        {
            get
            {
                if (Translations == null) return "Done";
                return Translations["IDS_DONE"];
            }
        }

        public static string IDS_DUEDATE
        {
            get
            {
                // No colon, unlike the end-date colon variant below.
                if (Translations == null) return "Due date";
                return Translations["IDS_DUEDATE"];
            }
        }

        public static string IDS_EMAIL
        {
            get
            {
                if (Translations == null) return "Email";
                return Translations["IDS_EMAIL"];
            }
        }

        public static string IDS_EMAILSIGNATURE
        {
            get
            {
                // Two-word label, read fresh on each access.
                if (Translations == null) return "Email signature";
                return Translations["IDS_EMAILSIGNATURE"];
            }
        }

        public static string IDS_EMPLOYEE
        {
            get
            {
                if (Translations == null) return "Employee";
                return Translations["IDS_EMPLOYEE"];
            }
        }

        public static string IDS_ENDDATE
        {
            get
            {
                // The plain form; the "_COLON" key right after it returns the same words plus a
                // colon.
                if (Translations == null) return "End date";
                return Translations["IDS_ENDDATE"];
            }
        }

        public static string IDS_ENDDATE_COLON
        {
            get
            {
                // Colon variant marked with "_COLON", matching the customer pair above.
                if (Translations == null) return "End date:";
                return Translations["IDS_ENDDATE_COLON"];
            }
        }

        public static string IDS_ERRORWINDOW_TEXTBLOCK_DETAILS
        {
            get
            {
                // Short heading returned as is.
                if (Translations == null) return "Details";
                return Translations["IDS_ERRORWINDOW_TEXTBLOCK_DETAILS"];
            }
        }

        public static string IDS_ERRORWINDOW_TEXTBLOCK_PLEASECONTACTYOURADMINIST
        {
            get
            {
                // The error texts in this group are whole sentences that end in a period and are
                // returned as single strings.
                if (Translations == null) return "Please contact your administrator for more information.";
                return Translations["IDS_ERRORWINDOW_TEXTBLOCK_PLEASECONTACTYOURADMINIST"];
            }
        }

        public static string IDS_ERRORWINDOW_TEXTBLOCK_SORRYANUNKNOWNERROROCCURR
        {
            get
            {
                // A comma and a closing period are part of the fixed text; nothing is appended by
                // the getter.
                if (Translations == null) return "Sorry, an unknown error occurred in this application.";
                return Translations["IDS_ERRORWINDOW_TEXTBLOCK_SORRYANUNKNOWNERROROCCURR"];
            }
        }

        public static string IDS_ERRORWINDOW_WBCHILDWINDOW_ERROR
        {
            get
            {
                // One-word title; it is looked up independently of the error sentences above.
                if (Translations == null) return "Error";
                return Translations["IDS_ERRORWINDOW_WBCHILDWINDOW_ERROR"];
            }
        }

        public static string IDS_FAX
        {
            get
            {
                // Plain label using the standard two-step getter.
                if (Translations == null) return "Fax";
                return Translations["IDS_FAX"];
            }
        }

        public static string IDS_FILTER
        {
            get
            {
                if (Translations == null) return "Filter";
                return Translations["IDS_FILTER"];
            }
        }

        public static string IDS_FINALISE
        {
            get
            {
                // The spelling inside the literal is what callers receive when no table is loaded;
                // the key spelling is separate and is what selects a table entry.
                if (Translations == null) return "Finalise";
                return Translations["IDS_FINALISE"];
            }
        }

        public static string IDS_FINALIZESELECTIONS
        {
            get
            {
                // The key spelling and the fallback wording differ, and the getter uses each
                // exactly as written.
                if (Translations == null) return "Finalise selections";
                return Translations["IDS_FINALIZESELECTIONS"];
            }
        }

        public static string IDS_FROM
        {
            get
            {
                // This fallback ends with a colon even though the key has no colon suffix, another
                // case where only the text shows the punctuation.
                if (Translations == null) return "From:";
                return Translations["IDS_FROM"];
            }
        }

        public static string IDS_GLI_EXCLUDELINES
        {
            get
            {
                // The colon is part of the label, so an entered value placed after it needs no
                // extra separator from this property.
                if (Translations == null) return "Do not include no. of lines:";
                return Translations["IDS_GLI_EXCLUDELINES"];
            }
        }

        public static string IDS_GOTOJOB
        {
            get
            {
                if (Translations == null) return "Go to job";
                return Translations["IDS_GOTOJOB"];
            }
        }

        public static string IDS_GP
        {
            get
            {
                // Abbreviated form; the next property returns the full words under a separate key.
                if (Translations == null) return "GP";
                return Translations["IDS_GP"];
            }
        }

        public static string IDS_GROSSPROFIT
        {
            get
            {
                // The full-length counterpart to the abbreviated label above.
                if (Translations == null) return "Gross profit";
                return Translations["IDS_GROSSPROFIT"];
            }
        }

        public static string IDS_HOMEPAGE_LISTBOXITEM_CASCADE
        {
            get
            {
                // The window-arrangement captions in this group each have their own key and plain
                // text without punctuation.
                if (Translations == null) return "Cascade";
                return Translations["IDS_HOMEPAGE_LISTBOXITEM_CASCADE"];
            }
        }

        public static string IDS_HOMEPAGE_LISTBOXITEM_HIDEALL
        {
            get
            {
                // Pairs with the "Show all" caption below; each is looked up separately.
                if (Translations == null) return "Hide all";
                return Translations["IDS_HOMEPAGE_LISTBOXITEM_HIDEALL"];
            }
        }

        public static string IDS_HOMEPAGE_LISTBOXITEM_SHOWALL
        {
            get
            {
                // Counterpart to "Hide all"; both follow the same null-then-index path.
                if (Translations == null) return "Show all";
                return Translations["IDS_HOMEPAGE_LISTBOXITEM_SHOWALL"];
            }
        }

        public static string IDS_HOMEPAGE_LISTBOXITEM_TILEHORIZONTALLY
        {
            get
            {
                if (Translations == null) return "Tile horisontally";
                return Translations["IDS_HOMEPAGE_LISTBOXITEM_TILEHORIZONTALLY"];
            }
        }

        public static string IDS_HOMEPAGE_LISTBOXITEM_TILEVERTICALLY
        {
            get
            {
                // Vertical-tiling caption using the same pattern as its horizontal counterpart.
                if (Translations == null) return "Tile vertically";
                return Translations["IDS_HOMEPAGE_LISTBOXITEM_TILEVERTICALLY"];
            }
        }

        public static string IDS_HOMEPAGE_RUN_ALIGNTOGRID
        {
            get
            {
                // Caption for a run of text, with the usual fallback.
                if (Translations == null) return "Align to grid";
                return Translations["IDS_HOMEPAGE_RUN_ALIGNTOGRID"];
            }
        }

        public static string IDS_HOMEPAGE_RUN_FINANCECHECKLIST
        {
            get
            {
                if (Translations == null) return "Finance checklist";
                return Translations["IDS_HOMEPAGE_RUN_FINANCECHECKLIST"];
            }
        }

        public static string IDS_HOMEPAGE_RUN_NOTICEBOARD
        {
            get
            {
                // Two-word caption returned unchanged.
                if (Translations == null) return "Notice board";
                return Translations["IDS_HOMEPAGE_RUN_NOTICEBOARD"];
            }
        }

        public static string IDS_HOMEPAGE_RUN_TIMESTATISTIC
        {
            get
            {
                // Read afresh on every access like all the others.
                if (Translations == null) return "Time statistic";
                return Translations["IDS_HOMEPAGE_RUN_TIMESTATISTIC"];
            }
        }

        public static string IDS_HOMEPAGE_RUN_TODOLISTSUMMARY
        {
            get
            {
                // The hyphens are literal characters in the text.
                if (Translations == null) return "To-do list - summary";
                return Translations["IDS_HOMEPAGE_RUN_TODOLISTSUMMARY"];
            }
        }

        public static string IDS_HOURS
        {
            get
            {
                // Single-word label.
                if (Translations == null) return "Hours";
                return Translations["IDS_HOURS"];
            }
        }

        public static string IDS_ID
        {
            get
            {
                // All-caps fallback; the value is returned as written, with no case change.
                if (Translations == null) return "ID";
                return Translations["IDS_ID"];
            }
        }

        public static string IDS_INVOICEDATE
        {
            get
            {
                if (Translations == null) return "Invoice date";
                return Translations["IDS_INVOICEDATE"];
            }
        }

        public static string IDS_INVOICEDATE1
        {
            get
            {
                // Digit-suffixed colon form of the plain invoice-date label above.
                if (Translations == null) return "Invoice date:";
                return Translations["IDS_INVOICEDATE1"];
            }
        }

        public static string IDS_INVOICENO
        {
            get
            {
                // Same "no." abbreviation pattern as the other number labels.
                if (Translations == null) return "Invoice no.";
                return Translations["IDS_INVOICENO"];
            }
        }

        public static string IDS_INVOICETEXT
        {
            get
            {
                // Plain two-word label.
                if (Translations == null) return "Invoice text";
                return Translations["IDS_INVOICETEXT"];
            }
        }

        public static string IDS_ISACTIVE
        {
            get
            {
                // Label with no punctuation, returned by the same null-then-index path.
                if (Translations == null) return "Is active";
                return Translations["IDS_ISACTIVE"];
            }
        }

        public static string IDS_JOB
        {
            get
            {
                // One-word label; the "Go to job" and "Job end date:" entries are separate keys.
                if (Translations == null) return "Job";
                return Translations["IDS_JOB"];
            }
        }

        public static string IDS_JOBENDDATE
        {
            get
            {
                // Ends with a colon even though the key carries no colon suffix; like every getter
                // here, it returns this text only when Translations is null.
                if (Translations == null) return "Job end date:";
                return Translations["IDS_JOBENDDATE"];
            }
        }
        #endregion Localized resources
    }
}
