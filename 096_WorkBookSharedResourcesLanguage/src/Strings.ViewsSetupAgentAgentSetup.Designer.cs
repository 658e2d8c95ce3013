namespace WorkBook.SharedResources.Language
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Next Run Date.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_NEXTRUNDATE
        {
            get
            {
                if(Translations == null){
                    return "Next Run Date";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_NEXTRUNDATE"];
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to Interval.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_INTERVAL
        {
            get
            {
                if(Translations == null){
                    return "Interval";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_INTERVAL"];
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_COMMENT
        {
            get
            {
                if(Translations == null){
                    return "Comment";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_COMMENT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is Running.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_ISRUNNING
        {
            get
            {
                if(Translations == null){
                    return "Is Running";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_ISRUNNING"];
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Agent Exec Id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTEXECID
        {
            get
            {
                if(Translations == null){
                    return "Agent Exec Id";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTEXECID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Err Date.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_ERRDATE
        {
            get
            {
                if(Translations == null){
                    return "Err Date";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_ERRDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Err Descr.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRDESCR
        {
            get
            {
                if(Translations == null){
                    return "Err Descr";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRDESCR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Err Id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRID
        {
            get
            {
                if(Translations == null){
                    return "Err Id";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Err Subject.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRSUBJECT
        {
            get
            {
                if(Translations == null){
                    return "Err Subject";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_ERRSUBJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore Is Running.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDCHECKBOXCOLUMN_IGNOREISRUNNING
        {
            get
            {
                if(Translations == null){
                    return "Ignore Is Running";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDCHECKBOXCOLUMN_IGNOREISRUNNING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Enddate.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_LASTENDDATE
        {
            get
            {
                if(Translations == null){
                    return "Last Enddate";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_LASTENDDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Start Date.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_LASTSTARTDATE
        {
            get
            {
                if(Translations == null){
                    return "Last Start Date";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_LASTSTARTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Of Runs.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_NOOFRUNS
        {
            get
            {
                if(Translations == null){
                    return "No Of Runs";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_NOOFRUNS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeat Level.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_REPEATLEVEL
        {
            get
            {
                if(Translations == null){
                    return "Repeat Level";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_REPEATLEVEL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total MSec.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_TOTALMSEC
        {
            get
            {
                if(Translations == null){
                    return "Total MSec";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_TOTALMSEC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only use on this company:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_ONLYUSEONTHISCOMPANY
        {
            get
            {
                if(Translations == null){
                    return "Only use on this company:";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_ONLYUSEONTHISCOMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TABITEM_PARAMETER
        {
            get
            {
                if(Translations == null){
                    return "Parameter";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TABITEM_PARAMETER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_NO
        {
            get
            {
                if(Translations == null){
                    return "No";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_NO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_DATATYPE
        {
            get
            {
                if(Translations == null){
                    return "Data Type";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_DATATYPE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                if(Translations == null){
                    return "Description";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_VALUE
        {
            get
            {
                if(Translations == null){
                    return "Value";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_VALUE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Agent Id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_AGENTID
        {
            get
            {
                if(Translations == null){
                    return "Agent Id";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_AGENTID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Par Output Compleated.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_PAROUTPUTCOMPLEATED
        {
            get
            {
                if(Translations == null){
                    return "Par Output Compleated";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_PAROUTPUTCOMPLEATED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Row Source 1.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ROWSOURCE1
        {
            get
            {
                if(Translations == null){
                    return "Row Source 1";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ROWSOURCE1"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Row Source 2.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ROWSOURCE2
        {
            get
            {
                if(Translations == null){
                    return "Row Source 2";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ROWSOURCE2"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_RADIOBUTTON_YES
        {
            get
            {
                if(Translations == null){
                    return "Yes";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_RADIOBUTTON_YES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_RADIOBUTTON_NO
        {
            get
            {
                if(Translations == null){
                    return "No";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_RADIOBUTTON_NO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_DATE
        {
            get
            {
                if(Translations == null){
                    return "Date";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_DATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_TIME
        {
            get
            {
                if(Translations == null){
                    return "Time";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_TIME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_TEXT
        {
            get
            {
                if(Translations == null){
                    return "Text";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_TEXT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_INTEGER
        {
            get
            {
                if(Translations == null){
                    return "Integer";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_INTEGER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Real.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_REAL
        {
            get
            {
                if(Translations == null){
                    return "Real";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_REAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_FILENAME
        {
            get
            {
                if(Translations == null){
                    return "File name";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_FILENAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_FILEPATH
        {
            get
            {
                if(Translations == null){
                    return "File path";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_FILEPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AutoComboBox.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AUTOCOMBOBOX
        {
            get
            {
                if(Translations == null){
                    return "AutoComboBox";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AUTOCOMBOBOX"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multi select.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_MULTISELECT
        {
            get
            {
                if(Translations == null){
                    return "Multi select";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_MULTISELECT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ID
        {
            get
            {
                if(Translations == null){
                    return "ID";
                }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_ID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add new rule.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_BUTTON_ADDNEWRULE
        {
            get
            {
                if(Translations == null){
                    return "Add new rule";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_BUTTON_ADDNEWRULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete rule.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_BUTTON_DELETERULE
        {
            get
            {
                if(Translations == null){
                    return "Delete rule";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_BUTTON_DELETERULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date rule.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_DATERULE
        {
            get
            {
                if(Translations == null){
                    return "Date rule";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_DATERULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to From date tolerance offset (days).
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMDATETOLERANCEOFFSETDA
        {
            get
            {
                if(Translations == null){
                    return "From date tolerance offset (days)";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMDATETOLERANCEOFFSETDA"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To date tolerance offset (days).
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TODATETOLERANCEOFFSETDAYS
        {
            get
            {
                if(Translations == null){
                    return "To date tolerance offset (days)";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TODATETOLERANCEOFFSETDAYS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check number rule.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_CHECKNUMBERRULE
        {
            get
            {
                if(Translations == null){
                    return "Check number rule";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_CHECKNUMBERRULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to From bank:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMBANK
        {
            get
            {
                if(Translations == null){
                    return "From bank:";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMBANK"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To bank:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TOBANK
        {
            get
            {
                if(Translations == null){
                    return "To bank:";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TOBANK"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to From GL:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMGL
        {
            get
            {
                if(Translations == null){
                    return "From GL:";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_FROMGL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To GL:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TOGL
        {
            get
            {
                if(Translations == null){
                    return "To GL:";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_TEXTBLOCK_TOGL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference rule.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_REFERENCERULE
        {
            get
            {
                if(Translations == null){
                    return "Reference rule";
                }
                return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_RECONCILERULES_CHECKBOX_REFERENCERULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Account approval.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ACCOUNTAPPROVAL_TEXTBLOCK_ACCOUNTAPPROVAL
        {
            get
            {
                if(Translations == null){
                    return "Account approval";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ACCOUNTAPPROVAL_TEXTBLOCK_ACCOUNTAPPROVAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creditor approval.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORSAPPROVAL_TEXTBLOCK_CREDITORAPPROVAL
        {
            get
            {
                if(Translations == null){
                    return "Creditor approval";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORSAPPROVAL_TEXTBLOCK_CREDITORAPPROVAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debtor approval.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEBTORAPPROVAL_TEXTBLOCK_DEBTORAPPROVAL
        {
            get
            {
                if(Translations == null){
                    return "Debtor approval";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEBTORAPPROVAL_TEXTBLOCK_DEBTORAPPROVAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource profiles.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_RESOURCEPROFILES
        {
            get
            {
                if(Translations == null){
                    return "Resource profiles";
                }
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEPROFILES_TEXTBLOCK_RESOURCEPROFILES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job folder properties.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_SIDEBARHEADER_JOBFOLDERPROPERTIES
        {
            get
            {
                if(Translations == null){
                    return "Job folder properties";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_SIDEBARHEADER_JOBFOLDERPROPERTIES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ID
        {
            get
            {
                if(Translations == null){
                    return "ID";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_TITLE
        {
            get
            {
                if(Translations == null){
                    return "Title";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_TITLE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_TYPE
        {
            get
            {
                if(Translations == null){
                    return "Type";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_TYPE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Root folder path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ROOTFOLDERPATH
        {
            get
            {
                if(Translations == null){
                    return "Root folder path";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ROOTFOLDERPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Root folder - UNC.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ROOTFOLDERUNC
        {
            get
            {
                if(Translations == null){
                    return "Root folder - UNC";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ROOTFOLDERUNC"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Customer sub-folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_CUSTOMERSUBFOLDER
        {
            get
            {
                if(Translations == null){
                    return "Customer sub-folder";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_CUSTOMERSUBFOLDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archive folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ARCHIVEFOLDER
        {
            get
            {
                if(Translations == null){
                    return "Archive folder";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_ARCHIVEFOLDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use project folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_USEPROJECTFOLDER
        {
            get
            {
                if(Translations == null){
                    return "Use project folder";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_USEPROJECTFOLDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creation of job folder under creation of the project.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_CREATIONOFJOBFOLDERUNDERC
        {
            get
            {
                if(Translations == null){
                    return "Creation of job folder under creation of the project";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_CREATIONOFJOBFOLDERUNDERC"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Job folder setup is optional when creating a job.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_JOBFOLDERSETUPISOPTIONALW
        {
            get
            {
                if(Translations == null){
                    return "Job folder setup is optional when creating a job";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_JOBFOLDERSETUPISOPTIONALW"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show folders and sub-folders in the job book.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_SHOWFOLDERSANDSUBFOLDERSI
        {
            get
            {
                if(Translations == null){
                    return "Show folders and sub-folders in the job book";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_SHOWFOLDERSANDSUBFOLDERSI"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active - job folder setup may be used.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_ACTIVEJOBFOLDERSETUPMAYBE
        {
            get
            {
                if(Translations == null){
                    return "Active - job folder setup may be used";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_CHECKBOX_ACTIVEJOBFOLDERSETUPMAYBE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Job sub-folder structure path/UNC.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_JOBSUBFOLDERSTRUCTUREPATH
        {
            get
            {
                if(Translations == null){
                    return "Job sub-folder structure path/UNC";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERSIDEBAR_TEXTBLOCK_JOBSUBFOLDERSTRUCTUREPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Storage setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TEXTBLOCK_STORAGESETUP
        {
            get
            {
                if(Translations == null){
                    return "Storage setup";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TEXTBLOCK_STORAGESETUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource folder setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TABITEM_RESOURCEFOLDERSETUP
        {
            get
            {
                if(Translations == null){
                    return "Resource folder setup";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TABITEM_RESOURCEFOLDERSETUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_CREATENEW
        {
            get
            {
                if(Translations == null){
                    return "Create new";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_CREATENEW"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_DELETE
        {
            get
            {
                if(Translations == null){
                    return "Delete";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_DELETE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_ID
        {
            get
            {
                if(Translations == null){
                    return "ID";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_ID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESOURCETYPE
        {
            get
            {
                if(Translations == null){
                    return "Resource type";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESOURCETYPE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File folder path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FILEFOLDERPATH
        {
            get
            {
                if(Translations == null){
                    return "File folder path";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FILEFOLDERPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FILEFOLDER
        {
            get
            {
                if(Translations == null){
                    return "File folder";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_FILEFOLDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sub folder structure path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SUBFOLDERSTRUCTUREPATH
        {
            get
            {
                if(Translations == null){
                    return "Sub folder structure path";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_SUBFOLDERSTRUCTUREPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default job folder path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DEFAULTJOBFOLDERPATH
        {
            get
            {
                if(Translations == null){
                    return "Default job folder path";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_DEFAULTJOBFOLDERPATH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCEID
        {
            get
            {
                if(Translations == null){
                    return "Resource ID";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCEID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCE
        {
            get
            {
                if(Translations == null){
                    return "Resource";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCEFOLDER
        {
            get
            {
                if(Translations == null){
                    return "Resource folder";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_RESSOURCEFOLDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource is active.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_RESSOURCEISACTIVE
        {
            get
            {
                if(Translations == null){
                    return "Resource is active";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBCHECKBOXCOLUMN_RESSOURCEISACTIVE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Job folder setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TABITEM_JOBFOLDERSETUP
        {
            get
            {
                if(Translations == null){
                    return "Job folder setup";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_TABITEM_JOBFOLDERSETUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open sidebar.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_OPENSIDEBAR
        {
            get
            {
                if(Translations == null){
                    return "Open sidebar";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_BUTTON_OPENSIDEBAR"];
            }
        }
    }
}
