namespace FenreRo.xmlGateServiceTest {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="xmlGateServiceTest._xmlgate")]
    public interface _xmlgate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Connect", ReplyAction="http://tempuri.org/_xmlgate/ConnectResponse")]
        Connection Connect(string Login, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Connect", ReplyAction="http://tempuri.org/_xmlgate/ConnectResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Connection> ConnectAsync(string Login, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Disonnect", ReplyAction="http://tempuri.org/_xmlgate/DisonnectResponse")]
        bool Disonnect(string Guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/Disonnect", ReplyAction="http://tempuri.org/_xmlgate/DisonnectResponse")]
        System.Threading.Tasks.Task<bool> DisonnectAsync(string Guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCurrentVersion", ReplyAction="http://tempuri.org/_xmlgate/GetCurrentVersionResponse")]
        string GetCurrentVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCurrentVersion", ReplyAction="http://tempuri.org/_xmlgate/GetCurrentVersionResponse")]
        System.Threading.Tasks.Task<string> GetCurrentVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCountries", ReplyAction="http://tempuri.org/_xmlgate/GetCountriesResponse")]
        Country[] GetCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCountries", ReplyAction="http://tempuri.org/_xmlgate/GetCountriesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Country[]> GetCountriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRegions", ReplyAction="http://tempuri.org/_xmlgate/GetRegionsResponse")]
        Region[] GetRegions(int CountryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRegions", ReplyAction="http://tempuri.org/_xmlgate/GetRegionsResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Region[]> GetRegionsAsync(int CountryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCities", ReplyAction="http://tempuri.org/_xmlgate/GetCitiesResponse")]
        City[] GetCities(int CountryKey, int RegionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCities", ReplyAction="http://tempuri.org/_xmlgate/GetCitiesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.City[]> GetCitiesAsync(int CountryKey, int RegionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetServiceTypes", ReplyAction="http://tempuri.org/_xmlgate/GetServiceTypesResponse")]
        ServiceType[] GetServiceTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetServiceTypes", ReplyAction="http://tempuri.org/_xmlgate/GetServiceTypesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.ServiceType[]> GetServiceTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelCategories", ReplyAction="http://tempuri.org/_xmlgate/GetHotelCategoriesResponse")]
        HotelCategory[] GetHotelCategories();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelCategories", ReplyAction="http://tempuri.org/_xmlgate/GetHotelCategoriesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.HotelCategory[]> GetHotelCategoriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomTypes", ReplyAction="http://tempuri.org/_xmlgate/GetRoomTypesResponse")]
        RoomType[] GetRoomTypes(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomTypes", ReplyAction="http://tempuri.org/_xmlgate/GetRoomTypesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.RoomType[]> GetRoomTypesAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomCategories", ReplyAction="http://tempuri.org/_xmlgate/GetRoomCategoriesResponse")]
        RoomCategory[] GetRoomCategories(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetRoomCategories", ReplyAction="http://tempuri.org/_xmlgate/GetRoomCategoriesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.RoomCategory[]> GetRoomCategoriesAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetPansions", ReplyAction="http://tempuri.org/_xmlgate/GetPansionsResponse")]
        Pansion[] GetPansions(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetPansions", ReplyAction="http://tempuri.org/_xmlgate/GetPansionsResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Pansion[]> GetPansionsAsync(int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetAccommodations", ReplyAction="http://tempuri.org/_xmlgate/GetAccommodationsResponse")]
        Accommodation[] GetAccommodations(int PerRoom, int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetAccommodations", ReplyAction="http://tempuri.org/_xmlgate/GetAccommodationsResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Accommodation[]> GetAccommodationsAsync(int PerRoom, int HotelKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetSexes", ReplyAction="http://tempuri.org/_xmlgate/GetSexesResponse")]
        Sex[] GetSexes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetSexes", ReplyAction="http://tempuri.org/_xmlgate/GetSexesResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Sex[]> GetSexesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetTariffs", ReplyAction="http://tempuri.org/_xmlgate/GetTariffsResponse")]
        Tariff[] GetTariffs(int ServiceTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetTariffs", ReplyAction="http://tempuri.org/_xmlgate/GetTariffsResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Tariff[]> GetTariffsAsync(int ServiceTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotels", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsResponse")]
        Hotel[] GetHotels(int CountryKey, int RegionKey, int CityKey, int HotelCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotels", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Hotel[]> GetHotelsAsync(int CountryKey, int RegionKey, int CityKey, int HotelCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetBookingAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetBookingAvailabilityResponse")]
        BookingAvailabilityResponse[] GetBookingAvailability(System.Guid ConnectionToken, BookingAvailabilityRequest[] BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetBookingAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetBookingAvailabilityResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.BookingAvailabilityResponse[]> GetBookingAvailabilityAsync(System.Guid ConnectionToken, BookingAvailabilityRequest[] BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/MakeBooking", ReplyAction="http://tempuri.org/_xmlgate/MakeBookingResponse")]
        Reservation MakeBooking(System.Guid ConnectionToken, BookingAvailabilityRequest[] BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/MakeBooking", ReplyAction="http://tempuri.org/_xmlgate/MakeBookingResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Reservation> MakeBookingAsync(System.Guid ConnectionToken, BookingAvailabilityRequest[] BookingRequestList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/PrepareBookingCancellation", ReplyAction="http://tempuri.org/_xmlgate/PrepareBookingCancellationResponse")]
        Reservation PrepareBookingCancellation(System.Guid ConnectionToken, string ReservationNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/PrepareBookingCancellation", ReplyAction="http://tempuri.org/_xmlgate/PrepareBookingCancellationResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Reservation> PrepareBookingCancellationAsync(System.Guid ConnectionToken, string ReservationNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityResponse")]
        BookingAvailabilityResponse GetHotelsAvailability(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, int[] RegionKeys, int[] CityKeys, int[] HotelCategoryKeys, int[] HotelKeys, Pax[] Clients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailability", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.BookingAvailabilityResponse> GetHotelsAvailabilityAsync(System.Guid ConnectionToken, System.DateTime StayFrom, System.DateTime StayTo, int[] RegionKeys, int[] CityKeys, int[] HotelCategoryKeys, int[] HotelKeys, Pax[] Clients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOffers", ReplyAction="http://tempuri.org/_xmlgate/GetCostOffersResponse")]
        CostOffer[] GetCostOffers(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOffers", ReplyAction="http://tempuri.org/_xmlgate/GetCostOffersResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.CostOffer[]> GetCostOffersAsync(System.Guid ConnectionToken, System.DateTime SaleDate, int ServiceId, int MarketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOfferData", ReplyAction="http://tempuri.org/_xmlgate/GetCostOfferDataResponse")]
        CostOfferData GetCostOfferData(System.Guid ConnectionToken, int CostOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetCostOfferData", ReplyAction="http://tempuri.org/_xmlgate/GetCostOfferDataResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.CostOfferData> GetCostOfferDataAsync(System.Guid ConnectionToken, int CostOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetReservationList", ReplyAction="http://tempuri.org/_xmlgate/GetReservationListResponse")]
        Reservation[] GetReservationList(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, int[] HotelIds, int[] StatusIds, string PaxName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetReservationList", ReplyAction="http://tempuri.org/_xmlgate/GetReservationListResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.Reservation[]> GetReservationListAsync(System.Guid ConnectionToken, System.DateTime CreateDateFrom, System.DateTime CreateDateTo, System.DateTime StayDateFrom, System.DateTime StayDateTo, int[] HotelIds, int[] StatusIds, string PaxName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfo", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfoResponse")]
        HotelAvailabilityInfo[] GetHotelsAvailabilityInfo(System.Guid ConnectionToken, int[] RegionKeys, int[] CityKeys, int[] HotelKeys, System.DateTime DateFrom, System.DateTime DateTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfo", ReplyAction="http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfoResponse")]
        System.Threading.Tasks.Task<FenreRo.xmlGateServiceTest.HotelAvailabilityInfo[]> GetHotelsAvailabilityInfoAsync(System.Guid ConnectionToken, int[] RegionKeys, int[] CityKeys, int[] HotelKeys, System.DateTime DateFrom, System.DateTime DateTo);
    }
}
