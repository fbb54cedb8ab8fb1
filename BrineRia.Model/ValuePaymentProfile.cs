/*
 * Maps one payment-profile row to an Entity Framework ObjectContext entity, with seven required
 * scalar columns and five one-to-many collections reached through the relationship manager. Each
 * scalar setter runs in the same order: a partial "changing" hook sees the new value, the tracker
 * is told the property is about to change, the value is validated and stored, the tracker is told
 * it changed, and a partial "changed" hook runs. The collections have no backing fields. Each
 * getter asks the relationship manager for the collection bound to a named association, so all
 * related-entity state lives in the tracker. IsReference on the data contract lets cyclic object
 * graphs serialize as references instead of repeating objects.
 */
namespace BrineRia.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="ValuePaymentProfile")]
    public partial class ValuePaymentProfile : global::System.Data.Objects.DataClasses.EntityObject, BrineRia.Model.Tracking.ITrackable
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ValuePaymentProfile object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="profile">Initial value of the Profile property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static ValuePaymentProfile CreateValuePaymentProfile(global::System.Int32 id, global::System.String profile, global::System.Byte status, global::System.DateTime creationDate, global::System.String createdBy, global::System.DateTime modifiedDate, global::System.String modifiedBy)
        {
            // Builds a detached entity with every non-nullable scalar set and all navigation
            // collections empty. Each assignment goes through the public setter, so hooks and
            // change reports fire for each one. A null profile, createdBy or modifiedBy throws
            // inside its setter before the object is returned, so the caller never receives a
            // half-filled instance.
            ValuePaymentProfile valuePaymentProfile = new ValuePaymentProfile();
            valuePaymentProfile.Id = id;
            valuePaymentProfile.Profile = profile;
            valuePaymentProfile.Status = status;
            valuePaymentProfile.CreationDate = creationDate;
            valuePaymentProfile.CreatedBy = createdBy;
            valuePaymentProfile.ModifiedDate = modifiedDate;
            valuePaymentProfile.ModifiedBy = modifiedBy;
            return valuePaymentProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the profile. Once the entity is attached and tracked in any state other
        /// than Added, the change tracker rejects changes to a key property, so Id should be
        /// settled before attaching.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Runs before anything is reported or stored, so a hook that throws leaves _Id and
                // the tracker untouched. If no hook body is written, the compiler removes the
                // call.
                OnIdChanging(value);
                // Must come before the field write so the tracker can capture the original value.
                // Reporting after the write would record the new value as the original.
                ReportPropertyChanging("Id");
                // For a non-nullable value type SetValidValue returns the value unchanged. The
                // call keeps every setter in the same shape.
                _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Marks the property modified and raises PropertyChanged for bound listeners. The
                // tracker throws if this is called without a matching ReportPropertyChanging
                // first.
                ReportPropertyChanged("Id");
                // Runs last, after the getter already returns the new value, so a hook here reads
                // the stored Id.
                OnIdChanged();
            }
        }
        /// <summary>
        /// Holds zero until assigned, which is what an entity built with the parameterless
        /// constructor starts with.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _Id;
        /// <summary>
        /// Partial hooks let another part of the class check or react to the new Id without editing
        /// the setter.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// Required profile text. Null is rejected, but an empty string passes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Profile
        {
            get
            {
                return _Profile;
            }
            set
            {
                OnProfileChanging(value);
                ReportPropertyChanging("Profile");
                // The false argument marks the column non-nullable, so null throws a
                // ConstraintException here. Example: setting Profile = null runs
                // OnProfileChanging(null) and ReportPropertyChanging("Profile"), then throws, so
                // _Profile keeps its old value and ReportPropertyChanged never fires.
                _Profile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Profile");
                OnProfileChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _Profile;
        partial void OnProfileChanging(global::System.String value);
        partial void OnProfileChanged();
    
        /// <summary>
        /// Stored as a single byte, so only values 0 to 255 fit. Any larger number has to be
        /// narrowed by the caller before it reaches this setter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Same pass-through validation as Id. No range or enumeration check is applied, so
                // any byte value is stored as given.
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// Stored exactly as given. The setter does not change DateTime.Kind, so callers decide
        /// between local time and UTC.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                OnCreationDateChanging(value);
                ReportPropertyChanging("CreationDate");
                _CreationDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
                OnCreationDateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
    
        /// <summary>
        /// Required user text, with the same null rule as Profile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                // Throws ConstraintException on null after the changing report, leaving the
                // previous value in place.
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// Nothing in this class updates ModifiedDate or ModifiedBy when other properties change.
        /// Callers must set them alongside their own edits.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                OnModifiedDateChanging(value);
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
                OnModifiedDateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _ModifiedDate;
        partial void OnModifiedDateChanging(global::System.DateTime value);
        partial void OnModifiedDateChanged();
    
        /// <summary>
        /// Required, with the same null rule as the other string columns. An empty string is
        /// accepted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // Null throws here, so code that clears the modifier must supply some non-null
                // text instead.
                _ModifiedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// The association and role names in these strings must match the model metadata exactly.
        /// The relationship manager resolves them at runtime, so a misspelled name fails only when
        /// the property is first used.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotValuePaymentProfileDetails_ValuePaymentProfilesId", "LotValuePaymentProfileDetails")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ValuePaymentProfileDetail> Details
        {
            get
            {
                // Returns the tracked collection for this entity rather than building a new list.
                // Adding to it creates the relationship. When the entity is attached to a context
                // with lazy loading on, enumerating can trigger a query.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ValuePaymentProfileDetail>("LottoModel.LotValuePaymentProfileDetails_ValuePaymentProfilesId", "LotValuePaymentProfileDetails");
            }
            set
            {
                // A null value is ignored rather than clearing the relationship. A non-null value
                // is passed to InitializeRelatedCollection, which binds an existing collection to
                // this entity and throws if that collection already belongs to another entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ValuePaymentProfileDetail>("LottoModel.LotValuePaymentProfileDetails_ValuePaymentProfilesId", "LotValuePaymentProfileDetails", value);
                }
            }
        }
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output, while
        /// DataMember keeps it in DataContract serialization. Only the data contract serializer
        /// carries related sport books along with the profile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanSportBooks_LotValuePaymentProfiles", "SportBook")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SportBook> SportBooks
        {
            get
            {
                // Uses a different association than Details, so loading or changing sport books
                // has no effect on the other collections.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SportBook>("LottoModel.FK_BanSportBooks_LotValuePaymentProfiles", "SportBook");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SportBook>("LottoModel.FK_BanSportBooks_LotValuePaymentProfiles", "SportBook", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern as SportBooks, keyed by its own association name. Clearing this
        /// collection removes only the storing-center links.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanStoringCenters_LotValuePaymentProfiles", "StoringCenter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<StoringCenter> StoringCenters
        {
            get
            {
                // When the entity is detached and nothing has been added, the relationship manager
                // yields an empty collection rather than null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StoringCenter>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "StoringCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StoringCenter>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "StoringCenter", value);
                }
            }
        }
    
        /// <summary>
        /// Terminal links use their own association, with the same serialization rules as the
        /// collections above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanTerminals_LotValuePaymentProfiles", "Terminal")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Terminal> Terminals
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Terminal>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "Terminal");
            }
            set
            {
                // As with the other setters, a null value is silently skipped and the current
                // collection stays bound.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Terminal>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "Terminal", value);
                }
            }
        }
    
        /// <summary>
        /// The property shares its name with the Users type. Inside the getter and setter, the
        /// generic argument is in a type position, so it still resolves to the type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanUsers_LotValuePaymentProfiles", "Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Users> Users
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("LottoModel.FK_BanUsers_LotValuePaymentProfiles", "Users");
            }
            set
            {
                // The null check mirrors the other navigation setters, so assigning null never
                // detaches users from the profile.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("LottoModel.FK_BanUsers_LotValuePaymentProfiles", "Users", value);
                }
            }
        }

        #endregion

    }
}
