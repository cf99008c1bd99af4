// A stand-in for the remote xmlgate SOAP service: the operations that ServiceDal calls, computed
// from the catalogue and from what each call sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using FenreRo.xmlGateService;

namespace XmlGate
{
    /// <summary>
    /// Keeps all state in memory on the one service instance. Connect stores a Guid token with its
    /// login, and every booking, offer, reservation and availability call first looks that token up
    /// through LoginOf, so Connect must come first. Catalogue queries treat a key of -1, a null key
    /// list or a list holding -1 as any value. GetBookingAvailability, GetHotelsAvailability and
    /// MakeBooking all price rooms through Price. MakeBooking numbers and stores each reservation,
    /// which GetReservationList later filters. With ConcurrencyMode.Single, WCF runs one call at a
    /// time against the shared session and reservation collections.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, UseSynchronizationContext = false)]
    public class XmlGateService : IXmlGate
    {
        /// <summary>The date that marks a date pair of GetReservationList as not used.</summary>
        private static readonly DateTime NotUsed = new DateTime(1753, 1, 1, 12, 0, 0);

        /// <summary>The reservation statuses; a status id of GetReservationList is the index here plus one.</summary>
        private static readonly string[] Statuses = {"Confirmed", "On request"};

        /// <summary>The open sessions, each with its login.</summary>
        private readonly Dictionary<Guid, string> _sessions = new Dictionary<Guid, string>();
        private readonly List<Reservation> _reservations = new List<Reservation>();

        public Connection Connect(string Login, string Password)
        {
            if (string.IsNullOrEmpty(Login) || string.IsNullOrEmpty(Password)) throw new FaultException("login and password are required");

            var token = Guid.NewGuid();
            _sessions.Add(token, Login);
            return new Connection {Guid = token.ToString(), ConnectionTime = DateTime.Now};
        }

        public bool Disonnect(string Guid)
        {
            System.Guid token;
            return System.Guid.TryParse(Guid, out token) && _sessions.Remove(token);
        }

        public List<Country> GetCountries()
        {
            return Catalogue.Countries;
        }

        public List<Region> GetRegions(int CountryKey)
        {
            return Catalogue.Regions.Where(x => Any(CountryKey, x.CountryId)).ToList();
        }

        public List<City> GetCities(int CountryKey, int RegionKey)
        {
            return Catalogue.Cities.Where(x => Any(RegionKey, x.Value) && Any(CountryKey, Catalogue.Regions.First(r => r.Id == x.Value).CountryId))
                .Select(x => x.Key).ToList();
        }

        public List<HotelCategory> GetHotelCategories()
        {
            return Catalogue.HotelCategories;
        }

        public List<RoomType> GetRoomTypes(int HotelKey)
        {
            return RoomsOf(HotelKey, Catalogue.RoomTypes.Keys);
        }

        public List<RoomCategory> GetRoomCategories(int HotelKey)
        {
            return RoomsOf(HotelKey, Catalogue.RoomCategories.Keys);
        }

        public List<Pansion> GetPansions(int HotelKey)
        {
            return RoomsOf(HotelKey, Catalogue.Pansions.Keys);
        }

        public List<Accommodation> GetAccommodations(int PerRoom, int HotelKey)
        {
            return RoomsOf(HotelKey, Catalogue.Accommodations.Keys);
        }

        public List<Sex> GetSexes()
        {
            return Catalogue.Sexes;
        }

        public List<Tariff> GetTariffs(int ServiceTypeId)
        {
            return Catalogue.Tariffs.Where(x => Any(ServiceTypeId, x.Value)).Select(x => x.Key).ToList();
        }

        public List<Hotel> GetHotels(int CountryKey, int RegionKey, int CityKey, int HotelCategory)
        {
            return Catalogue.Hotels.Where(x => Any(CountryKey, x.CountryId) && Any(RegionKey, x.Hotel.RegionId) && Any(CityKey, x.Hotel.CityId)
                                               && Any(HotelCategory, x.Hotel.HotelCategoryId)).Select(x => x.Hotel).ToList();
        }

        public List<BookingAvailabilityResponse> GetBookingAvailability(Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList)
        {
            LoginOf(ConnectionToken);
            return BookingRequestList.Select(request => new BookingAvailabilityResponse
            {
                BookingServiceList = request.BookingServiceList.Select(service => Price(service, TravellersOf(request, service))).ToList()
            }).ToList();
        }

        /// <summary>Offers each room type and category of the matching hotels, with the hotel's first pansion.</summary>
        public BookingAvailabilityResponse GetHotelsAvailability(Guid ConnectionToken, DateTime StayFrom, DateTime StayTo, List<int> RegionKeys, List<int> CityKeys,
            List<int> HotelCategoryKeys, List<int> HotelKeys, List<Pax> Clients)
        {
            LoginOf(ConnectionToken);
            var hotels = Catalogue.Hotels.Where(x => x.HasRooms && Any(RegionKeys, x.Hotel.RegionId) && Any(CityKeys, x.Hotel.CityId)
                                                     && Any(HotelCategoryKeys, x.Hotel.HotelCategoryId) && Any(HotelKeys, x.Hotel.Id));
            var services = from hotel in hotels
                from roomType in Catalogue.RoomTypes.Keys
                from roomCategory in Catalogue.RoomCategories.Keys
                select Price(new BookingService
                {
                    Id = Guid.NewGuid(),
                    ServiceTypeId = 1,
                    ServiceId = hotel.Hotel.Id,
                    DateFrom = StayFrom,
                    DateTo = StayTo,
                    ServicePax = Clients.Select(x => x.Id).ToList(),
                    Subcode1 = roomType.Id,
                    Subcode2 = Catalogue.Pansions.Keys.First().Id,
                    Subcode3 = roomCategory.Id,
                    Subcode4 = -1
                }, Clients);
            return new BookingAvailabilityResponse {BookingServiceList = services.ToList()};
        }

        public Reservation MakeBooking(Guid ConnectionToken, List<BookingAvailabilityRequest> BookingRequestList)
        {
            var login = LoginOf(ConnectionToken);
            if (BookingRequestList == null || !BookingRequestList.Any(x => x.BookingServiceList != null && x.BookingServiceList.Any()))
                throw new FaultException("the booking holds no service");

            var code = "XG" + (_reservations.Count + 1).ToString("D6");
            var services = BookingRequestList.Where(x => x.BookingServiceList != null).SelectMany(request => request.BookingServiceList.Select(service =>
            {
                var priced = Price(service, TravellersOf(request, service));
                return new BookingService
                {
                    Id = priced.Id,
                    ServiceTypeId = priced.ServiceTypeId,
                    ServiceId = priced.ServiceId,
                    DateFrom = priced.DateFrom,
                    DateTo = priced.DateTo,
                    ServicePax = priced.ServicePax,
                    Subcode1 = priced.Subcode1,
                    Subcode2 = priced.Subcode2,
                    Subcode3 = priced.Subcode3,
                    Subcode4 = priced.Subcode4,
                    ReservationId = code,
                    Status = priced.Availability == Catalogue.Available ? Statuses[0] : Statuses[1],
                    Price = priced.Price,
                    PriceAnalysis = priced.PriceAnalysis,
                    Currency = Catalogue.Currency,
                    Comments = Catalogue.Hotels.First(x => x.Hotel.Id == priced.ServiceId).Hotel.Title
                };
            })).ToList<Service>();
            var reservation = new Reservation
            {
                Code = code,
                Status = services.All(x => x.Status == Statuses[0]) ? Statuses[0] : Statuses[1],
                CreationDate = DateTime.Now,
                ConfirmationDate = DateTime.Now,
                CreatedBy = login,
                PaxList = BookingRequestList.Where(x => x.PaxList != null).SelectMany(x => x.PaxList).ToList(),
                Services = services
            };
            _reservations.Add(reservation);
            return reservation;
        }

        public List<CostOffer> GetCostOffers(Guid ConnectionToken, DateTime SaleDate, int ServiceId, int MarketId)
        {
            LoginOf(ConnectionToken);
            return Catalogue.CostOffers.Where(x => x.ServiceId == ServiceId && Any(MarketId, x.MarketId) && x.SaleFrom <= SaleDate && SaleDate <= x.SaleTo).ToList();
        }

        /// <summary>
        /// The offer with one period a season, priced for each room type, category and pansion of a
        /// double room: the nightly rate of two, times the season's factor, less the offer's discount.
        /// </summary>
        public CostOfferData GetCostOfferData(Guid ConnectionToken, int CostOfferId)
        {
            LoginOf(ConnectionToken);
            var offer = Catalogue.CostOffers.FirstOrDefault(x => x.Id == CostOfferId);
            if (offer == null) throw new FaultException("unknown cost offer " + CostOfferId);

            var hotel = Catalogue.Hotels.First(x => x.Hotel.Id == offer.ServiceId);
            var discount = offer.Tariff == 1 ? 0.9m : 0.8m;
            var doubleRoom = Catalogue.Accommodations.First(x => x.Value == 2).Key;
            return new CostOfferData
            {
                CostOffer = offer,
                CostOfferPeriods = Catalogue.Seasons.Select(season => new CostOfferPeriod
                {
                    StayFrom = season.Key.StayFrom,
                    StayTo = season.Key.StayTo,
                    CheckinFrom = season.Key.StayFrom,
                    CheckinTo = season.Key.StayTo,
                    DaysFrom = season.Key.DaysFrom,
                    DaysTo = season.Key.DaysTo,
                    PricesData = (from roomType in Catalogue.RoomTypes
                        from roomCategory in Catalogue.RoomCategories
                        from pansion in Catalogue.Pansions
                        select new PriceData
                        {
                            Subcode1 = roomType.Key.Id,
                            Subcode2 = pansion.Key.Id,
                            Subcode3 = roomCategory.Key.Id,
                            Subcode4 = doubleRoom.Id,
                            Price = Math.Round((hotel.Rate + roomType.Value + roomCategory.Value + pansion.Value) * 2 * season.Value * discount, 2),
                            Currency = Catalogue.Currency
                        }).ToList()
                }).ToList()
            };
        }

        public List<Reservation> GetReservationList(Guid ConnectionToken, DateTime CreateDateFrom, DateTime CreateDateTo, DateTime StayDateFrom, DateTime StayDateTo,
            List<int> HotelIds, List<int> StatusIds, string PaxName)
        {
            LoginOf(ConnectionToken);
            var byCreateDate = CreateDateFrom != NotUsed || CreateDateTo != NotUsed;
            var byStayDate = StayDateFrom != NotUsed || StayDateTo != NotUsed;
            return _reservations.Where(reservation =>
            {
                var services = reservation.Services.Cast<BookingService>().ToList();
                return (!byCreateDate || CreateDateFrom.Date <= reservation.CreationDate.Date && reservation.CreationDate.Date <= CreateDateTo.Date)
                       && (!byStayDate || services.Any(x => x.DateFrom.Date <= StayDateTo.Date && StayDateFrom.Date <= x.DateTo.Date))
                       && services.Any(x => Any(HotelIds, x.ServiceId))
                       && Any(StatusIds, Array.IndexOf(Statuses, reservation.Status) + 1)
                       && (string.IsNullOrEmpty(PaxName) || reservation.PaxList.Any(x => string.Equals(x.FirstName, PaxName, StringComparison.OrdinalIgnoreCase)
                                                                                         || string.Equals(x.LastName, PaxName, StringComparison.OrdinalIgnoreCase)));
            }).ToList();
        }

        public List<HotelAvailabilityInfo> GetHotelsAvailabilityInfo(Guid ConnectionToken, List<int> RegionKeys, List<int> CityKeys, List<int> HotelKeys, DateTime DateFrom,
            DateTime DateTo)
        {
            LoginOf(ConnectionToken);
            var days = Enumerable.Range(0, Math.Max(0, (DateTo.Date - DateFrom.Date).Days + 1)).Select(x => DateFrom.Date.AddDays(x)).ToList();
            return Catalogue.Hotels.Where(x => x.HasRooms && Any(RegionKeys, x.Hotel.RegionId) && Any(CityKeys, x.Hotel.CityId) && Any(HotelKeys, x.Hotel.Id))
                .Select(hotel => new HotelAvailabilityInfo
                {
                    HotelId = hotel.Hotel.Id,
                    HotelTitle = hotel.Hotel.Title,
                    HotelRoomsAvailabilityInfo = (from roomType in Catalogue.RoomTypes.Keys
                        from roomCategory in Catalogue.RoomCategories.Keys
                        select new HotelRoomAvailabilityInfo
                        {
                            RoomTypeId = roomType.Id,
                            RoomTypeTitle = roomType.Title,
                            RoomCategoryId = roomCategory.Id,
                            RoomCategoryTitle = roomCategory.Title,
                            RoomAvailabilityInfo = days.Select(day => new DateAvailabilityInfo
                            {
                                Date = day,
                                Availability = hotel.StopSales.Contains(day) ? Catalogue.StopSale : Catalogue.Available
                            }).ToList()
                        }).ToList()
                }).ToList();
        }

        /// <summary>
        /// Prices a room for its travellers: per night each adult pays the hotel's rate with the
        /// extras of the room type, category and pansion, and a child under 12 half of it. A stop-sale
        /// day in the stay makes the room unavailable. With no accommodation given, the smallest
        /// that takes the travellers is chosen.
        /// </summary>
        private static AvailableBookingService Price(BookingService service, List<Pax> travellers)
        {
            var hotel = Catalogue.Hotels.FirstOrDefault(x => x.Hotel.Id == service.ServiceId && x.HasRooms);
            var roomType = Catalogue.RoomTypes.FirstOrDefault(x => x.Key.Id == service.Subcode1);
            var pansion = Catalogue.Pansions.FirstOrDefault(x => x.Key.Id == service.Subcode2);
            var roomCategory = Catalogue.RoomCategories.FirstOrDefault(x => x.Key.Id == service.Subcode3);
            if (hotel == null || roomType.Key == null || pansion.Key == null || roomCategory.Key == null)
                throw new FaultException("hotel " + service.ServiceId + " has no such room");
            var nights = (service.DateTo.Date - service.DateFrom.Date).Days;
            if (nights < 1) throw new FaultException("the stay must last at least one night");
            var accommodation = Catalogue.Accommodations.FirstOrDefault(x => service.Subcode4 < 0 ? x.Value >= travellers.Count : x.Key.Id == service.Subcode4).Key;

            var adultRate = hotel.Rate + roomType.Value + pansion.Value + roomCategory.Value;
            var childRate = adultRate / 2;
            var children = travellers.Count(x => x.DateOfBirth > service.DateFrom.AddYears(-12));
            var adults = travellers.Count - children;
            var price = nights * (adults * adultRate + children * childRate);
            var stopSale = Enumerable.Range(0, nights).Any(x => hotel.StopSales.Contains(service.DateFrom.Date.AddDays(x)));
            return new AvailableBookingService
            {
                Id = Guid.NewGuid(),
                ServiceTypeId = service.ServiceTypeId,
                ServiceId = service.ServiceId,
                DateFrom = service.DateFrom,
                DateTo = service.DateTo,
                ServicePax = service.ServicePax,
                Subcode1 = service.Subcode1,
                Subcode2 = service.Subcode2,
                Subcode3 = service.Subcode3,
                Subcode4 = accommodation == null ? -1 : accommodation.Id,
                Availability = stopSale ? Catalogue.StopSale : Catalogue.Available,
                Price = price,
                PriceAnalysis = string.Format(CultureInfo.InvariantCulture, "{0} nights x ({1} adults x {2:0.00} + {3} children x {4:0.00}) = {5:0.00} {6}",
                    nights, adults, adultRate, children, childRate, price, Catalogue.Currency),
                Currency = Catalogue.Currency
            };
        }

        private static List<Pax> TravellersOf(BookingAvailabilityRequest request, BookingService service)
        {
            var paxList = request.PaxList ?? new List<Pax>();
            return service.ServicePax == null || !service.ServicePax.Any() ? paxList : paxList.Where(x => service.ServicePax.Contains(x.Id)).ToList();
        }

        private static List<T> RoomsOf<T>(int hotelKey, IEnumerable<T> items)
        {
            return Catalogue.Hotels.Any(x => x.Hotel.Id == hotelKey && x.HasRooms) ? items.ToList() : new List<T>();
        }

        /// <summary>The login of an open session; a token that is not one is refused.</summary>
        private string LoginOf(Guid token)
        {
            string login;
            if (!_sessions.TryGetValue(token, out login)) throw new FaultException("the connection token is not an open session");
            return login;
        }

        /// <summary>A key matches when it is -1 (any) or the value.</summary>
        private static bool Any(int key, int value)
        {
            return key == -1 || key == value;
        }

        private static bool Any(List<int> keys, int value)
        {
            return keys == null || keys.Contains(-1) || keys.Contains(value);
        }
    }
}
