/*
 * Holds one row of an agent setup tree-view result for LINQ to SQL. Each row is a node with an id,
 * an optional parent id, display text, an optional agent id and an icon name. Every setter does
 * nothing when the new value equals the stored one. Otherwise it calls the Changing hook with the
 * new value, stores it, then calls the Changed hook.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Agent
{
    [MetadataType(typeof(AgentSetupTreeViewResultMetadata))]
    public partial class AgentSetupTreeViewResult
    {
      #region Extensibility Method Definitions
      /// <summary>
      /// Calls to a partial method that has no body in any part of the class are dropped by the
      /// language rules, so these hooks cost nothing unless another part implements them.
      /// </summary>
      partial void OnNodeIdChanging(int value);
      partial void OnNodeIdChanged();
      partial void OnParentNodeIdChanging(System.Nullable<int> value);
      partial void OnParentNodeIdChanged();
      partial void OnNodeTextChanging(string value);
      partial void OnNodeTextChanged();
      partial void OnAgentIdChanging(System.Nullable<int> value);
      partial void OnAgentIdChanged();
      partial void OnIconNameChanging(string value);
      partial void OnIconNameChanged();
      #endregion
    
      /// <summary>
      /// The MetadataType attribute on the class points here. Only the property name matters, which
      /// is why its type can be object; Key marks NodeId as the row's identity for data-annotation
      /// consumers.
      /// </summary>
      internal sealed class AgentSetupTreeViewResultMetadata
      {
        [Key]
        public object NodeId{ get; set; }
      }
    
      public AgentSetupTreeViewResult()
      {
      }

            /// <summary>
            /// The Storage settings below name these fields, so LINQ to SQL can fill them directly
            /// when loading rows without going through the setters or their hooks.
            /// </summary>
            private int _NodeId;

            private System.Nullable<int> _ParentNodeId;

            private string _NodeText;

            private System.Nullable<int> _AgentId;

            private string _IconName;
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeId", DbType="Int NOT NULL")]
      public int NodeId
      {
        get
        {
          return this._NodeId;
        }
        set
        {
          // Assigning the value already held fires neither hook.
          if ((this._NodeId != value))
          {
            this.OnNodeIdChanging(value);
                    this._NodeId = value;
            this.OnNodeIdChanged();
          }
        }
      }

      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentNodeId", DbType="Int")]
      public System.Nullable<int> ParentNodeId
      {
        get
        {
          return this._ParentNodeId;
        }
        set
        {
          // Lifted nullable comparison treats null and null as equal, so no hooks fire then, while
          // null against 5 counts as a change.
          if ((this._ParentNodeId != value))
          {
            this.OnParentNodeIdChanging(value);
                    this._ParentNodeId = value;
            this.OnParentNodeIdChanged();
          }
        }
      }
    
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeText", DbType="NVarChar(500)")]
      public string NodeText
      {
        get
        {
          return this._NodeText;
        }
        set
        {
          // String inequality compares contents, not references. The NVarChar(500) length is not
          // checked by this setter.
          if ((this._NodeText != value))
          {
            this.OnNodeTextChanging(value);
                    this._NodeText = value;
            this.OnNodeTextChanged();
          }
        }
      }

      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int")]
      public System.Nullable<int> AgentId
      {
        get
        {
          return this._AgentId;
        }
        set
        {
          if ((this._AgentId != value))
          {
            this.OnAgentIdChanging(value);
                    this._AgentId = value;
            this.OnAgentIdChanged();
          }
        }
      }

      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconName", DbType="NVarChar(128)")]
      public string IconName
      {
        get
        {
          return this._IconName;
        }
        set
        {
          if ((this._IconName != value))
          {
            this.OnIconNameChanging(value);
                    this._IconName = value;
            this.OnIconNameChanged();
          }
        }
      }
    }
}
