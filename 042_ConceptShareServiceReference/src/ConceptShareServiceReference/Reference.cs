namespace ConceptShareServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddReviewRoleDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
        "")]
    public partial class AddReviewRoleDto {
        
        private AddReviewRoleDto.ReviewRoleActionRequired actionRequiredField;
        
        private string codeField;
        
        private AddReviewRoleDto.ReviewRoleEmailSettingDto emailSettingsField;
        
        private string nameField;
        
        private AddReviewRoleDto.ReviewRolePermissionsDto permissionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddReviewRoleDto.ReviewRoleActionRequired ActionRequired {
            get {
                return this.actionRequiredField;
            }
            set {
                this.actionRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddReviewRoleDto.ReviewRoleEmailSettingDto EmailSettings {
            get {
                return this.emailSettingsField;
            }
            set {
                this.emailSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddReviewRoleDto.ReviewRolePermissionsDto Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="AddReviewRoleDto.ReviewRoleEmailSettingDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public partial class ReviewRoleEmailSettingDto {
            
            private bool emailAssetVersionField;
            
            private bool emailRemindersField;
            
            private bool emailReviewDeletedField;
            
            private System.Nullable<bool> emailReviewInvitationsField;
            
            private bool emailReviewUpdatedField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EmailAssetVersion {
                get {
                    return this.emailAssetVersionField;
                }
                set {
                    this.emailAssetVersionField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EmailReminders {
                get {
                    return this.emailRemindersField;
                }
                set {
                    this.emailRemindersField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EmailReviewDeleted {
                get {
                    return this.emailReviewDeletedField;
                }
                set {
                    this.emailReviewDeletedField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReviewInvitations {
                get {
                    return this.emailReviewInvitationsField;
                }
                set {
                    this.emailReviewInvitationsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EmailReviewUpdated {
                get {
                    return this.emailReviewUpdatedField;
                }
                set {
                    this.emailReviewUpdatedField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="AddReviewRoleDto.ReviewRolePermissionsDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public partial class ReviewRolePermissionsDto {
            
            private bool addCommentRepliesField;
            
            private bool addCommentsField;
            
            private bool deleteAnyCommentsField;
            
            private bool deleteCommentsField;
            
            private bool downloadAssetsField;
            
            private bool editAnyCommentRepliesField;
            
            private bool editAnyCommentsField;
            
            private bool editCommentRepliesField;
            
            private bool editCommentsField;
            
            private bool promoteCommentsField;
            
            private bool resolveFeedbackFlagsField;
            
            private bool useFeedbackFlagsField;
            
            private bool viewCommentRepliesField;
            
            private bool viewCommentsField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool AddCommentReplies {
                get {
                    return this.addCommentRepliesField;
                }
                set {
                    this.addCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool AddComments {
                get {
                    return this.addCommentsField;
                }
                set {
                    this.addCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool DeleteAnyComments {
                get {
                    return this.deleteAnyCommentsField;
                }
                set {
                    this.deleteAnyCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool DeleteComments {
                get {
                    return this.deleteCommentsField;
                }
                set {
                    this.deleteCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool DownloadAssets {
                get {
                    return this.downloadAssetsField;
                }
                set {
                    this.downloadAssetsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EditAnyCommentReplies {
                get {
                    return this.editAnyCommentRepliesField;
                }
                set {
                    this.editAnyCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EditAnyComments {
                get {
                    return this.editAnyCommentsField;
                }
                set {
                    this.editAnyCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EditCommentReplies {
                get {
                    return this.editCommentRepliesField;
                }
                set {
                    this.editCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool EditComments {
                get {
                    return this.editCommentsField;
                }
                set {
                    this.editCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool PromoteComments {
                get {
                    return this.promoteCommentsField;
                }
                set {
                    this.promoteCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool ResolveFeedbackFlags {
                get {
                    return this.resolveFeedbackFlagsField;
                }
                set {
                    this.resolveFeedbackFlagsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool UseFeedbackFlags {
                get {
                    return this.useFeedbackFlagsField;
                }
                set {
                    this.useFeedbackFlagsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool ViewCommentReplies {
                get {
                    return this.viewCommentRepliesField;
                }
                set {
                    this.viewCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool ViewComments {
                get {
                    return this.viewCommentsField;
                }
                set {
                    this.viewCommentsField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="AddReviewRoleDto.ReviewRoleActionRequired", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public enum ReviewRoleActionRequired : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            None = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MustRespond = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MustApprove = 2,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateReviewRoleDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
        "")]
    public partial class UpdateReviewRoleDto {
        
        private UpdateReviewRoleDto.ReviewRoleActionRequired actionRequiredField;
        
        private string codeField;
        
        private UpdateReviewRoleDto.ReviewRoleEmailSettingDto emailSettingsField;
        
        private int idField;
        
        private string nameField;
        
        private UpdateReviewRoleDto.ReviewRolePermissionsDto permissionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UpdateReviewRoleDto.ReviewRoleActionRequired ActionRequired {
            get {
                return this.actionRequiredField;
            }
            set {
                this.actionRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UpdateReviewRoleDto.ReviewRoleEmailSettingDto EmailSettings {
            get {
                return this.emailSettingsField;
            }
            set {
                this.emailSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UpdateReviewRoleDto.ReviewRolePermissionsDto Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="UpdateReviewRoleDto.ReviewRoleEmailSettingDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public partial class ReviewRoleEmailSettingDto {
            
            private System.Nullable<bool> emailAssetVersionField;
            
            private System.Nullable<bool> emailRemindersField;
            
            private System.Nullable<bool> emailReviewDeletedField;
            
            private System.Nullable<bool> emailReviewInvitationsField;
            
            private System.Nullable<bool> emailReviewUpdatedField;
            
            private System.Nullable<bool> emailReviewerSubmitField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailAssetVersion {
                get {
                    return this.emailAssetVersionField;
                }
                set {
                    this.emailAssetVersionField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReminders {
                get {
                    return this.emailRemindersField;
                }
                set {
                    this.emailRemindersField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReviewDeleted {
                get {
                    return this.emailReviewDeletedField;
                }
                set {
                    this.emailReviewDeletedField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReviewInvitations {
                get {
                    return this.emailReviewInvitationsField;
                }
                set {
                    this.emailReviewInvitationsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReviewUpdated {
                get {
                    return this.emailReviewUpdatedField;
                }
                set {
                    this.emailReviewUpdatedField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EmailReviewerSubmit {
                get {
                    return this.emailReviewerSubmitField;
                }
                set {
                    this.emailReviewerSubmitField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="UpdateReviewRoleDto.ReviewRolePermissionsDto", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public partial class ReviewRolePermissionsDto {
            
            private System.Nullable<bool> addCommentRepliesField;
            
            private System.Nullable<bool> addCommentsField;
            
            private System.Nullable<bool> deleteAnyCommentsField;
            
            private System.Nullable<bool> deleteCommentsField;
            
            private System.Nullable<bool> downloadAssetsField;
            
            private System.Nullable<bool> editAnyCommentRepliesField;
            
            private System.Nullable<bool> editAnyCommentsField;
            
            private System.Nullable<bool> editCommentRepliesField;
            
            private System.Nullable<bool> editCommentsField;
            
            private System.Nullable<bool> promoteCommentsField;
            
            private System.Nullable<bool> resolveFeedbackFlagsField;
            
            private System.Nullable<bool> useFeedbackFlagsField;
            
            private System.Nullable<bool> viewCommentRepliesField;
            
            private System.Nullable<bool> viewCommentsField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> AddCommentReplies {
                get {
                    return this.addCommentRepliesField;
                }
                set {
                    this.addCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> AddComments {
                get {
                    return this.addCommentsField;
                }
                set {
                    this.addCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> DeleteAnyComments {
                get {
                    return this.deleteAnyCommentsField;
                }
                set {
                    this.deleteAnyCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> DeleteComments {
                get {
                    return this.deleteCommentsField;
                }
                set {
                    this.deleteCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> DownloadAssets {
                get {
                    return this.downloadAssetsField;
                }
                set {
                    this.downloadAssetsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EditAnyCommentReplies {
                get {
                    return this.editAnyCommentRepliesField;
                }
                set {
                    this.editAnyCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EditAnyComments {
                get {
                    return this.editAnyCommentsField;
                }
                set {
                    this.editAnyCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EditCommentReplies {
                get {
                    return this.editCommentRepliesField;
                }
                set {
                    this.editCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> EditComments {
                get {
                    return this.editCommentsField;
                }
                set {
                    this.editCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> PromoteComments {
                get {
                    return this.promoteCommentsField;
                }
                set {
                    this.promoteCommentsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> ResolveFeedbackFlags {
                get {
                    return this.resolveFeedbackFlagsField;
                }
                set {
                    this.resolveFeedbackFlagsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> UseFeedbackFlags {
                get {
                    return this.useFeedbackFlagsField;
                }
                set {
                    this.useFeedbackFlagsField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> ViewCommentReplies {
                get {
                    return this.viewCommentRepliesField;
                }
                set {
                    this.viewCommentRepliesField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<bool> ViewComments {
                get {
                    return this.viewCommentsField;
                }
                set {
                    this.viewCommentsField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="UpdateReviewRoleDto.ReviewRoleActionRequired", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.API.DTOs.SOAP.Post" +
            "")]
        public enum ReviewRoleActionRequired : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            None = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MustRespond = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MustApprove = 2,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSamlSettings", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    public partial class AccountSamlSettings {
        
        private string domainListField;
        
        private byte[] encryptingCertificateField;
        
        private string encryptingCertificatePasswordField;
        
        private bool encryptingEnabledField;
        
        private bool forceSamlAuthenticationField;
        
        private bool forceSamlAuthenticationAllDomainsField;
        
        private string ipFilterField;
        
        private string loginAlertTextField;
        
        private string loginSupportLink1TextField;
        
        private string loginSupportLink1UrlField;
        
        private string loginSupportLink2TextField;
        
        private string loginSupportLink2UrlField;
        
        private string loginTextField;
        
        private string loginTitleField;
        
        private bool samlEnabledField;
        
        private byte[] signingCertificateField;
        
        private string signingCertificatePasswordField;
        
        private bool signingEnabledField;
        
        private SamlBindingType ssoBindingTypeField;
        
        private string ssoEndpointField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainList {
            get {
                return this.domainListField;
            }
            set {
                this.domainListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] EncryptingCertificate {
            get {
                return this.encryptingCertificateField;
            }
            set {
                this.encryptingCertificateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptingCertificatePassword {
            get {
                return this.encryptingCertificatePasswordField;
            }
            set {
                this.encryptingCertificatePasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EncryptingEnabled {
            get {
                return this.encryptingEnabledField;
            }
            set {
                this.encryptingEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceSamlAuthentication {
            get {
                return this.forceSamlAuthenticationField;
            }
            set {
                this.forceSamlAuthenticationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceSamlAuthenticationAllDomains {
            get {
                return this.forceSamlAuthenticationAllDomainsField;
            }
            set {
                this.forceSamlAuthenticationAllDomainsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpFilter {
            get {
                return this.ipFilterField;
            }
            set {
                this.ipFilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginAlertText {
            get {
                return this.loginAlertTextField;
            }
            set {
                this.loginAlertTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginSupportLink1Text {
            get {
                return this.loginSupportLink1TextField;
            }
            set {
                this.loginSupportLink1TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginSupportLink1Url {
            get {
                return this.loginSupportLink1UrlField;
            }
            set {
                this.loginSupportLink1UrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginSupportLink2Text {
            get {
                return this.loginSupportLink2TextField;
            }
            set {
                this.loginSupportLink2TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginSupportLink2Url {
            get {
                return this.loginSupportLink2UrlField;
            }
            set {
                this.loginSupportLink2UrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginText {
            get {
                return this.loginTextField;
            }
            set {
                this.loginTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginTitle {
            get {
                return this.loginTitleField;
            }
            set {
                this.loginTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SamlEnabled {
            get {
                return this.samlEnabledField;
            }
            set {
                this.samlEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] SigningCertificate {
            get {
                return this.signingCertificateField;
            }
            set {
                this.signingCertificateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SigningCertificatePassword {
            get {
                return this.signingCertificatePasswordField;
            }
            set {
                this.signingCertificatePasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SigningEnabled {
            get {
                return this.signingEnabledField;
            }
            set {
                this.signingEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SamlBindingType SsoBindingType {
            get {
                return this.ssoBindingTypeField;
            }
            set {
                this.ssoBindingTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SsoEndpoint {
            get {
                return this.ssoEndpointField;
            }
            set {
                this.ssoEndpointField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfRoleMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Role))]
    public partial class BusinessObjectOfRoleMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfRolePermissionMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RolePermission))]
    public partial class BusinessObjectOfRolePermissionMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessObjectOfStatusMf_Su7pzX", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Status))]
    public partial class BusinessObjectOfStatusMf_Su7pzX {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    public partial class Role : BusinessObjectOfRoleMf_Su7pzX {
        
        private int accountIdField;
        
        private string codeField;
        
        private System.DateTime dateCreatedField;
        
        private System.Nullable<System.DateTime> dateModifiedField;
        
        private System.Nullable<System.DateTime> dateRemovedField;
        
        private int idField;
        
        private string nameField;
        
        private int roleCategoryTypeField;
        
        private bool systemRoleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this.dateModifiedField;
            }
            set {
                this.dateModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateRemoved {
            get {
                return this.dateRemovedField;
            }
            set {
                this.dateRemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleCategoryType {
            get {
                return this.roleCategoryTypeField;
            }
            set {
                this.roleCategoryTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SystemRole {
            get {
                return this.systemRoleField;
            }
            set {
                this.systemRoleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RolePermission", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    public partial class RolePermission : BusinessObjectOfRolePermissionMf_Su7pzX {
        
        private bool allowedField;
        
        private string codeField;
        
        private int idField;
        
        private bool lockedField;
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Allowed {
            get {
                return this.allowedField;
            }
            set {
                this.allowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Status", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.Framework.BusinessObjects" +
        "")]
    public partial class Status : BusinessObjectOfStatusMf_Su7pzX {
        
        private int accountIdField;
        
        private string codeField;
        
        private string colorField;
        
        private System.DateTime dateCreatedField;
        
        private System.Nullable<System.DateTime> dateModifiedField;
        
        private System.Nullable<System.DateTime> dateRemovedField;
        
        private int idField;
        
        private string nameField;
        
        private StatusType referenceTypeField;
        
        private bool systemStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this.dateModifiedField;
            }
            set {
                this.dateModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateRemoved {
            get {
                return this.dateRemovedField;
            }
            set {
                this.dateRemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StatusType ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SystemStatus {
            get {
                return this.systemStatusField;
            }
            set {
                this.systemStatusField = value;
            }
        }
    }
}
