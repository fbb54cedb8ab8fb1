using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="CommissionProfileDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(CommissionProfileDetailMetadata))]
    public class CommissionProfileDetail : EntityObject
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
        public Nullable<int> LotteryId
        {
            get
            {
                return _LotteryId;
            }
            set
            {
                ReportPropertyChanging("LotteryId");
                _LotteryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LotteryId");
            }
        }
        private Nullable<int> _LotteryId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int BetTypeId
        {
            get
            {
                return _BetTypeId;
            }
            set
            {
                ReportPropertyChanging("BetTypeId");
                _BetTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetTypeId");
            }
        }
        private int _BetTypeId;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<double> UserCommission
        {
            get
            {
                return _UserCommission;
            }
            set
            {
                ReportPropertyChanging("UserCommission");
                _UserCommission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserCommission");
            }
        }
        private Nullable<double> _UserCommission;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<double> TerminalCommission
        {
            get
            {
                return _TerminalCommission;
            }
            set
            {
                ReportPropertyChanging("TerminalCommission");
                _TerminalCommission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TerminalCommission");
            }
        }
        private Nullable<double> _TerminalCommission;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<double> SportBookCommission
        {
            get
            {
                return _SportBookCommission;
            }
            set
            {
                ReportPropertyChanging("SportBookCommission");
                _SportBookCommission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SportBookCommission");
            }
        }
        private Nullable<double> _SportBookCommission;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<double> StoringCenterCommission
        {
            get
            {
                return _StoringCenterCommission;
            }
            set
            {
                ReportPropertyChanging("StoringCenterCommission");
                _StoringCenterCommission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StoringCenterCommission");
            }
        }
        private Nullable<double> _StoringCenterCommission;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<double> OverUtilityCommission
        {
            get
            {
                return _OverUtilityCommission;
            }
            set
            {
                ReportPropertyChanging("OverUtilityCommission");
                _OverUtilityCommission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OverUtilityCommission");
            }
        }
        private Nullable<double> _OverUtilityCommission;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="ValuePaymentProfileDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(ValuePaymentProfileDetailMetadata))]
    public class ValuePaymentProfileDetail : EntityObject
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
        public Nullable<int> LotteryId
        {
            get
            {
                return _LotteryId;
            }
            set
            {
                ReportPropertyChanging("LotteryId");
                _LotteryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LotteryId");
            }
        }
        private Nullable<int> _LotteryId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int BetTypeId
        {
            get
            {
                return _BetTypeId;
            }
            set
            {
                ReportPropertyChanging("BetTypeId");
                _BetTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetTypeId");
            }
        }
        private int _BetTypeId;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> TWinAmountFirst
        {
            get
            {
                return _TWinAmountFirst;
            }
            set
            {
                ReportPropertyChanging("TWinAmountFirst");
                _TWinAmountFirst = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinAmountFirst");
            }
        }
        private Nullable<decimal> _TWinAmountFirst;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> TWinAmountSecond
        {
            get
            {
                return _TWinAmountSecond;
            }
            set
            {
                ReportPropertyChanging("TWinAmountSecond");
                _TWinAmountSecond = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinAmountSecond");
            }
        }
        private Nullable<decimal> _TWinAmountSecond;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> TWinAmountThird
        {
            get
            {
                return _TWinAmountThird;
            }
            set
            {
                ReportPropertyChanging("TWinAmountThird");
                _TWinAmountThird = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinAmountThird");
            }
        }
        private Nullable<decimal> _TWinAmountThird;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> TWinAmount
        {
            get
            {
                return _TWinAmount;
            }
            set
            {
                ReportPropertyChanging("TWinAmount");
                _TWinAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinAmount");
            }
        }
        private Nullable<decimal> _TWinAmount;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> TWinAlterAmount
        {
            get
            {
                return _TWinAlterAmount;
            }
            set
            {
                ReportPropertyChanging("TWinAlterAmount");
                _TWinAlterAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinAlterAmount");
            }
        }
        private Nullable<decimal> _TWinAlterAmount;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<short> TWinDirectBets
        {
            get
            {
                return _TWinDirectBets;
            }
            set
            {
                ReportPropertyChanging("TWinDirectBets");
                _TWinDirectBets = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinDirectBets");
            }
        }
        private Nullable<short> _TWinDirectBets;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<short> TWinCombinedBets
        {
            get
            {
                return _TWinCombinedBets;
            }
            set
            {
                ReportPropertyChanging("TWinCombinedBets");
                _TWinCombinedBets = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TWinCombinedBets");
            }
        }
        private Nullable<short> _TWinCombinedBets;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="LimitBetTypeProfileDetail")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class LimitBetTypeProfileDetail : EntityObject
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
        public string Lottos
        {
            get
            {
                return _Lottos;
            }
            set
            {
                ReportPropertyChanging("Lottos");
                _Lottos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lottos");
            }
        }
        private string _Lottos;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int BetTypeId
        {
            get
            {
                return _BetTypeId;
            }
            set
            {
                ReportPropertyChanging("BetTypeId");
                _BetTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetTypeId");
            }
        }
        private int _BetTypeId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MaxValueOnLine
        {
            get
            {
                return _MaxValueOnLine;
            }
            set
            {
                ReportPropertyChanging("MaxValueOnLine");
                _MaxValueOnLine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxValueOnLine");
            }
        }
        private decimal _MaxValueOnLine;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MaxValueOffLine
        {
            get
            {
                return _MaxValueOffLine;
            }
            set
            {
                ReportPropertyChanging("MaxValueOffLine");
                _MaxValueOffLine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxValueOffLine");
            }
        }
        private decimal _MaxValueOffLine;
    
        #endregion
    }

    #endregion
}
