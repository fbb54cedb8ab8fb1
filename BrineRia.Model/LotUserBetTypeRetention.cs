namespace BrineRia.Model {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using BrineRia.Model.Tracking;


    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="UserBetTypeRetention")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserBetTypeRetention : EntityObject, ITrackable {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserBetTypeRetention object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="percentage">Initial value of the Percentage property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static UserBetTypeRetention CreateUserBetTypeRetention(int id, double percentage, global::System.DateTime creationDate, string createdBy, global::System.DateTime modifiedDate, string modifiedBy) {
            UserBetTypeRetention userBetTypeRetention = new UserBetTypeRetention();
            userBetTypeRetention.Id = id;
            userBetTypeRetention.Percentage = percentage;
            userBetTypeRetention.CreationDate = creationDate;
            userBetTypeRetention.CreatedBy = createdBy;
            userBetTypeRetention.ModifiedDate = modifiedDate;
            userBetTypeRetention.ModifiedBy = modifiedBy;
            return userBetTypeRetention;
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
        public double Percentage {
            get {
                return _Percentage;
            }
            set {
                this.OnPercentageChanging(value);
                this.ReportPropertyChanging("Percentage");
                _Percentage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Percentage");
                this.OnPercentageChanged();
            }
        }
        private double _Percentage;
        partial void OnPercentageChanging(double value);
        partial void OnPercentageChanged();
    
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
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotUserBetTypeRetentions_UserId", "Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Users User {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.LotUserBetTypeRetentions_UserId", "Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.LotUserBetTypeRetentions_UserId", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<Users> UserReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.LotUserBetTypeRetentions_UserId", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("LottoModel.LotUserBetTypeRetentions_UserId", "Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotUserBetTypeRetentions_BetTypeId", "BetType")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public BetType BetType {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.LotUserBetTypeRetentions_BetTypeId", "BetType").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.LotUserBetTypeRetentions_BetTypeId", "BetType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<BetType> BetTypeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.LotUserBetTypeRetentions_BetTypeId", "BetType");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BetType>("LottoModel.LotUserBetTypeRetentions_BetTypeId", "BetType", value);
                }
            }
        }
        #endregion
    }

}
