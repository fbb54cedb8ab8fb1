namespace BrineRia.Model {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanSportBookCommissionProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RechargeBanSportBookCommissionProfile : EntityObject {
        /// <summary>
        /// Create a new RechargeBanSportBookCommissionProfile object.
        /// </summary>
        /// <param name="banSportBookId">Initial value of the BanSportBookId property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static RechargeBanSportBookCommissionProfile CreateRechargeBanSportBookCommissionProfile(global::System.Int32 banSportBookId) {
            RechargeBanSportBookCommissionProfile rechargeBanSportBookCommissionProfile = new RechargeBanSportBookCommissionProfile();
            rechargeBanSportBookCommissionProfile.BanSportBookId = banSportBookId;
            return rechargeBanSportBookCommissionProfile;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 BanSportBookId {
            get {
                return this._BanSportBookId;
            }
            set {
                this.ReportPropertyChanging("BanSportBookId");
                this._BanSportBookId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanSportBookId");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _BanSportBookId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public RechargeCommissionProfile RechargeCommissionProfile {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<RechargeCommissionProfile> RechargeCommissionProfileReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanSportBookCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanSportBookLimitProductProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RechargeBanSportBookLimitProductProfile : EntityObject {
        /// <summary>
        /// Create a new RechargeBanSportBookLimitProductProfile object.
        /// </summary>
        /// <param name="banSportBookId">Initial value of the BanSportBookId property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static RechargeBanSportBookLimitProductProfile CreateRechargeBanSportBookLimitProductProfile(global::System.Int32 banSportBookId) {
            RechargeBanSportBookLimitProductProfile rechargeBanSportBookLimitProductProfile = new RechargeBanSportBookLimitProductProfile();
            rechargeBanSportBookLimitProductProfile.BanSportBookId = banSportBookId;
            return rechargeBanSportBookLimitProductProfile;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 BanSportBookId {
            get {
                return this._BanSportBookId;
            }
            set {
                this.ReportPropertyChanging("BanSportBookId");
                this._BanSportBookId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanSportBookId");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _BanSportBookId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanSportBookLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public RechargeLimitProductProfile RechargeLimitProductProfile {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanSportBookLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanSportBookLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<RechargeLimitProductProfile> RechargeLimitProductProfileReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanSportBookLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanSportBookLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanStoringCenterCommissionProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RechargeBanStoringCenterCommissionProfile : EntityObject {
        /// <summary>
        /// Create a new RechargeBanStoringCenterCommissionProfile object.
        /// </summary>
        /// <param name="banStoringCenterId">Initial value of the BanStoringCenterId property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static RechargeBanStoringCenterCommissionProfile CreateRechargeBanStoringCenterCommissionProfile(global::System.Int32 banStoringCenterId) {
            RechargeBanStoringCenterCommissionProfile rechargeBanStoringCenterCommissionProfile = new RechargeBanStoringCenterCommissionProfile();
            rechargeBanStoringCenterCommissionProfile.BanStoringCenterId = banStoringCenterId;
            return rechargeBanStoringCenterCommissionProfile;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 BanStoringCenterId {
            get {
                return this._BanStoringCenterId;
            }
            set {
                this.ReportPropertyChanging("BanStoringCenterId");
                this._BanStoringCenterId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanStoringCenterId");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _BanStoringCenterId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public RechargeCommissionProfile RechargeCommissionProfile {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<RechargeCommissionProfile> RechargeCommissionProfileReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanStoringCenterCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanStoringCenterLimitProductProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RechargeBanStoringCenterLimitProductProfile : EntityObject {
        /// <summary>
        /// Create a new RechargeBanStoringCenterLimitProductProfile object.
        /// </summary>
        /// <param name="banStoringCenterId">Initial value of the BanStoringCenterId property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static RechargeBanStoringCenterLimitProductProfile CreateRechargeBanStoringCenterLimitProductProfile(global::System.Int32 banStoringCenterId) {
            RechargeBanStoringCenterLimitProductProfile rechargeBanStoringCenterLimitProductProfile = new RechargeBanStoringCenterLimitProductProfile();
            rechargeBanStoringCenterLimitProductProfile.BanStoringCenterId = banStoringCenterId;
            return rechargeBanStoringCenterLimitProductProfile;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 BanStoringCenterId {
            get {
                return this._BanStoringCenterId;
            }
            set {
                this.ReportPropertyChanging("BanStoringCenterId");
                this._BanStoringCenterId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanStoringCenterId");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _BanStoringCenterId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanStoringCenterLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public RechargeLimitProductProfile RechargeLimitProductProfile {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanStoringCenterLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanStoringCenterLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<RechargeLimitProductProfile> RechargeLimitProductProfileReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanStoringCenterLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RechargeLimitProductProfile>("RechargeModel.FK_RechargeBanStoringCenterLimitProductProfiles_RechargeLimitProductProfile", "RechargeLimitProductProfile", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanTerminalCommissionProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RechargeBanTerminalCommissionProfile : EntityObject {
        /// <summary>
        /// Create a new RechargeBanTerminalCommissionProfile object.
        /// </summary>
        /// <param name="banTerminalId">Initial value of the BanTerminalId property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static RechargeBanTerminalCommissionProfile CreateRechargeBanTerminalCommissionProfile(global::System.Int32 banTerminalId) {
            RechargeBanTerminalCommissionProfile rechargeBanTerminalCommissionProfile = new RechargeBanTerminalCommissionProfile();
            rechargeBanTerminalCommissionProfile.BanTerminalId = banTerminalId;
            return rechargeBanTerminalCommissionProfile;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 BanTerminalId {
            get {
                return this._BanTerminalId;
            }
            set {
                this.ReportPropertyChanging("BanTerminalId");
                this._BanTerminalId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BanTerminalId");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _BanTerminalId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public RechargeCommissionProfile RechargeCommissionProfile {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<RechargeCommissionProfile> RechargeCommissionProfileReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RechargeCommissionProfile>("RechargeModel.FK_RechargeBanTerminalCommissionProfiles_RechargeCommissionProfile", "RechargeCommissionProfile", value);
                }
            }
        }
    }
}
