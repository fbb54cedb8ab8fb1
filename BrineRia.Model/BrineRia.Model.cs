/*
 * Defines four entity types of the RechargeModel conceptual model, each deriving from EntityObject
 * so that an Entity Framework ObjectContext can track them. Every scalar property keeps its value
 * in a private field and wraps each write in ReportPropertyChanging and ReportPropertyChanged, so
 * change tracking and property-change listeners see both the old and the new value. Navigation
 * properties hold no state of their own. They ask the entity's RelationshipManager for an
 * EntityReference or EntityCollection, chosen by a qualified association name and a role name.
 * Three small classes are keyed by one integer and point at one profile each, while
 * RechargeCommissionProfile carries audit columns and exposes collections of rows that refer to
 * it, including RechargeBanUserCommissionProfile. Static Create methods return a detached instance
 * with its key and non-nullable fields already set, ready to be added to a context.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BrineRia.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanTerminalLimitProductProfile")]
    public partial class RechargeBanTerminalLimitProductProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RechargeBanTerminalLimitProductProfile object.
        /// </summary>
        /// <param name="banTerminalId">Initial value of the BanTerminalId property.</param>
        public static RechargeBanTerminalLimitProductProfile CreateRechargeBanTerminalLimitProductProfile(global::System.Int32 banTerminalId)
        {
            // The new instance belongs to no ObjectContext yet, so setting its key below goes
            // through the setter freely; once a context tracks the entity, the change tracker
            // rejects a new value for a key property.
            RechargeBanTerminalLimitProductProfile rechargeBanTerminalLimitProductProfile = new RechargeBanTerminalLimitProductProfile();
            // BanTerminalId is the only scalar property, so it is the only argument. The related
            // RechargeLimitProductProfile is left empty and can be set later through either
            // navigation property.
            rechargeBanTerminalLimitProductProfile.BanTerminalId = banTerminalId;
            return rechargeBanTerminalLimitProductProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BanTerminalId
        {
            get
            {
                return _BanTerminalId;
            }
            set
            {
                // Must run before the field is overwritten, because the state manager takes the
                // current value as the original here; calling it after the assignment would record
                // the new value as the original.
                this.ReportPropertyChanging("BanTerminalId");
                // For an Int32 SetValidValue only returns the value unchanged; the nullability
                // checks that matter apply to the string properties further down.
                this._BanTerminalId = StructuralObject.SetValidValue(value);
                // Marks the property as modified in the entity's state entry and raises
                // PropertyChanged. The tracker expects this call to follow a matching
                // ReportPropertyChanging, and an unpaired call raises InvalidOperationException.
                this.ReportPropertyChanged("BanTerminalId");
            }
        }
        /// <summary>
        /// Holds the key. It is 0 until the setter or the factory assigns it, and writing the field
        /// directly would bypass change tracking and notification.
        /// </summary>
        private global::System.Int32 _BanTerminalId;

        #endregion
        #region Relationship Names
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanTerminalLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile")]
        public global::BrineRia.Model.RechargeLimitProductProfile RechargeLimitProductProfile
        {
            get
            {
                // Value is null when no related profile is attached or loaded. The association
                // string must carry the RechargeModel prefix and the role name must match the end
                // named in the attribute above, or the RelationshipManager throws on first use.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanTerminalLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value;
            }
            // Assigning an entity links this row to that profile, and the RelationshipManager
            // keeps the other end of the association in step. Assigning null removes the link; it
            // does not delete the profile.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanTerminalLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::BrineRia.Model.RechargeLimitProductProfile> RechargeLimitProductProfileReference
        {
            get
            {
                // Returns the EntityReference object itself, so callers can call Load, check
                // IsLoaded or read EntityKey without going through Value. Browsable(false) hides
                // it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanTerminalLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile");
            }
            set
            {
                // A null assignment is ignored and the current reference stays as it is.
                // InitializeRelatedReference attaches a reference that arrived with this entity,
                // for example after deserialization, and throws if this entity is already attached
                // to a context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanTerminalLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanUserCommissionProfile")]
    public partial class RechargeBanUserCommissionProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RechargeBanUserCommissionProfile object.
        /// </summary>
        /// <param name="banUserId">Initial value of the BanUserId property.</param>
        public static RechargeBanUserCommissionProfile CreateRechargeBanUserCommissionProfile(global::System.Int32 banUserId)
        {
            // Same shape as the terminal factory: a detached RechargeBanUserCommissionProfile with
            // BanUserId set and no RechargeCommissionProfile linked.
            RechargeBanUserCommissionProfile rechargeBanUserCommissionProfile = new RechargeBanUserCommissionProfile();
            // Assigning through the property rather than the field keeps the factory on the same
            // notification path as any later edit.
            rechargeBanUserCommissionProfile.BanUserId = banUserId;
            return rechargeBanUserCommissionProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BanUserId
        {
            get
            {
                return _BanUserId;
            }
            set
            {
                // Once this entity is tracked, the change tracker refuses a changed key value, so
                // rows with another BanUserId have to be created as new entities.
                this.ReportPropertyChanging("BanUserId");
                // Returns the integer unchanged; no range check applies to the key here.
                this._BanUserId = StructuralObject.SetValidValue(value);
                // Completes the changing/changed pair started two lines above; both calls name the
                // same property string.
                this.ReportPropertyChanged("BanUserId");
            }
        }
        /// <summary>
        /// Key backing field; defaults to 0 on a new instance.
        /// </summary>
        private global::System.Int32 _BanUserId;

        #endregion
        #region Relationship Names
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile")]
        public global::BrineRia.Model.RechargeCommissionProfile RechargeCommissionProfile
        {
            get
            {
                // This reference is the single-valued end of the association whose collection end
                // is RechargeCommissionProfile.RechargeBanUserCommissionProfiles below. Setting
                // either side makes the RelationshipManager reflect the link on the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value;
            }
            // A profile assigned here appears in that profile's RechargeBanUserCommissionProfiles
            // collection; null detaches this row from its profile.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::BrineRia.Model.RechargeCommissionProfile> RechargeCommissionProfileReference
        {
            get
            {
                // Gives direct access to the EntityReference for explicit loading or for reading
                // the related key when the profile itself is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile");
            }
            set
            {
                // Skipping null keeps a reference already in place; InitializeRelatedReference is
                // used only for a detached entity whose related end has not been set up yet.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BrineRia.Model.RechargeCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanUserLimitProductProfile")]
    public partial class RechargeBanUserLimitProductProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RechargeBanUserLimitProductProfile object.
        /// </summary>
        /// <param name="banUserId">Initial value of the BanUserId property.</param>
        public static RechargeBanUserLimitProductProfile CreateRechargeBanUserLimitProductProfile(global::System.Int32 banUserId)
        {
            // Creates a detached RechargeBanUserLimitProductProfile keyed by BanUserId. The value
            // may equal a BanUserId in RechargeBanUserCommissionProfile because the two are
            // separate entity types with separate keys.
            RechargeBanUserLimitProductProfile rechargeBanUserLimitProductProfile = new RechargeBanUserLimitProductProfile();
            rechargeBanUserLimitProductProfile.BanUserId = banUserId;
            return rechargeBanUserLimitProductProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BanUserId
        {
            get
            {
                return _BanUserId;
            }
            set
            {
                // Same ordering rule as the other setters: capture the original value first, then
                // write, then report the change.
                this.ReportPropertyChanging("BanUserId");
                // SetValidValue returns the Int32 unchanged.
                this._BanUserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanUserId");
            }
        }
        /// <summary>
        /// Key backing field for this entity type.
        /// </summary>
        private global::System.Int32 _BanUserId;

        #endregion
        #region Relationship Names
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanUserLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile")]
        public global::BrineRia.Model.RechargeLimitProductProfile RechargeLimitProductProfile
        {
            get
            {
                // The target type is the same as in RechargeBanTerminalLimitProductProfile, but
                // the association name differs, so a limit profile tracks user rows and terminal
                // rows through two independent relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanUserLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value;
            }
            // Setting this changes only the user-side association named above; the terminal-side
            // association of the same profile is untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanUserLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::BrineRia.Model.RechargeLimitProductProfile> RechargeLimitProductProfileReference
        {
            get
            {
                // Exposes the EntityReference for Load or for reading EntityKey without touching
                // Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanUserLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile");
            }
            set
            {
                // A null assignment does nothing; any other value is attached as the initial
                // reference and throws if this entity is already attached to a context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BrineRia.Model.RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanUserLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeCommissionProfile")]
    public partial class RechargeCommissionProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RechargeCommissionProfile object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="profile">Initial value of the Profile property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        public static RechargeCommissionProfile CreateRechargeCommissionProfile(global::System.Int32 id, global::System.String profile, global::System.Byte status, global::System.DateTime creationDate, global::System.String createdBy, global::System.DateTime modifiedDate, global::System.String modifiedBy)
        {
            // Takes every non-nullable scalar of the entity as an argument. The properties are
            // assigned one after another, so if a string check fails the partly filled instance is
            // dropped and the exception reaches the caller.
            RechargeCommissionProfile rechargeCommissionProfile = new RechargeCommissionProfile();
            rechargeCommissionProfile.Id = id;
            // Profile is non-nullable, so a null argument makes its setter throw
            // ConstraintException before the remaining fields are assigned; an empty string is
            // accepted.
            rechargeCommissionProfile.Profile = profile;
            // Status is a Byte, so it only holds 0 to 255. An int must be cast to reach it, and an
            // unchecked cast wraps: (byte)300 gives 44.
            rechargeCommissionProfile.Status = status;
            // Both dates come from the caller; the factory does not fill in the current time, so
            // the caller decides which clock and time zone apply.
            rechargeCommissionProfile.CreationDate = creationDate;
            // CreatedBy goes through the same non-null string check as Profile.
            rechargeCommissionProfile.CreatedBy = createdBy;
            rechargeCommissionProfile.ModifiedDate = modifiedDate;
            // ModifiedBy is required even on a new row, so the caller has to supply a value at
            // creation time.
            rechargeCommissionProfile.ModifiedBy = modifiedBy;
            return rechargeCommissionProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, so once the entity is tracked the change tracker refuses a
                // changed value here.
                this.ReportPropertyChanging("Id");
                this._Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Key backing field; 0 until assigned.
        /// </summary>
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Profile
        {
            get
            {
                return _Profile;
            }
            set
            {
                this.ReportPropertyChanging("Profile");
                // The false argument marks the property as non-nullable: SetValidValue throws
                // ConstraintException for null and returns any other string, including an empty
                // one, unchanged.
                this._Profile = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Profile");
            }
        }
        /// <summary>
        /// Stays null on an instance built with the parameterless constructor until Profile is set;
        /// only the setter enforces the non-null rule.
        /// </summary>
        private global::System.String _Profile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // Any byte value is accepted; the code puts no further limit on Status.
                this._Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        /// <summary>
        /// Defaults to 0 on a new instance.
        /// </summary>
        private global::System.Byte _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                this.ReportPropertyChanging("CreationDate");
                // SetValidValue returns a DateTime unchanged; no range check is made here, so
                // DateTime.MinValue passes unless the store rejects it.
                this._CreationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreationDate");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _CreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // A null CreatedBy throws ConstraintException through the non-nullable check, here
                // and in the factory alike.
                this._CreatedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        /// <summary>
        /// Null until the setter runs on an instance not built by the factory.
        /// </summary>
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedDate");
                // The setter does not compare ModifiedDate with CreationDate; any ordering between
                // the two is left to callers.
                this._ModifiedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedDate");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _ModifiedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // Uses the same non-null string check as CreatedBy; nothing updates ModifiedBy or
                // ModifiedDate on its own when other properties change.
                this._ModifiedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _ModifiedBy;

        #endregion
        #region Relationship Names
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeBanSportBookCommissionProfile")]
        public EntityCollection<global::BrineRia.Model.RechargeBanSportBookCommissionProfile> RechargeBanSportBookCommissionProfiles
        {
            get
            {
                // GetRelatedCollection returns a collection object, not null, even when nothing is
                // related; it is empty until related rows are attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BrineRia.Model.RechargeBanSportBookCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeBanSportBookCommissionProfile");
            }
            set
            {
                // A null assignment leaves the existing collection alone. Any other value is
                // attached as the initial collection and throws if this profile is already
                // attached to a context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BrineRia.Model.RechargeBanSportBookCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeBanSportBookCommissionProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeBanStoringCenterCommissionProfile")]
        public EntityCollection<global::BrineRia.Model.RechargeBanStoringCenterCommissionProfile> RechargeBanStoringCenterCommissionProfiles
        {
            get
            {
                // Rows of RechargeBanStoringCenterCommissionProfile that point at this profile
                // through the named association; loading them is a separate step from loading the
                // profile.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BrineRia.Model.RechargeBanStoringCenterCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeBanStoringCenterCommissionProfile");
            }
            set
            {
                // Same guard as the other collection setters: null is ignored, and initialization
                // is only valid while this entity is detached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BrineRia.Model.RechargeBanStoringCenterCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeBanStoringCenterCommissionProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeBanTerminalCommissionProfile")]
        public EntityCollection<global::BrineRia.Model.RechargeBanTerminalCommissionProfile> RechargeBanTerminalCommissionProfiles
        {
            get
            {
                // Collection end of the terminal commission association; adding to it links each
                // added row to this profile.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BrineRia.Model.RechargeBanTerminalCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeBanTerminalCommissionProfile");
            }
            set
            {
                // Null is skipped; a non-null collection becomes this end's initial contents.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BrineRia.Model.RechargeBanTerminalCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeBanTerminalCommissionProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeBanUserCommissionProfile")]
        public EntityCollection<global::BrineRia.Model.RechargeBanUserCommissionProfile> RechargeBanUserCommissionProfiles
        {
            get
            {
                // Inverse of RechargeBanUserCommissionProfile.RechargeCommissionProfile above.
                // XmlIgnore on both ends keeps XmlSerializer from looping between them, while
                // DataContract(IsReference=true) lets the data contract serializer write each
                // object once and refer back to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BrineRia.Model.RechargeBanUserCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeBanUserCommissionProfile");
            }
            set
            {
                // Null leaves the collection as it is; the method throws if the profile is already
                // tracked by a context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BrineRia.Model.RechargeBanUserCommissionProfile>("RechargeModel.FK_RechargeBanUserCommissionProfiles_RechargeCommissionProfile", "RechargeBanUserCommissionProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeCommissionProfileDetails_RechargeCommissionProfile", "RechargeCommissionProfileDetail")]
        public EntityCollection<global::BrineRia.Model.RechargeCommissionProfileDetail> RechargeCommissionProfileDetails
        {
            get
            {
                // Detail rows owned through this association; the collection is empty, not null,
                // when none are loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BrineRia.Model.RechargeCommissionProfileDetail>("RechargeModel.FK_RechargeCommissionProfileDetails_RechargeCommissionProfile", "RechargeCommissionProfileDetail");
            }
            set
            {
                // Ignored for null; a non-null collection is attached as the initial detail set of
                // a detached profile.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BrineRia.Model.RechargeCommissionProfileDetail>("RechargeModel.FK_RechargeCommissionProfileDetails_RechargeCommissionProfile", "RechargeCommissionProfileDetail", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
