using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BrineRia.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LottoModel", Name="Bet")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class Bet : EntityObject, BrineRia.Model.Tracking.ITrackable
    {
        #region Factory Method
        /// <summary>
        /// Create a new Bet object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="totalAmount">Initial value of the TotalAmount property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="time">Initial value of the Time property.</param>
        /// <param name="dateDrawing">Initial value of the DateDrawing property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="modifiedDate">Initial value of the ModifiedDate property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="auditNumber">Initial value of the AuditNumber property.</param>
        /// <param name="isOffLine">Initial value of the IsOffLine property.</param>
        /// <param name="totalCommision">Initial value of the TotalCommision property.</param>
        /// <param name="additionalInfoId">Initial value of the AdditionalInfoId property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static Bet CreateBet(global::System.Int32 id, global::System.Decimal totalAmount, global::System.DateTime date, global::System.TimeSpan time, global::System.DateTime dateDrawing, global::System.Byte status, global::System.DateTime creationDate, global::System.String createdBy, global::System.DateTime modifiedDate, global::System.String modifiedBy, global::System.Int32 auditNumber, global::System.Boolean isOffLine, global::System.Decimal totalCommision, global::System.Int32 additionalInfoId)
        {
            Bet bet = new Bet();
            bet.Id = id;
            bet.TotalAmount = totalAmount;
            bet.Date = date;
            bet.Time = time;
            bet.DateDrawing = dateDrawing;
            bet.Status = status;
            bet.CreationDate = creationDate;
            bet.CreatedBy = createdBy;
            bet.ModifiedDate = modifiedDate;
            bet.ModifiedBy = modifiedBy;
            bet.AuditNumber = auditNumber;
            bet.IsOffLine = isOffLine;
            bet.TotalCommision = totalCommision;
            bet.AdditionalInfoId = additionalInfoId;
            return bet;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                OnIdChanging(value);
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
                OnIdChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Decimal TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Decimal _TotalAmount;
        partial void OnTotalAmountChanging(global::System.Decimal value);
        partial void OnTotalAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.TimeSpan Time
        {
            get
            {
                return _Time;
            }
            set
            {
                OnTimeChanging(value);
                ReportPropertyChanging("Time");
                _Time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Time");
                OnTimeChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.TimeSpan _Time;
        partial void OnTimeChanging(global::System.TimeSpan value);
        partial void OnTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime DateDrawing
        {
            get
            {
                return _DateDrawing;
            }
            set
            {
                OnDateDrawingChanging(value);
                ReportPropertyChanging("DateDrawing");
                _DateDrawing = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateDrawing");
                OnDateDrawingChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _DateDrawing;
        partial void OnDateDrawingChanging(global::System.DateTime value);
        partial void OnDateDrawingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
                OnCreationDateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
                OnModifiedDateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _ModifiedDate;
        partial void OnModifiedDateChanging(global::System.DateTime value);
        partial void OnModifiedDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _ModifiedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Decimal> WinnerAmount
        {
            get
            {
                return _WinnerAmount;
            }
            set
            {
                OnWinnerAmountChanging(value);
                ReportPropertyChanging("WinnerAmount");
                _WinnerAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WinnerAmount");
                OnWinnerAmountChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Decimal> _WinnerAmount;
        partial void OnWinnerAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnWinnerAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String SecretCode
        {
            get
            {
                return _SecretCode;
            }
            set
            {
                OnSecretCodeChanging(value);
                ReportPropertyChanging("SecretCode");
                _SecretCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SecretCode");
                OnSecretCodeChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _SecretCode;
        partial void OnSecretCodeChanging(global::System.String value);
        partial void OnSecretCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 AuditNumber
        {
            get
            {
                return _AuditNumber;
            }
            set
            {
                OnAuditNumberChanging(value);
                ReportPropertyChanging("AuditNumber");
                _AuditNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AuditNumber");
                OnAuditNumberChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _AuditNumber;
        partial void OnAuditNumberChanging(global::System.Int32 value);
        partial void OnAuditNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Boolean> AutoVoid
        {
            get
            {
                return _AutoVoid;
            }
            set
            {
                OnAutoVoidChanging(value);
                ReportPropertyChanging("AutoVoid");
                _AutoVoid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AutoVoid");
                OnAutoVoidChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Boolean> _AutoVoid;
        partial void OnAutoVoidChanging(Nullable<global::System.Boolean> value);
        partial void OnAutoVoidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Boolean IsOffLine
        {
            get
            {
                return _IsOffLine;
            }
            set
            {
                OnIsOffLineChanging(value);
                ReportPropertyChanging("IsOffLine");
                _IsOffLine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsOffLine");
                OnIsOffLineChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _IsOffLine;
        partial void OnIsOffLineChanging(global::System.Boolean value);
        partial void OnIsOffLineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Decimal TotalCommision
        {
            get
            {
                return _TotalCommision;
            }
            set
            {
                OnTotalCommisionChanging(value);
                ReportPropertyChanging("TotalCommision");
                _TotalCommision = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalCommision");
                OnTotalCommisionChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Decimal _TotalCommision;
        partial void OnTotalCommisionChanging(global::System.Decimal value);
        partial void OnTotalCommisionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Byte> TransactionSource
        {
            get
            {
                return _TransactionSource;
            }
            set
            {
                OnTransactionSourceChanging(value);
                ReportPropertyChanging("TransactionSource");
                _TransactionSource = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionSource");
                OnTransactionSourceChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Byte> _TransactionSource;
        partial void OnTransactionSourceChanging(Nullable<global::System.Byte> value);
        partial void OnTransactionSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 AdditionalInfoId
        {
            get
            {
                return _AdditionalInfoId;
            }
            set
            {
                OnAdditionalInfoIdChanging(value);
                ReportPropertyChanging("AdditionalInfoId");
                _AdditionalInfoId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdditionalInfoId");
                OnAdditionalInfoIdChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _AdditionalInfoId;
        partial void OnAdditionalInfoIdChanging(global::System.Int32 value);
        partial void OnAdditionalInfoIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Decimal> LottoHoldBackValue
        {
            get
            {
                return _LottoHoldBackValue;
            }
            set
            {
                OnLottoHoldBackValueChanging(value);
                ReportPropertyChanging("LottoHoldBackValue");
                _LottoHoldBackValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoHoldBackValue");
                OnLottoHoldBackValueChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Decimal> _LottoHoldBackValue;
        partial void OnLottoHoldBackValueChanging(Nullable<global::System.Decimal> value);
        partial void OnLottoHoldBackValueChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBetDetails_BetsId", "LotBetDetails")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<BetDetail> BetDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BetDetail>("LottoModel.FKLotBetDetails_BetsId", "LotBetDetails");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BetDetail>("LottoModel.FKLotBetDetails_BetsId", "LotBetDetails", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBets_BanSportBooksId", "BanSportBooks")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public SportBook SportBook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKLotBets_BanSportBooksId", "BanSportBooks").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKLotBets_BanSportBooksId", "BanSportBooks").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<SportBook> SportBookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SportBook>("LottoModel.FKLotBets_BanSportBooksId", "BanSportBooks");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SportBook>("LottoModel.FKLotBets_BanSportBooksId", "BanSportBooks", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBets_BanUsersId", "BanUsers")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Users User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.FKLotBets_BanUsersId", "BanUsers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.FKLotBets_BanUsersId", "BanUsers").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<Users> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("LottoModel.FKLotBets_BanUsersId", "BanUsers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("LottoModel.FKLotBets_BanUsersId", "BanUsers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBets_BanTerminalsId", "BanTerminals")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Terminal Terminal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Terminal>("LottoModel.FKLotBets_BanTerminalsId", "BanTerminals").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Terminal>("LottoModel.FKLotBets_BanTerminalsId", "BanTerminals").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<Terminal> TerminalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Terminal>("LottoModel.FKLotBets_BanTerminalsId", "BanTerminals");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Terminal>("LottoModel.FKLotBets_BanTerminalsId", "BanTerminals", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "FKLotBets_BanGamblersId", "BanGamblers")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public Gambler Gambler
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gambler>("LottoModel.FKLotBets_BanGamblersId", "BanGamblers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gambler>("LottoModel.FKLotBets_BanGamblersId", "BanGamblers").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<Gambler> GamblerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gambler>("LottoModel.FKLotBets_BanGamblersId", "BanGamblers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gambler>("LottoModel.FKLotBets_BanGamblersId", "BanGamblers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LottoModel", "LotBets_BanStoringCentersId", "StoringCenter")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public StoringCenter StoringCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.LotBets_BanStoringCentersId", "StoringCenter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.LotBets_BanStoringCentersId", "StoringCenter").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<StoringCenter> StoringCenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StoringCenter>("LottoModel.LotBets_BanStoringCentersId", "StoringCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StoringCenter>("LottoModel.LotBets_BanStoringCentersId", "StoringCenter", value);
                }
            }
        }
        #endregion
    }

    #endregion

}
