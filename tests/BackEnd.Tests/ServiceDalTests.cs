/*
 * Runs ServiceDal against the xmlgate service that the shared "xmlgate" collection fixture hosts,
 * covering location lookups, hotel filters, room pricing, availability, bookings with reservation
 * searches, cost offers and session handling. Each test opens its own ServiceDal and disposes it
 * through a using block. Lookups feed later calls, so regions from GetRegions are passed on to
 * GetCities and GetHotels. The last tests read the private fields _service and _connection by
 * reflection, to abort the channel or to age the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenreRo;
using FenreRo.xmlGateService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Joining this collection makes xunit build one XmlGateFixture, so both hosts open before
    /// these tests and close after them. Parallelization is disabled for the whole assembly, so
    /// tests never share the hosts at the same time.
    /// </summary>
    [Collection("xmlgate")]
    public class ServiceDalTests
    {
        /// <summary>
        /// September 14 of next year always lies ahead of today, so stays priced or booked from
        /// this date stay in the future whenever the tests run.
        /// </summary>
        private static readonly DateTime From = new DateTime(DateTime.Today.Year + 1, 9, 14);

        /// <summary>
        /// An empty username and a whitespace-only password are both refused, so a blank value
        /// counts as empty.
        /// </summary>
        [Theory]
        [InlineData("", "secret")]
        [InlineData("agent", " ")]
        public void Constructors_refuse_an_empty_username_or_password(string username, string password)
        {
            Assert.Throws<ArgumentException>(() => new ServiceDal(username, password));
            // The overload that takes an explicit url must check its credentials in the same way.
            Assert.Throws<ArgumentException>(() => new ServiceDal(username, password, XmlGateFixture.HttpsUrl));
        }

        [Fact]
        public void Connects_through_the_configuration_and_reads_the_locations()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                Assert.Contains(dal.GetCountries(), x => x.Id == 4);
                // Country 4 is the root of the location tree that the hotel tests filter by.
                var regions = dal.GetRegions(4);
                Assert.Equal(new[] {41, 42}, regions.Select(x => x.Id));
                Assert.All(regions, x => Assert.Equal(4, x.CountryId));
                Assert.Equal(new[] {411, 412, 413}, dal.GetCities(41).Select(x => x.Id));
                // Given a list of regions, cities come back region by region: the three cities of
                // 41, then 421 of 42.
                Assert.Equal(new[] {411, 412, 413, 421}, dal.GetCities(regions).Select(x => x.Id));
                Assert.Equal(new[] {3, 4, 5}, dal.GetHotelCategories().Select(x => x.Id));
            }
        }

        [Fact]
        public void Connects_over_https_with_the_url_constructor()
        {
            // This overload connects to the given https address instead of the configured one.
            using (var dal = new ServiceDal("agent", "secret", XmlGateFixture.HttpsUrl))
            {
                Assert.Contains(dal.GetCountries(), x => x.Id == 4);
            }
        }

        [Fact]
        public void GetHotels_filters_by_country_region_city_and_category()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                var heraklion = dal.GetCities(41).First(x => x.Id == 411);
                var crete = dal.GetRegions(4).First(x => x.Id == 41);
                // The optional int after a location is the hotel category; category 5 keeps 1001
                // and 1005 out of the country's five hotels.
                Assert.Equal(new[] {1001, 1002, 1003, 1004, 1005}, dal.GetHotels(new Country {Id = 4}).Select(x => x.Id));
                Assert.Equal(new[] {1001, 1005}, dal.GetHotels(new Country {Id = 4}, 5).Select(x => x.Id));
                Assert.Equal(new[] {1001, 1002}, dal.GetHotels(heraklion).Select(x => x.Id));
                // The int overload takes a city id, here 411 with category 3, which leaves 1002 of
                // its hotels 1001 and 1002.
                Assert.Equal(new[] {1002}, dal.GetHotels(411, 3).Select(x => x.Id));
                Assert.Equal(new[] {1001, 1002, 1003, 1004}, dal.GetHotels(crete).Select(x => x.Id));
                Assert.Equal(new[] {1002, 1004}, dal.GetHotels(new List<Region> {crete}, 3).Select(x => x.Id));
                // Results follow the order of the list: city 412 (index 1) gives 1003 before 411
                // gives 1001 and 1002.
                Assert.Equal(new[] {1003, 1001, 1002}, dal.GetHotels(new List<City> {dal.GetCities(41)[1], heraklion}).Select(x => x.Id));
                // City keys win over region keys.
                Assert.Equal(new[] {1005}, dal.GetHotels(new List<int> {41}, new List<int> {421}).Select(x => x.Id));
                // With null city keys, the region keys select the hotels.
                Assert.Equal(new[] {1006}, dal.GetHotels(new List<int> {71}, null).Select(x => x.Id));
                // An empty region list with no city keys is rejected.
                Assert.Throws<ArgumentException>(() => dal.GetHotels(new List<int>(), null));
            }
        }

        [Fact]
        public void GetHotelInfo_prices_the_room_for_adults_and_children()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                // The third birth date makes that tourist exactly eight on arrival, so they are
                // priced as the child.
                var tourists = new List<DateTime> {new DateTime(1980, 3, 1), new DateTime(1982, 5, 20), From.AddYears(-8)};
                var info = dal.GetHotelInfo(1003, 2, 2, 2, From, From.AddDays(3), tourists);

                Assert.Equal(new[] {1, 2, 3}, info.Pansions.Select(x => x.Id));
                var service = info.BookingAvailability.Single().BookingServiceList.Single();
                // (90 + 20 + 15 + 18) a night for each adult, half for the child, three nights.
                Assert.Equal(3 * (2 * 143m + 71.5m), service.Price);
                // 2 × 143.00 + 71.50 = 357.50 a night, times 3 nights = 1072.50.
                Assert.Equal("3 nights x (2 adults x 143.00 + 1 children x 71.50) = 1072.50 EUR", service.PriceAnalysis);
                Assert.Equal("Available", service.Availability);
                Assert.Equal(new[] {1003, 2, 2, 2, 3}, new[] {service.ServiceId, service.Subcode1, service.Subcode2, service.Subcode3, service.Subcode4});
                // Each of the three tourists is listed on the priced service.
                Assert.Equal(3, service.ServicePax.Count);
            }
        }

        [Fact]
        public void GetHotelsAvailability_offers_the_rooms_of_the_matching_hotels()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                var pax = new List<Pax> {new Pax {Id = Guid.NewGuid(), DateOfBirth = new DateTime(1980, 3, 1)}};
                var stopSaleDay = new DateTime(DateTime.Today.Year + 1, 7, 10);
                // The stay runs from the day before stopSaleDay to the day after it, in region 41
                // with category 3 only.
                var response = dal.GetHotelsAvailability(stopSaleDay.AddDays(-1), stopSaleDay.AddDays(1), new List<int> {41}, null, null, new List<int> {3}, pax);

                // Hotel 1004 has no rooms; 1002 is the only other three-star hotel of the region.
                Assert.Equal(6, response.BookingServiceList.Count);
                Assert.All(response.BookingServiceList, x => Assert.Equal(1002, x.ServiceId));
                // Rooms are still offered during a stop sale, only marked as such.
                Assert.All(response.BookingServiceList, x => Assert.Equal("Stop sale", x.Availability));
                // Two nights at 60 gives 120 for this room.
                Assert.Equal(2 * 60m, response.BookingServiceList.First(x => x.Subcode1 == 1 && x.Subcode3 == 1).Price);

                // Assert.Throws needs the exact type Exception here, not a subclass.
                Assert.Throws<Exception>(() => dal.GetHotelsAvailability(From, From.AddDays(2), null, new List<int>(), new List<int> {1002}, null, pax));
            }
        }

        [Fact]
        public void MakeBooking_stores_a_reservation_that_the_searches_find()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                var pax = new Pax {Id = Guid.NewGuid(), FirstName = "Anna", LastName = "Berg", DateOfBirth = new DateTime(1980, 3, 1)};
                // The first room offered for two nights at hotel 1006 is copied into the
                // BookingService that is booked.
                var available = dal.GetHotelInfo(1006, 1, 1, 3, From, From.AddDays(2), new List<DateTime> {pax.DateOfBirth}).BookingAvailability[0].BookingServiceList[0];
                var service = new BookingService
                {
                    Id = available.Id, ServiceId = available.ServiceId, ServiceTypeId = 1, DateFrom = available.DateFrom, DateTo = available.DateTo,
                    ServicePax = new List<Guid> {pax.Id}, Subcode1 = available.Subcode1, Subcode2 = available.Subcode2, Subcode3 = available.Subcode3, Subcode4 = available.Subcode4
                };

                var reservation = dal.MakeBooking(new List<BookingAvailabilityRequest>
                {
                    new BookingAvailabilityRequest {PaxList = new List<Pax> {pax}, BookingServiceList = new List<BookingService> {service}}
                });

                Assert.Equal("agent", reservation.CreatedBy);
                Assert.Equal("Confirmed", reservation.Status);
                // Services holds a wider element type, so the booked entry is cast back to
                // BookingService.
                var booked = (BookingService) reservation.Services.Single();
                Assert.Equal(reservation.Code, booked.ReservationId);
                Assert.Equal(available.Price, booked.Price);
                // The stay keeps its end date of two nights after From.
                Assert.Equal(From.AddDays(2), booked.DateTo);
                Assert.Equal("Berg", reservation.PaxList.Single().LastName);

                Func<List<Reservation>, bool> found = list => list.Any(x => x.Code == reservation.Code);
                // A one-day range of today includes the reservation, so both ends of the range
                // count.
                Assert.True(found(dal.GetReservationsByCreateDate(DateTime.Today, DateTime.Today)));
                Assert.False(found(dal.GetReservationsByCreateDate(DateTime.Today.AddDays(1), DateTime.Today.AddDays(2))));
                // A window that only overlaps the stay finds it when hotel 1006 is among the
                // filter ids.
                Assert.True(found(dal.GetReservationsByStayDate(From.AddDays(1), From.AddDays(5), "", new List<int> {1006})));
                // A window that starts after the stay has ended misses it.
                Assert.False(found(dal.GetReservationsByStayDate(From.AddDays(3), From.AddDays(5))));
                // Filtering by a different hotel excludes the reservation even though the window
                // touches the stay.
                Assert.False(found(dal.GetReservationsByStayDate(From, From, "", new List<int> {1001})));
                // The name filter "anna" matches the first name "Anna", so the match ignores case.
                Assert.True(found(dal.GetReservationsByCreateDate(DateTime.Today, DateTime.Today, "anna")));
                Assert.False(found(dal.GetReservationsByCreateDate(DateTime.Today, DateTime.Today, "Moe")));

                // A request with no services is refused with a plain Exception.
                Assert.Throws<Exception>(() => dal.MakeBooking(new List<BookingAvailabilityRequest>
                {
                    new BookingAvailabilityRequest {PaxList = new List<Pax> {pax}, BookingServiceList = new List<BookingService>()}
                }));
            }
        }

        [Fact]
        public void GetCostOffers_lists_the_offers_on_sale_and_GetCostOfferData_their_prices()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                // Offers depend on the date: in July both offers of hotel 1001 are on sale, in
                // March only 10011.
                Assert.Equal(new[] {10011, 10012}, dal.GetCostOffers(new DateTime(DateTime.Today.Year + 1, 7, 1), 1001).Select(x => x.Id));
                Assert.Equal(new[] {10011}, dal.GetCostOffers(new DateTime(DateTime.Today.Year + 1, 3, 1), 1001).Select(x => x.Id));
                Assert.Empty(dal.GetCostOffers(DateTime.Today, 1004));

                var data = dal.GetCostOfferData(10012);
                Assert.Equal("Last minute", data.CostOffer.Title);
                Assert.Equal(2, data.CostOfferPeriods.Count);
                // A double Suite, sea view, all inclusive in the high season, 20% off.
                var price = data.CostOfferPeriods[1].PricesData.Single(x => x.Subcode1 == 3 && x.Subcode2 == 3 && x.Subcode3 == 2);
                // (120 + 60 + 15 + 40) = 235, × 2 = 470, × 1.2 = 564, × 0.8 = 451.20.
                Assert.Equal((120m + 60 + 15 + 40) * 2 * 1.2m * 0.8m, price.Price);
                Assert.Equal(2, price.Subcode4);

                // A negative offer id is refused as an argument, before any lookup.
                Assert.Throws<ArgumentException>(() => dal.GetCostOfferData(-1));
                // ThrowsAny accepts any exception type for an id that names no offer.
                Assert.ThrowsAny<Exception>(() => dal.GetCostOfferData(5));
            }
        }

        [Fact]
        public void GetHotelAvailabilityInfo_gives_each_room_a_day_with_its_stop_sales()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                var first = new DateTime(DateTime.Today.Year + 1, 6, 30);
                // Region -1 comes with a city and a hotel key; the hotel 1001 is found for the
                // four days from June 30.
                var info = dal.GetHotelAvailabilityInfo(new List<int> {-1}, new List<int> {411}, new List<int> {1001}, first, first.AddDays(3)).Single();

                Assert.Equal("Knossos Palace", info.HotelTitle);
                Assert.Equal(6, info.HotelRoomsAvailabilityInfo.Count);
                var days = info.HotelRoomsAvailabilityInfo[0].RoomAvailabilityInfo;
                // July 1 and 2 are stop-sale days for this room; June 30 and July 3 are available.
                Assert.Equal(new[] {"Available", "Stop sale", "Stop sale", "Available"}, days.Select(x => x.Availability));
                // The day list includes both the first and the last date, which is why four days
                // come back for a three-day span.
                Assert.Equal(first.AddDays(3), days.Last().Date);
            }
        }

        [Fact]
        public void Reads_tariffs_sexes_and_accommodations()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                Assert.Equal(new[] {1, 2}, dal.GetTariffs().Select(x => x.Id));
                // Sex ids start at 0.
                Assert.Equal(new[] {0, 1, 2}, dal.GetSexList().Select(x => x.Id));
                Assert.Equal(4, dal.GetAccommodations(1001).Count);
                // Hotel 1004 has no rooms, so it has no accommodations.
                Assert.Empty(dal.GetAccommodations(1004));
            }
        }

        [Fact]
        public void A_token_call_after_Disconnect_fails()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                dal.Disconnect();
                // Disconnect ends the session, so a later call that sends its token fails.
                Assert.ThrowsAny<Exception>(() => dal.GetCostOffers(From, 1001));
            }
        }

        [Fact]
        public void The_finalizer_lets_a_failed_disconnect_pass()
        {
            // Aborting the channel makes the disconnect that the finalizer attempts fail.
            var dal = new ServiceDal("agent", "secret");
            ((System.ServiceModel.ICommunicationObject) XmlGateFixture.Field(dal, "_service")).Abort();

            // Finalize is protected, so it is reached by reflection; the test passes as long as
            // the call does not throw.
            typeof(ServiceDal).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dal, null);
        }

        [Fact]
        public void The_next_call_after_20_idle_minutes_opens_a_new_session()
        {
            // The padded username checks that the login is trimmed when a session is renewed.
            using (var dal = new ServiceDal(" agent ", "secret"))
            {
                var connection = (Connection) XmlGateFixture.Field(dal, "_connection");
                // Setting ConnectionTime back 21 minutes goes past the 20-minute idle limit.
                connection.ConnectionTime = DateTime.Now.AddMinutes(-21);

                dal.GetCountries();

                // The field is read again because renewal replaces the Connection object with one
                // that has a new Guid.
                var renewed = (Connection) XmlGateFixture.Field(dal, "_connection");
                Assert.NotEqual(connection.Guid, renewed.Guid);
                // The renewed session's token is accepted by a token call.
                Assert.NotEmpty(dal.GetCostOffers(From, 1001));

                // A call that sends the session's token renews it too, with the trimmed login.
                renewed.ConnectionTime = DateTime.Now.AddMinutes(-21);
                var reservation = dal.MakeBooking(new List<BookingAvailabilityRequest>
                {
                    new BookingAvailabilityRequest
                    {
                        // An empty pax list and a Subcode4 of -1 are still booked.
                        PaxList = new List<Pax>(),
                        BookingServiceList = new List<BookingService> {new BookingService {ServiceId = 1006, Subcode1 = 1, Subcode2 = 1, Subcode3 = 1, Subcode4 = -1, DateFrom = From, DateTo = From.AddDays(1)}}
                    }
                });
                Assert.NotEqual(renewed.Guid, ((Connection) XmlGateFixture.Field(dal, "_connection")).Guid);
                // CreatedBy holds the trimmed login "agent", not " agent ".
                Assert.Equal("agent", reservation.CreatedBy);
            }
        }
    }
}
