// A stand-in for the remote xmlgate SOAP service: the server side of the operations that
// ServiceDal calls, with the wire names of FenreRo.xmlGateService._xmlgate.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using FenreRo.xmlGateService;

namespace XmlGate
{
    [ServiceContract(Name = "_xmlgate", Namespace = "http://tempuri.org/")]
    public interface IXmlGate
    {
        [OperationContract(Action = "http://tempuri.org/_xmlgate/Connect", ReplyAction = "http://tempuri.org/_xmlgate/ConnectResponse")]
        Connection Connect(string Login, string Password);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/Disonnect", ReplyAction = "http://tempuri.org/_xmlgate/DisonnectResponse")]
        bool Disonnect(string Guid);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetCountries", ReplyAction = "http://tempuri.org/_xmlgate/GetCountriesResponse")]
        List<Country> GetCountries();

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetRegions", ReplyAction = "http://tempuri.org/_xmlgate/GetRegionsResponse")]
        List<Region> GetRegions(int CountryKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetCities", ReplyAction = "http://tempuri.org/_xmlgate/GetCitiesResponse")]
        List<City> GetCities(int CountryKey, int RegionKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotelCategories", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelCategoriesResponse")]
        List<HotelCategory> GetHotelCategories();

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetRoomTypes", ReplyAction = "http://tempuri.org/_xmlgate/GetRoomTypesResponse")]
        List<RoomType> GetRoomTypes(int HotelKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetRoomCategories", ReplyAction = "http://tempuri.org/_xmlgate/GetRoomCategoriesResponse")]
        List<RoomCategory> GetRoomCategories(int HotelKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetPansions", ReplyAction = "http://tempuri.org/_xmlgate/GetPansionsResponse")]
        List<Pansion> GetPansions(int HotelKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetAccommodations", ReplyAction = "http://tempuri.org/_xmlgate/GetAccommodationsResponse")]
        List<Accommodation> GetAccommodations(int PerRoom, int HotelKey);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetSexes", ReplyAction = "http://tempuri.org/_xmlgate/GetSexesResponse")]
        List<Sex> GetSexes();

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetTariffs", ReplyAction = "http://tempuri.org/_xmlgate/GetTariffsResponse")]
        List<Tariff> GetTariffs(int ServiceTypeId);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotels", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelsResponse")]
        List<Hotel> GetHotels(int CountryKey, int RegionKey, int CityKey, int HotelCategory);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetBookingAvailability", ReplyAction = "http://tempuri.org/_xmlgate/GetBookingAvailabilityResponse")]
        List<BookingAvailabilityResponse> GetBookingAvailability(Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/MakeBooking", ReplyAction = "http://tempuri.org/_xmlgate/MakeBookingResponse")]
        Reservation MakeBooking(Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotelsAvailability", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityResponse")]
        BookingAvailabilityResponse GetHotelsAvailability(Guid ConnectionToken, DateTime StayFrom, DateTime StayTo, List<int> RegionKeys, List<int> CityKeys, List<int> HotelCategoryKeys, List<int> HotelKeys, List<Pax> Clients);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetCostOffers", ReplyAction = "http://tempuri.org/_xmlgate/GetCostOffersResponse")]
        List<CostOffer> GetCostOffers(Guid ConnectionToken, DateTime SaleDate, int ServiceId, int MarketId);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetCostOfferData", ReplyAction = "http://tempuri.org/_xmlgate/GetCostOfferDataResponse")]
        CostOfferData GetCostOfferData(Guid ConnectionToken, int CostOfferId);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetReservationList", ReplyAction = "http://tempuri.org/_xmlgate/GetReservationListResponse")]
        List<Reservation> GetReservationList(Guid ConnectionToken, DateTime CreateDateFrom, DateTime CreateDateTo, DateTime StayDateFrom, DateTime StayDateTo, List<int> HotelIds, List<int> StatusIds, string PaxName);

        [OperationContract(Action = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfo", ReplyAction = "http://tempuri.org/_xmlgate/GetHotelsAvailabilityInfoResponse")]
        List<HotelAvailabilityInfo> GetHotelsAvailabilityInfo(Guid ConnectionToken, List<int> RegionKeys, List<int> CityKeys, List<int> HotelKeys, DateTime DateFrom, DateTime DateTo);
    }
}
