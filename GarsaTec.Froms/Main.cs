/*
 * Runs a hotel search and booking screen on top of ServiceDal. Picking a country loads its
 * regions, picking regions loads their cities, and changes to region, city or hotel category call
 * GetHotels and refill the hotel grid. Clicking a hotel fills the room type, category and pansion
 * combos and enables the booking availability query. Both availability buttons fill the price grid
 * through AddDataInRow, which also appends every returned service to _availableBookingServices.
 * Tourists live in _tourists and in dgvTourists, matched by the Guid in each row's hidden first
 * cell, and booking combines the selected price rows with all tourists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FenreRo;
using FenreRo.xmlGateService;

namespace GarsaTec.Froms
{
    public partial class Main : Form
    {
        /// <summary>
        /// Writes birth dates into dgvTourists cell 2 and parses them back in
        /// GetBookingAvailability and AddTourist(string), so every writer and reader must use this
        /// same pattern.
        /// </summary>
        private const string DtFormat = "dd.MM.yyyy";
        /// <summary>
        /// All lookups, availability queries, bookings and cost and stop-sales queries go through
        /// this object.
        /// </summary>
        private readonly ServiceDal _service;
        /// <summary>
        /// The Login form passed in; Main_FormClosed closes it.
        /// </summary>
        private readonly Login _application;

        /// <summary>
        /// Regions across countries; cmbCountry_SelectedIndexChanged adds a country's regions only
        /// the first time that country is selected.
        /// </summary>
        private List<Region> _regions;
        /// <summary>
        /// Replaced by the selected regions' cities whenever the region selection changes, and that
        /// same list is bound to lstCity; AddHotelsInGrid appends cities it has to look up.
        /// </summary>
        private List<City> _cities;
        /// <summary>
        /// Row index in dgvHotelList of the last clicked hotel, or -1 when none has been clicked
        /// since the grid was filled.
        /// </summary>
        private int _hotelRowIndex;
        /// <summary>
        /// Only ever appended to; CreateRequest finds the services behind the selected price rows
        /// here by Guid.
        /// </summary>
        private List<AvailableBookingService> _availableBookingServices;
        /// <summary>
        /// Tourists shown in dgvTourists; their order can differ from the grid, so lookups go by
        /// Id.
        /// </summary>
        private List<Pax> _tourists;
        /// <summary>
        /// True while the constructor fills the controls, so the region and hotel-category handlers
        /// skip reloading hotels.
        /// </summary>
        private bool _initData;
        /// <summary>
        /// Loaded once and handed to each Tourist dialog.
        /// </summary>
        private List<Sex> _sexList;


        public Main(Login application, ServiceDal serviceDal)
        {
            // Must come first: every control used below is created here.
            InitializeComponent();
            _hotelRowIndex = -1;
            // Set before any list is bound, because the bindings and the country selection below
            // raise selection events.
            _initData = true;

            // Bound objects are shown by their Title property and valued by Id, both for
            // DataSource lists and for objects added to Items.
            SetDisplayProperties(cmbCountry);
            SetDisplayProperties(lstRegion);
            SetDisplayProperties(lstCity);
            SetDisplayProperties(lstHotelCategory);
            SetDisplayProperties(cmbRoomTypes);
            SetDisplayProperties(cmbRoomCategories);
            SetDisplayProperties(cmbPansion);
            // Created, and _service assigned, before the country is selected below, because that
            // selection runs cmbCountry_SelectedIndexChanged, which reads _service and _regions.
            _availableBookingServices = new List<AvailableBookingService>();
            _tourists = new List<Pax>();
            _regions = new List<Region>();
            _cities = new List<City>();
            _service = serviceDal;
            _application = application;


            // Countries go into Items one by one; setting SelectedItem then loads that country's
            // regions. If no country has Id 4, FirstOrDefault gives null and no country is
            // selected.
            List<Country> countries = _service.GetCountries();
            foreach (var country in countries)
            {
                cmbCountry.Items.Add(country);
            }
            cmbCountry.SelectedItem = countries.FirstOrDefault(x => x.Id == 4);

            // Binding a ListBox selects its first item, so ClearSelected leaves the list with no
            // category filter.
            lstHotelCategory.DataSource = _service.GetHotelCategories();
            lstHotelCategory.ClearSelected();

            _sexList = _service.GetSexList();

            // Seeds three tourists marked Valid, with birth dates 30, 28 and 9 years before now
            // and SexId 0, 1 and 2.
            AddTourist(new Pax { Id = Guid.NewGuid(), DateOfBirth = DateTime.Now.AddYears(-30), FirstName = "FirstName1", LastName = "LastName1", SexId = 0, PassportNumber = "238493894r92h" }, "Valid");
            AddTourist(new Pax { Id = Guid.NewGuid(), DateOfBirth = DateTime.Now.AddYears(-28), FirstName = "FirstName2", LastName = "LastName2", SexId = 1, PassportNumber = "238493894r92h" }, "Valid");
            AddTourist(new Pax { Id = Guid.NewGuid(), DateOfBirth = DateTime.Now.AddYears(-9), FirstName = "FirstName3", LastName = "LastName3", SexId = 2, PassportNumber = "238493894r92h" }, "Valid");

            // Uses July of next year on today's day number, which always exists because July has
            // 31 days. For example, day 15 gives From as July 15 and To as July 18.
            dateTimeFrom.Value = new DateTime(DateTime.Now.Year + 1, 7, DateTime.Now.Day);
            dateTimeTo.Value = dateTimeFrom.Value.AddDays(3);
            // Cleared last, so from here on user changes to regions and categories reload hotels.
            _initData = false;
        }

        private void SetDisplayProperties(ComboBox comboBox)
        {
            comboBox.DisplayMember = "Title";
            comboBox.ValueMember = "Id";
        }

        private void SetDisplayProperties(ListBox listBox)
        {
            listBox.DisplayMember = "Title";
            listBox.ValueMember = "Id";
        }

        /// <summary>
        /// Also clears Text, so no entry from the previously clicked hotel stays visible in the
        /// box.
        /// </summary>
        private void CleanCombo(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Text = "";
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the search screen also closes the Login form.
            _application.Close();
        }

        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedCountry = (Country)cmbCountry.SelectedItem;

            // The service is queried on every change, but the result is used only if this country
            // has no cached regions. On later selections the cached Region objects are bound
            // instead.
            var regions = _service.GetRegions(selectedCountry.Id);
            List<Region> result;
            if (_regions.FirstOrDefault(x => x.CountryId == selectedCountry.Id) == null)
            {
                _regions.AddRange(regions);
                result = regions;
            }
            else
            {
                result = _regions.Where(x => x.CountryId == selectedCountry.Id).ToList();

            }
            // Both lists are first bound to empty lists, dropping the old regions and cities.
            // Cities stay empty until a region is selected.
            lstRegion.DataSource = new List<Region>();
            lstCity.DataSource = new List<City>();
            lstRegion.DataSource = result;
            // Binding selects the first region; clearing keeps the country change from acting as a
            // region choice.
            lstRegion.ClearSelected();
        }

        /// <summary>
        /// Returns hotels for the selected cities, otherwise the selected regions, using -1 as the
        /// category when none is selected. Several categories are queried one by one. With a
        /// country but no region or city, an empty list comes back; null is returned only when no
        /// country is selected, after the warning.
        /// </summary>
        private List<Hotel> GetHotels()
        {
            var hotels = new List<Hotel>();
            var hotelCategory = -1;
            // A single category is read directly. With several selected, each is queried in turn
            // below, and its Id overwrites hotelCategory.
            if (lstHotelCategory.SelectedItem != null && lstHotelCategory.SelectedItems.Count == 1)
            {
                var selectedHotelCategory = (HotelCategory)lstHotelCategory.SelectedItem;
                hotelCategory = selectedHotelCategory.Id;
            }

            if (lstCity.SelectedItem != null)
            {
                // Cities take priority. For example, with regions A and B and city C selected,
                // only C is queried.
                var cities = lstCity.SelectedItems.Cast<City>().ToList();
                if (lstHotelCategory.SelectedItems.Count > 1)
                {
                    // Results of each per-category call are concatenated in the order the
                    // categories are selected.
                    foreach (var item in lstHotelCategory.SelectedItems)
                    {
                        hotelCategory = ((HotelCategory)item).Id;
                        hotels.AddRange(_service.GetHotels(cities, hotelCategory));
                    }
                }
                else
                {
                    hotels = _service.GetHotels(cities, hotelCategory);
                }
            }
            else if (lstRegion.SelectedItem != null)
            {
                var regions = lstRegion.SelectedItems.Cast<Region>().ToList();
                if (lstHotelCategory.SelectedItems.Count > 1)
                {
                    foreach (var item in lstHotelCategory.SelectedItems)
                    {
                        hotelCategory = ((HotelCategory)item).Id;
                        hotels.AddRange(_service.GetHotels(regions, hotelCategory));
                    }
                }
                else
                {
                    hotels = _service.GetHotels(regions, hotelCategory);
                }
            }
            else if (cmbCountry.SelectedItem == null)
            {
                MessageBox.Show("Select any location(Country,Region,City)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return hotels;
        }

        private void AddHotelsInGrid(List<Hotel> hotelList)
        {
            // Old rows are dropped, and booking availability is disabled until a hotel is clicked
            // again.
            dgvHotelList.Rows.Clear();
            // The clicked row is gone with the old rows, so a hotel must be clicked again.
            _hotelRowIndex = -1;
            btnBookingAvailability.Enabled = false;
            var newTableRows = new List<DataGridViewRow>();

            foreach (var hotel in hotelList)
            {
                // Each row is cloned from the empty template and given three cells to match the
                // Id, Title and City columns.
                var tableRow = (DataGridViewRow)dgvHotelList.RowTemplate.Clone();

                // The city name comes from _cities. On a miss, all cities of the hotel's region
                // are fetched and appended, so later hotels from that region are found without
                // another call. If the city is still missing, the cell is left blank.
                var city = _cities.FirstOrDefault(x => x.Id == hotel.CityId);
                if (city == null)
                {
                    var regionCities = _service.GetCities(hotel.RegionId);
                    _cities.AddRange(regionCities);
                    city = _cities.FirstOrDefault(x => x.Id == hotel.CityId);
                }

                if (tableRow != null)
                {
                    tableRow.Cells.Add(new DataGridViewTextBoxCell());
                    tableRow.Cells.Add(new DataGridViewTextBoxCell());
                    tableRow.Cells.Add(new DataGridViewTextBoxCell());
                    tableRow.Cells[0].Value = hotel.Id;
                    tableRow.Cells[1].Value = hotel.Title;
                    tableRow.Cells[2].Value = city == null ? "" : city.Title;
                    newTableRows.Add(tableRow);
                }
            }
            // All rows are added in a single AddRange call.
            dgvHotelList.Rows.AddRange(newTableRows.ToArray());
            // Clears any row the grid selected while rows were added. SelectedRows feeds the
            // availability, cost and stop-sales requests, so a stray selection would narrow them.
            if (hotelList.Any())
            {
                dgvHotelList.ClearSelection();
            }
        }

        /// <summary>
        /// The search passes on all selected regions, cities, categories and hotel rows, and an
        /// empty hotel list is sent when no row is selected.
        /// </summary>
        private void GetHotelAvailability()
        {

            // At least a region or a city is required; categories and hotel rows are optional
            // filters.
            if (lstRegion.SelectedItem == null && lstCity.SelectedItem == null)
            {
                MessageBox.Show("Select region or Sity", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var regions = new List<int>();
            if (lstRegion.SelectedItem != null)
            {
                regions.AddRange(lstRegion.SelectedItems.Cast<Region>().Select(x => x.Id));
            }
            var cities = new List<int>();
            if (lstCity.SelectedItem != null)
            {
                cities.AddRange(lstCity.SelectedItems.Cast<City>().Select(x => x.Id));
            }

            var hotelCategory = new List<int>();
            // No selected category gives an empty category list.
            if (lstHotelCategory.SelectedItems.Count != 0)
            {
                hotelCategory = lstHotelCategory.SelectedItems.Cast<HotelCategory>().Select(x => x.Id).ToList();
            }

            var from = dateTimeFrom.Value.Date;
            var to = dateTimeTo.Value.Date;

            // Hotel ids are read from the hidden Id cell of each selected hotel row.
            var selectedRow = dgvHotelList.SelectedRows.Cast<DataGridViewRow>().ToList();
            var hotelIds = selectedRow.Select(x => int.Parse(x.Cells[0].Value.ToString())).ToList();

            // Every current tourist is passed, whatever its Valid or Invalid state.
            var response = _service.GetHotelsAvailability(from, to, regions, cities, hotelIds, hotelCategory, _tourists);

            // A fresh template clone is passed because AddDataInRow adds the 12 cells itself.
            var row = (DataGridViewRow)dgvPrices.RowTemplate.Clone();
            AddDataInRow(row, response);
        }

        private void GetBookingAvailability(int hotelId)
        {
            var roomTypeObject = cmbRoomTypes.SelectedItem;
            var roomCategoryObject = cmbRoomCategories.SelectedItem;
            var pansionObject = cmbPansion.SelectedItem;
            // The three combos and the tourist grid are checked in this order, and the first
            // missing one stops the query with a warning.
            if (roomTypeObject == null)
            {
                MessageBox.Show("Select room type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (roomCategoryObject == null)
            {
                MessageBox.Show("Select room category", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (pansionObject == null)
            {
                MessageBox.Show("Select pansion", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dgvTourists.Rows.Count == 0)
            {
                MessageBox.Show("Add tourists", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Birth dates are parsed back from the grid's text cell 2 with DtFormat, not read from
            // _tourists, so that cell must always hold a date in this format.
            var touristBirthDays = dgvTourists.Rows.Cast<DataGridViewRow>().Select(row => DateTime.ParseExact(row.Cells[2].Value.ToString(), DtFormat, CultureInfo.CurrentCulture)).ToList();

            var roomType = (RoomType)roomTypeObject;
            var roomCategory = (RoomCategory)roomCategoryObject;
            var pansion = (Pansion)pansionObject;
            var from = dateTimeFrom.Value.Date;
            var to = dateTimeTo.Value.Date;

            // Each availability response in the result adds its own group of rows, each from a
            // fresh template clone.
            var result = _service.GetHotelInfo(hotelId, roomType.Id, roomCategory.Id, pansion.Id, from, to, touristBirthDays);
            foreach (var availabilityResponse in result.BookingAvailability)
            {
                var row = (DataGridViewRow)dgvPrices.RowTemplate.Clone();
                AddDataInRow(row, availabilityResponse);
            }
        }

        /// <summary>
        /// Builds one price-grid row per service in the response, all cloned from a 12-cell
        /// template whose cell order (Id, Hotel, Availability, From, To, Price, Analysis, RoomType,
        /// Pansion, RoomCategory, HotelCategory, Accommodation) must match the dgvPrices columns.
        /// Every service is also appended to _availableBookingServices, so CreateRequest can later
        /// find it by the Guid stored in cell 0.
        /// </summary>
        private void AddDataInRow(DataGridViewRow row, BookingAvailabilityResponse availabilityResponse)
        {
            if (row != null)
            {
                // Indices 0 through 11 give the 12 cells the price grid has columns for.
                for (var i = 0; i <= 11; i++)
                {
                    row.Cells.Add(new DataGridViewTextBoxCell());
                }
                var bookingServiceList = availabilityResponse.BookingServiceList;
                _availableBookingServices.AddRange(bookingServiceList);
                // Hotel titles and categories come from rerunning GetHotels with the current
                // filters. A service whose ServiceId is not among those hotels gets blank hotel,
                // room, pansion and category cells.
                var hotels = GetHotels();
                var newTableRows = new List<DataGridViewRow>();
                var hotelCategories = (List<HotelCategory>)lstHotelCategory.DataSource;
                foreach (var service in bookingServiceList)
                {
                    var newRow = (DataGridViewRow)row.Clone();
                    if (newRow != null)
                    {

                        // A service's ServiceId is matched against the hotel Id.
                        var hotel = hotels.FirstOrDefault(x => x.Id == service.ServiceId);
                        List<RoomType> roomTypes;
                        List<RoomCategory> roomCategories;
                        List<Pansion> pansions;
                        RoomType roomType = null;
                        Pansion pansion = null;
                        RoomCategory roomCategory = null;
                        HotelCategory hotelCategory = null;
                        Accommodation accommodationType = null;
                        if (hotel != null)
                        {
                            // Room types, categories, pansions and accommodations are fetched for
                            // each service's hotel. Subcode1 to Subcode4 are matched against these
                            // lists in that order.
                            roomTypes = _service.GetRoomTypes(hotel.Id);
                            roomCategories = _service.GetRoomCategories(hotel.Id);
                            pansions = _service.GetPansions(hotel.Id);
                            // The category comes from the list bound to lstHotelCategory, so that
                            // binding must still be a List<HotelCategory>.
                            hotelCategory = hotelCategories.FirstOrDefault(x => x.Id == hotel.HotelCategoryId);
                            roomType = roomTypes.FirstOrDefault(x => x.Id == service.Subcode1);
                            pansion = pansions.FirstOrDefault(x => x.Id == service.Subcode2);
                            roomCategory = roomCategories.FirstOrDefault(x => x.Id == service.Subcode3);
                            var accommodations = _service.GetAccommodations(hotel.Id);
                            accommodationType = accommodations.FirstOrDefault(x => x.Id == service.Subcode4);
                        }
                        // The service Guid, as a string, goes into the hidden first cell;
                        // CreateRequest parses it back.
                        newRow.Cells[0].Value = service.Id.ToString();
                        newRow.Cells[1].Value = hotel == null ? "" : hotel.Title;
                        newRow.Cells[2].Value = service.Availability;
                        // Dates are formatted in the current culture's short form, not with
                        // DtFormat; nothing parses these cells back.
                        newRow.Cells[3].Value = service.DateFrom.ToShortDateString();
                        newRow.Cells[4].Value = service.DateTo.ToShortDateString();
                        newRow.Cells[5].Value = service.Price;
                        newRow.Cells[6].Value = service.PriceAnalysis;
                        newRow.Cells[7].Value = roomType == null ? "" : roomType.Title;
                        newRow.Cells[8].Value = pansion == null ? "" : pansion.Title;
                        newRow.Cells[9].Value = roomCategory == null ? "" : roomCategory.Title;
                        newRow.Cells[10].Value = hotelCategory == null ? "" : hotelCategory.Title;
                        newRow.Cells[11].Value = accommodationType == null ? "" : accommodationType.Title;
                        newTableRows.Add(newRow);
                    }
                }
                dgvPrices.Rows.AddRange(newTableRows.ToArray());
            }
        }

        private void dataGridViewHotelList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the header gives row index -1, which is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            var row = dgvHotelList.Rows[e.RowIndex];
            if (row.Cells[0].Value == null)
            {
                return;
            }
            // Remembered for btnBookingAvailability_Click, which reads the hotel Id from this row.
            _hotelRowIndex = e.RowIndex;
            var hotelId = row.Cells[0].Value.ToString();
            var roomTypes = _service.GetRoomTypes(int.Parse(hotelId));
            var roomCategories = _service.GetRoomCategories(int.Parse(hotelId));
            var pansions = _service.GetPansions(int.Parse(hotelId));
            // The combos are cleared before the check below, so a hotel with no room types leaves
            // all three empty and the button disabled.
            CleanCombo(cmbRoomTypes);
            CleanCombo(cmbRoomCategories);
            CleanCombo(cmbPansion);

            if (!roomTypes.Any())
            {
                MessageBox.Show("Cannot found room type for this hotel", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnBookingAvailability.Enabled = false;
                return;
            }

            foreach (var item in roomTypes)
            {
                cmbRoomTypes.Items.Add(item);
            }

            foreach (var roomCategory in roomCategories)
            {
                cmbRoomCategories.Items.Add(roomCategory);
            }

            foreach (var pansion in pansions)
            {
                cmbPansion.Items.Add(pansion);
            }
            // Enabled once room types exist; empty category or pansion lists are caught later by
            // GetBookingAvailability's warnings.
            btnBookingAvailability.Enabled = true;
        }

        private void btnBookingAvailability_Click(object sender, EventArgs e)
        {
            // A negative index means no hotel row has been clicked since the grid was filled.
            if (_hotelRowIndex < 0)
            {
                return;
            }
            if (dgvHotelList.Rows.Count == 0)
            {
                return;
            }

            var row = dgvHotelList.Rows[_hotelRowIndex];

            var hotelId = row.Cells[0].Value.ToString();
            // Cleared first because AddDataInRow only appends rows.
            dgvPrices.Rows.Clear();
            GetBookingAvailability(int.Parse(hotelId));
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // The date is turned into text and parsed back in AddTourist(string), which drops the
            // time of day; a picker value of 14:30 on some day becomes midnight of that day.
            var birthDay = dateTimeBirthDay.Value.ToString(DtFormat);
            AddTourist(birthDay);
        }

        private void AddTourist(Pax tourist, string state)
        {
            // The tourist goes into _tourists and gets a grid row holding its Guid, its number,
            // its birth date and the given state.
            _tourists.Add(tourist);
            var birthDayString = tourist.DateOfBirth.ToString(DtFormat);
            var newRow = (DataGridViewRow)dgvTourists.RowTemplate.Clone();
            // With existing rows, the first row is cloned, which already has the four cells.
            // Otherwise the template clone gets four new cells for Id, #, Birth Date and State.
            if (dgvTourists.Rows.Count > 0)
            {
                newRow = (DataGridViewRow)dgvTourists.Rows[0].Clone();
                if (newRow != null)
                {
                    newRow.Cells[0].Value = tourist.Id.ToString();
                    // Number shown is the row count plus one; for example, the fourth tourist
                    // added to three rows shows 4.
                    newRow.Cells[1].Value = dgvTourists.Rows.Count + 1;
                    newRow.Cells[2].Value = birthDayString;
                    newRow.Cells[3].Value = state;

                    dgvTourists.Rows.Add(newRow);
                }
            }
            else
            {
                if (newRow != null)
                {
                    newRow.Cells.Add(new DataGridViewTextBoxCell());
                    newRow.Cells.Add(new DataGridViewTextBoxCell());
                    newRow.Cells.Add(new DataGridViewTextBoxCell());
                    newRow.Cells.Add(new DataGridViewTextBoxCell());
                    newRow.Cells[0].Value = tourist.Id.ToString();
                    newRow.Cells[1].Value = dgvTourists.Rows.Count + 1;
                    newRow.Cells[2].Value = birthDayString;
                    newRow.Cells[3].Value = state;

                    dgvTourists.Rows.Add(newRow);
                }
            }
        }

        private void AddTourist(string birthDay)
        {
            // The new tourist has only an Id and a birth date and is marked Invalid. Its blank
            // names and passport fail btnBook_Click's check until it is filled in through the
            // Tourist dialog.
            var date = DateTime.ParseExact(birthDay, DtFormat, CultureInfo.CurrentCulture);
            var tourist = new Pax { DateOfBirth = date, Id = Guid.NewGuid() };
            AddTourist(tourist, "Invalid");
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            try
            {
                // A tourist counts as valid with non-blank first name, last name and passport, a
                // birth date within the last 120 years and before now, and SexId at least 0. One
                // failing tourist blocks the whole booking.
                var validTourists = _tourists.Count(x => !string.IsNullOrWhiteSpace(x.FirstName) && !string.IsNullOrWhiteSpace(x.LastName) && !string.IsNullOrWhiteSpace(x.PassportNumber)
                && x.DateOfBirth > DateTime.Now.AddYears(-120) && x.DateOfBirth < DateTime.Now && x.SexId >= 0);
                if (validTourists != _tourists.Count)
                {
                    MessageBox.Show("Fill all information about tourists", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Builds one request from the selected price rows and shows the returned
                // reservation in a non-modal HotelBooking window.
                var availabilityRequests = CreateRequest();
                var reservation = _service.MakeBooking(availabilityRequests);
                var hotelBooking = new HotelBooking(reservation, _service);
                hotelBooking.Show();
            }
            catch (Exception exception)
            {
                // Any exception from building the request, booking or opening the window ends up
                // here as a message box.
                MessageBox.Show(exception.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the selected price rows into a single booking request: each selected row's hidden
        /// Guid is looked up in _availableBookingServices, and every current tourist is attached to
        /// every service. Selecting nothing yields a request with an empty service list.
        /// </summary>
        private List<BookingAvailabilityRequest> CreateRequest()
        {
            var selectedRows = dgvPrices.SelectedRows;
            var serviceIds = new List<Guid>();
            foreach (DataGridViewRow row in selectedRows)
            {
                // The hidden cell holds the Guid string written by AddDataInRow.
                var serviceId = new Guid(row.Cells[0].Value.ToString());
                serviceIds.Add(serviceId);
            }

            var bookingServices = new List<BookingService>();
            // Services are taken in _availableBookingServices order, not in the order the rows
            // were selected.
            var availableServices = _availableBookingServices.Where(x => serviceIds.Contains(x.Id)).ToList();

            foreach (var service in availableServices)
            {
                var newService = new BookingService
                {
                    Id = service.Id,
                    DateFrom = service.DateFrom,
                    DateTo = service.DateTo,
                    ServiceId = service.ServiceId,
                    ServicePax = _tourists.Select(x => x.Id).ToList(),
                    ServiceTypeId = service.ServiceTypeId,
                    Subcode1 = service.Subcode1,
                    Subcode2 = service.Subcode2,
                    Subcode3 = service.Subcode3,
                    Subcode4 = service.Subcode4
                };
                bookingServices.Add(newService);
            }

            var requests = new List<BookingAvailabilityRequest>();
            // The same tourists appear both as the request's PaxList and as each service's
            // ServicePax ids.
            var request = new BookingAvailabilityRequest
            {
                PaxList = _tourists,
                BookingServiceList = bookingServices
            };
            requests.Add(request);
            return requests;
        }

        private void dgvTourists_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            var row = dgvTourists.Rows[e.RowIndex];
            // The tourist is found by the Guid in the hidden first cell; a row with no matching
            // tourist opens no dialog.
            var touristId = new Guid(row.Cells[0].Value.ToString());
            var tourist = _tourists.FirstOrDefault(x => x.Id == touristId);
            if (tourist != null)
            {

                // Opened modally, so the edit is applied only after the dialog closes with OK.
                var touristInfo = new Tourist(tourist, _sexList);
                var result = touristInfo.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The edited tourist is removed and the saved copy appended, so _tourists
                    // order can drift from grid order; rows are matched only by Guid.
                    _tourists.Remove(tourist);
                    var savedTourist = touristInfo.GetSavedData();
                    _tourists.Add(savedTourist);
                    // Both state and birth date are rewritten, because GetBookingAvailability
                    // reads birth dates from cell 2.
                    row.Cells[3].Value = touristInfo.ValidTourist ? "Valid" : "Invalid";
                    row.Cells[2].Value = savedTourist.DateOfBirth.ToString(DtFormat);
                }
            }
        }

        private void dateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            var dateFrom = dateTimeFrom.Value;
            // Keeps From no later than To. For example, with From on day 10 and To on day 12,
            // moving From to day 15 moves To to day 15. That assignment runs
            // dateTimeTo_ValueChanged, which finds the dates equal and stops.
            if (dateFrom.Date > dateTimeTo.Value.Date)
            {
                dateTimeTo.Value = dateTimeFrom.Value;
            }
        }

        private void dateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            var dateFrom = dateTimeFrom.Value;
            // Mirror of the From handler: moving To before From drags From back to the same day.
            if (dateFrom.Date > dateTimeTo.Value.Date)
            {
                dateTimeFrom.Value = dateTimeTo.Value;
            }
        }

        private void btnHotelsAvailability_Click(object sender, EventArgs e)
        {
            // Disabled for the length of the synchronous query and cleared first, because results
            // are only appended.
            btnHotelsAvailability.Enabled = false;
            dgvPrices.Rows.Clear();
            GetHotelAvailability();
            btnHotelsAvailability.Enabled = true;
        }

        private void lstHotelCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while the constructor binds and clears the category list.
            if (_initData)
            {
                return;
            }
            var hotelList = GetHotels();
            AddHotelsInGrid(hotelList);
        }

        private void btnUnselectHotelCategory_Click(object sender, EventArgs e)
        {
            lstHotelCategory.ClearSelected();
        }

        private void lstRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_initData)
            {
                return;
            }

            if (lstRegion.SelectedItem == null || lstRegion.SelectedItems.Count == 0)
            {
                return;
            }

            // The city list is replaced by the cities of all selected regions. An empty region
            // selection returns above, leaving the current cities and hotels as they are.
            var regions = lstRegion.SelectedItems.Cast<Region>().ToList();
            _cities = _service.GetCities(regions);
            lstCity.DataSource = _cities;
            lstCity.ClearSelected();

            // A single city is selected automatically. That raises lstCity_SelectedIndexChanged,
            // which loads the hotels, so returning here avoids a second load.
            if (_cities.Count == 1)
            {
                lstCity.SelectedIndex = 0;
                return;
            }

            // With several or no cities, none is selected, so GetHotels filters by the selected
            // regions.
            var hotelList = GetHotels();
            AddHotelsInGrid(hotelList);

        }

        private void lstCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the region and category handlers, this one has no _initData check and reloads
            // hotels on every selection change.
            var hotelList = GetHotels();
            AddHotelsInGrid(hotelList);
        }

        private void btnUnselectRegion_Click(object sender, EventArgs e)
        {
            // Cities are cleared too, so GetHotels does not keep filtering by cities from the old
            // regions.
            lstRegion.ClearSelected();
            lstCity.ClearSelected();
        }

        private void btnUnselectCities_Click(object sender, EventArgs e)
        {
            lstCity.ClearSelected();
        }

        /// <summary>
        /// Keeps _tourists in step with the grid by removing the tourist whose Guid is in the
        /// deleted row's hidden cell.
        /// </summary>
        private void dgvTourists_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            var touristId = new Guid(e.Row.Cells[0].Value.ToString());
            var tourist = _tourists.FirstOrDefault(x => x.Id == touristId);
            _tourists.Remove(tourist);
        }

        private void dgvPrices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnCost_Click(object sender, EventArgs e)
        {
            // Needs at least one selected hotel row in dgvHotelList.
            if (dgvHotelList.SelectedRows.Count == 0)
            {
                MessageBox.Show("Select at least one hotel", "info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Disabled while one cost query per selected hotel runs. Each query uses only the From
            // date, and each hotel's Id and title are kept for CostOfferForm.
            btnCost.Enabled = false;
            var result = new List<CostOffer>();
            var hotelSourceInformation = new List<KeyValuePair<int, string>>();
            foreach (DataGridViewRow row in dgvHotelList.SelectedRows)
            {
                var hotelId = int.Parse(row.Cells[0].Value.ToString());
                var hotelTitle = row.Cells[1].Value.ToString();
                hotelSourceInformation.Add(new KeyValuePair<int, string>(hotelId, hotelTitle));
                var costs = _service.GetCostOffers(dateTimeFrom.Value.Date, hotelId);
                result.AddRange(costs);
            }
            btnCost.Enabled = true;
            // With no offers for any hotel, nothing is shown and no message appears.
            if (!result.Any())
            {
                return;
            }

            var costForm = new CostOfferForm(result, hotelSourceInformation, _service);
            costForm.Show();
        }

        private void btnStopSales_Click(object sender, EventArgs e)
        {
            var from = dateTimeFrom.Value.Date;
            var to = dateTimeTo.Value.Date;

            // Hotels, regions and cities are all taken from the current selections; at least one
            // of the three must be non-empty.
            var hotelIds = dgvHotelList.SelectedRows.Cast<DataGridViewRow>().Select(row => int.Parse(row.Cells[0].Value.ToString())).ToList();
            var regionIds = lstRegion.SelectedItems.Cast<Region>().Select(x => x.Id).ToList();
            var cityIds = lstCity.SelectedItems.Cast<City>().Select(x => x.Id).ToList();

            if (!regionIds.Any() && !cityIds.Any() && !hotelIds.Any())
            {
                MessageBox.Show("Please select Region, City or Hotel");
                return;
            }

            // Each empty filter is sent as a list holding only -1. For example, with only hotel 12
            // selected, the call gets regions [-1], cities [-1] and hotels [12].
            if (!regionIds.Any())
            {
                regionIds = new List<int> { -1 };
            }
            if (!cityIds.Any())
            {
                cityIds = new List<int>() { -1 };
            }
            if (!hotelIds.Any())
            {
                hotelIds = new List<int>() { -1 };
            }

            var stopSalesData = _service.GetHotelAvailabilityInfo(regionIds, cityIds, hotelIds, from, to);
            if (!stopSalesData.Any())
            {
                MessageBox.Show("No results. Please try other date range", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Results open in a non-modal HotelAvailabilityInfo window; an empty result shows the
            // message above instead.
            var stopSales = new HotelAvailabilityInfo(stopSalesData);
            stopSales.Show();
        }
    }
}
