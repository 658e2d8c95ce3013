#pragma warning disable 1591

namespace ConceptShareServiceReference {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewItem", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    public partial class ReviewItem : BusinessObjectOfReviewItemMf_Su7pzX {
        
        private int AssetIdField;
        
        private string CompatibilityWarningsField;
        
        private System.DateTime DateCreatedField;
        
        private System.Nullable<System.DateTime> DateModifiedField;
        
        private System.Nullable<System.DateTime> DateRemovedField;
        
        private string DescriptionField;
        
        private FlagStatistics[] FlagStatisticsField;
        
        private int FolderIdField;
        
        private bool HasAssetProcessingField;
        
        private int IdField;
        
        private bool IsPlaceholderField;
        
        private bool LockedField;
        
        private string NameField;
        
        private int ReviewIdField;

        private string StatusCodeField;
        
        private System.Nullable<int> StatusIdField;

        private string StatusNameField;
        
        private string TagsField;
        
        private int UploadStatusField;
        
        private int VersionNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssetId {
            get {
                return this.AssetIdField;
            }
            set {
                this.AssetIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompatibilityWarnings {
            get {
                return this.CompatibilityWarningsField;
            }
            set {
                this.CompatibilityWarningsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                this.DateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                this.DateModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateRemoved {
            get {
                return this.DateRemovedField;
            }
            set {
                this.DateRemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlagStatistics[] FlagStatistics {
            get {
                return this.FlagStatisticsField;
            }
            set {
                this.FlagStatisticsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                this.FolderIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAssetProcessing {
            get {
                return this.HasAssetProcessingField;
            }
            set {
                this.HasAssetProcessingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPlaceholder {
            get {
                return this.IsPlaceholderField;
            }
            set {
                this.IsPlaceholderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Locked {
            get {
                return this.LockedField;
            }
            set {
                this.LockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReviewId {
            get {
                return this.ReviewIdField;
            }
            set {
                this.ReviewIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                this.StatusIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                this.StatusNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tags {
            get {
                return this.TagsField;
            }
            set {
                this.TagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UploadStatus {
            get {
                return this.UploadStatusField;
            }
            set {
                this.UploadStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewMember", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    public partial class ReviewMember : BusinessObjectOfReviewMemberMf_Su7pzX {
        
        private string CommentsField;
        
        private System.Nullable<System.DateTime> DateCompletedField;
        
        private System.DateTime DateCreatedField;
        
        private System.Nullable<System.DateTime> DateModifiedField;
        
        private System.Nullable<System.DateTime> DateRemovedField;
        
        private bool ExternalReviewerField;
        
        private int FromReferenceIdField;
        
        private int FromReferenceTypeField;
        
        private int IdField;
        
        private bool IsEditableField;
        
        private string NameField;
        
        private int ReferenceIdField;
        
        private int ReferenceTypeField;
        
        private int ReviewIdField;
        
        private string ReviewRoleCodeField;
        
        private System.Nullable<int> ReviewRoleIdField;

        private string ReviewRoleNameField;
        
        private string StatusCodeField;
        
        private System.Nullable<int> StatusIdField;

        private string StatusNameField;
        
        private int TotalCommentsField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                this.CommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCompleted {
            get {
                return this.DateCompletedField;
            }
            set {
                this.DateCompletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                this.DateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                this.DateModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateRemoved {
            get {
                return this.DateRemovedField;
            }
            set {
                this.DateRemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExternalReviewer {
            get {
                return this.ExternalReviewerField;
            }
            set {
                this.ExternalReviewerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FromReferenceId {
            get {
                return this.FromReferenceIdField;
            }
            set {
                this.FromReferenceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FromReferenceType {
            get {
                return this.FromReferenceTypeField;
            }
            set {
                this.FromReferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEditable {
            get {
                return this.IsEditableField;
            }
            set {
                this.IsEditableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReferenceId {
            get {
                return this.ReferenceIdField;
            }
            set {
                this.ReferenceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReferenceType {
            get {
                return this.ReferenceTypeField;
            }
            set {
                this.ReferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReviewId {
            get {
                return this.ReviewIdField;
            }
            set {
                this.ReviewIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReviewRoleCode {
            get {
                return this.ReviewRoleCodeField;
            }
            set {
                this.ReviewRoleCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReviewRoleId {
            get {
                return this.ReviewRoleIdField;
            }
            set {
                this.ReviewRoleIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReviewRoleName {
            get {
                return this.ReviewRoleNameField;
            }
            set {
                this.ReviewRoleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                this.StatusIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                this.StatusNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalComments {
            get {
                return this.TotalCommentsField;
            }
            set {
                this.TotalCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewResponse", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    public partial class ReviewResponse : BusinessObjectOfReviewResponseMf_Su7pzX {
        
        private System.Nullable<int> AssetIdField;
        
        private string AssetNameField;
        
        private System.Nullable<System.DateTime> DateResponseField;
        
        private string DeferredToNameField;
        
        private System.Nullable<int> DeferredToReferenceIdField;
        
        private System.Nullable<int> DeferredToReferenceTypeField;
        
        private System.Nullable<int> ItemStatusIdField;
        
        private string MemberNameField;
        
        private System.Nullable<int> ReferenceIdField;
        
        private System.Nullable<int> ReferenceTypeField;
        
        private System.Nullable<int> ReviewItemIdField;
        
        private int ReviewMemberIdField;
        
        private System.Nullable<int> ReviewResponseIdField;
        
        private string StatusCodeField;
        
        private string StatusColorField;
        
        private System.Nullable<int> StatusIdField;

        private string StatusNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AssetId {
            get {
                return this.AssetIdField;
            }
            set {
                this.AssetIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetName {
            get {
                return this.AssetNameField;
            }
            set {
                this.AssetNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateResponse {
            get {
                return this.DateResponseField;
            }
            set {
                this.DateResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeferredToName {
            get {
                return this.DeferredToNameField;
            }
            set {
                this.DeferredToNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeferredToReferenceId {
            get {
                return this.DeferredToReferenceIdField;
            }
            set {
                this.DeferredToReferenceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeferredToReferenceType {
            get {
                return this.DeferredToReferenceTypeField;
            }
            set {
                this.DeferredToReferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ItemStatusId {
            get {
                return this.ItemStatusIdField;
            }
            set {
                this.ItemStatusIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberName {
            get {
                return this.MemberNameField;
            }
            set {
                this.MemberNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceId {
            get {
                return this.ReferenceIdField;
            }
            set {
                this.ReferenceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceType {
            get {
                return this.ReferenceTypeField;
            }
            set {
                this.ReferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReviewItemId {
            get {
                return this.ReviewItemIdField;
            }
            set {
                this.ReviewItemIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReviewMemberId {
            get {
                return this.ReviewMemberIdField;
            }
            set {
                this.ReviewMemberIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReviewResponseId {
            get {
                return this.ReviewResponseIdField;
            }
            set {
                this.ReviewResponseIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusColor {
            get {
                return this.StatusColorField;
            }
            set {
                this.StatusColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                this.StatusIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                this.StatusNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfReviewItemMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReviewItem))]
    public partial class BusinessObjectOfReviewItemMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlagStatistics", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.D" +
        "TOs.SOAP.Get")]
    public partial class FlagStatistics {
        
        private string ColorField;
        
        private int CountField;
        
        private string FlagNameField;
        
        private int UnresolvedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this.ColorField;
            }
            set {
                this.ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                this.CountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlagName {
            get {
                return this.FlagNameField;
            }
            set {
                this.FlagNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Unresolved {
            get {
                return this.UnresolvedField;
            }
            set {
                this.UnresolvedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfReviewMemberMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReviewMember))]
    public partial class BusinessObjectOfReviewMemberMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfReviewResponseMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReviewResponse))]
    public partial class BusinessObjectOfReviewResponseMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewStatistics", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.D" +
        "TOs.SOAP.Get")]
    public partial class ReviewStatistics {
        
        private ReviewItemStatistics[] ItemsField;
        
        private int ReviewIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReviewItemStatistics[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReviewId {
            get {
                return this.ReviewIdField;
            }
            set {
                this.ReviewIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewItemStatistics", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API." +
        "DTOs.SOAP.Get")]
    public partial class ReviewItemStatistics {
        
        private int AssetIdField;
        
        private string AssetNameField;
        
        private int IdField;
        
        private FlagStatistics[] StatisticsField;
        
        private int VersionNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssetId {
            get {
                return this.AssetIdField;
            }
            set {
                this.AssetIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetName {
            get {
                return this.AssetNameField;
            }
            set {
                this.AssetNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlagStatistics[] Statistics {
            get {
                return this.StatisticsField;
            }
            set {
                this.StatisticsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalReviewer", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    public partial class ExternalReviewer : BusinessObjectOfExternalReviewerMf_Su7pzX {
        
        private System.Nullable<int> intReviewRoleIdField;
        
        private string txtEmailField;
        
        private string txtFirstNameField;
        
        private string txtLastNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> intReviewRoleId {
            get {
                return this.intReviewRoleIdField;
            }
            set {
                this.intReviewRoleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txtEmail {
            get {
                return this.txtEmailField;
            }
            set {
                this.txtEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txtFirstName {
            get {
                return this.txtFirstNameField;
            }
            set {
                this.txtFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txtLastName {
            get {
                return this.txtLastNameField;
            }
            set {
                this.txtLastNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfExternalReviewerMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.Busine" +
        "ssObjects")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalReviewer))]
    public partial class BusinessObjectOfExternalReviewerMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewRole", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.D" +
        "TOs.SOAP.Get")]
    public partial class ReviewRole {
        
        private ReviewRoleActionRequired ActionRequiredField;
        
        private string CodeField;
        
        private ReviewRoleEmailSetting EmailSettingsField;
        
        private int IdField;
        
        private string NameField;
        
        private ReviewRolePermissions PermissionsField;
        
        private bool SystemRoleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReviewRoleActionRequired ActionRequired {
            get {
                return this.ActionRequiredField;
            }
            set {
                this.ActionRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReviewRoleEmailSetting EmailSettings {
            get {
                return this.EmailSettingsField;
            }
            set {
                this.EmailSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReviewRolePermissions Permissions {
            get {
                return this.PermissionsField;
            }
            set {
                this.PermissionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SystemRole {
            get {
                return this.SystemRoleField;
            }
            set {
                this.SystemRoleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewRoleEmailSetting", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API" +
        ".DTOs.SOAP.Get")]
    public partial class ReviewRoleEmailSetting {
        
        private bool EmailAssetVersionField;
        
        private bool EmailRemindersField;
        
        private bool EmailReviewDeletedField;
        
        private bool EmailReviewInvitationsField;

        private bool EmailReviewUpdatedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailAssetVersion {
            get {
                return this.EmailAssetVersionField;
            }
            set {
                this.EmailAssetVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailReminders {
            get {
                return this.EmailRemindersField;
            }
            set {
                this.EmailRemindersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailReviewDeleted {
            get {
                return this.EmailReviewDeletedField;
            }
            set {
                this.EmailReviewDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailReviewInvitations {
            get {
                return this.EmailReviewInvitationsField;
            }
            set {
                this.EmailReviewInvitationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailReviewUpdated {
            get {
                return this.EmailReviewUpdatedField;
            }
            set {
                this.EmailReviewUpdatedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReviewRolePermissions", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API" +
        ".DTOs.SOAP.Get")]
    public partial class ReviewRolePermissions {
        
        private bool AddCommentRepliesField;
        
        private bool AddCommentsField;
        
        private bool DeleteAnyCommentsField;
        
        private bool DeleteCommentsField;
        
        private bool DownloadAssetsField;
        
        private bool EditAnyCommentRepliesField;

        private bool EditAnyCommentsField;
        
        private bool EditCommentRepliesField;

        private bool EditCommentsField;
        
        private bool PromoteCommentsField;

        private bool ResolveFeedbackFlagsField;

        private bool UseFeedbackFlagsField;

        private bool ViewCommentRepliesField;

        private bool ViewCommentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddCommentReplies {
            get {
                return this.AddCommentRepliesField;
            }
            set {
                this.AddCommentRepliesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddComments {
            get {
                return this.AddCommentsField;
            }
            set {
                this.AddCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeleteAnyComments {
            get {
                return this.DeleteAnyCommentsField;
            }
            set {
                this.DeleteAnyCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeleteComments {
            get {
                return this.DeleteCommentsField;
            }
            set {
                this.DeleteCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DownloadAssets {
            get {
                return this.DownloadAssetsField;
            }
            set {
                this.DownloadAssetsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditAnyCommentReplies {
            get {
                return this.EditAnyCommentRepliesField;
            }
            set {
                this.EditAnyCommentRepliesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditAnyComments {
            get {
                return this.EditAnyCommentsField;
            }
            set {
                this.EditAnyCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditCommentReplies {
            get {
                return this.EditCommentRepliesField;
            }
            set {
                this.EditCommentRepliesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditComments {
            get {
                return this.EditCommentsField;
            }
            set {
                this.EditCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PromoteComments {
            get {
                return this.PromoteCommentsField;
            }
            set {
                this.PromoteCommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ResolveFeedbackFlags {
            get {
                return this.ResolveFeedbackFlagsField;
            }
            set {
                this.ResolveFeedbackFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseFeedbackFlags {
            get {
                return this.UseFeedbackFlagsField;
            }
            set {
                this.UseFeedbackFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewCommentReplies {
            get {
                return this.ViewCommentRepliesField;
            }
            set {
                this.ViewCommentRepliesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewComments {
            get {
                return this.ViewCommentsField;
            }
            set {
                this.ViewCommentsField = value;
            }
        }
    }
}

#pragma warning restore 1591
