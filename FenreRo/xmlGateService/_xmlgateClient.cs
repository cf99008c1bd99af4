namespace FenreRo.xmlGateService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class _xmlgateClient : System.ServiceModel.ClientBase<_xmlgate>, _xmlgate {
        
        public _xmlgateClient() {
        }
        
        public _xmlgateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public _xmlgateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public _xmlgateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public _xmlgateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FenreRo.xmlGateService.Connection Connect(string Login, string Password) {
            return base.Channel.Connect(Login, Password);
        }
        
        public System.Threading.Tasks.Task<FenreRo.xmlGateService.Connection> ConnectAsync(string Login, string Password) {
            return base.Channel.ConnectAsync(Login, Password);
        }
        
        public bool Disonnect(string Guid) {
            return base.Channel.Disonnect(Guid);
        }
        
        public System.Threading.Tasks.Task<bool> DisonnectAsync(string Guid) {
            return base.Channel.DisonnectAsync(Guid);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Country> GetCountries() {
            return base.Channel.GetCountries();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Country>> GetCountriesAsync() {
            return base.Channel.GetCountriesAsync();
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Region> GetRegions(int CountryKey) {
            return base.Channel.GetRegions(CountryKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Region>> GetRegionsAsync(int CountryKey) {
            return base.Channel.GetRegionsAsync(CountryKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.City> GetCities(int CountryKey, int RegionKey) {
            return base.Channel.GetCities(CountryKey, RegionKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.City>> GetCitiesAsync(int CountryKey, int RegionKey) {
            return base.Channel.GetCitiesAsync(CountryKey, RegionKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.ServiceType> GetServiceTypes() {
            return base.Channel.GetServiceTypes();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.ServiceType>> GetServiceTypesAsync() {
            return base.Channel.GetServiceTypesAsync();
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.HotelCategory> GetHotelCategories() {
            return base.Channel.GetHotelCategories();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.HotelCategory>> GetHotelCategoriesAsync() {
            return base.Channel.GetHotelCategoriesAsync();
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.RoomType> GetRoomTypes(int HotelKey) {
            return base.Channel.GetRoomTypes(HotelKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.RoomType>> GetRoomTypesAsync(int HotelKey) {
            return base.Channel.GetRoomTypesAsync(HotelKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.RoomCategory> GetRoomCategories(int HotelKey) {
            return base.Channel.GetRoomCategories(HotelKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.RoomCategory>> GetRoomCategoriesAsync(int HotelKey) {
            return base.Channel.GetRoomCategoriesAsync(HotelKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Pansion> GetPansions(int HotelKey) {
            return base.Channel.GetPansions(HotelKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Pansion>> GetPansionsAsync(int HotelKey) {
            return base.Channel.GetPansionsAsync(HotelKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Accommodation> GetAccommodations(int PerRoom, int HotelKey) {
            return base.Channel.GetAccommodations(PerRoom, HotelKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Accommodation>> GetAccommodationsAsync(int PerRoom, int HotelKey) {
            return base.Channel.GetAccommodationsAsync(PerRoom, HotelKey);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Sex> GetSexes() {
            return base.Channel.GetSexes();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Sex>> GetSexesAsync() {
            return base.Channel.GetSexesAsync();
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Tariff> GetTariffs(int ServiceTypeId) {
            return base.Channel.GetTariffs(ServiceTypeId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Tariff>> GetTariffsAsync(int ServiceTypeId) {
            return base.Channel.GetTariffsAsync(ServiceTypeId);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Hotel> GetHotels(int CountryKey, int RegionKey, int CityKey, int HotelCategory) {
            return base.Channel.GetHotels(CountryKey, RegionKey, CityKey, HotelCategory);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Hotel>> GetHotelsAsync(int CountryKey, int RegionKey, int CityKey, int HotelCategory) {
            return base.Channel.GetHotelsAsync(CountryKey, RegionKey, CityKey, HotelCategory);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityResponse> GetBookingAvailability(System.Guid ConnectionToken, System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityRequest> BookingRequestList) {
            return base.Channel.GetBookingAvailability(ConnectionToken, BookingRequestList);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityResponse>> GetBookingAvailabilityAsync(System.Guid ConnectionToken, System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityRequest> BookingRequestList) {
            return base.Channel.GetBookingAvailabilityAsync(ConnectionToken, BookingRequestList);
        }
        
        public FenreRo.xmlGateService.Reservation MakeBooking(System.Guid ConnectionToken, System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityRequest> BookingRequestList) {
            return base.Channel.MakeBooking(ConnectionToken, BookingRequestList);
        }
        
        public System.Threading.Tasks.Task<FenreRo.xmlGateService.Reservation> MakeBookingAsync(System.Guid ConnectionToken, System.Collections.Generic.List<FenreRo.xmlGateService.BookingAvailabilityRequest> BookingRequestList) {
            return base.Channel.MakeBookingAsync(ConnectionToken, BookingRequestList);
        }
        
        public FenreRo.xmlGateService.BookingAvailabilityResponse GetHotelsAvailability(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, System.Collections.Generic.List<int> RegionKeys, System.Collections.Generic.List<int> CityKeys, System.Collections.Generic.List<int> HotelCategoryKeys, System.Collections.Generic.List<int> HotelKeys, System.Collections.Generic.List<FenreRo.xmlGateService.Pax> Clients) {
            return base.Channel.GetHotelsAvailability(ConnectionToken, StayFrom, StayTo, RegionKeys, CityKeys, HotelCategoryKeys, HotelKeys, Clients);
        }
        
        public System.Threading.Tasks.Task<FenreRo.xmlGateService.BookingAvailabilityResponse> GetHotelsAvailabilityAsync(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, System.Collections.Generic.List<int> RegionKeys, System.Collections.Generic.List<int> CityKeys, System.Collections.Generic.List<int> HotelCategoryKeys, System.Collections.Generic.List<int> HotelKeys, System.Collections.Generic.List<FenreRo.xmlGateService.Pax> Clients) {
            return base.Channel.GetHotelsAvailabilityAsync(ConnectionToken, StayFrom, StayTo, RegionKeys, CityKeys, HotelCategoryKeys, HotelKeys, Clients);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.CostOffer> GetCostOffers(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId) {
            return base.Channel.GetCostOffers(ConnectionToken, SaleDate, ServiceId, MarketId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.CostOffer>> GetCostOffersAsync(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId) {
            return base.Channel.GetCostOffersAsync(ConnectionToken, SaleDate, ServiceId, MarketId);
        }
        
        public FenreRo.xmlGateService.CostOfferData GetCostOfferData(System.Guid ConnectionToken, int CostOfferId) {
            return base.Channel.GetCostOfferData(ConnectionToken, CostOfferId);
        }
        
        public System.Threading.Tasks.Task<FenreRo.xmlGateService.CostOfferData> GetCostOfferDataAsync(System.Guid ConnectionToken, int CostOfferId) {
            return base.Channel.GetCostOfferDataAsync(ConnectionToken, CostOfferId);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.Reservation> GetReservationList(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, System.Collections.Generic.List<int> HotelIds, System.Collections.Generic.List<int> StatusIds, string PaxName) {
            return base.Channel.GetReservationList(ConnectionToken, CreateDateFrom, CreateDateTo, StayDateFrom, StayDateTo, HotelIds, StatusIds, PaxName);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.Reservation>> GetReservationListAsync(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, System.Collections.Generic.List<int> HotelIds, System.Collections.Generic.List<int> StatusIds, string PaxName) {
            return base.Channel.GetReservationListAsync(ConnectionToken, CreateDateFrom, CreateDateTo, StayDateFrom, StayDateTo, HotelIds, StatusIds, PaxName);
        }
        
        public System.Collections.Generic.List<FenreRo.xmlGateService.HotelAvailabilityInfo> GetHotelsAvailabilityInfo(System.Guid ConnectionToken, System.Collections.Generic.List<int> RegionKeys, System.Collections.Generic.List<int> CityKeys, System.Collections.Generic.List<int> HotelKeys, System.DateTime DateFrom, System.DateTime DateTo) {
            return base.Channel.GetHotelsAvailabilityInfo(ConnectionToken, RegionKeys, CityKeys, HotelKeys, DateFrom, DateTo);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<FenreRo.xmlGateService.HotelAvailabilityInfo>> GetHotelsAvailabilityInfoAsync(System.Guid ConnectionToken, System.Collections.Generic.List<int> RegionKeys, System.Collections.Generic.List<int> CityKeys, System.Collections.Generic.List<int> HotelKeys, System.DateTime DateFrom, System.DateTime DateTo) {
            return base.Channel.GetHotelsAvailabilityInfoAsync(ConnectionToken, RegionKeys, CityKeys, HotelKeys, DateFrom, DateTo);
        }
    }
}
