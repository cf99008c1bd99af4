namespace FenreRo.xmlGateService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostOffer", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class CostOffer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarketIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SaleFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SaleToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServiceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServiceTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TariffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MarketId {
            get {
                return this.MarketIdField;
            }
            set {
                if ((this.MarketIdField.Equals(value) != true)) {
                    this.MarketIdField = value;
                    this.RaisePropertyChanged("MarketId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SaleFrom {
            get {
                return this.SaleFromField;
            }
            set {
                if ((this.SaleFromField.Equals(value) != true)) {
                    this.SaleFromField = value;
                    this.RaisePropertyChanged("SaleFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SaleTo {
            get {
                return this.SaleToField;
            }
            set {
                if ((this.SaleToField.Equals(value) != true)) {
                    this.SaleToField = value;
                    this.RaisePropertyChanged("SaleTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceId {
            get {
                return this.ServiceIdField;
            }
            set {
                if ((this.ServiceIdField.Equals(value) != true)) {
                    this.ServiceIdField = value;
                    this.RaisePropertyChanged("ServiceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceTypeId {
            get {
                return this.ServiceTypeIdField;
            }
            set {
                if ((this.ServiceTypeIdField.Equals(value) != true)) {
                    this.ServiceTypeIdField = value;
                    this.RaisePropertyChanged("ServiceTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Tariff {
            get {
                return this.TariffField;
            }
            set {
                if ((this.TariffField.Equals(value) != true)) {
                    this.TariffField = value;
                    this.RaisePropertyChanged("Tariff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventComposition = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventComposition, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventRemoval, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostOfferData", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class CostOfferData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FenreRo.xmlGateService.CostOffer CostOfferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FenreRo.xmlGateService.CostOfferPeriod> CostOfferPeriodsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenreRo.xmlGateService.CostOffer CostOffer {
            get {
                return this.CostOfferField;
            }
            set {
                if ((object.ReferenceEquals(this.CostOfferField, value) != true)) {
                    this.CostOfferField = value;
                    this.RaisePropertyChanged("CostOffer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.CostOfferPeriod> CostOfferPeriods {
            get {
                return this.CostOfferPeriodsField;
            }
            set {
                if ((object.ReferenceEquals(this.CostOfferPeriodsField, value) != true)) {
                    this.CostOfferPeriodsField = value;
                    this.RaisePropertyChanged("CostOfferPeriods");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventComposition = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventComposition, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventRemoval, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostOfferPeriod", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class CostOfferPeriod : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CheckinFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CheckinToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DaysFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DaysToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FenreRo.xmlGateService.PriceData> PricesDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StayFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StayToField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CheckinFrom {
            get {
                return this.CheckinFromField;
            }
            set {
                if ((this.CheckinFromField.Equals(value) != true)) {
                    this.CheckinFromField = value;
                    this.RaisePropertyChanged("CheckinFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CheckinTo {
            get {
                return this.CheckinToField;
            }
            set {
                if ((this.CheckinToField.Equals(value) != true)) {
                    this.CheckinToField = value;
                    this.RaisePropertyChanged("CheckinTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaysFrom {
            get {
                return this.DaysFromField;
            }
            set {
                if ((this.DaysFromField.Equals(value) != true)) {
                    this.DaysFromField = value;
                    this.RaisePropertyChanged("DaysFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaysTo {
            get {
                return this.DaysToField;
            }
            set {
                if ((this.DaysToField.Equals(value) != true)) {
                    this.DaysToField = value;
                    this.RaisePropertyChanged("DaysTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.PriceData> PricesData {
            get {
                return this.PricesDataField;
            }
            set {
                if ((object.ReferenceEquals(this.PricesDataField, value) != true)) {
                    this.PricesDataField = value;
                    this.RaisePropertyChanged("PricesData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StayFrom {
            get {
                return this.StayFromField;
            }
            set {
                if ((this.StayFromField.Equals(value) != true)) {
                    this.StayFromField = value;
                    this.RaisePropertyChanged("StayFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StayTo {
            get {
                return this.StayToField;
            }
            set {
                if ((this.StayToField.Equals(value) != true)) {
                    this.StayToField = value;
                    this.RaisePropertyChanged("StayTo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventComposition = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventComposition, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventRemoval, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PriceData", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class PriceData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Subcode1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Subcode2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Subcode3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Subcode4Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode1 {
            get {
                return this.Subcode1Field;
            }
            set {
                if ((this.Subcode1Field.Equals(value) != true)) {
                    this.Subcode1Field = value;
                    this.RaisePropertyChanged("Subcode1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode2 {
            get {
                return this.Subcode2Field;
            }
            set {
                if ((this.Subcode2Field.Equals(value) != true)) {
                    this.Subcode2Field = value;
                    this.RaisePropertyChanged("Subcode2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode3 {
            get {
                return this.Subcode3Field;
            }
            set {
                if ((this.Subcode3Field.Equals(value) != true)) {
                    this.Subcode3Field = value;
                    this.RaisePropertyChanged("Subcode3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode4 {
            get {
                return this.Subcode4Field;
            }
            set {
                if ((this.Subcode4Field.Equals(value) != true)) {
                    this.Subcode4Field = value;
                    this.RaisePropertyChanged("Subcode4");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler propChangedEventPrev;

                do
                {
                    propChangedEventPrev = propChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler propChangedEventCompos = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propChangedEventPrev, value);

                    propChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propChangedEventCompos, propChangedEventPrev);
                }

                while (((object)propChangedEvent != (object)propChangedEventPrev));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler propChangedEventPrev;

                do
                {
                    propChangedEventPrev = propChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler propChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propChangedEventPrev, value);

                    propChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propChangedEventRemoval, propChangedEventPrev);
                }

                while (((object)propChangedEvent != (object)propChangedEventPrev));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HotelAvailabilityInfo", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class HotelAvailabilityInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HotelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FenreRo.xmlGateService.HotelRoomAvailabilityInfo> HotelRoomsAvailabilityInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HotelTitleField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HotelId {
            get {
                return this.HotelIdField;
            }
            set {
                if ((this.HotelIdField.Equals(value) != true)) {
                    this.HotelIdField = value;
                    this.RaisePropertyChanged("HotelId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.HotelRoomAvailabilityInfo> HotelRoomsAvailabilityInfo {
            get {
                return this.HotelRoomsAvailabilityInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.HotelRoomsAvailabilityInfoField, value) != true)) {
                    this.HotelRoomsAvailabilityInfoField = value;
                    this.RaisePropertyChanged("HotelRoomsAvailabilityInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelTitle {
            get {
                return this.HotelTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.HotelTitleField, value) != true)) {
                    this.HotelTitleField = value;
                    this.RaisePropertyChanged("HotelTitle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler propChangedEventPrev;

                do
                {
                    propChangedEventPrev = propChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler propChangedEventCompos = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propChangedEventPrev, value);

                    propChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propChangedEventCompos, propChangedEventPrev);
                }

                while (((object)propChangedEvent != (object)propChangedEventPrev));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler propChangedEventPrev;

                do
                {
                    propChangedEventPrev = propChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler propChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propChangedEventPrev, value);

                    propChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propChangedEventRemoval, propChangedEventPrev);
                }

                while (((object)propChangedEvent != (object)propChangedEventPrev));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HotelRoomAvailabilityInfo", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class HotelRoomAvailabilityInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FenreRo.xmlGateService.DateAvailabilityInfo> RoomAvailabilityInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RoomCategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoomCategoryTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RoomTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoomTypeTitleField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.DateAvailabilityInfo> RoomAvailabilityInfo {
            get {
                return this.RoomAvailabilityInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.RoomAvailabilityInfoField, value) != true)) {
                    this.RoomAvailabilityInfoField = value;
                    this.RaisePropertyChanged("RoomAvailabilityInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoomCategoryId {
            get {
                return this.RoomCategoryIdField;
            }
            set {
                if ((this.RoomCategoryIdField.Equals(value) != true)) {
                    this.RoomCategoryIdField = value;
                    this.RaisePropertyChanged("RoomCategoryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomCategoryTitle {
            get {
                return this.RoomCategoryTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.RoomCategoryTitleField, value) != true)) {
                    this.RoomCategoryTitleField = value;
                    this.RaisePropertyChanged("RoomCategoryTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoomTypeId {
            get {
                return this.RoomTypeIdField;
            }
            set {
                if ((this.RoomTypeIdField.Equals(value) != true)) {
                    this.RoomTypeIdField = value;
                    this.RaisePropertyChanged("RoomTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomTypeTitle {
            get {
                return this.RoomTypeTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.RoomTypeTitleField, value) != true)) {
                    this.RoomTypeTitleField = value;
                    this.RaisePropertyChanged("RoomTypeTitle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventComposition = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventComposition, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));

            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventRemoval, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DateAvailabilityInfo", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.SerializableAttribute()]
    public partial class DateAvailabilityInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AvailabilityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Availability {
            get {
                return this.AvailabilityField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailabilityField, value) != true)) {
                    this.AvailabilityField = value;
                    this.RaisePropertyChanged("Availability");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventComposition = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventComposition, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent = this.PropertyChangedField;

                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventPrevious;

                do
                {
                    PropertyChangedEventPrevious = PropertyChangedEvent;

                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventRemoval = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEventPrevious, value);

                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedEventRemoval, PropertyChangedEventPrevious);
                }

                while (((object)PropertyChangedEvent != (object)PropertyChangedEventPrevious));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Connection", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Connection {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ConnectionTime { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Country", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Country {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Region", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Region {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="City", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class City {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceType", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class ServiceType {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HotelCategory", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class HotelCategory {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RoomType", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class RoomType {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RoomCategory", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class RoomCategory {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Pansion", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Pansion {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Accommodation", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Accommodation {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Tariff", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Tariff {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Sex", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Sex {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Hotel", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Hotel {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CityId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RegionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HotelCategoryId { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Pax", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Pax {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateOfBirth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SexId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassportNumber { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Service", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenreRo.xmlGateService.BookingService))]
    public partial class Service {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceAnalysis { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingService", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class BookingService : FenreRo.xmlGateService.Service {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateTo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<System.Guid> ServicePax { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceTypeId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Subcode4 { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AvailableBookingService", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class AvailableBookingService : FenreRo.xmlGateService.BookingService {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Availability { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingAvailabilityRequest", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class BookingAvailabilityRequest {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.Pax> PaxList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.BookingService> BookingServiceList { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingAvailabilityResponse", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class BookingAvailabilityResponse {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.AvailableBookingService> BookingServiceList { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Reservation", Namespace="http://schemas.datacontract.org/2004/07/xmlgate")]
    public partial class Reservation {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ConfirmationDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.Pax> PaxList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FenreRo.xmlGateService.Service> Services { get; set; }
    }
}
