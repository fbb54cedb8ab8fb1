/*
 * Maps one IncompatibleBet row onto an Entity Framework entity object that links two BetType
 * entities, a base one and an associated one, through two separate relationships. Each scalar
 * setter brackets its store with ReportPropertyChanging and ReportPropertyChanged, so the object
 * context's change tracker records the edit. The two navigation properties and their reference
 * properties all go through the same RelationshipManager, so a value set through either form is
 * seen by the other. Warning 1591 is turned off so that public members without XML documentation
 * build without warnings.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BrineRia.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="IncompatibleBet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class IncompatibleBet : EntityObject, BrineRia.Model.Tracking.ITrackable
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new IncompatibleBet object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static IncompatibleBet CreateIncompatibleBet(global::System.Int32 id, global::System.DateTime creationDate, global::System.String createdBy, global::System.DateTime modifiedDate, global::System.String modifiedBy)
        {
            // The factory fills only the non-nullable scalars; Status stays null and both BetType
            // links stay empty until set or loaded.
            IncompatibleBet incompatibleBet = new IncompatibleBet();
            incompatibleBet.Id = id;
            incompatibleBet.CreationDate = creationDate;
            // CreatedBy and ModifiedBy pass through setters that reject null, so a null argument
            // here throws before the object is returned.
            incompatibleBet.CreatedBy = createdBy;
            incompatibleBet.ModifiedDate = modifiedDate;
            // Each assignment runs the full property setter, so change notifications fire even for
            // a new, unattached instance.
            incompatibleBet.ModifiedBy = modifiedBy;
            return incompatibleBet;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 Id
        {
            // Id is the entity key (EntityKeyProperty=true), which the context uses to identify
            // the row.
            get
            {
                return _Id;
            }
            set
            {
                // The changing notice must come before the field is written so the tracker can
                // capture the old value first.
                this.ReportPropertyChanging("Id");
                // For a non-nullable value type, SetValidValue passes the value through unchanged.
                this._Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Backing field for the key; it is written only through the Id setter, which keeps the
        /// tracker informed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Nullable<global::System.Byte> Status
        {
            // Status is the one nullable scalar; null means no status is stored for the row.
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // SetValidValue accepts null here, because the property is Nullable<Byte>.
                this._Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Byte> _Status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // CreationDate is required (IsNullable=false), but a DateTime field cannot be
                // null, so no check runs.
                this.ReportPropertyChanging("CreationDate");
                this._CreationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreationDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _CreationDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // The false argument marks the string as non-nullable; setting null throws a
                // ConstraintException rather than storing it.
                this._CreatedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedDate");
                // ModifiedDate follows the same changing, store and changed order as every other
                // scalar.
                this._ModifiedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _ModifiedDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // The same null rule applies as for CreatedBy; an empty string is allowed, only
                // null is refused.
                this._ModifiedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _ModifiedBy;
        #endregion

        
        /// <summary>
        /// There are no comments for BetType in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotIncompatibilityBets_BetTypesId", "BetType")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public BetType BaseBetType
        {
            get
            {
                // Returns the Value of the reference for the base relationship, which is null when
                // no BetType has been set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetTypesId", "BetType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetTypesId", "BetType").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for BetTypeReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<BetType> BaseBetTypeReference
        {
            get
            {
                // Returns the live EntityReference for the base relationship, which callers can
                // use to load the related BetType or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetTypesId", "BetType");
            }
            set
            {
                // A null reference is ignored rather than clearing the link; to remove the related
                // BetType, set BaseBetType to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetTypesId", "BetType", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for BetType in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotIncompatibilityBets_BetUnavailableBetId", "BetType")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public BetType AssociatedBetType
        {
            get
            {
                // Same pattern as BaseBetType but on the second relationship, so the two
                // properties can point at different BetType rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetUnavailableBetId", "BetType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetUnavailableBetId", "BetType").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for BetTypeReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<BetType> AssociatedBetTypeReference
        {
            get
            {
                // This EntityReference is separate from BaseBetTypeReference because it belongs to
                // a different relationship name, even though both target BetType.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetUnavailableBetId", "BetType");
            }
            set
            {
                // As with the base reference, a null assignment leaves the current link unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BetType>("LottoModel.FKLotIncompatibilityBets_BetUnavailableBetId", "BetType", value);
                }
            }
        }
    }

    #endregion
    
}
#pragma warning restore 1591
