#region

using System.Collections.Generic;
using FenreRo.xmlGateService;

#endregion

namespace FenreRo
{
    /// <summary>
    /// The pansions of a hotel and the priced availability of the room asked for.
    /// </summary>
    public class HotelInfo
    {
        public List<Pansion> Pansions { get; set; }
        public List<BookingAvailabilityResponse> BookingAvailability { get; set; }
    }
}
