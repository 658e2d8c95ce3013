namespace WorkBook.Client.Views.Setup
{
    // Message ids, enum list ids, codes and grid column positions that the settings screens (Views/Setup/**) name and
    // no part declares. Written from their callers. Where the tree shows a value (an application server service, 008's
    // enums) it is taken from there; the others are values of their own: messages from 70241, enum lists from 9311,
    // apart from the client's other own ids.

    /// <summary>Messages of the job number setup.</summary>
    public static class MsgString
    {
        /// <summary>Shown while the new job number is set.</summary>
        public const int SettingNewJobNoYouCanTakeOffFromOtherFUnctionsFromTh = 70241;
    }

    /// <summary>Information messages of the payment terms.</summary>
    public enum EnumInfoMessageBasicSetting
    {
        ApplyPaymentTermToAllRows = 70242
    }

    /// <summary>Warning messages of the payment methods.</summary>
    public enum EnumWarningMessageBasicSetting
    {
        DeletePaymentModeMess = 70243
    }

    /// <summary>Enum lists of the payment methods (the pay methods a payment mode offers).</summary>
    public enum EnumMesssageBasicSetting
    {
        PayMethod = 9311
    }

    /// <summary>
    /// The bank payment types of a payment mode (DbPayMethod) that the payment method view shows fields for. No file
    /// shows their ids: in the order the view tests them, from 1.
    /// </summary>
    public enum MbsPayModeType
    {
        BankTransfer = 1,
        FIK = 2,
        Epay = 3,
        KID = 4
    }

    /// <summary>
    /// A creditor payment mode's standard pay method: the cheque type, 008's PayModeTypeEnum.Cheque (1).
    /// </summary>
    public enum PaymentSettypeEnum
    {
        Check = 1
    }

    /// <summary>Column positions of the account group grid of the AR/AP settings (the number first, the name second).</summary>
    public enum EnumArpAccGrpID
    {
        No = 0,
        Name = 1
    }

    /// <summary>Column positions of the report group grid of the AR/AP settings (the number first, the name second).</summary>
    public enum EnumArpGrpID
    {
        No = 0,
        Name = 1
    }

    /// <summary>The data types of an attribute (AttributeSetupType.DataType), as 008's SystemVariableDataType numbers them.</summary>
    public static class WorkbookEnums
    {
        public enum TypeDataEnum
        {
            Int = 5,
            Numerical = 6
        }
    }

    /// <summary>
    /// The attribute setup's data types: the same DataType field as WorkbookEnums.TypeDataEnum, with 008's
    /// SystemVariableDataType numbers (YesNo 1, Date 2, Text 3, Time 4, Real 6, List 8); currency, which 008 lacks, a
    /// value of its own.
    /// </summary>
    public static class EnumMaster
    {
        public enum AttributeType
        {
            YesNo = 1,
            Date = 2,
            UnicodeString = 3,
            Time = 4,
            Numeric = 6,
            Lookup = 8,
            Currency = 101
        }
    }

    /// <summary>
    /// The material types the material settings list (GetwbMatByMatType / MatSetupAddType): materials are type 1 (as
    /// 008's material entry request defaults it); job fees no file shows, a value of its own.
    /// </summary>
    public enum EnumMatType
    {
        MatType = 1,
        JobFeeType = 2
    }

    /// <summary>The load trigger the material settings reload with: LoadDataOperationArgs.Refresh.</summary>
    public enum EnumLoadDataTypes
    {
        Refresh = WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh
    }

    /// <summary>Column position of the material name in the material grids (the first column).</summary>
    public enum EnumPriColumnIndex
    {
        MatName = 0
    }

    /// <summary>Messages of the material settings.</summary>
    public static class GetMessageIdType
    {
        /// <summary>Asks before two materials are merged.</summary>
        public const int ConfirmMerge = 70244;
    }

    /// <summary>What the watermark setup asks of UploadOverwriteDeleteImage: the actions of 095's WatermarkSetupDomainService (1 upload, 2 overwrite, 3 delete).</summary>
    public enum FileOperation
    {
        upload = 1,
        uploadOverwrite = 2,
        delete = 3
    }

    /// <summary>System messages of the sales tax setup.</summary>
    public enum SYSMessagesEnum
    {
        /// <summary>"Delete {0}?" (the argument names what is deleted).</summary>
        SYS_Confirmation_Delete = 70245
    }

    /// <summary>Enum lists of the sales tax setup (what a sales tax code activity is used on).</summary>
    public enum SYSEnums
    {
        SalesTaxCodeActivity_UsedOn = 9312
    }

    /// <summary>Job invoice types (GetJobInvoiceTypeListResult.TypeId) the approval setup leaves out: credit notes. No file shows the id: a value of its own.</summary>
    public enum EnumInvoiceType
    {
        Credit = 9313
    }

    /// <summary>Approval types (ApprovalTypeId) whose administrator row stays editable: tasks and other approvals. No file shows the ids: values of their own.</summary>
    public enum EnumApproveTargetTableNames
    {
        Task = 9314,
        Approval_Other = 9315
    }

    /// <summary>Messages and labels of the licence management.</summary>
    public static class EnumLabelMessageBasic
    {
        public const int AppSig_MarkAsProduction = 70246;
        public const int AppSig_EnterYourSubscriptionKey = 70247;
        /// <summary>"The subscription key is invalid: {0}" (the server's message).</summary>
        public const int AppSig_SubscriptionKeyInvalid = 70248;
        public const int AppSig_LicenseKeyUpdatedSusccessfully = 70249;
        public const int AppSig_LicenseKeyUpdatedUnsusccessfully = 70250;
    }
}
