namespace FenreRo.xmlGateService {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="xmlGateService._xmlgate")]
    public interface _xmlgate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Connect", ReplyAction="http://tempuri.org/_xmlgate/ConnectResponse")]
        Connection Connect(string Login, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Connect", ReplyAction="http://tempuri.org/_xmlgate/ConnectResponse")]
        System.Threading.Tasks.Task<Connection> ConnectAsync(string Login, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Disonnect", ReplyAction="http://tempuri.org/_xmlgate/DisonnectResponse")]
        bool Disonnect(string Guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Disonnect", ReplyAction="http://tempuri.org/_xmlgate/DisonnectResponse")]
        System.Threading.Tasks.Task<bool> DisonnectAsync(string Guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCountries", ReplyAction="http://tempuri.org/_xmlgate/GetCountriesResponse")]
        List<Country> GetCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCountries", ReplyAction="http://tempuri.org/_xmlgate/GetCountriesResponse")]
        Task<List<Country>> GetCountriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRegions", ReplyAction="http://tempuri.org/_xmlgate/GetRegionsResponse")]
        List<Region> GetRegions(int CountryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRegions", ReplyAction="http://tempuri.org/_xmlgate/GetRegionsResponse")]
        Task<List<Region>> GetRegionsAsync(int CountryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCities", ReplyAction="http://tempuri.org/_xmlgate/GetCitiesResponse")]
        List<City> GetCities(int CountryKey, int RegionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCities", ReplyAction="http://tempuri.org/_xmlgate/GetCitiesResponse")]
        Task<List<City>> GetCitiesAsync(int CountryKey, int RegionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetServiceTypes", ReplyAction="http://tempuri.org/_xmlgate/GetServiceTypesResponse")]
        List<ServiceType> GetServiceTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetServiceTypes", ReplyAction="http://tempuri.org/_xmlgate/GetServiceTypesResponse")]
        Task<List<ServiceType>> GetServiceTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelCategories", ReplyAction="http://tempuri.org/_xmlgate/GetHotelCategoriesResponse")]
        List<HotelCategory> GetHotelCategories();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelCategories", ReplyAction="http://tempuri.org/_xmlgate/GetHotelCategoriesResponse")]
        Task<List<HotelCategory>> GetHotelCategoriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomTypes", ReplyAction="http://tempuri.org/_xmlgate/GetRoomTypesResponse")]
        List<RoomType> GetRoomTypes(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomTypes", ReplyAction="http://tempuri.org/_xmlgate/GetRoomTypesResponse")]
        Task<List<RoomType>> GetRoomTypesAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomCategories", ReplyAction="http://tempuri.org/_xmlgate/GetRoomCategoriesResponse")]
        List<RoomCategory> GetRoomCategories(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomCategories", ReplyAction="http://tempuri.org/_xmlgate/GetRoomCategoriesResponse")]
        Task<List<RoomCategory>> GetRoomCategoriesAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetPansions", ReplyAction="http://tempuri.org/_xmlgate/GetPansionsResponse")]
        List<Pansion> GetPansions(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetPansions", ReplyAction="http://tempuri.org/_xmlgate/GetPansionsResponse")]
        Task<List<Pansion>> GetPansionsAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetAccommodations", ReplyAction="http://tempuri.org/_xmlgate/GetAccommodationsResponse")]
        List<Accommodation> GetAccommodations(int PerRoom, int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetAccommodations", ReplyAction="http://tempuri.org/_xmlgate/GetAccommodationsResponse")]
        Task<List<Accommodation>> GetAccommodationsAsync(int PerRoom, int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetSexes", ReplyAction="http://tempuri.org/_xmlgate/GetSexesResponse")]
        List<Sex> GetSexes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetSexes", ReplyAction="http://tempuri.org/_xmlgate/GetSexesResponse")]
        Task<List<Sex>> GetSexesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetTariffs", ReplyAction="http://tempuri.org/_xmlgate/GetTariffsResponse")]
        List<Tariff> GetTariffs(int ServiceTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetTariffs", ReplyAction="http://tempuri.org/_xmlgate/GetTariffsResponse")]
        Task<List<Tariff>> GetTariffsAsync(int ServiceTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotels", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsResponse")]
        List<Hotel> GetHotels(int CountryKey, int RegionKey, int CityKey, int HotelCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotels", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsResponse")]
        Task<List<Hotel>> GetHotelsAsync(int CountryKey, int RegionKey, int CityKey, int HotelCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetBookingAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetBookingAvailabilityResponse")]
        List<BookingAvailabilityResponse> GetBookingAvailability(System.Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetBookingAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetBookingAvailabilityResponse")]
        Task<List<BookingAvailabilityResponse>> GetBookingAvailabilityAsync(System.Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/MakeBooking", ReplyAction="http://tempuri.org/_xmlgate/MakeBookingResponse")]
        Reservation MakeBooking(System.Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/MakeBooking", ReplyAction="http://tempuri.org/_xmlgate/MakeBookingResponse")]
        Task<Reservation> MakeBookingAsync(System.Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityResponse")]
        BookingAvailabilityResponse GetHotelsAvailability(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, List<int> RegionKeys, List<int> CityKeys, List<int> HotelCategoryKeys, List<int> HotelKeys, List<Pax> Clients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityResponse")]
        Task<BookingAvailabilityResponse> GetHotelsAvailabilityAsync(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, List<int> RegionKeys, List<int> CityKeys, List<int> HotelCategoryKeys, List<int> HotelKeys, List<Pax> Clients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOffers", ReplyAction="http://tempuri.org/_xmlgate/GetCostOffersResponse")]
        List<CostOffer> GetCostOffers(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOffers", ReplyAction="http://tempuri.org/_xmlgate/GetCostOffersResponse")]
        Task<List<CostOffer>> GetCostOffersAsync(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOfferData", ReplyAction="http://tempuri.org/_xmlgate/GetCostOfferDataResponse")]
        CostOfferData GetCostOfferData(System.Guid ConnectionToken, int CostOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOfferData", ReplyAction="http://tempuri.org/_xmlgate/GetCostOfferDataResponse")]
        Task<CostOfferData> GetCostOfferDataAsync(System.Guid ConnectionToken, int CostOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetReservationList", ReplyAction="http://tempuri.org/_xmlgate/GetReservationListResponse")]
        List<Reservation> GetReservationList(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, List<int> HotelIds, List<int> StatusIds, string PaxName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetReservationList", ReplyAction="http://tempuri.org/_xmlgate/GetReservationListResponse")]
        Task<List<Reservation>> GetReservationListAsync(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, List<int> HotelIds, List<int> StatusIds, string PaxName);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfo", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfoResponse")]
        List<HotelAvailabilityInfo> GetHotelsAvailabilityInfo(Guid ConnectionToken, List<int> RegionKeys, List<int> CityKeys, List<int> HotelKeys, DateTime DateFrom, DateTime DateTo);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfo", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfoResponse")]
        Task<List<HotelAvailabilityInfo>> GetHotelsAvailabilityInfoAsync(Guid ConnectionToken, List<int> RegionKeys, List<int> CityKeys, List<int> HotelKeys, DateTime DateFrom, DateTime DateTo);

    }
}
