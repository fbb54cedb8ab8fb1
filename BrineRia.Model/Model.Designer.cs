using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace BrineRia.Model
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Terminal")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Terminal : EntityObject
    {
        /// <summary>
        /// Create a new Terminal object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="partnershipId">Initial value of the PartnershipId property.</param>
        /// <param name="mac">Initial value of the Mac property.</param>
        /// <param name="serial">Initial value of the Serial property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="terminalId">Initial value of the TerminalId property.</param>
        /// <param name="terminalMakerId">Initial value of the TerminalMakerId property.</param>
        /// <param name="terminalModelId">Initial value of the TerminalModelId property.</param>
        /// <param name="maximum">Initial value of the Maximum property.</param>
        /// <param name="showReceiptLogo">Initial value of the ShowReceiptLogo property.</param>
        /// <param name="useDetailedReport">Initial value of the UseDetailedReport property.</param>
        /// <param name="isIndependent">Initial value of the IsIndependent property.</param>
        public static Terminal CreateTerminal(int id, int partnershipId, string mac, string serial, byte status, int terminalId, int terminalMakerId, int terminalModelId, decimal maximum, bool showReceiptLogo, bool useDetailedReport, bool isIndependent)
        {
            Terminal terminal = new Terminal();
            terminal.Id = id;
            terminal.PartnershipId = partnershipId;
            terminal.Mac = mac;
            terminal.Serial = serial;
            terminal.Status = status;
            terminal.TerminalId = terminalId;
            terminal.TerminalMakerId = terminalMakerId;
            terminal.TerminalModelId = terminalModelId;
            terminal.Maximum = maximum;
            terminal.ShowReceiptLogo = showReceiptLogo;
            terminal.UseDetailedReport = useDetailedReport;
            terminal.IsIndependent = isIndependent;
            return terminal;
        }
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
        public int PartnershipId
        {
            get
            {
                return _PartnershipId;
            }
            set
            {
                ReportPropertyChanging("PartnershipId");
                _PartnershipId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PartnershipId");
            }
        }
        private int _PartnershipId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Mac
        {
            get
            {
                return _Mac;
            }
            set
            {
                ReportPropertyChanging("Mac");
                _Mac = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Mac");
            }
        }
        private string _Mac;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                ReportPropertyChanging("Serial");
                _Serial = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Serial");
            }
        }
        private string _Serial;
    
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
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int TerminalMakerId
        {
            get
            {
                return _TerminalMakerId;
            }
            set
            {
                ReportPropertyChanging("TerminalMakerId");
                _TerminalMakerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TerminalMakerId");
            }
        }
        private int _TerminalMakerId;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int TerminalModelId
        {
            get
            {
                return _TerminalModelId;
            }
            set
            {
                ReportPropertyChanging("TerminalModelId");
                _TerminalModelId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TerminalModelId");
            }
        }
        private int _TerminalModelId;
    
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
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> LottoMaximum
        {
            get
            {
                return _LottoMaximum;
            }
            set
            {
                ReportPropertyChanging("LottoMaximum");
                _LottoMaximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoMaximum");
            }
        }
        private Nullable<decimal> _LottoMaximum;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> LottoMaximumOffLine
        {
            get
            {
                return _LottoMaximumOffLine;
            }
            set
            {
                ReportPropertyChanging("LottoMaximumOffLine");
                _LottoMaximumOffLine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoMaximumOffLine");
            }
        }
        private Nullable<decimal> _LottoMaximumOffLine;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationDate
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
        private Nullable<global::System.DateTime> _CreationDate;
    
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
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedDate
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
        private Nullable<global::System.DateTime> _ModifiedDate;
    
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
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool ShowReceiptLogo
        {
            get
            {
                return _ShowReceiptLogo;
            }
            set
            {
                ReportPropertyChanging("ShowReceiptLogo");
                _ShowReceiptLogo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowReceiptLogo");
            }
        }
        private bool _ShowReceiptLogo;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool UseDetailedReport
        {
            get
            {
                return _UseDetailedReport;
            }
            set
            {
                ReportPropertyChanging("UseDetailedReport");
                _UseDetailedReport = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseDetailedReport");
            }
        }
        private bool _UseDetailedReport;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsIndependent
        {
            get
            {
                return _IsIndependent;
            }
            set
            {
                ReportPropertyChanging("IsIndependent");
                _IsIndependent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsIndependent");
            }
        }
        private bool _IsIndependent;
    
        #endregion
        #region Navigation Properties
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_SportBooksId", "SportBook")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public SportBook SportBook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKBanTerminals_SportBooksId", "SportBook").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKBanTerminals_SportBooksId", "SportBook").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SportBook> SportBookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKBanTerminals_SportBooksId", "SportBook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SportBook>("LottoModel.FKBanTerminals_SportBooksId", "SportBook", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_StoringCentersId", "BanStoringCenters")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public StoringCenter StoringCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.FKBanTerminals_StoringCentersId", "BanStoringCenters").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.FKBanTerminals_StoringCentersId", "BanStoringCenters").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StoringCenter> StoringCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.FKBanTerminals_StoringCentersId", "BanStoringCenters");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StoringCenter>("LottoModel.FKBanTerminals_StoringCentersId", "BanStoringCenters", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanUsers_TerminalsId", "Users")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<Users> Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("LottoModel.FKBanUsers_TerminalsId", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("LottoModel.FKBanUsers_TerminalsId", "Users", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBets_BanTerminalsId", "Bet")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<Bet> LotBets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Bet>("LottoModel.FKLotBets_BanTerminalsId", "Bet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Bet>("LottoModel.FKLotBets_BanTerminalsId", "Bet", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_BanTerminals_LotValuePaymentProfiles", "ValuePaymentProfile")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public ValuePaymentProfile ValuePaymentProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "ValuePaymentProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "ValuePaymentProfile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ValuePaymentProfile> ValuePaymentProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "ValuePaymentProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ValuePaymentProfile>("LottoModel.FK_BanTerminals_LotValuePaymentProfiles", "ValuePaymentProfile", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_ConfCommissionProfileId", "CommissionProfile")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public CommissionProfile CommissionProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "CommissionProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "CommissionProfile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CommissionProfile> CommissionProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionProfile>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "CommissionProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CommissionProfile>("LottoModel.FKBanTerminals_ConfCommissionProfileId", "CommissionProfile", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FK_LotRestrictedNumbersEntities_TerminalsId", "RestrictedNumberEntity")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<RestrictedNumberEntity> RestrictedNumberEntities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_TerminalsId", "RestrictedNumberEntity");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RestrictedNumberEntity>("LottoModel.FK_LotRestrictedNumbersEntities_TerminalsId", "RestrictedNumberEntity", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKBanTerminals_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public LimitBetTypeProfile LimitBetTypeProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LimitBetTypeProfile> LimitBetTypeProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LimitBetTypeProfile>("LottoModel.FKBanTerminals_LotLimitBetTypeProfilesId", "LotLimitBetTypeProfile", value);
                }
            }
        }
    
        #endregion
    }
    
    #endregion
}
