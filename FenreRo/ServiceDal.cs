/*
 * Wraps a generated gateway client for a hotel booking service, holding one logged-in session for
 * the object's lifetime. Construction logs in with the given credentials and stores the returned
 * Connection. Before most remote calls, ReconnectIfNeed logs in again once more than 20 minutes
 * have passed since ConnectionTime, and the caller then stamps ConnectionTime with the current
 * time. Session-bound calls pass the Connection's Guid. Most methods catch any exception and
 * rethrow a plain Exception carrying only the message and inner exception. Dispose and the
 * finalizer both go through Disconnect, whose flag keeps the remote disconnect from being sent
 * twice.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using FenreRo.xmlGateService;

#endregion

namespace FenreRo {
    /// <summary>
    /// Dispose ends the session; if Dispose is never called, the finalizer attempts the disconnect
    /// instead.
    /// </summary>
    public class ServiceDal : IDisposable {
        /// <summary>
        /// Created in the constructor, used for every remote call, and closed in Dispose.
        /// </summary>
        private readonly _xmlgateClient _service;
        /// <summary>
        /// Session returned by Connect. ReconnectIfNeed reads its ConnectionTime, and its Guid
        /// identifies the session to session-bound calls.
        /// </summary>
        private Connection _connection;

        /// <summary>
        /// Kept untrimmed so ReconnectIfNeed can log in again after the session ages out.
        /// </summary>
        private readonly string _username;
        private readonly string _password;

        /// <summary>
        /// Set only after a successful remote disconnect, so Dispose followed by finalization sends
        /// it once.
        /// </summary>
        private bool _disconnected;

        #region Constructors

        //Destructor
        ~ServiceDal()
        {
            // Runs on the finalizer thread, where an uncaught exception ends the process, so a
            // failed disconnect is dropped here.
            try
            {
                Disconnect();
            }
            catch (Exception)
            {
            }
        }

        //Dispose
        public void Dispose()
        {
            // Disconnect runs before Close because it needs the open client. If it throws, Close
            // and SuppressFinalize are skipped and the finalizer tries to disconnect again.
            Disconnect();
            _service.Close();
            // The session is already ended here, so finalization would have nothing left to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Builds the client with its parameterless constructor and logs in at once, so a failed
        /// login makes construction throw.
        /// </summary>
        public ServiceDal(string username, string password) {
            // Whitespace-only credentials are rejected before any network call.
            if (String.IsNullOrWhiteSpace(username)) {
                throw new ArgumentException("username is null or empty");
            }

            if (String.IsNullOrWhiteSpace(password)) {
                throw new ArgumentException("password is null or empty");
            }

            try {
                _password = password;
                _username = username;
                _service = new _xmlgateClient();
                // Credentials are trimmed here and in ReconnectIfNeed.
                _connection = _service.Connect(username.Trim(), password.Trim());
            }
            catch (Exception ex) {
                // Only the message and inner exception are carried over, so callers see a plain
                // Exception whatever the original type was.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Same as the other constructor, but the endpoint is serviceUrl, reached over HTTPS with
        /// transport security.
        /// </summary>
        public ServiceDal(string username, string password, string serviceUrl) {
            if (String.IsNullOrWhiteSpace(username)) {
                throw new ArgumentException("username is null or empty");
            }

            if (String.IsNullOrWhiteSpace(password)) {
                throw new ArgumentException("password is null or empty");
            }

            try {
                _password = password;
                _username = username;

                // Buffer and message limits near two billion bytes keep large result lists from
                // hitting the default size checks. Buffered mode requires MaxBufferSize and
                // MaxReceivedMessageSize to be equal, and they are.
                Binding binding = new BasicHttpsBinding {
                    Name = "BasicHttpsBinding__xmlgate",
                    MaxBufferSize = 2000000000,
                    MaxReceivedMessageSize = 2000000000,
                    TransferMode = System.ServiceModel.TransferMode.Buffered,
                    Security = {Mode = BasicHttpsSecurityMode.Transport}
                };

                // A null or malformed serviceUrl makes the Uri constructor throw, and the catch
                // below rewraps that error.
                var address = new EndpointAddress(new Uri(serviceUrl));

                _service = new _xmlgateClient(binding, address);
                _connection = _service.Connect(username.Trim(), password.Trim());
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion

        /// <summary>
        /// Shows the pattern most calls share: refresh the session if stale, stamp ConnectionTime,
        /// call the service, then copy the result into a List.
        /// </summary>
        public List<Country> GetCountries() {
            try {
                ReconnectIfNeed();
                // Stamping on each use measures the 20-minute window from the last call, not from
                // login.
                _connection.ConnectionTime = DateTime.Now;
                return _service.GetCountries().ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Example: stamped at 10:00 and called at 10:21, the gap is 21 minutes, over 20, so
        /// Connect replaces _connection. Called at 10:15, nothing happens. Callers stamp
        /// ConnectionTime right after this call, so a new session's window starts then.
        /// </summary>
        private void ReconnectIfNeed() {
            if ((DateTime.Now - _connection.ConnectionTime).TotalMinutes > 20) _connection = _service.Connect(_username.Trim(), _password.Trim());
        }

        /// <summary>
        /// Returns without a remote call if already disconnected or never connected. The flag is
        /// set only after the call succeeds, so a failed attempt can be repeated.
        /// </summary>
        public void Disconnect() {
            try {
                if (_disconnected || _service == null || _connection == null) return;

                _service.Disonnect(_connection.Guid);
                _disconnected = true;
            }
            catch (Exception ex) {
                if (ex.InnerException != null) throw new Exception(ex.Message, ex.InnerException);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only negative ids are rejected; zero is passed through to the service.
        /// </summary>
        public List<Region> GetRegions(Int32 countryId) {
            if (countryId < 0) throw new ArgumentException("country id is invalid");

            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                return _service.GetRegions(countryId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public List<City> GetCities(Int32 regionId) {
            if (regionId < 0) throw new ArgumentException("region id is invalid");

            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                // The first argument is fixed at -1, the value this class passes wherever it sets
                // no filter.
                return _service.GetCities(-1, regionId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Makes one remote call per region and concatenates the results in list order. An empty
        /// list returns an empty result without contacting the service, and a region listed twice
        /// yields its cities twice.
        /// </summary>
        public List<City> GetCities(List<Region> selectedRegions) {
            if (selectedRegions == null) {
                throw new ArgumentNullException("selectedRegions");
            }

            try {
                List<City> cities = new List<City>();
                foreach (Region region in selectedRegions) {
                    cities.AddRange(GetCities(region.Id));
                }

                return cities;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Delegates to the id overload, so city.Id goes through the same negative-id check.
        /// </summary>
        public List<Hotel> GetHotels(City city, int hotelCategoryId = -1) {
            if (city == null) throw new ArgumentNullException(nameof(city));

            try {
                return GetHotels(city.Id, hotelCategoryId);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public List<Hotel> GetHotels(Int32 cityId, int hotelCategoryId = -1) {
            if (cityId < 0) throw new ArgumentException("city id is invalid");

            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                // Any negative category, for example -5, becomes -1, the value used elsewhere for
                // no category filter.
                if (hotelCategoryId < 0) hotelCategoryId = -1;
                // The four positions carry country, region, city and category, as the Region and
                // Country overloads show.
                return _service.GetHotels(-1, -1, cityId, hotelCategoryId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// A null list ends up as the generic wrapped exception.
        /// </summary>
        public List<Hotel> GetHotels(List<City> cities, int hotelCategoryId = -1) {
            try {
                List<Hotel> hotels = new List<Hotel>();
                // Each entry goes through GetHotels(City, int), so a null entry raises
                // ArgumentNullException, which is then rewrapped.
                foreach (City city in cities) {
                    hotels.AddRange(GetHotels(city, hotelCategoryId));
                }

                return hotels;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The region's ids are not validated. A null region fails inside the try and reaches
        /// callers as the wrapped exception.
        /// </summary>
        public List<Hotel> GetHotels(Region region, int hotelCategoryId = -1) {
            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                if (hotelCategoryId < 0) hotelCategoryId = -1;
                // Sends both the region's country id and its own id.
                return _service.GetHotels(region.CountryId, region.Id, -1, hotelCategoryId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Unlike the other list overloads, hotelCategoryId has no default here. An empty list
        /// returns an empty result.
        /// </summary>
        public List<Hotel> GetHotels(List<Region> selectedRegions, int hotelCategoryId) {
            try {
                List<Hotel> hotels = new List<Hotel>();

                foreach (Region region in selectedRegions) {
                    hotels.AddRange(GetHotels(region, hotelCategoryId));
                }

                return hotels;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// City keys take precedence, and regionKeys are ignored whenever cityKeys has items.
        /// Example: regionKeys {5} with cityKeys {7, 8} makes two calls, one for city 7 and one for
        /// city 8. Calls the service directly, with no session check, no stamp and no exception
        /// wrapping.
        /// </summary>
        public List<Hotel> GetHotels(List<int> regionKeys, List<int> cityKeys) {
            if ((regionKeys == null || !regionKeys.Any()) && (cityKeys == null || !cityKeys.Any())) throw new ArgumentException("invalid arguments");

            List<Hotel> hotels = new List<Hotel>();
            if (cityKeys != null && cityKeys.Any()) {
                foreach (int cityKey in cityKeys) hotels.AddRange(_service.GetHotels(-1, -1, cityKey, -1));
            }
            else if (regionKeys != null && regionKeys.Any()) {
                foreach (int regionKey in regionKeys) hotels.AddRange(_service.GetHotels(-1, regionKey, -1, -1));
            }

            return hotels;
        }

        /// <summary>
        /// Unlike the Region overload, validates its argument before any remote call.
        /// </summary>
        public List<Hotel> GetHotels(Country country, int hotelCategoryId = -1) {
            if (country == null) throw new ArgumentNullException(nameof(country));

            if (country.Id < 0) throw new ArgumentException("country id is invalid", nameof(country));

            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                if (hotelCategoryId < 0) hotelCategoryId = -1;
                return _service.GetHotels(country.Id, -1, -1, hotelCategoryId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public List<HotelCategory> GetHotelCategories() {
            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                return _service.GetHotelCategories().ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Builds one availability request for a single hotel stay. Each birth date in tourists
        /// becomes a Pax with a fresh Guid, and the booking service lists those Guids to tie the
        /// guests to the stay. A null tourists list fails at Select and is rewrapped.
        /// </summary>
        public HotelInfo GetHotelInfo(Int32 hotelId, Int32 roomTypeId, Int32 categoryId, Int32 pansionId, DateTime from, DateTime to, List<DateTime> tourists) {
            try {
                List<Pax> pax = tourists.Select(touristBirthday => new Pax {
                    DateOfBirth = touristBirthday,
                    Id = Guid.NewGuid()
                }).ToList();

                // Fetched without the session Guid, before the reconnect check.
                List<Pansion> pansions = _service.GetPansions(hotelId).ToList();
                // ServiceTypeId 1 and Subcode4 -1 are fixed. Room type, pansion and category fill
                // Subcode1, Subcode2 and Subcode3 in that order.
                BookingService bookingService = new BookingService {
                    Id = Guid.NewGuid(),
                    ServiceTypeId = 1,
                    DateFrom = @from,
                    DateTo = to,
                    ServicePax = pax.Select(x => x.Id).ToList(),
                    ServiceId = hotelId,
                    Subcode1 = roomTypeId,
                    Subcode2 = pansionId,
                    Subcode3 = categoryId,
                    Subcode4 = -1
                };

                BookingAvailabilityRequest bar = new BookingAvailabilityRequest {
                    PaxList = pax,
                    BookingServiceList = new List<BookingService> {bookingService}
                };

                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                // The session Guid is converted to a Guid value for every session-bound call in
                // this class.
                var bookingAvailability = _service.GetBookingAvailability(new Guid(_connection.Guid), new List<BookingAvailabilityRequest> {bar}).ToList();

                return new HotelInfo {
                    Pansions = pansions,
                    BookingAvailability = bookingAvailability
                };
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Like GetRoomCategories and GetPansions, calls straight through with no session check or
        /// stamp and only rewraps errors.
        /// </summary>
        public List<RoomType> GetRoomTypes(int hotelId) {
            try {
                return _service.GetRoomTypes(hotelId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public List<RoomCategory> GetRoomCategories(int hotelId) {
            try {
                return _service.GetRoomCategories(hotelId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public List<Pansion> GetPansions(int hotelId) {
            try {
                return _service.GetPansions(hotelId).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The request list is sent unchanged; GetHotelInfo shows how one such request is
        /// assembled.
        /// </summary>
        public Reservation MakeBooking(List<BookingAvailabilityRequest> booking) {
            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                return _service.MakeBooking(new Guid(_connection.Guid), booking);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Null or empty filter lists become {-1}, but region and city may not both be empty.
        /// Example: regionKeys null with cityKeys {12} sends regions {-1} and cities {12}.
        /// </summary>
        public BookingAvailabilityResponse GetHotelsAvailability(DateTime stayFrom, DateTime stayTo, List<int> regionKeys, List<int> cityKeys,
            List<int> hotelKeys, List<int> hotelCategoryKeys, List<Pax> tourists) {
            try {
                bool isRegionDefault = false;
                bool isCityDefault = false;
                if (hotelCategoryKeys == null || !hotelCategoryKeys.Any()) {
                    hotelCategoryKeys = new List<int> {-1};
                }

                if (hotelKeys == null || !hotelKeys.Any()) {
                    hotelKeys = new List<int> {-1};
                }

                if (cityKeys == null || !cityKeys.Any()) {
                    cityKeys = new List<int> {-1};
                    isCityDefault = true;
                }

                if (regionKeys == null || !regionKeys.Any()) {
                    regionKeys = new List<int> {-1};
                    isRegionDefault = true;
                }

                // Thrown inside the try, so callers receive a plain Exception carrying this
                // message.
                if (isRegionDefault && isCityDefault) {
                    throw new ArgumentException("Set at minimum one region or one city");
                }

                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                // The service takes category keys before hotel keys, the reverse of this method's
                // parameter order.
                return _service.GetHotelsAvailability(new Guid(_connection.Guid), stayFrom, stayTo, regionKeys, cityKeys, hotelCategoryKeys, hotelKeys, tourists);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// No session check, stamp or exception wrapping here or in GetAccommodations and
        /// GetTariffs.
        /// </summary>
        public List<Sex> GetSexList() {
            return _service.GetSexes();
        }

        public List<Accommodation> GetAccommodations(int hotelKey) {
            // The first argument is fixed at 1.
            return _service.GetAccommodations(1, hotelKey);
        }

        public List<HotelAvailabilityInfo> GetHotelAvailabilityInfo(List<int> regionIds, List<int> cityIds, List<int> hotelIds, DateTime dateFrom, DateTime dateUntil) {
            try {
                ReconnectIfNeed();
                _connection.ConnectionTime = DateTime.Now;
                return _service.GetHotelsAvailabilityInfo(new Guid(_connection.Guid), regionIds, cityIds, hotelIds, dateFrom, dateUntil);
            }
            catch (Exception ex) {
                if (ex.InnerException != null) throw new Exception(ex.Message, ex.InnerException);
                throw new Exception(ex.Message);
            }
        }

        public List<Tariff> GetTariffs() {
            return _service.GetTariffs(1);
        }

        /// <summary>
        /// The final argument is fixed at -1. There is no exception wrapping, so service errors
        /// reach callers unchanged.
        /// </summary>
        public List<CostOffer> GetCostOffers(DateTime saleDate, int hotelId) {
            ReconnectIfNeed();
            _connection.ConnectionTime = DateTime.Now;
            return _service.GetCostOffers(new Guid(_connection.Guid), saleDate, hotelId, -1);
        }

        /// <summary>
        /// Zero is accepted; only negative ids are rejected.
        /// </summary>
        public CostOfferData GetCostOfferData(int costOfferId) {
            if (costOfferId < 0) throw new ArgumentException("invalid cost offer id argument");
            ReconnectIfNeed();
            _connection.ConnectionTime = DateTime.Now;

            return _service.GetCostOfferData(new Guid(_connection.Guid), costOfferId);
        }

        /// <summary>
        /// A null hotelIds becomes {-1}, but an empty list is passed as is. Statuses are always
        /// {-1}, and paxName defaults to an empty string that is passed unchanged.
        /// </summary>
        public List<Reservation> GetReservationsByCreateDate(DateTime createDateFrom, DateTime createDateTo, string paxName = "", List<int> hotelIds = null) {
            if (hotelIds == null) { hotelIds = new List<int> {-1}; }
            List<int> statusIds = new List<int> {-1};

            // Fills the pair of dates this query does not filter on, which here is the stay-date
            // pair.
            DateTime defDate = new DateTime(1753, 1, 1, 12, 0, 0);
            ReconnectIfNeed();
            _connection.ConnectionTime = DateTime.Now;
            return _service.GetReservationList(new Guid(_connection.Guid), createDateFrom, createDateTo, defDate, defDate, hotelIds, statusIds, paxName);
        }

        /// <summary>
        /// Mirror of GetReservationsByCreateDate: here the create-date pair gets defDate and the
        /// stay dates do the filtering.
        /// </summary>
        public List<Reservation> GetReservationsByStayDate(DateTime stayDateFrom, DateTime stayDateTo, string paxName = "", List<int> hotelIds = null) {
            if (hotelIds == null) { hotelIds = new List<int> {-1}; }
            List<int> statusIds = new List<int> {-1};

            DateTime defDate = new DateTime(1753, 1, 1, 12, 0, 0);
            ReconnectIfNeed();
            _connection.ConnectionTime = DateTime.Now;
            return _service.GetReservationList(new Guid(_connection.Guid), defDate, defDate, stayDateFrom, stayDateTo, hotelIds, statusIds, paxName);
        }
    }
}
