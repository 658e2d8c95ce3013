/*
 * Supplies user-facing text, one static read-only string property per entry, each with the same
 * two-way choice. When the shared Translations member is non-null at the moment of the read, the
 * getter returns Translations indexed by a key literal written in that getter. Otherwise it
 * returns a fixed English literal. Nothing is cached, so a change to Translations is seen on the
 * next read of any property. No property reads another, so they can be used in any order.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// With Translations null this yields "Add new script parameter". With Translations set,
        /// the result is whatever its indexer gives for the key below, and the English text plays
        /// no part.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_ADDNEWSCRIPTPARAMETER
        {
            get
            {
                // The null test is the only branch in each getter. A non-null Translations always
                // goes to the lookup, even if it holds nothing useful, so the English literal
                // appears only while Translations is null.
                if (Translations != null)
                    return Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_ADDNEWSCRIPTPARAMETER"];
                else
                    return "Add new script parameter";
            }
        }

        /// <summary>
        /// Same pattern as the add entry above. The two keys differ only in ADD versus DELETE, so a
        /// translation source can give the pair distinct wording.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_DELETESCRIPTPARAMETER
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_DELETESCRIPTPARAMETER"];
                else
                    return "Delete script parameter";
            }
        }

        /// <summary>
        /// Fallback "Exclude lines". Each read repeats the null test rather than storing the first
        /// answer, so switching Translations later changes what this returns.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_EXCLUDELINES
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_EXCLUDELINES"];
                else
                    return "Exclude lines";
            }
        }

        /// <summary>
        /// Fallback "Auto pull". Callers get a fresh lookup on every access, which matters if they
        /// bind once and expect later language changes to appear.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_CHECKBOX_AUTOPULL
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_CHECKBOX_AUTOPULL"];
                else
                    return "Auto pull";
            }
        }

        /// <summary>
        /// The fallback keeps the space before the colon. The literal "Interval :" is returned
        /// exactly as written, with no trimming or formatting done here.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_TEXTBLOCK_INTERVAL
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_TEXTBLOCK_INTERVAL"];
                else
                    return "Interval :";
            }
        }

        /// <summary>
        /// Fallback "Time Stamp", written as two words. When Translations is set, the spelling
        /// comes entirely from its entry for this key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_DATAGRIDTEXTCOLUMN_TIMESTAMP
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_DATAGRIDTEXTCOLUMN_TIMESTAMP"];
                else
                    return "Time Stamp";
            }
        }

        /// <summary>
        /// Fallback "Query". Like every getter here it takes no arguments, so it cannot vary by
        /// context beyond what Translations holds.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_DATAGRIDTEMPLATECOLUMN_QUERY
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_DATAGRIDTEMPLATECOLUMN_QUERY"];
                else
                    return "Query";
            }
        }

        /// <summary>
        /// Fallback "Pull". This is a different key from the auto-pull entry above, so the two can
        /// be translated independently even though they share a word.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_BUTTON_PULL
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_LINGLOGSIDEBAR_BUTTON_PULL"];
                else
                    return "Pull";
            }
        }

        /// <summary>
        /// Fallback "Changes takes effect after restart". The key text differs from the English
        /// sentence, so searching for the sentence will not find the key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CHANGESTAKESEFFECTAFTERRE
        {
            get
            {
                // The lookup key is the exact literal on the next line. Matching is by that
                // string, so any edit to it changes which translation entry is read.
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CHANGESTAKESEFFECTAFTERRE"];
                else
                    return "Changes takes effect after restart";
            }
        }

        /// <summary>
        /// The fallback "Displayed currency:" ends in a colon that belongs to the text itself. No
        /// separator is appended by the getter.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DISPLAYEDCURRENCY
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_DISPLAYEDCURRENCY"];
                else
                    return "Displayed currency:";
            }
        }

        /// <summary>
        /// The declaration wraps across two lines only for width. The property name is the single
        /// identifier on the next line, and the key below repeats it character for character.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_BASICSETTINGS
        {
            get
            {
                // Splitting the return and the indexer over several lines does not change
                // behaviour. The key is still one string literal, passed whole to Translations.
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_BASICSETTINGS"];
                else
                    return "Basic settings";
            }
        }

        /// <summary>
        /// Fallback "Sales tax:". It follows the same null-then-lookup pattern as the
        /// basic-settings entry above it and shares its key prefix.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_SALESTAX
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_SALESTAX"];
                else
                    return "Sales tax:";
            }
        }

        /// <summary>
        /// Fallback "Account". Other getters here return similar short nouns, but each has its own
        /// key, so their translations are independent.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_FINACCPROPERTYSIDEBAR_TEXTBLOCK_ACCOUNT
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_FINACCPROPERTYSIDEBAR_TEXTBLOCK_ACCOUNT"];
                else
                    return "Account";
            }
        }

        /// <summary>
        /// Fallback "Add resource". The key segment before the final word separates this title from
        /// the "Resource:" text in the next getter.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ADDNEWUSERPOPUP_WBCHILDWINDOW_ADDRESOURCE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ADDNEWUSERPOPUP_WBCHILDWINDOW_ADDRESOURCE"];
                else
                    return "Add resource";
            }
        }

        /// <summary>
        /// Fallback "Resource:", with a trailing colon, as opposed to the "Add resource" title
        /// above.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ADDNEWUSERPOPUP_TEXTBLOCK_RESOURCE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ADDNEWUSERPOPUP_TEXTBLOCK_RESOURCE"];
                else
                    return "Resource:";
            }
        }

        /// <summary>
        /// Fallback "Job cost entry". It shares the FINANCIALSETTINGSCONTROL key prefix with the
        /// two checkbox texts that follow.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_JOBCOSTENTRY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_JOBCOSTENTRY"];
                else
                    return "Job cost entry";
            }
        }

        /// <summary>
        /// Fallback "Allow subsistence allowance entry". The key ends in ALLOWSUBSISTENCEALLOWANCE
        /// without the word ENTRY, so the key and the text are not word-for-word the same.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWSUBSISTENCEALLOWANCE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWSUBSISTENCEALLOWANCE"];
                else
                    return "Allow subsistence allowance entry";
            }
        }

        /// <summary>
        /// Fallback "Allow mileage entry". Here the key does end in ALLOWMILEAGEENTRY, unlike the
        /// subsistence key above.
        /// </summary>
        public static string
            IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWMILEAGEENTRY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWMILEAGEENTRY"];
                else
                    return "Allow mileage entry";
            }
        }

        /// <summary>
        /// The fallback contains an ampersand: "A/R &amp; Bank liquidity". The string is returned
        /// raw, with no escaping done here.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ARPANDBANK3MONTH_COLUMNSERIES_ARBANKLIQUIDITY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_WBWIDGETS_ARPANDBANK3MONTH_COLUMNSERIES_ARBANKLIQUIDITY"];
                else
                    return "A/R & Bank liquidity";
            }
        }

        /// <summary>
        /// Fallback "Due". It shares the ARPANDBANK3MONTH key prefix with the liquidity series text
        /// above.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ARPANDBANK3MONTH_COLUMNSERIES_DUE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_WBWIDGETS_ARPANDBANK3MONTH_COLUMNSERIES_DUE"];
                else
                    return "Due";
            }
        }

        /// <summary>
        /// Fallback "Finance TALRATOR and invoice on account status". The word TALRATOR is fixed
        /// text inside the literal; nothing is substituted into it.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_CHART_FINANCEWIPANDINVOICEONACC
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_CHART_FINANCEWIPANDINVOICEONACC"];
                else
                    return "Finance TALRATOR and invoice on account status";
            }
        }

        /// <summary>
        /// Fallback "TALRATOR", the same word as in the chart title above. Because the keys are
        /// separate, the two can be translated differently.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_COLUMNSERIES_TALRATOR
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_COLUMNSERIES_TALRATOR"];
                else
                    return "TALRATOR";
            }
        }

        /// <summary>
        /// Fallback "Invoice on account". It shares the FINANCEWIPANDINVOICE prefix with the two
        /// entries above.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_COLUMNSERIES_INVOICEONACCOUNT
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_WBWIDGETS_FINANCEWIPANDINVOICE_COLUMNSERIES_INVOICEONACCOUNT"];
                else
                    return "Invoice on account";
            }
        }

        /// <summary>
        /// Fallback "Settings". The key's WIDGETDASHBOARD segment keeps it apart from any other
        /// settings text.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_SETTINGS
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_BUTTON_SETTINGS"];
                else
                    return "Settings";
            }
        }

        /// <summary>
        /// Fallback "Select company". It uses the WBCHILDWINDOW key segment, separate from the
        /// button text "Select" further down.
        /// </summary>
        public static string IDS_VIEWS_SELECTCOMPANYWINDOW_WBCHILDWINDOW_SELECTCOMPANY
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_SELECTCOMPANYWINDOW_WBCHILDWINDOW_SELECTCOMPANY"];
                else
                    return "Select company";
            }
        }

        /// <summary>
        /// Fallback "Please select the company that you wish to log into." The key holds only the
        /// start of the sentence, so the full wording lives in the literal and in Translations.
        /// </summary>
        public static string IDS_VIEWS_SELECTCOMPANYWINDOW_TEXTBLOCK_PLEASESELECTTHECOMPANYTHA
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_SELECTCOMPANYWINDOW_TEXTBLOCK_PLEASESELECTTHECOMPANYTHA"];
                else
                    return "Please select the company that you wish to log into.";
            }
        }

        /// <summary>
        /// Fallback "Remember my choice". Reading it has no effect on any stored choice; the getter
        /// only returns text.
        /// </summary>
        public static string IDS_VIEWS_SELECTCOMPANYWINDOW_CHECKBOX_REMEMBERMYCHOICE
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_SELECTCOMPANYWINDOW_CHECKBOX_REMEMBERMYCHOICE"];
                else
                    return "Remember my choice";
            }
        }

        /// <summary>
        /// Fallback "Select". A short word like this appears under many keys; this one is specific
        /// to the SELECTCOMPANYWINDOW prefix.
        /// </summary>
        public static string IDS_VIEWS_SELECTCOMPANYWINDOW_BUTTON_SELECT
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_SELECTCOMPANYWINDOW_BUTTON_SELECT"];
                else
                    return "Select";
            }
        }

        /// <summary>
        /// Fallback "Job book layout template". It starts the run of JOBBOOKLAYOUT keys used for
        /// the column texts below.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_TEXTBLOCK_JOBBOOKLAYOUTTEMPLATE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_TEXTBLOCK_JOBBOOKLAYOUTTEMPLATE"];
                else
                    return "Job book layout template";
            }
        }

        /// <summary>
        /// Fallback "Customer". This and the following five getters differ only in the last key
        /// segment and their English literal.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_CUSTOMER
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_CUSTOMER"];
                else
                    return "Customer";
            }
        }

        /// <summary>
        /// Fallback "Job no.". The trailing period is part of the returned text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_JOBNO
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_JOBNO"];
                else
                    return "Job no.";
            }
        }

        /// <summary>
        /// Fallback "Job name".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_JOBNAME
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_JOBNAME"];
                else
                    return "Job name";
            }
        }

        /// <summary>
        /// Fallback "Comment".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_COMMENT
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_COMMENT"];
                else
                    return "Comment";
            }
        }

        /// <summary>
        /// Fallback "End date".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_ENDDATE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_ENDDATE"];
                else
                    return "End date";
            }
        }

        /// <summary>
        /// Fallback "Project Manager", with both words capitalized, unlike the other column texts
        /// in this group.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_PROJECTMANAGER
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_JOBBOOKLAYOUT_DATAGRIDTEMPLATECOLUMN_PROJECTMANAGER"];
                else
                    return "Project Manager";
            }
        }

        /// <summary>
        /// Fallback "License". It is the only key in this document with the ACCESSRIGHTSFORROLES
        /// prefix.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_LICENSE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_LICENSE"];
                else
                    return "License";
            }
        }

        /// <summary>
        /// Fallback "Storage setup" in lower case. The sidebar header further down falls back to
        /// "Storage Setup", and its key is different, so the two are not interchangeable.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_STORAGESETUP
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_STORAGESETUP"];
                else
                    return "Storage setup";
            }
        }

        /// <summary>
        /// Fallback "Type". It is one of the STORAGEPROVIDER_SETUP column texts that share this key
        /// prefix.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_TYPE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_TYPE"];
                else
                    return "Type";
            }
        }

        /// <summary>
        /// Fallback "Company". Its key is separate from the select-company window texts above.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_COMPANY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_COMPANY"];
                else
                    return "Company";
            }
        }

        /// <summary>
        /// Fallback "Storage provider".
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_STORAGEPROVIDER
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_STORAGEPROVIDER"];
                else
                    return "Storage provider";
            }
        }

        /// <summary>
        /// Fallback "Azure", a product name returned as plain text. A translation entry can still
        /// replace it, because the same lookup applies.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_AZURE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_AZURE"];
                else
                    return "Azure";
            }
        }

        /// <summary>
        /// Fallback "Path". The value is display text only; it does not hold or check any file
        /// system path.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_PATH
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_DATAGRIDTEMPLATECOLUMN_PATH"];
                else
                    return "Path";
            }
        }

        public static string IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_WSOMETHINGSOMETHING
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_SETUP_TEXTBLOCK_WSOMETHINGSOMETHING"];
                else
                    return "";
            }
        }

        /// <summary>
        /// Fallback "Storage Setup" with a capital S. Compare with the setup-view text above, whose
        /// key and casing differ.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_SIDEBARHEADER_STORAGESETUP
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_SIDEBARHEADER_STORAGESETUP"];
                else
                    return "Storage Setup";
            }
        }

        /// <summary>
        /// Fallback "Temp folder path". It is label text only, and no folder is touched by reading
        /// it.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_TEXTBLOCK_TEMPFOLDERPATH
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_TEXTBLOCK_TEMPFOLDERPATH"];
                else
                    return "Temp folder path";
            }
        }

        /// <summary>
        /// Fallback "Archive folder path". It pairs with the temp folder label above under the
        /// STORAGESETTINGSSIDEBAR prefix.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_TEXTBLOCK_ARCHIVEFOLDERPATH
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_STORAGEPROVIDER_STORAGESETTINGSSIDEBAR_TEXTBLOCK_ARCHIVEFOLDERPATH"];
                else
                    return "Archive folder path";
            }
        }

        /// <summary>
        /// Fallback "Importance". The next getter has the same English fallback but a different
        /// key, so the two can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_IMPORTANCE
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_IMPORTANCE"];
                else
                    return "Importance";
            }
        }

        /// <summary>
        /// Shares the "Importance" fallback with the TABITEM entry above, but its key ends in
        /// IMPORTENCE. Lookups must use that exact spelling.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_IMPORTENCE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_IMPORTENCE"];
                else
                    return "Importance";
            }
        }

        /// <summary>
        /// The returned text contains "(Job number)" literally. This getter does no formatting, so
        /// no actual job number is inserted here.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_PLEASESTATETHEIMPORTENCEO
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_PLEASESTATETHEIMPORTENCEO"];
                else
                    return
                        "Please state the importance of these 5 points in regard to the job (Job number)";
            }
        }

        /// <summary>
        /// Fallback "Dummy point number 1". This and the four getters after it differ only in the
        /// trailing digit of both key and text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER1
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER1"];
                else
                    return "Dummy point number 1";
            }
        }

        /// <summary>
        /// Fallback "Dummy point number 2", the second of the five numbered entries.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER2
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER2"];
                else
                    return "Dummy point number 2";
            }
        }

        /// <summary>
        /// Fallback "Dummy point number 3".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER3
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER3"];
                else
                    return "Dummy point number 3";
            }
        }

        /// <summary>
        /// Fallback "Dummy point number 4".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER4
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER4"];
                else
                    return "Dummy point number 4";
            }
        }

        /// <summary>
        /// Fallback "Dummy point number 5", the last of the numbered set. That makes five entries,
        /// matching the "5 points" wording in the prompt text above.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER5
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_DUMMYPOINTNUMBER5"];
                else
                    return "Dummy point number 5";
            }
        }

        /// <summary>
        /// Fallback "Total:". It is only a label; no total is computed by this getter.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_TOTAL
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_TOTAL"];
                else
                    return "Total:";
            }
        }

        /// <summary>
        /// Fallback "Satisfaction". It has a twin with the same fallback under a TEXTBLOCK key just
        /// below, and the two keys are looked up independently.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_SATISFACTION
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_SATISFACTION"];
                else
                    return "Satisfaction";
            }
        }

        /// <summary>
        /// Same fallback "Satisfaction" as the tab-item entry above, under its own key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_SATISFACTION
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_SATISFACTION"];
                else
                    return "Satisfaction";
            }
        }

        /// <summary>
        /// Fallback "From a rate from 1 to 5 how satisfied were you with the following points". The
        /// 1-to-5 range appears only in the text; the getter enforces no range.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_FROMARATEFROM1TO5HOWSATIS
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_FROMARATEFROM1TO5HOWSATIS"];
                else
                    return
                        "From a rate from 1 to 5 how satisfied were you with the following points";
            }
        }

        /// <summary>
        /// Fallback "Importance:" with a colon, under the IMPORTENCE2 key. It is a third key whose
        /// English text starts with the same word.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_IMPORTENCE2
        {
            get
            {
                if (Translations != null)
                    return
                        Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_IMPORTENCE2"];
                else
                    return "Importance:";
            }
        }

        /// <summary>
        /// Fallback "a:". This one and the "b:" and "c:" getters below differ only in the final key
        /// letter and the letter in the text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_A
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_A"];
                else
                    return "a:";
            }
        }

        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_LOREMIPSUMDOLORSITAMETCON
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_LOREMIPSUMDOLORSITAMETCON"];
                else
                    return "";
            }
        }

        /// <summary>
        /// Fallback "b:".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_B
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_B"];
                else
                    return "b:";
            }
        }

        /// <summary>
        /// Fallback "c:".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_C
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TEXTBLOCK_C"];
                else
                    return "c:";
            }
        }

        /// <summary>
        /// Fallback "Score". It is the third TABITEM key in the survey group, after importance and
        /// satisfaction.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_SCORE
        {
            get
            {
                if (Translations != null)
                    return Translations["IDS_VIEWS_DEVELOPMENT_SURVEY_SURVEY_TABITEM_SCORE"];
                else
                    return "Score";
            }
        }

        /// <summary>
        /// Fallback "Currency". The key names an autocomplete column, but the getter only supplies
        /// the header text.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBAUTOCOMPLETECOLUMN_CURRENCY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBAUTOCOMPLETECOLUMN_CURRENCY"];
                else
                    return "Currency";
            }
        }

        /// <summary>
        /// Fallback "Percentage". The text is a header only; no percentage value is formatted here.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBPERCENTAGECOLUMN_PERCENTAGE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBPERCENTAGECOLUMN_PERCENTAGE"];
                else
                    return "Percentage";
            }
        }

        /// <summary>
        /// Fallback "Voucher start date".
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBDATEPICKERCOLUMN_VOUCHERSTARTDATE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBDATEPICKERCOLUMN_VOUCHERSTARTDATE"];
                else
                    return "Voucher start date";
            }
        }

        /// <summary>
        /// The fallback "Ready ?" has a space before the question mark. The literal is returned
        /// exactly as written.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBCHECKBOXCOLUMN_READY
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_WBCHECKBOXCOLUMN_READY"];
                else
                    return "Ready ?";
            }
        }

        /// <summary>
        /// Fallback "Are you sure you want to add a new entry?". The key keeps only the first words
        /// of the question, ending in ADDANE.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_TEXTBLOCK_AREYOUSUREYOUWANTTOADDANE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_TEXTBLOCK_AREYOUSUREYOUWANTTOADDANE"];
                else
                    return "Are you sure you want to add a new entry?";
            }
        }

        /// <summary>
        /// Fallback "OK". It is specific to the SAMPLEGRIDJOINADDDLG dialog key, so other OK
        /// buttons elsewhere may translate differently.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_BUTTON_OK
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_BUTTON_OK"];
                else
                    return "OK";
            }
        }

        /// <summary>
        /// Fallback "Cancel". It pairs with the OK text above under the same dialog prefix.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_BUTTON_CANCEL
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINADDDLG_BUTTON_CANCEL"];
                else
                    return "Cancel";
            }
        }

        /// <summary>
        /// Fallback "Currency ID". It shares the SAMPLEGRIDJOINS prefix with the name and ISO-code
        /// column texts that follow.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYID
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYID"];
                else
                    return "Currency ID";
            }
        }

        /// <summary>
        /// Fallback "Currency name".
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYNAME
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYNAME"];
                else
                    return "Currency name";
            }
        }

        /// <summary>
        /// Fallback "Currency ISO Code". It is header text only and does not validate any currency
        /// code.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYISOCODE
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEXTCOLUMN_CURRENCYISOCODE"];
                else
                    return "Currency ISO Code";
            }
        }

        /// <summary>
        /// Fallback "Blocked", the final entry. It follows the same null test and lookup as every
        /// other getter in the class.
        /// </summary>
        public static string
            IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        {
            get
            {
                if (Translations != null)
                    return
                        Translations[
                            "IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED"];
                else
                    return "Blocked";
            }
        }
    }
}
