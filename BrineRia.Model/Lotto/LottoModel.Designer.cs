using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("LottoModel", "LotBetTypeCompatibleLotteries", "BetType", RelationshipMultiplicity.Many, typeof(BrineRia.Model.BetType), "Lottery", RelationshipMultiplicity.Many, typeof(BrineRia.Model.Lottery))]
[assembly: EdmRelationshipAttribute("LottoModel", "LotBetTypeMandatoryLotteries", "BetType", RelationshipMultiplicity.Many, typeof(BrineRia.Model.BetType), "Lottery", RelationshipMultiplicity.Many, typeof(BrineRia.Model.Lottery))]
[assembly: EdmRelationshipAttribute("LottoModel", "FKLotBetDetails_BetsId", "LotBets", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.Bet), "LotBetDetails", RelationshipMultiplicity.Many, typeof(BrineRia.Model.BetDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FKLotBetDetails_LotteriesId", "Lottery", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.Lottery), "LotBetDetails", RelationshipMultiplicity.Many, typeof(BrineRia.Model.BetDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FKLotBetDetails_BetTypesId", "BetType", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.BetType), "LotBetDetails", RelationshipMultiplicity.Many, typeof(BrineRia.Model.BetDetail))]
[assembly: EdmRelationshipAttribute("LottoModel", "FKLotResults_LotteriesId", "Lottery", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.Lottery), "Result", RelationshipMultiplicity.Many, typeof(BrineRia.Model.Result))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_RestrictedNumbersId", "RestrictedNumber", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.RestrictedNumber), "RestrictedNumberEntity", RelationshipMultiplicity.Many, typeof(BrineRia.Model.RestrictedNumberEntity))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_StoringCentersId", "StoringCenter", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.StoringCenter), "RestrictedNumberEntity", RelationshipMultiplicity.Many, typeof(BrineRia.Model.RestrictedNumberEntity))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_TerminalsId", "Terminal", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.Terminal), "RestrictedNumberEntity", RelationshipMultiplicity.Many, typeof(BrineRia.Model.RestrictedNumberEntity))]
[assembly: EdmRelationshipAttribute("LottoModel", "BanSportBooks_BanStoringCentersId", "StoringCenter", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.StoringCenter), "SportBook", RelationshipMultiplicity.Many, typeof(BrineRia.Model.SportBook))]
[assembly: EdmRelationshipAttribute("LottoModel", "FK_BanSportBooks_LotValuePaymentProfiles", "ValuePaymentProfile", RelationshipMultiplicity.ZeroOrOne, typeof(BrineRia.Model.ValuePaymentProfile), "SportBook", RelationshipMultiplicity.Many, typeof(BrineRia.Model.SportBook))]

namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Lottery")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(LotteryMetadata))]
    public class Lottery : EntityObject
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
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string PrintName
        {
            get
            {
                return _PrintName;
            }
            set
            {
                ReportPropertyChanging("PrintName");
                _PrintName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrintName");
            }
        }
        private string _PrintName;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }
        private string _DisplayName;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<byte> DigitsPerPrize
        {
            get
            {
                return _DigitsPerPrize;
            }
            set
            {
                ReportPropertyChanging("DigitsPerPrize");
                _DigitsPerPrize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DigitsPerPrize");
            }
        }
        private Nullable<byte> _DigitsPerPrize;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<byte> PrizesNumber
        {
            get
            {
                return _PrizesNumber;
            }
            set
            {
                ReportPropertyChanging("PrizesNumber");
                _PrizesNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrizesNumber");
            }
        }
        private Nullable<byte> _PrizesNumber;
    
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
        public Nullable<bool> Sun
        {
            get
            {
                return _Sun;
            }
            set
            {
                ReportPropertyChanging("Sun");
                _Sun = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sun");
            }
        }
        private Nullable<bool> _Sun;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Mon
        {
            get
            {
                return _Mon;
            }
            set
            {
                ReportPropertyChanging("Mon");
                _Mon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mon");
            }
        }
        private Nullable<bool> _Mon;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Tue
        {
            get
            {
                return _Tue;
            }
            set
            {
                ReportPropertyChanging("Tue");
                _Tue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tue");
            }
        }
        private Nullable<bool> _Tue;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Wed
        {
            get
            {
                return _Wed;
            }
            set
            {
                ReportPropertyChanging("Wed");
                _Wed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wed");
            }
        }
        private Nullable<bool> _Wed;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Thu
        {
            get
            {
                return _Thu;
            }
            set
            {
                ReportPropertyChanging("Thu");
                _Thu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Thu");
            }
        }
        private Nullable<bool> _Thu;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Fri
        {
            get
            {
                return _Fri;
            }
            set
            {
                ReportPropertyChanging("Fri");
                _Fri = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fri");
            }
        }
        private Nullable<bool> _Fri;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> Sat
        {
            get
            {
                return _Sat;
            }
            set
            {
                ReportPropertyChanging("Sat");
                _Sat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sat");
            }
        }
        private Nullable<bool> _Sat;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeSun
        {
            get
            {
                return _CloseTimeSun;
            }
            set
            {
                ReportPropertyChanging("CloseTimeSun");
                _CloseTimeSun = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeSun");
            }
        }
        private Nullable<TimeSpan> _CloseTimeSun;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeMon
        {
            get
            {
                return _CloseTimeMon;
            }
            set
            {
                ReportPropertyChanging("CloseTimeMon");
                _CloseTimeMon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeMon");
            }
        }
        private Nullable<TimeSpan> _CloseTimeMon;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeTue
        {
            get
            {
                return _CloseTimeTue;
            }
            set
            {
                ReportPropertyChanging("CloseTimeTue");
                _CloseTimeTue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeTue");
            }
        }
        private Nullable<TimeSpan> _CloseTimeTue;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeWed
        {
            get
            {
                return _CloseTimeWed;
            }
            set
            {
                ReportPropertyChanging("CloseTimeWed");
                _CloseTimeWed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeWed");
            }
        }
        private Nullable<TimeSpan> _CloseTimeWed;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeThu
        {
            get
            {
                return _CloseTimeThu;
            }
            set
            {
                ReportPropertyChanging("CloseTimeThu");
                _CloseTimeThu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeThu");
            }
        }
        private Nullable<TimeSpan> _CloseTimeThu;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeFri
        {
            get
            {
                return _CloseTimeFri;
            }
            set
            {
                ReportPropertyChanging("CloseTimeFri");
                _CloseTimeFri = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeFri");
            }
        }
        private Nullable<TimeSpan> _CloseTimeFri;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<TimeSpan> CloseTimeSat
        {
            get
            {
                return _CloseTimeSat;
            }
            set
            {
                ReportPropertyChanging("CloseTimeSat");
                _CloseTimeSat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CloseTimeSat");
            }
        }
        private Nullable<TimeSpan> _CloseTimeSat;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="BetType")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(BetTypeMetadata))]
    public class BetType : EntityObject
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
        public byte Lottos
        {
            get
            {
                return _Lottos;
            }
            set
            {
                ReportPropertyChanging("Lottos");
                _Lottos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lottos");
            }
        }
        private byte _Lottos;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Shortcut
        {
            get
            {
                return _Shortcut;
            }
            set
            {
                ReportPropertyChanging("Shortcut");
                _Shortcut = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Shortcut");
            }
        }
        private string _Shortcut;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Maximum
        {
            get
            {
                return _Maximum;
            }
            set
            {
                ReportPropertyChanging("Maximum");
                _Maximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Maximum");
            }
        }
        private decimal _Maximum;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MaximumOffLine
        {
            get
            {
                return _MaximumOffLine;
            }
            set
            {
                ReportPropertyChanging("MaximumOffLine");
                _MaximumOffLine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaximumOffLine");
            }
        }
        private decimal _MaximumOffLine;
    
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
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotBetTypeCompatibleLotteries", "Lottery")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<Lottery> CompatibleLotteries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Lottery>("LottoModel.LotBetTypeCompatibleLotteries", "Lottery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Lottery>("LottoModel.LotBetTypeCompatibleLotteries", "Lottery", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotBetTypeMandatoryLotteries", "Lottery")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<Lottery> MandatoryLotteries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Lottery>("LottoModel.LotBetTypeMandatoryLotteries", "Lottery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Lottery>("LottoModel.LotBetTypeMandatoryLotteries", "Lottery", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="BetDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class BetDetail : EntityObject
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
        public string Numbers
        {
            get
            {
                return _Numbers;
            }
            set
            {
                ReportPropertyChanging("Numbers");
                _Numbers = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Numbers");
            }
        }
        private string _Numbers;
    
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
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> WinnerAmount
        {
            get
            {
                return _WinnerAmount;
            }
            set
            {
                ReportPropertyChanging("WinnerAmount");
                _WinnerAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WinnerAmount");
            }
        }
        private Nullable<decimal> _WinnerAmount;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<byte> Status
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
        private Nullable<byte> _Status;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBetDetails_BetsId", "LotBets")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Bet Bet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bet>("LottoModel.FKLotBetDetails_BetsId", "LotBets").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bet>("LottoModel.FKLotBetDetails_BetsId", "LotBets").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBetDetails_LotteriesId", "Lottery")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Lottery Lottery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lottery>("LottoModel.FKLotBetDetails_LotteriesId", "Lottery").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lottery>("LottoModel.FKLotBetDetails_LotteriesId", "Lottery").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBetDetails_BetTypesId", "BetType")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public BetType BetType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotBetDetails_BetTypesId", "BetType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BetType>("LottoModel.FKLotBetDetails_BetTypesId", "BetType").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Result")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(ResultMetadata))]
    public class Result : EntityObject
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
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Numbers
        {
            get
            {
                return _Numbers;
            }
            set
            {
                ReportPropertyChanging("Numbers");
                _Numbers = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Numbers");
            }
        }
        private string _Numbers;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotResults_LotteriesId", "Lottery")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Lottery Lottery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lottery>("LottoModel.FKLotResults_LotteriesId", "Lottery").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lottery>("LottoModel.FKLotResults_LotteriesId", "Lottery").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Surplus")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(SurplusMetadata))]
    public class Surplus : EntityObject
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
        public int Order
        {
            get
            {
                return _Order;
            }
            set
            {
                ReportPropertyChanging("Order");
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
            }
        }
        private int _Order;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Maximum
        {
            get
            {
                return _Maximum;
            }
            set
            {
                ReportPropertyChanging("Maximum");
                _Maximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Maximum");
            }
        }
        private decimal _Maximum;
    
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

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="RestrictedNumber")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(RestrictedNumberMetadata))]
    public class RestrictedNumber : EntityObject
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
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Number");
            }
        }
        private string _Number;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string LottoId
        {
            get
            {
                return _LottoId;
            }
            set
            {
                ReportPropertyChanging("LottoId");
                _LottoId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LottoId");
            }
        }
        private string _LottoId;
    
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
        public DateTime FinalDate
        {
            get
            {
                return _FinalDate;
            }
            set
            {
                ReportPropertyChanging("FinalDate");
                _FinalDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FinalDate");
            }
        }
        private DateTime _FinalDate;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> MaxAmount
        {
            get
            {
                return _MaxAmount;
            }
            set
            {
                ReportPropertyChanging("MaxAmount");
                _MaxAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxAmount");
            }
        }
        private Nullable<decimal> _MaxAmount;
    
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
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_RestrictedNumbersId", "RestrictedNumberEntity")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<RestrictedNumberEntity> Entities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_RestrictedNumbersId", "RestrictedNumberEntity");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_RestrictedNumbersId", "RestrictedNumberEntity", value);
                }
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="RestrictedNumberEntity")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RestrictedNumberEntity : EntityObject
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
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_StoringCentersId", "StoringCenter")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public StoringCenter StoringCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.FK_LotRestrictedNumbersEntities_StoringCentersId", "StoringCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.FK_LotRestrictedNumbersEntities_StoringCentersId", "StoringCenter").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_TerminalsId", "Terminal")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Terminal Terminal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Terminal>("LottoModel.FK_LotRestrictedNumbersEntities_TerminalsId", "Terminal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Terminal>("LottoModel.FK_LotRestrictedNumbersEntities_TerminalsId", "Terminal").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="SportBook")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class SportBook : EntityObject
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
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "BanSportBooks_BanStoringCentersId", "StoringCenter")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public StoringCenter StoringCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.BanSportBooks_BanStoringCentersId", "StoringCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.BanSportBooks_BanStoringCentersId", "StoringCenter").Value = value;
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanSportBooks_LotValuePaymentProfiles", "ValuePaymentProfile")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public ValuePaymentProfile ValuePaymentProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanSportBooks_LotValuePaymentProfiles", "ValuePaymentProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanSportBooks_LotValuePaymentProfiles", "ValuePaymentProfile").Value = value;
            }
        }
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Users")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Users : EntityObject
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

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Gambler")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Gambler : EntityObject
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
