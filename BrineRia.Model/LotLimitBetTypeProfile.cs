namespace BrineRia.Model {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using BrineRia.Model.Tracking;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="LimitBetTypeProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(LimitBetTypeProfileMetadata))]
    public partial class LimitBetTypeProfile : EntityObject, ITrackable {
        #region Factory Method
    
        /// <summary>
        /// Create a new LimitBetTypeProfile object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="profile">Initial value of the Profile property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static LimitBetTypeProfile CreateLimitBetTypeProfile(int id, string profile, global::System.Byte status, global::System.DateTime creationDate, string createdBy, global::System.DateTime modifiedDate, string modifiedBy) {
            LimitBetTypeProfile limitBetTypeProfile = new LimitBetTypeProfile();
            limitBetTypeProfile.Id = id;
            limitBetTypeProfile.Profile = profile;
            limitBetTypeProfile.Status = status;
            limitBetTypeProfile.CreationDate = creationDate;
            limitBetTypeProfile.CreatedBy = createdBy;
            limitBetTypeProfile.ModifiedDate = modifiedDate;
            limitBetTypeProfile.ModifiedBy = modifiedBy;
            return limitBetTypeProfile;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int Id {
            get {
                return _Id;
            }
            set {
                this.OnIdChanging(value);
                this.ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
                this.OnIdChanged();
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string Profile {
            get {
                return _Profile;
            }
            set {
                this.OnProfileChanging(value);
                this.ReportPropertyChanging("Profile");
                _Profile = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Profile");
                this.OnProfileChanged();
            }
        }
        private string _Profile;
        partial void OnProfileChanging(string value);
        partial void OnProfileChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public byte Status {
            get {
                return _Status;
            }
            set {
                this.OnStatusChanging(value);
                this.ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
                this.OnStatusChanged();
            }
        }
        private byte _Status;
        partial void OnStatusChanging(byte value);
        partial void OnStatusChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime CreationDate {
            get {
                return _CreationDate;
            }
            set {
                this.OnCreationDateChanging(value);
                this.ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreationDate");
                this.OnCreationDateChanged();
            }
        }
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime ModifiedDate {
            get {
                return _ModifiedDate;
            }
            set {
                this.OnModifiedDateChanging(value);
                this.ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedDate");
                this.OnModifiedDateChanged();
            }
        }
        private global::System.DateTime _ModifiedDate;
        partial void OnModifiedDateChanging(global::System.DateTime value);
        partial void OnModifiedDateChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string ModifiedBy {
            get {
                return _ModifiedBy;
            }
            set {
                this.OnModifiedByChanging(value);
                this.ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ModifiedBy");
                this.OnModifiedByChanged();
            }
        }
        private string _ModifiedBy;
        partial void OnModifiedByChanging(string value);
        partial void OnModifiedByChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanSportBooks_LotLimitBetTypeProfilesId", "SportBook")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<SportBook> SportBooks {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SportBook>("LottoModel.FKBanSportBooks_LotLimitBetTypeProfilesId", "SportBook");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SportBook>("LottoModel.FKBanSportBooks_LotLimitBetTypeProfilesId", "SportBook", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanStoringCenters_LotLimitBetTypeProfilesId", "StoringCenter")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<StoringCenter> StoringCenters {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StoringCenter>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "StoringCenter");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StoringCenter>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "StoringCenter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_LotLimitBetTypeProfilesId", "Terminal")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<Terminal> Terminals {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Terminal>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "Terminal");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Terminal>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "Terminal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanUsers_LotLimitBetTypeProfilesId", "Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<Users> Users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("LottoModel.FKBanUsers_LotLimitBetTypeProfilesId", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("LottoModel.FKBanUsers_LotLimitBetTypeProfilesId", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotLimitBetTypeProfileDetails_LotLimitBetTypeProfiles", "LotLimitBetTypeProfileDetail")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<LimitBetTypeProfileDetail> Details {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LimitBetTypeProfileDetail>("LottoModel.FK_LotLimitBetTypeProfileDetails_LotLimitBetTypeProfiles", "LotLimitBetTypeProfileDetail");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LimitBetTypeProfileDetail>("LottoModel.FK_LotLimitBetTypeProfileDetails_LotLimitBetTypeProfiles", "LotLimitBetTypeProfileDetail", value);
                }
            }
        }
        #endregion
    }

    public class LimitBetTypeProfileMetadata
    {
        [StringLength(30, ErrorMessage = "El nombre no debe tener mas de 30 caracteres")]
        public string Profile { get; set; }
    }
}
