using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BrineRia.Model.Tracking;

[assembly: EdmRelationshipAttribute("RechargeModel", "FK_RechargeBanSportBookGroupItems_RechargeBanSportBookGroup", "RechargeBanSportBookGroup", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.RechargeBanSportBookGroup), "RechargeBanSportBookGroupItem", RelationshipMultiplicity.Many, typeof(BrineRia.Model.RechargeBanSportBookGroupItem))]

namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeAccount")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeAccount : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private byte _Type;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int OwnerId
        {
            get
            {
                return _OwnerId;
            }
            set
            {
                ReportPropertyChanging("OwnerId");
                _OwnerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OwnerId");
            }
        }
        private int _OwnerId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Product
        {
            get
            {
                return _Product;
            }
            set
            {
                ReportPropertyChanging("Product");
                _Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Product");
            }
        }
        private byte _Product;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                ReportPropertyChanging("Balance");
                _Balance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Balance");
            }
        }
        private decimal _Balance;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        private byte _Status;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
            }
        }
        private Nullable<int> _ParentId;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="Recharge")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Recharge : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int RechargeAccountId
        {
            get
            {
                return _RechargeAccountId;
            }
            set
            {
                ReportPropertyChanging("RechargeAccountId");
                _RechargeAccountId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RechargeAccountId");
            }
        }
        private int _RechargeAccountId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int TerminalId
        {
            get
            {
                return _TerminalId;
            }
            set
            {
                ReportPropertyChanging("TerminalId");
                _TerminalId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TerminalId");
            }
        }
        private int _TerminalId;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private string _Phone;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private decimal _Amount;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
            }
        }
        private DateTime _Date;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        private byte _Status;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Reference
        {
            get
            {
                return _Reference;
            }
            set
            {
                ReportPropertyChanging("Reference");
                _Reference = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reference");
            }
        }
        private string _Reference;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeAccountWithStoringCenter")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeAccountWithStoringCenter : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int StoringCenterId
        {
            get
            {
                return _StoringCenterId;
            }
            set
            {
                ReportPropertyChanging("StoringCenterId");
                _StoringCenterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StoringCenterId");
            }
        }
        private int _StoringCenterId;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string StoringCenterName
        {
            get
            {
                return _StoringCenterName;
            }
            set
            {
                ReportPropertyChanging("StoringCenterName");
                _StoringCenterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoringCenterName");
            }
        }
        private string _StoringCenterName;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Product
        {
            get
            {
                return _Product;
            }
            set
            {
                ReportPropertyChanging("Product");
                _Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Product");
            }
        }
        private byte _Product;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                ReportPropertyChanging("Balance");
                _Balance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Balance");
            }
        }
        private decimal _Balance;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanSportBookGroup")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeBanSportBookGroup : EntityObject, ITrackable
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int StoringCenterId
        {
            get
            {
                return _StoringCenterId;
            }
            set
            {
                ReportPropertyChanging("StoringCenterId");
                _StoringCenterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StoringCenterId");
            }
        }
        private int _StoringCenterId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        private byte _Status;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }
        private DateTime _CreationDate;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }
        private DateTime _ModifiedDate;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private string _ModifiedBy;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("RechargeModel", "FK_RechargeBanSportBookGroupItems_RechargeBanSportBookGroup", "RechargeBanSportBookGroupItem")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<RechargeBanSportBookGroupItem> RechargeBanSportBookGroupItems
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RechargeBanSportBookGroupItem>("RechargeModel.FK_RechargeBanSportBookGroupItems_RechargeBanSportBookGroup", "RechargeBanSportBookGroupItem");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RechargeBanSportBookGroupItem>("RechargeModel.FK_RechargeBanSportBookGroupItems_RechargeBanSportBookGroup", "RechargeBanSportBookGroupItem", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanSportBookGroupItem")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeBanSportBookGroupItem : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int SportBookId
        {
            get
            {
                return _SportBookId;
            }
            set
            {
                ReportPropertyChanging("SportBookId");
                _SportBookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SportBookId");
            }
        }
        private int _SportBookId;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeCommissionProfileDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeCommissionProfileDetail : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Product
        {
            get
            {
                return _Product;
            }
            set
            {
                ReportPropertyChanging("Product");
                _Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Product");
            }
        }
        private byte _Product;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Percent
        {
            get
            {
                return _Percent;
            }
            set
            {
                ReportPropertyChanging("Percent");
                _Percent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Percent");
            }
        }
        private decimal _Percent;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeCommissionProfileDetailValue")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeCommissionProfileDetailValue : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte Product
        {
            get
            {
                return _Product;
            }
            set
            {
                ReportPropertyChanging("Product");
                _Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Product");
            }
        }
        private byte _Product;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Percent
        {
            get
            {
                return _Percent;
            }
            set
            {
                ReportPropertyChanging("Percent");
                _Percent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Percent");
            }
        }
        private decimal _Percent;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeLimitProductProfile")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeLimitProductProfile : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;
    
        #endregion
    }

    #endregion
}
