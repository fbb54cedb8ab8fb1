namespace BrineRia.Model
{

using System;

using System.Data.Objects.DataClasses;

using System.ComponentModel;

using System.Runtime.Serialization;

using System.Xml.Serialization;



[Serializable()]

[EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="StoringCenter")]

[DataContract(IsReference=true)]

public class StoringCenter: EntityObject

{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public static StoringCenter CreateStoringCenter(int id, string name, string address, string phone, string contact, int partnershipId, string email, global::System.TimeSpan openTime, global::System.TimeSpan closeTime, byte status, int storingCenterId)

    {
        return new StoringCenter(){Id = id, Name = name, Address = address, Phone = phone, Contact = contact, PartnershipId = partnershipId, Email = email, OpenTime = openTime, CloseTime = closeTime, Status = status, StoringCenterId = storingCenterId};
    }

    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]

    [DataMember()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public int Id

    {

        get

        {

            return _Id;

        }

        set

        {

            this.ReportPropertyChanging("Id");

            this._Id = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("Id");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private int _Id;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string Name

    {

        get

        {

            return _Name;

        }

        set

        {

            this.ReportPropertyChanging("Name");

            this._Name = StructuralObject.SetValidValue(value, false);

            this.ReportPropertyChanged("Name");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _Name;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string Address

    {

        get

        {

            return _Address;

        }

        set

        {

            this.ReportPropertyChanging("Address");

            this._Address = StructuralObject.SetValidValue(value, false);

            this.ReportPropertyChanged("Address");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _Address;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string Phone

    {

        get

        {

            return _Phone;

        }

        set

        {

            this.ReportPropertyChanging("Phone");

            this._Phone = StructuralObject.SetValidValue(value, false);

            this.ReportPropertyChanged("Phone");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _Phone;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string Contact

    {

        get

        {

            return _Contact;

        }

        set

        {

            this.ReportPropertyChanging("Contact");

            this._Contact = StructuralObject.SetValidValue(value, false);

            this.ReportPropertyChanged("Contact");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _Contact;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public int PartnershipId

    {

        get

        {

            return _PartnershipId;

        }

        set

        {

            this.ReportPropertyChanging("PartnershipId");

            this._PartnershipId = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("PartnershipId");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private int _PartnershipId;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string Email

    {

        get

        {

            return _Email;

        }

        set

        {

            this.ReportPropertyChanging("Email");

            this._Email = StructuralObject.SetValidValue(value, false);

            this.ReportPropertyChanged("Email");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _Email;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public global::System.TimeSpan OpenTime

    {

        get

        {

            return _OpenTime;

        }

        set

        {

            this.ReportPropertyChanging("OpenTime");

            this._OpenTime = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("OpenTime");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private global::System.TimeSpan _OpenTime;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public global::System.TimeSpan CloseTime

    {

        get

        {

            return _CloseTime;

        }

        set

        {

            this.ReportPropertyChanging("CloseTime");

            this._CloseTime = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("CloseTime");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private global::System.TimeSpan _CloseTime;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public byte Status

    {

        get

        {

            return _Status;

        }

        set

        {

            this.ReportPropertyChanging("Status");

            this._Status = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("Status");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private byte _Status;

    

    [EdmScalarPropertyAttribute(IsNullable=true)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public Nullable<global::System.DateTime> CreationDate

    {

        get

        {

            return _CreationDate;

        }

        set

        {

            this.ReportPropertyChanging("CreationDate");

            this._CreationDate = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("CreationDate");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private Nullable<global::System.DateTime> _CreationDate;

    

    [EdmScalarPropertyAttribute(IsNullable=true)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string CreatedBy

    {

        get

        {

            return _CreatedBy;

        }

        set

        {

            this.ReportPropertyChanging("CreatedBy");

            this._CreatedBy = StructuralObject.SetValidValue(value, true);

            this.ReportPropertyChanged("CreatedBy");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _CreatedBy;

    

    [EdmScalarPropertyAttribute(IsNullable=true)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public Nullable<global::System.DateTime> ModifiedDate

    {

        get

        {

            return _ModifiedDate;

        }

        set

        {

            this.ReportPropertyChanging("ModifiedDate");

            this._ModifiedDate = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("ModifiedDate");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private Nullable<global::System.DateTime> _ModifiedDate;

    

    [EdmScalarPropertyAttribute(IsNullable=true)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public string ModifiedBy

    {

        get

        {

            return _ModifiedBy;

        }

        set

        {

            this.ReportPropertyChanging("ModifiedBy");

            this._ModifiedBy = StructuralObject.SetValidValue(value, true);

            this.ReportPropertyChanged("ModifiedBy");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private string _ModifiedBy;

    

    [EdmScalarPropertyAttribute(IsNullable=false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public int StoringCenterId

    {

        get

        {

            return _StoringCenterId;

        }

        set

        {

            this.ReportPropertyChanging("StoringCenterId");

            this._StoringCenterId = StructuralObject.SetValidValue(value);

            this.ReportPropertyChanged("StoringCenterId");

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    private int _StoringCenterId;

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "BanSportBooks_BanStoringCentersId", "SportBook")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityCollection<SportBook> SportBooks

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SportBook>("LottoModel.BanSportBooks_BanStoringCentersId", "SportBook");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SportBook>("LottoModel.BanSportBooks_BanStoringCentersId", "SportBook", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_StoringCentersId", "BanTerminals")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityCollection<Terminal> Terminals

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Terminal>("LottoModel.FKBanTerminals_StoringCentersId", "BanTerminals");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Terminal>("LottoModel.FKBanTerminals_StoringCentersId", "BanTerminals", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanStoringCenters_LotValuePaymentProfiles", "ValuePaymentProfile")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public ValuePaymentProfile ValuePaymentProfile

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "ValuePaymentProfile").Value;

        }

        set

        {

            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "ValuePaymentProfile").Value = value;

        }

    }

    [BrowsableAttribute(false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityReference<ValuePaymentProfile> ValuePaymentProfileReference

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "ValuePaymentProfile");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanStoringCenters_LotValuePaymentProfiles", "ValuePaymentProfile", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotBets_BanStoringCentersId", "Bet")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityCollection<Bet> Bets

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Bet>("LottoModel.LotBets_BanStoringCentersId", "Bet");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Bet>("LottoModel.LotBets_BanStoringCentersId", "Bet", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanStoringCenters_ConfCommissionProfileId", "CommissionProfile")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public CommissionProfile CommissionProfile

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "CommissionProfile").Value;

        }

        set

        {

            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "CommissionProfile").Value = value;

        }

    }

    [BrowsableAttribute(false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityReference<CommissionProfile> CommissionProfileReference

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "CommissionProfile");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CommissionProfile>("LottoModel.FKBanStoringCenters_ConfCommissionProfileId", "CommissionProfile", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanUsers_StoringCenterId", "Users")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityCollection<Users> Users

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("LottoModel.FK_BanUsers_StoringCenterId", "Users");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("LottoModel.FK_BanUsers_StoringCenterId", "Users", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_StoringCentersId", "RestrictedNumberEntity")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityCollection<RestrictedNumberEntity> RestrictedNumberEntities

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_StoringCentersId", "RestrictedNumberEntity");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_StoringCentersId", "RestrictedNumberEntity", value);

            }

        }

    }

    

    [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanStoringCenters_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile")]

    [XmlIgnoreAttribute()]

    [SoapIgnoreAttribute()]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public LimitBetTypeProfile LimitBetTypeProfile

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile").Value;

        }

        set

        {

            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile").Value = value;

        }

    }

    [BrowsableAttribute(false)]

    [DataMemberAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]

    public EntityReference<LimitBetTypeProfile> LimitBetTypeProfileReference

    {

        get

        {

            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile");

        }

        set

        {

            if ((value != null))

            {

                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanStoringCenters_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile", value);

            }

        }

    }

}

}
