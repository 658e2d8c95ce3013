namespace WorkBook.SharedResources.Language {

    public partial class Strings {

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_PROBABILITY {
            get {
                if((Translations == null)) {
                    return "Probability:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_PROBABILITY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_PROCESSSTATUS {
            get {
                if((Translations == null)) {
                    return "Process status:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_PROCESSSTATUS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_RATING {
            get {
                if((Translations == null)) {
                    return "Rating:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_RATING"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_STARTDATE {
            get {
                if((Translations == null)) {
                    return "Estimated start date:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_STARTDATE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DIMENSIONTAB_TEXTBLOCK_DIMENSIONS {
            get {
                if((Translations == null)) {
                    return "Dimensions";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DIMENSIONTAB_TEXTBLOCK_DIMENSIONS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DOCUMENTTAB_TEXTBLOCK_DOCUMENTS {
            get {
                if((Translations == null)) {
                    return "Documents:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DOCUMENTTAB_TEXTBLOCK_DOCUMENTS"];
                }
            }
       }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_ADDEXISTINGJOBTOPIPELINE {
            get {
                if((Translations == null)) {
                    return "Add existing job to pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_ADDEXISTINGJOBTOPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_CONVERTPIPELINETOJOB {
            get {
                if((Translations == null)) {
                    return "Convert pipeline to job";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_CONVERTPIPELINETOJOB"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_DELETEJOBFROMPIPELINE {
            get {
                if((Translations == null)) {
                    return "Delete job from pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_BUTTON_DELETEJOBFROMPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_DRAFTINVOICEAMOUNT {
            get {
                if((Translations == null)) {
                    return "Draft invoice amount";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_DRAFTINVOICEAMOUNT"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_JOBNUMBER {
            get {
                if((Translations == null)) {
                    return "Job no.";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_JOBNUMBER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PRICE {
            get {
                if((Translations == null)) {
                    return "Price";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PRICE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PRICEPROBABILITY {
            get {
                if((Translations == null)) {
                    return "Price probability";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PRICEPROBABILITY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PROBABILITY {
            get {
                if((Translations == null)) {
                    return "Probability";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_PROBABILITY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_REALIZEDINVOICEAMOUNT {
            get {
                if((Translations == null)) {
                    return "Realized invoice amount";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_DATAGRIDTEMPLATECOLUMN_REALIZEDINVOICEAMOUNT"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_LOSTDESCRIPTIONTAB_CHECKBOX_LOST {
            get {
                if((Translations == null)) {
                    return "Lost";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_LOSTDESCRIPTIONTAB_CHECKBOX_LOST"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_LOSTDESCRIPTIONTAB_TEXTBLOCK_LOSTDESCRIPTION {
            get {
                if((Translations == null)) {
                    return "Lost description";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_LOSTDESCRIPTIONTAB_TEXTBLOCK_LOSTDESCRIPTION"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_CREATENEWPIPELINE {
            get {
                if((Translations == null)) {
                    return "Create new pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_CREATENEWPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_NEXTPIPELINE {
            get {
                if((Translations == null)) {
                    return "Next pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_NEXTPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_PREVIOUSPIPELINE {
            get {
                if((Translations == null)) {
                    return "Previous pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_BUTTON_PREVIOUSPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_CHECKBOX_SHOWNONACTIVEPIPELINE {
            get {
                if((Translations == null)) {
                    return "Show non-active pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_CHECKBOX_SHOWNONACTIVEPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_ALLOCATION {
            get {
                if((Translations == null)) {
                    return "Allocation";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_ALLOCATION"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_COMPANY {
            get {
                if((Translations == null)) {
                    return "Company";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_COMPANY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_FROM {
            get {
                if((Translations == null)) {
                    return "From";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_FROM"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_PROBABILITY {
            get {
                if((Translations == null)) {
                    return "Probability";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_PROBABILITY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_PROCESSSTATUS {
            get {
                if((Translations == null)) {
                    return "Process status";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_PROCESSSTATUS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_RATING {
            get {
                if((Translations == null)) {
                    return "Rating";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_RATING"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_STAGE {
            get {
                if((Translations == null)) {
                    return "Stage";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_STAGE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_STARTDATE {
            get {
                if((Translations == null)) {
                    return "Start date";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_STARTDATE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_TO {
            get {
                if((Translations == null)) {
                    return "To";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_TO"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_USER {
            get {
                if((Translations == null)) {
                    return "User";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_USER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_WHATWASCHANGED {
            get {
                if((Translations == null)) {
                    return "What was changed";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_DATAGRIDTEMPLATECOLUMN_WHATWASCHANGED"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINEDETAILS {
            get {
                if((Translations == null)) {
                    return "Pipeline details";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINEDETAILS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINELIST {
            get {
                if((Translations == null)) {
                    return "Pipeline list";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINELIST"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINELOG {
            get {
                if((Translations == null)) {
                    return "Pipeline log";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TABITEM_PIPELINELOG"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_FILTER {
            get {
                if((Translations == null)) {
                    return "Filter:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_FILTER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_TO {
            get {
                if((Translations == null)) {
                    return "To:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_TO"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_USER {
            get {
                if((Translations == null)) {
                    return "User:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_USER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_WHATWASCHANGED {
            get {
                if((Translations == null)) {
                    return "What was changed:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_TEXTBLOCK_WHATWASCHANGED"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_BUTTON_EDITPARTNERS {
            get {
                if((Translations == null)) {
                    return "Edit partners";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_BUTTON_EDITPARTNERS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_CHECKBOX_SHAREDPIPELINE {
            get {
                if((Translations == null)) {
                    return "Shared pipeline";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_CHECKBOX_SHAREDPIPELINE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_CONTACTPERSON {
            get {
                if((Translations == null)) {
                    return "Contact person:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_CONTACTPERSON"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNER {
            get {
                if((Translations == null)) {
                    return "Partner";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNER2 {
            get {
                if((Translations == null)) {
                    return "Partner:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNER2"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNERINFORMATION {
            get {
                if((Translations == null)) {
                    return "Partner information:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_PARTNERINFORMATION"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_SHARINGDATE {
            get {
                if((Translations == null)) {
                    return "Sharing date:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNERCONTROL_TEXTBLOCK_SHARINGDATE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_BUTTON_CLOSE {
            get {
                if((Translations == null)) {
                    return "Close";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_BUTTON_CLOSE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_CHILDWINDOW_EDITPARTNERS {
            get {
                if((Translations == null)) {
                    return "Edit partners";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_CHILDWINDOW_EDITPARTNERS"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISPARTNER {
            get {
                if((Translations == null)) {
                    return "Is Partner";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISPARTNER"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_TEXTBLOCK_ENTERPARTOFNAMETOSEARCHFO {
            get {
                if((Translations == null)) {
                    return "Enter part of name to search for suppliers:";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_PARTNEREDITDIALOG_TEXTBLOCK_ENTERPARTOFNAMETOSEARCHFO"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_QUALIFICATION {
            get {
                if((Translations == null)) {
                    return "Qualification";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_QUALIFICATION"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_SOURCE {
            get {
                if((Translations == null)) {
                    return "Source";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_SOURCE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_SOURCEANDQUALIFICATION {
            get {
                if((Translations == null)) {
                    return "Source and qualification";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_SOURCEANDQUALIFICATION"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_BUTTON_ADDATTRIBUTE {
            get {
                if((Translations == null)) {
                    return "Add attribute";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_BUTTON_ADDATTRIBUTE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_BUTTON_DELETEATTRIBUTE {
            get {
                if((Translations == null)) {
                    return "Delete attribute";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_BUTTON_DELETEATTRIBUTE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_SHOWACTIVITIESSETASDONE {
            get {
                if((Translations == null)) {
                    return "Show activities set as done";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_SHOWACTIVITIESSETASDONE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_SHOWACTIVITYATTRIBUTES {
            get {
                if((Translations == null)) {
                    return "Show activity attributes";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_CHECKBOX_SHOWACTIVITYATTRIBUTES"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_CONTACT {
            get {
                if((Translations == null)) {
                    return "Contact";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_CONTACT"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_START {
            get {
                if((Translations == null)) {
                    return "Start";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_START"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_VALUE {
            get {
                if((Translations == null)) {
                    return "Value";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEMPLATECOLUMN_VALUE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_ATTRIBUTE {
            get {
                if((Translations == null)) {
                    return "Attribute";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_ATTRIBUTE"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_CATEGORY {
            get {
                if((Translations == null)) {
                    return "Category";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_CATEGORY"];
                }
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_UPDATED {
            get {
                if((Translations == null)) {
                    return "Updated";
                }
                else {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_DATAGRIDTEXTCOLUMN_UPDATED"];
                }
            }
        }
    }
}
