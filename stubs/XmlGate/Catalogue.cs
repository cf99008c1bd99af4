// A stand-in for the remote xmlgate SOAP service: the small catalogue that it serves, in code.
using System;
using System.Collections.Generic;
using System.Linq;
using FenreRo.xmlGateService;

namespace XmlGate
{
    /// <summary>A hotel with what the look-ups do not carry: its nightly rate and its stop-sale days.</summary>
    public class HotelEntry
    {
        public Hotel Hotel { get; set; }
        public int CountryId { get; set; }
        public decimal Rate { get; set; }
        public bool HasRooms { get; set; }
        public List<DateTime> StopSales { get; set; }
    }

    public static class Catalogue
    {
        public const string Currency = "EUR";
        public const string Available = "Available";
        public const string StopSale = "Stop sale";

        public static readonly List<Country> Countries = new List<Country>
        {
            new Country {Id = 4, Title = "Greece"},
            new Country {Id = 7, Title = "Cyprus"}
        };

        public static readonly List<Region> Regions = new List<Region>
        {
            new Region {Id = 41, Title = "Crete", CountryId = 4},
            new Region {Id = 42, Title = "Santorini", CountryId = 4},
            new Region {Id = 71, Title = "Paphos District", CountryId = 7}
        };

        /// <summary>Each city with the region it lies in.</summary>
        public static readonly Dictionary<City, int> Cities = new Dictionary<City, int>
        {
            {new City {Id = 411, Title = "Heraklion"}, 41},
            {new City {Id = 412, Title = "Chania"}, 41},
            {new City {Id = 413, Title = "Rethymno"}, 41},
            {new City {Id = 421, Title = "Fira"}, 42},
            {new City {Id = 711, Title = "Paphos"}, 71}
        };

        public static readonly List<HotelCategory> HotelCategories = new List<HotelCategory>
        {
            new HotelCategory {Id = 3, Title = "3*"},
            new HotelCategory {Id = 4, Title = "4*"},
            new HotelCategory {Id = 5, Title = "5*"}
        };

        /// <summary>The look-ups of every hotel that has rooms, each with its extra on the nightly rate.</summary>
        public static readonly Dictionary<RoomType, decimal> RoomTypes = new Dictionary<RoomType, decimal>
        {
            {new RoomType {Id = 1, Title = "Standard"}, 0m},
            {new RoomType {Id = 2, Title = "Superior"}, 20m},
            {new RoomType {Id = 3, Title = "Suite"}, 60m}
        };

        public static readonly Dictionary<RoomCategory, decimal> RoomCategories = new Dictionary<RoomCategory, decimal>
        {
            {new RoomCategory {Id = 1, Title = "Garden view"}, 0m},
            {new RoomCategory {Id = 2, Title = "Sea view"}, 15m}
        };

        public static readonly Dictionary<Pansion, decimal> Pansions = new Dictionary<Pansion, decimal>
        {
            {new Pansion {Id = 1, Title = "BB"}, 0m},
            {new Pansion {Id = 2, Title = "HB"}, 18m},
            {new Pansion {Id = 3, Title = "AI"}, 40m}
        };

        /// <summary>Each accommodation with the number of travellers it takes.</summary>
        public static readonly Dictionary<Accommodation, int> Accommodations = new Dictionary<Accommodation, int>
        {
            {new Accommodation {Id = 1, Title = "SGL"}, 1},
            {new Accommodation {Id = 2, Title = "DBL"}, 2},
            {new Accommodation {Id = 3, Title = "TRPL"}, 3},
            {new Accommodation {Id = 4, Title = "FAM"}, 4}
        };

        public static readonly List<Sex> Sexes = new List<Sex>
        {
            new Sex {Id = 0, Description = "Male"},
            new Sex {Id = 1, Description = "Female"},
            new Sex {Id = 2, Description = "Child"}
        };

        /// <summary>Each tariff with its service type.</summary>
        public static readonly Dictionary<Tariff, int> Tariffs = new Dictionary<Tariff, int>
        {
            {new Tariff {Id = 1, Title = "Standard"}, 1},
            {new Tariff {Id = 2, Title = "Non-refundable"}, 1},
            {new Tariff {Id = 3, Title = "Transfer"}, 2}
        };

        private static readonly int NextYear = DateTime.Today.Year + 1;

        public static readonly List<HotelEntry> Hotels = new List<HotelEntry>
        {
            NewHotel(1001, "Knossos Palace", 411, 5, 120m, true, new DateTime(NextYear, 7, 1), new DateTime(NextYear, 7, 2)),
            NewHotel(1002, "Harbour Inn", 411, 3, 60m, true, new DateTime(NextYear, 7, 10)),
            NewHotel(1003, "Venetian Port", 412, 4, 90m, true),
            NewHotel(1004, "Fortezza Rooms", 413, 3, 55m, false),
            NewHotel(1005, "Caldera View", 421, 5, 150m, true, new DateTime(NextYear, 8, 15)),
            NewHotel(1006, "Coral Bay", 711, 4, 85m, true)
        };

        /// <summary>
        /// Two offers a hotel with rooms: an early booking on sale from January of this year to the
        /// end of the next, and a last minute one on sale in next year's summer.
        /// </summary>
        public static readonly List<CostOffer> CostOffers = Hotels.Where(x => x.HasRooms).SelectMany(x => new[]
        {
            new CostOffer {Id = x.Hotel.Id * 10 + 1, ServiceId = x.Hotel.Id, ServiceTypeId = 1, MarketId = 1, Tariff = 1, Title = "Early booking",
                Description = "10% off the nightly rate", SaleFrom = new DateTime(NextYear - 1, 1, 1), SaleTo = new DateTime(NextYear, 12, 31)},
            new CostOffer {Id = x.Hotel.Id * 10 + 2, ServiceId = x.Hotel.Id, ServiceTypeId = 1, MarketId = 1, Tariff = 2, Title = "Last minute",
                Description = "20% off the nightly rate", SaleFrom = new DateTime(NextYear, 6, 1), SaleTo = new DateTime(NextYear, 8, 31)}
        }).ToList();

        /// <summary>The seasons of the offers' periods, each with its factor on the nightly rate.</summary>
        public static readonly Dictionary<CostOfferPeriod, decimal> Seasons = new Dictionary<CostOfferPeriod, decimal>
        {
            {new CostOfferPeriod {StayFrom = new DateTime(NextYear, 5, 1), StayTo = new DateTime(NextYear, 6, 30), DaysFrom = 3, DaysTo = 14}, 1m},
            {new CostOfferPeriod {StayFrom = new DateTime(NextYear, 7, 1), StayTo = new DateTime(NextYear, 8, 31), DaysFrom = 5, DaysTo = 14}, 1.2m}
        };

        private static HotelEntry NewHotel(int id, string title, int cityId, int categoryId, decimal rate, bool hasRooms, params DateTime[] stopSales)
        {
            var regionId = Cities.First(x => x.Key.Id == cityId).Value;
            return new HotelEntry
            {
                Hotel = new Hotel {Id = id, Title = title, CityId = cityId, RegionId = regionId, HotelCategoryId = categoryId},
                CountryId = Regions.First(x => x.Id == regionId).CountryId,
                Rate = rate,
                HasRooms = hasRooms,
                StopSales = stopSales.ToList()
            };
        }
    }
}
