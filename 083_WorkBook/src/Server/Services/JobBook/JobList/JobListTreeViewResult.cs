/*
 * Holds one row of a job-list tree as a client-side entity: a node id, display text, icon name,
 * group code and an optional parent node id. Each setter skips an unchanged value, passes a new
 * one through ValidateProperty and then reports the change. GetIdentity keys the row by NodeId
 * alone. A row holds only its parent's integer id, never a reference to the parent row.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobListTreeViewResult : Entity
    {
        private string _groupCode;
    
        private string _iconName;
    
        private int _nodeId;
    
        private string _nodeText;
    
        /// <summary>
        /// Null is an allowed parent id, and the setter's != comparison treats two nulls as equal,
        /// so assigning null twice raises nothing.
        /// </summary>
        private Nullable<int> _parentNodeId;
        public JobListTreeViewResult()
        {
        }
        [DataMember()]
        public string GroupCode
        {
            get
            {
                return this._groupCode;
            }
            set
            {
                // Assigning the current value returns without validation or change events, so
                // rebinding the same value leaves the row unchanged.
                if ((this._groupCode != value))
                {
                    // Changing is raised before the field is written and Changed after it, so the
                    // Entity base sees the old value first.
                    this.RaiseDataMemberChanging("GroupCode");
                    this.ValidateProperty("GroupCode", value);
                    this._groupCode = value;
                    this.RaiseDataMemberChanged("GroupCode");
                }
            }
        }
        [DataMember()]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                if ((this._iconName != value))
                {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        /// <summary>
        /// NodeId is the key and, per Editable(false, AllowInitialValue=true), only its first value
        /// may be set; its setter raises plain RaisePropertyChanged instead of the data-member
        /// pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        [DataMember()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                if ((this._nodeText != value))
                {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        [DataMember()]
        public Nullable<int> ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                if ((this._parentNodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }

        /// <summary>
        /// Boxes the node id as identity, so two rows with NodeId 12 count as the same entity even
        /// if their text differs.
        /// </summary>
        public override object GetIdentity()
        {
            return this._nodeId;
        }
    }
}
