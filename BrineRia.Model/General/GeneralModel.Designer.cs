using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Settings")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(SettingsMetadata))]
    public class Settings : EntityObject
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
        public int LotteryVoidMinutesThreshold
        {
            get
            {
                return _LotteryVoidMinutesThreshold;
            }
            set
            {
                ReportPropertyChanging("LotteryVoidMinutesThreshold");
                _LotteryVoidMinutesThreshold = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LotteryVoidMinutesThreshold");
            }
        }
        private int _LotteryVoidMinutesThreshold;
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="LogLoggingRecord")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class LogLoggingRecord : EntityObject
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
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private int _UserId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime LoginDate
        {
            get
            {
                return _LoginDate;
            }
            set
            {
                ReportPropertyChanging("LoginDate");
                _LoginDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoginDate");
            }
        }
        private DateTime _LoginDate;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<DateTime> LogoutDate
        {
            get
            {
                return _LogoutDate;
            }
            set
            {
                ReportPropertyChanging("LogoutDate");
                _LogoutDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LogoutDate");
            }
        }
        private Nullable<DateTime> _LogoutDate;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<DateTime> ModifiedDate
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
        private Nullable<DateTime> _ModifiedDate;
    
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
    }

    #endregion
}
