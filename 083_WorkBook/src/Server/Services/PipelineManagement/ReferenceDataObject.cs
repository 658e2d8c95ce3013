/*
 * Client-side entity for one reference-data row, identified by the pair DimNum and RefId and
 * carrying a required RefName. It also holds a link to one DimensionSettingData parent. The link
 * lives in an EntityRef that is created on first read and finds the parent by matching DimNum. Its
 * setter keeps three things in step: the foreign key DimNum, the EntityRef, and the parent's
 * ReferenceDataObjects collection. Scalar setters validate and raise change notifications before
 * and after storing, and GetIdentity builds the composite key from the two key fields.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// ReferenceData Object for reference data for pipelines
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
public sealed partial class ReferenceDataObject : Entity
    {
        
        #region Metadaten
        
        /// <summary>
        /// The association links this object's DimNum to the parent's DimNum and marks this side as
        /// the one holding the foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("DimensionSettingData_ReferenceDataObject", "DimNum", "DimNum", IsForeignKey=true)]
        public DimensionSettingData DimensionSettingData
        {
            get
            {
                // The EntityRef is built lazily rather than in the constructor, and the setter
                // relies on this getter having run before it touches the field.
                if ((this._dimensionSettingData == null))
                {
                    this._dimensionSettingData = new EntityRef<DimensionSettingData>(this, "DimensionSettingData", this.FilterDimensionSettingData);
                }
                return this._dimensionSettingData.Entity;
            }
            set
            {
                // Reading through the getter fetches the current parent and also makes sure the
                // EntityRef field exists before it is dereferenced below.
                DimensionSettingData previous = this.DimensionSettingData;
                // This is a reference comparison, so assigning the same parent instance again does
                // nothing and raises no events.
                if ((previous != value))
                {
                    this.OnDimensionSettingDataChanging(value);
                    this.ValidateProperty("DimensionSettingData", value);
                    // The old parent is detached first by clearing the reference and removing this
                    // object from its collection, so the object never sits under two parents.
                    if ((previous != null))
                    {
                        this._dimensionSettingData.Entity = null;
                        previous.ReferenceDataObjects.Remove(this);
                    }
                    if ((value != null))
                    {
                        // DimNum is copied before the EntityRef is set so that the filter, which
                        // compares DimNum values, matches the new parent. For example, a parent
                        // with DimNum 4 makes this object's identity (4, RefId).
                        this.DimNum = value.DimNum;
                    }
                    else
                    {
                        // Clearing the parent resets DimNum to 0, which also changes this object's
                        // key.
                        this.DimNum = default(int);
                    }
                    this._dimensionSettingData.Entity = value;
                    if ((value != null))
                    {
                        // The object joins the new parent's collection last, after both the key
                        // and the reference already point at that parent.
                        value.ReferenceDataObjects.Add(this);
                    }
                    this.OnDimensionSettingDataChanged();
                    this.RaisePropertyChanged("DimensionSettingData");
                }
            }
        }
        
        /// <summary>
        /// DimNum is both part of the key and the foreign key. With ConcurrencyCheck and
        /// RoundtripOriginal, its original value travels back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.OnDimNumChanging(value);
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        /// <summary>
        /// RefId is the second half of the composite key, so two instances with equal DimNum and
        /// RefId have the same identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required makes ValidateProperty in the setter reject null, empty or whitespace-only
        /// names.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefName
        {
            get
            {
                return this._refName;
            }
            set
            {
                if ((this._refName != value))
                {
                    this.OnRefNameChanging(value);
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                    this.OnRefNameChanged();
                }
            }
        }
        #endregion
        private EntityRef<DimensionSettingData> _dimensionSettingData;
        
        private int _dimNum;
        
        private int _refId;
        
        private string _refName;
        
        #region Erweiterbarkeitsmethoden
        partial void OnDimensionSettingDataChanged();
        
        partial void OnDimensionSettingDataChanging(DimensionSettingData value);
        
        partial void OnDimNumChanged();
        
        partial void OnDimNumChanging(int value);
        
        partial void OnRefIdChanged();
        
        partial void OnRefIdChanging(int value);
        
        partial void OnRefNameChanged();
        
        partial void OnRefNameChanging(string value);
        #endregion
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ReferenceDataObject"/>.
        /// </summary>
        public ReferenceDataObject()
        {
            ;
        }
/// <summary>
/// This is the predicate for the EntityRef. It reads DimNum when it is evaluated, which is why the
/// setter assigns DimNum before the parent.
/// </summary>
private bool FilterDimensionSettingData(DimensionSettingData entity)
{
    return entity.DimNum == DimNum;
}
        /// <summary>
        /// Holt die Entitätsenschlüssel, die diese Entitätsinstanz eindeutig identifizieren.
        /// </summary>
        /// <returns>Enthält den Primärschlüsselwert für diese Entitätsinstanz.</returns>
        public override object GetIdentity()
        {
            // The identity is a composite key; for example, DimNum 3 and RefId 12 give a key built
            // from (3, 12).
            return EntityKey.Create<int, int>(this._dimNum, this._refId);
        }
        /// <summary>
        /// Gibt die Zeichenfolgendarstellung dieser Instanz zurück.
        /// </summary>
        /// <returns>Die vollqualifizierte Zeichenfolge dieser Instanz.</returns>
        public override string ToString()
        {
            // Convert.ToString on a string returns it unchanged, so a null RefName gives null.
            return global::System.Convert.ToString(this.RefName);
        }
    }
}
