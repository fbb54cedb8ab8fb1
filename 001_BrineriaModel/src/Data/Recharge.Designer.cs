using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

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
    
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="RechargeModel", Name="RechargeBanSportBookGroup")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class RechargeBanSportBookGroup : EntityObject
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
