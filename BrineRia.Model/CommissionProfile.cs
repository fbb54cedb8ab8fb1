/*
 * Defines the Entity Framework object for the LottoModel "CommissionProfile" entity, with seven
 * scalar columns and five related collections. Every scalar setter wraps its field write between
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext can record the
 * original and new value of each edit. The navigation properties keep no fields of their own: each
 * goes through the shared RelationshipManager, keyed by a relationship name and a target role that
 * must match the conceptual model. A nested metadata class adds DataAnnotations rules to Profile
 * that run only when a validator reads them.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;

namespace BrineRia.Model
{
    #region Entities
    /// <summary>
    /// DataContract(IsReference=true) writes repeated objects as references, so graphs that loop
    /// back through the navigation collections can still be serialized. MetadataType makes
    /// annotation-based validators read attributes from CommissionProfileMetadata instead of this
    /// class.
    /// </summary>
    [EdmEntityType(NamespaceName="LottoModel", Name="CommissionProfile")]
    [Serializable()]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(CommissionProfile.CommissionProfileMetadata))]
    public class CommissionProfile : EntityObject, BrineRia.Model.Tracking.ITrackable
    {
        #region Factory Method
        /// <summary>
        /// Create a new CommissionProfile object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="profile">Initial value of the Profile property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static CommissionProfile CreateCommissionProfile(global::System.Int32 id, global::System.String profile, global::System.Byte status, global::System.DateTime creationDate, global::System.String createdBy, global::System.DateTime modifiedDate, global::System.String modifiedBy)
        {
            // Each assignment below goes through its property setter. Passing null for profile,
            // createdBy or modifiedBy therefore throws during construction, because those setters
            // declare the column non-nullable.
            CommissionProfile commissionProfile = new CommissionProfile();
            commissionProfile.Id = id;
            commissionProfile.Profile = profile;
            commissionProfile.Status = status;
            commissionProfile.CreationDate = creationDate;
            commissionProfile.CreatedBy = createdBy;
            commissionProfile.ModifiedDate = modifiedDate;
            commissionProfile.ModifiedBy = modifiedBy;
            return commissionProfile;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes Id the identity that the context uses to match this object
        /// to its stored row, so two objects with the same Id collide in one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The order matters: Changing must come before the write so that tracking can
                // capture the old value, and Changed after it. Reversing them would record the new
                // value as the original.
                this.ReportPropertyChanging("Id");
                // For a value type, SetValidValue returns the value unchanged, so any int is
                // accepted here.
                _Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _Id;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String Profile
        {
            get
            {
                return _Profile;
            }
            set
            {
                this.ReportPropertyChanging("Profile");
                // The false argument marks the column non-nullable, so null throws here. Empty
                // strings and strings over 30 characters pass this setter; only the metadata
                // annotations check them.
                _Profile = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Profile");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _Profile;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // Any byte from 0 to 255 is stored as given; no range of meaningful status codes
                // is enforced here.
                _Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Byte _Status;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                this.ReportPropertyChanging("CreationDate");
                // There is no check on the date. An object built with the parameterless
                // constructor instead of the factory keeps DateTime.MinValue until this setter is
                // called.
                _CreationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreationDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _CreationDate;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // Like Profile, a null value throws, and no length limit is applied in this class.
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _CreatedBy;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedDate");
                // Neither this setter nor CreationDate's compares the two dates, so a ModifiedDate
                // earlier than CreationDate is accepted.
                _ModifiedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _ModifiedDate;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // A null value throws, as with CreatedBy. An empty string is stored.
                _ModifiedBy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _ModifiedBy;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output, while
        /// DataMember keeps it in DataContract serialization. Only the DataContract path carries
        /// related details.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LottoModel", "FK_ConfCommisionProfileDetails_ConfCommisionProfileId1", "ConfCommissionProfileDetails")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<CommissionProfileDetail> Details
        {
            get
            {
                // The collection lives in the RelationshipManager, and repeated reads return it
                // from there. The relationship name and the role string must match the model
                // exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CommissionProfileDetail>("LottoModel.FK_ConfCommisionProfileDetails_ConfCommisionProfileId1", "ConfCommissionProfileDetails");
            }
            set
            {
                // A null assignment is silently ignored. A non-null one hands the given collection
                // to the RelationshipManager as this role's collection, which is the path
                // deserializers use to attach a rebuilt collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CommissionProfileDetail>("LottoModel.FK_ConfCommisionProfileDetails_ConfCommisionProfileId1", "ConfCommissionProfileDetails", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LottoModel", "FKBanSportBooks_ConfCommissionProfileId", "SportBook")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<SportBook> SportBooks
        {
            get
            {
                // Same pattern as Details, but through the SportBook relationship. The
                // relationship name lacks the separator that Details uses, and it must be kept
                // exactly as the model spells it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SportBook>("LottoModel.FKBanSportBooks_ConfCommissionProfileId", "SportBook");
            }
            set
            {
                // Null is ignored, as in every navigation setter in this class, so a collection
                // cannot be cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SportBook>("LottoModel.FKBanSportBooks_ConfCommissionProfileId", "SportBook", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LottoModel", "FKBanStoringCenters_ConfCommissionProfileId", "StoringCenter")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<StoringCenter> StoringCenters
        {
            get
            {
                // Resolves the StoringCenter role of this profile's relationship in the same way.
                // The getter never returns a value cached in this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StoringCenter>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "StoringCenter");
            }
            set
            {
                // Non-null values are passed to InitializeRelatedCollection, as in the other
                // navigation setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StoringCenter>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "StoringCenter", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LottoModel", "FKBanTerminals_ConfCommissionProfileId", "Terminal")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<Terminal> Terminals
        {
            get
            {
                // Terminals is read from the RelationshipManager under the Terminal role. Adding
                // to or removing from the returned collection changes the relationship that the
                // context tracks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Terminal>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "Terminal");
            }
            set
            {
                // As with the other collections, assigning null leaves the existing relationship
                // collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Terminal>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "Terminal", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LottoModel", "FKBanUsers_ConfCommissionProfileId", "Users")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<Users> Users
        {
            get
            {
                // The role name "Users" matches the entity type name, unlike the other roles, and
                // must stay as the model defines it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("LottoModel.FKBanUsers_ConfCommissionProfileId", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("LottoModel.FKBanUsers_ConfCommissionProfileId", "Users", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Only the attributes on this class matter. Its properties are never filled with data, but
        /// their names must match the entity's properties for the rules to apply.
        /// </summary>
        public class CommissionProfileMetadata
        {
            /// <summary>
            /// Required rejects null, empty and whitespace-only values, and StringLength caps the
            /// value at 30 characters. The error messages are user-facing Spanish text. These
            /// checks run only through DataAnnotations validation, not in the Profile setter.
            /// </summary>
            [Required(ErrorMessage = "Este campo es requerido.")]
            [StringLength(30, ErrorMessage = "La longitud de este campo no puede exceder los 30 caracteres.")]
            public string Profile { get; set; }
        }
    }
    #endregion
    
}
