namespace FenreRo.xmlGateServiceTest {
    public partial class Connection {
    }

    public partial class Country {
    }

    public partial class Region {
    }

    public partial class City {
    }

    public partial class ServiceType {
    }

    public partial class HotelCategory {
    }

    public partial class RoomType {
    }

    public partial class RoomCategory {
    }

    public partial class Pansion {
    }

    public partial class Accommodation {
    }

    public partial class Sex {
    }

    public partial class Tariff {
    }

    public partial class Hotel {
    }

    public partial class BookingAvailabilityResponse {
    }

    public partial class BookingAvailabilityRequest {
    }

    public partial class Reservation {
    }

    public partial class Pax {
    }

    public partial class CostOffer {
    }

    public partial class CostOfferData {
    }

    public partial class HotelAvailabilityInfo {
    }
}
