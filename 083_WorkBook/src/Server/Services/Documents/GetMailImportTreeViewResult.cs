namespace WorkBook.Server.Services.Documents
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    /// <summary>
    /// Represents the result of the GetMailImportTreeView.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed partial class GetMailImportTreeViewResult : Entity
    {
        /// <summary>
        /// A nullable bool keeps three states: true, false and unknown. Null compares unequal to
        /// both true and false in the setter.
        /// </summary>
        private bool? _isPublicFolder;
        private int _nodeId;
        private string _nodeText;
        private int? _parentNodeId;
        private int? _resourceId;
        private string _subFolder;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMailImportTreeViewResult"/> class.
        /// </summary>
        public GetMailImportTreeViewResult()
        {
            // The hook runs at the end of construction, before any property is set by
            // deserialization.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'IsPublicFolder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsPublicFolder
        {
            get
            {
                return this._isPublicFolder;
            }
            set
            {
                // The lifted != treats null and false as different values. Changing from null to
                // false therefore raises change events.
                if ((this._isPublicFolder != value))
                {
                    this.OnIsPublicFolderChanging(value);
                    this.RaiseDataMemberChanging("IsPublicFolder");
                    this.ValidateProperty("IsPublicFolder", value);
                    this._isPublicFolder = value;
                    this.RaiseDataMemberChanged("IsPublicFolder");
                    this.OnIsPublicFolderChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NodeId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int NodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                if ((this._nodeId != value))
                {
                    // NodeId is the key and is marked non-editable after its initial value. This
                    // setter raises RaisePropertyChanged rather than the DataMember pair, so no
                    // original-value snapshot is taken for it.
                    this.OnNodeIdChanging(value);
                    // Validation still runs for the key, including the Editable(false) rule that
                    // permits only the initial assignment.
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                    this.OnNodeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NodeText' value.
        /// </summary>
        [DataMember()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                // String != compares by value, so assigning an equal string with a different
                // reference does nothing.
                if ((this._nodeText != value))
                {
                    this.OnNodeTextChanging(value);
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                    this.OnNodeTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ParentNodeId' value.
        /// </summary>
        [DataMember()]
        public int? ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                // A null ParentNodeId is a distinct value. Going from null to 0 counts as a
                // change.
                if ((this._parentNodeId != value))
                {
                    this.OnParentNodeIdChanging(value);
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                    this.OnParentNodeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubFolder' value.
        /// </summary>
        [DataMember()]
        public string SubFolder
        {
            get
            {
                return this._subFolder;
            }
            set
            {
                // The same value comparison as NodeText applies, and null differs from an empty
                // string.
                if ((this._subFolder != value))
                {
                    this.OnSubFolderChanging(value);
                    this.RaiseDataMemberChanging("SubFolder");
                    this.ValidateProperty("SubFolder", value);
                    this._subFolder = value;
                    this.RaiseDataMemberChanged("SubFolder");
                    this.OnSubFolderChanged();
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="IsPublicFolder"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsPublicFolderChanging(bool? value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="IsPublicFolder"/> property has changed.
        /// </summary>
        partial void OnIsPublicFolderChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="NodeId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnNodeIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="NodeId"/> property has changed.
        /// </summary>
        partial void OnNodeIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="NodeText"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnNodeTextChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="NodeText"/> property has changed.
        /// </summary>
        partial void OnNodeTextChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="ParentNodeId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnParentNodeIdChanging(int? value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="ParentNodeId"/> property has changed.
        /// </summary>
        partial void OnParentNodeIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="ResourceId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnResourceIdChanging(int? value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="ResourceId"/> property has changed.
        /// </summary>
        partial void OnResourceIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="SubFolder"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSubFolderChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="SubFolder"/> property has changed.
        /// </summary>
        partial void OnSubFolderChanged();

        #endregion

        #region IEntityWithKey

        /// <summary>
        /// Gets the unique identity of this 'GetMailImportTreeViewResult' instance.
        /// </summary>
        /// <returns>An object containing the unique identity value of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed NodeId. Two results with the same NodeId are the same
            // entity to the container, so keys must be unique per loaded set.
            return this._nodeId;
        }

        #endregion
    }
}
