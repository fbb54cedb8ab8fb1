using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccMachines_AccMachineTypes", "MachineType", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.MachineType), "Machine", RelationshipMultiplicity.Many, typeof(BrineRia.Model.Machine))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccMachineDetails_AccMachines", "Machine", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.Machine), "MachineDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.MachineDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccAggregateExpenses_BanSportBooks", "SportBook", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.SportBook), "AggregateExpense", RelationshipMultiplicity.Many, typeof(BrineRia.Model.AggregateExpense))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccAggregateIncomes_BanSportBooks", "SportBook", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.SportBook), "AggregateIncome", RelationshipMultiplicity.Many, typeof(BrineRia.Model.AggregateIncome))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccAggregatePayments_BanSportBooks", "SportBook", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.SportBook), "AggregatePayment", RelationshipMultiplicity.Many, typeof(BrineRia.Model.AggregatePayment))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccExpenseDetails_AccAggregateExpenses", "AggregateExpense", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.AggregateExpense), "ExpenseDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.ExpenseDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccIncomeDetails_AccAggregateIncomes", "AggregateIncome", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.AggregateIncome), "IncomeDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.IncomeDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccPaymentDetails_AccAggregatePayments", "AggregatePayment", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.AggregatePayment), "PaymentDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.PaymentDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccExpenseDetails_AccExpenseCodes", "ExpenseCode", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.ExpenseCode), "ExpenseDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.ExpenseDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_AccIncomeDetails_AccIncomeCodes", "IncomeCode", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.IncomeCode), "IncomeDetail", RelationshipMultiplicity.Many, typeof(BrineRia.Model.IncomeDetail))]

namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="MachineType")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(MachineTypeMetadata))]
    public class MachineType : EntityObject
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
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Machine")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(MachineMetadata))]
    public class Machine : EntityObject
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
        public string MachineCode
        {
            get
            {
                return _MachineCode;
            }
            set
            {
                ReportPropertyChanging("MachineCode");
                _MachineCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MachineCode");
            }
        }
        private string _MachineCode;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ValueCoins
        {
            get
            {
                return _ValueCoins;
            }
            set
            {
                ReportPropertyChanging("ValueCoins");
                _ValueCoins = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValueCoins");
            }
        }
        private decimal _ValueCoins;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int StartControlNumber
        {
            get
            {
                return _StartControlNumber;
            }
            set
            {
                ReportPropertyChanging("StartControlNumber");
                _StartControlNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartControlNumber");
            }
        }
        private int _StartControlNumber;
    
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccMachines_AccMachineTypes", "MachineType")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public MachineType MachineType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineType>("LottoModel.FK_AccMachines_AccMachineTypes", "MachineType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineType>("LottoModel.FK_AccMachines_AccMachineTypes", "MachineType").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="MachineDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class MachineDetail : EntityObject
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
        public int ControlNumber
        {
            get
            {
                return _ControlNumber;
            }
            set
            {
                ReportPropertyChanging("ControlNumber");
                _ControlNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ControlNumber");
            }
        }
        private int _ControlNumber;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccMachineDetails_AccMachines", "Machine")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("LottoModel.FK_AccMachineDetails_AccMachines", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("LottoModel.FK_AccMachineDetails_AccMachines", "Machine").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="ExpenseCode")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(ExpenseCodeMetadata))]
    public class ExpenseCode : EntityObject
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
        public string Detail
        {
            get
            {
                return _Detail;
            }
            set
            {
                ReportPropertyChanging("Detail");
                _Detail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Detail");
            }
        }
        private string _Detail;
    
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
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="IncomeCode")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(IncomeCodeMetadata))]
    public class IncomeCode : EntityObject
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
        public string Detail
        {
            get
            {
                return _Detail;
            }
            set
            {
                ReportPropertyChanging("Detail");
                _Detail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Detail");
            }
        }
        private string _Detail;
    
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
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="AggregateExpense")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class AggregateExpense : EntityObject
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccAggregateExpenses_BanSportBooks", "SportBook")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public SportBook SportBook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregateExpenses_BanSportBooks", "SportBook").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregateExpenses_BanSportBooks", "SportBook").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccExpenseDetails_AccAggregateExpenses", "ExpenseDetail")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<ExpenseDetail> Details
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpenseDetail>("LottoModel.FK_AccExpenseDetails_AccAggregateExpenses", "ExpenseDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpenseDetail>("LottoModel.FK_AccExpenseDetails_AccAggregateExpenses", "ExpenseDetail", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="AggregateIncome")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class AggregateIncome : EntityObject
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccAggregateIncomes_BanSportBooks", "SportBook")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public SportBook SportBook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregateIncomes_BanSportBooks", "SportBook").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregateIncomes_BanSportBooks", "SportBook").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccIncomeDetails_AccAggregateIncomes", "IncomeDetail")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<IncomeDetail> Details
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<IncomeDetail>("LottoModel.FK_AccIncomeDetails_AccAggregateIncomes", "IncomeDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<IncomeDetail>("LottoModel.FK_AccIncomeDetails_AccAggregateIncomes", "IncomeDetail", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="AggregatePayment")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class AggregatePayment : EntityObject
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccAggregatePayments_BanSportBooks", "SportBook")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public SportBook SportBook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregatePayments_BanSportBooks", "SportBook").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FK_AccAggregatePayments_BanSportBooks", "SportBook").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccPaymentDetails_AccAggregatePayments", "PaymentDetail")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<PaymentDetail> Details
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentDetail>("LottoModel.FK_AccPaymentDetails_AccAggregatePayments", "PaymentDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentDetail>("LottoModel.FK_AccPaymentDetails_AccAggregatePayments", "PaymentDetail", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="ExpenseDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(ExpenseMetadata))]
    public class ExpenseDetail : EntityObject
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
        public string Detail
        {
            get
            {
                return _Detail;
            }
            set
            {
                ReportPropertyChanging("Detail");
                _Detail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Detail");
            }
        }
        private string _Detail;
    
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccExpenseDetails_AccExpenseCodes", "ExpenseCode")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public ExpenseCode ExpenseCode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpenseCode>("LottoModel.FK_AccExpenseDetails_AccExpenseCodes", "ExpenseCode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpenseCode>("LottoModel.FK_AccExpenseDetails_AccExpenseCodes", "ExpenseCode").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccExpenseDetails_AccAggregateExpenses", "AggregateExpense")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public AggregateExpense AggregateExpense
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregateExpense>("LottoModel.FK_AccExpenseDetails_AccAggregateExpenses", "AggregateExpense").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregateExpense>("LottoModel.FK_AccExpenseDetails_AccAggregateExpenses", "AggregateExpense").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="IncomeDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(IncomeMetadata))]
    public class IncomeDetail : EntityObject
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccIncomeDetails_AccIncomeCodes", "IncomeCode")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public IncomeCode IncomeCode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeCode>("LottoModel.FK_AccIncomeDetails_AccIncomeCodes", "IncomeCode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeCode>("LottoModel.FK_AccIncomeDetails_AccIncomeCodes", "IncomeCode").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccIncomeDetails_AccAggregateIncomes", "AggregateIncome")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public AggregateIncome AggregateIncome
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregateIncome>("LottoModel.FK_AccIncomeDetails_AccAggregateIncomes", "AggregateIncome").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregateIncome>("LottoModel.FK_AccIncomeDetails_AccAggregateIncomes", "AggregateIncome").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="PaymentDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class PaymentDetail : EntityObject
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
        public int TicketId
        {
            get
            {
                return _TicketId;
            }
            set
            {
                ReportPropertyChanging("TicketId");
                _TicketId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TicketId");
            }
        }
        private int _TicketId;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_AccPaymentDetails_AccAggregatePayments", "AggregatePayment")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public AggregatePayment AggregatePayment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregatePayment>("LottoModel.FK_AccPaymentDetails_AccAggregatePayments", "AggregatePayment").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AggregatePayment>("LottoModel.FK_AccPaymentDetails_AccAggregatePayments", "AggregatePayment").Value = value;
            }
        }
    
        #endregion
    }

    #endregion
}
