/*
 * Drives the program's windows without a user: each test builds a form, sets its controls by name
 * through Control, calls its event handlers by name through Raise, and then reads the lists and
 * grids those handlers filled. Most tests open a ServiceDal session as agent/secret, and their
 * expected values come from what the service returns: country 4, regions 41 and 42, hotels 1001 to
 * 1005, and three starting tourists in Main. The xmlgate collection keeps these tests from running
 * in parallel with one another, because they share that service and Application.OpenForms. Each
 * test closes or disposes its windows, so a later lookup of one open Main or HotelBooking finds
 * only its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenreRo;
using FenreRo.xmlGateService;
using GarsaTec.Froms;
using Xunit;
using static BackEnd.Tests.XmlGateFixture;

namespace BackEnd.Tests
{
    /// <summary>The program's windows against the stand-in, under Xvfb. A MessageBox blocks, so a test that reaches one closes it with a timer.</summary>
    [Collection("xmlgate")]
    public class FormsTests
    {
        public FormsTests()
        {
            // As Program.Main does before the first window.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// Casts whatever XmlGateFixture.Field gives for the name, so asking for a control as the
        /// wrong type fails with InvalidCastException.
        /// </summary>
        private static T Control<T>(Form form, string name)
        {
            return (T) Field(form, name);
        }

        private static Main NewMain(ServiceDal dal)
        {
            return new Main(new Login(), dal);
        }

        /// <summary>
        /// Setting SelectedItem raises the list's selection change as a click would, and the tests
        /// below rely on that to load the cities and hotels.
        /// </summary>
        private static void SelectRegion(Main main, int regionId)
        {
            var regions = Control<ListBox>(main, "lstRegion");
            regions.SelectedItem = regions.Items.Cast<Region>().First(x => x.Id == regionId);
        }

        /// <summary>
        /// Convert.ToString gives an empty string for a null cell, so a blank cell compares as ""
        /// instead of throwing.
        /// </summary>
        private static List<string> Column(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells[cell].Value)).ToList();
        }

        [Fact]
        public void Login_opens_Main_with_the_countries_and_country_4_selected()
        {
            using (var login = new Login())
            {
                Control<TextBox>(login, "txtLogin").Text = "agent";
                Control<TextBox>(login, "txtPassword").Text = "secret";
                login.Show();

                Raise(login, "btnLogin_Click");

                // Single also fails if an earlier test left a Main open.
                var main = Application.OpenForms.OfType<Main>().Single();
                Assert.False(login.Visible);
                var countries = Control<ComboBox>(main, "cmbCountry");
                Assert.Equal(2, countries.Items.Count);
                Assert.Equal(4, ((Country) countries.SelectedItem).Id);
                Assert.Equal(new[] {41, 42}, Control<ListBox>(main, "lstRegion").Items.Cast<Region>().Select(x => x.Id));
                main.Close();
                // Login was only hidden when Main opened, and closing Main disposes it as well;
                // the using block's Dispose then runs on an already disposed form.
                Assert.True(login.IsDisposed);
            }
        }

        [Fact]
        public void Choosing_a_region_fills_the_cities_and_the_hotels()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            using (var main = NewMain(dal))
            {
                SelectRegion(main, 41);

                Assert.Equal(new[] {411, 412, 413}, Control<ListBox>(main, "lstCity").Items.Cast<City>().Select(x => x.Id));
                var hotels = Control<DataGridView>(main, "dgvHotelList");
                // Column 0 holds the hotel ids as text: region 41 gives four hotels, and column 2
                // of row 2 names its city.
                Assert.Equal(new[] {"1001", "1002", "1003", "1004"}, Column(hotels, 0));
                Assert.Equal("Chania", hotels.Rows[2].Cells[2].Value);

                var categories = Control<ListBox>(main, "lstHotelCategory");
                categories.SelectedItem = categories.Items.Cast<HotelCategory>().First(x => x.Id == 3);
                // With category 3 alone, the grid keeps 1002 and 1004 of the region's four hotels.
                Assert.Equal(new[] {"1002", "1004"}, Column(hotels, 0));
                // Several categories filter a city's hotels too.
                Control<ListBox>(main, "lstCity").SetSelected(0, true);
                categories.SetSelected(1, true);
                Assert.Equal(new[] {"1002"}, Column(hotels, 0));
                Raise(main, "btnUnselectHotelCategory_Click");
                Raise(main, "btnUnselectCities_Click");
                // Clearing both selections brings back all four hotels of region 41.
                Assert.Equal(4, hotels.Rows.Count);

                Raise(main, "btnUnselectRegion_Click");
                Assert.Empty(Control<ListBox>(main, "lstRegion").SelectedItems);

                // A region with a single city selects it, and the grid holds that city's hotels.
                SelectRegion(main, 42);
                Assert.Equal(0, Control<ListBox>(main, "lstCity").SelectedIndex);
                Assert.Equal(new[] {"1005"}, Column(hotels, 0));
            }
        }

        [Fact]
        public void Get_Hotels_Availability_fills_the_price_grid()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            using (var main = NewMain(dal))
            {
                SelectRegion(main, 42);

                Raise(main, "btnHotelsAvailability_Click");

                var prices = Control<DataGridView>(main, "dgvPrices");
                // The service offers one row for each room type and category pair of the matching
                // hotel, all priced with the hotel's first pansion, which gives six rows for
                // Caldera View.
                Assert.Equal(6, prices.Rows.Count);
                Assert.All(Column(prices, 1), x => Assert.Equal("Caldera View", x));
                Assert.Equal("Standard", prices.Rows[0].Cells[7].Value);
                Assert.Equal("BB", prices.Rows[0].Cells[8].Value);
                Assert.Equal("5*", prices.Rows[0].Cells[10].Value);
                // The service leaves the accommodation open (Subcode4 -1), so Price picks the
                // first accommodation that holds all three starting tourists, which here is TRPL.
                Assert.Equal("TRPL", prices.Rows[0].Cells[11].Value);

                // Every selected region and city is asked: Heraklion's two hotels and Fira's one.
                Control<ListBox>(main, "lstRegion").SetSelected(0, true);
                var cities = Control<ListBox>(main, "lstCity");
                cities.SetSelected(0, true);
                cities.SetSelected(3, true);
                Raise(main, "btnHotelsAvailability_Click");
                // Distinct and OrderBy compare the hotel names as a set, so the grid's row order
                // does not matter.
                Assert.Equal(new[] {"Caldera View", "Harbour Inn", "Knossos Palace"}, Column(prices, 1).Distinct().OrderBy(x => x));
            }
        }

        [Fact]
        public void A_clicked_hotel_gives_booking_availability_and_Book_opens_HotelBooking()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            using (var main = NewMain(dal))
            {
                SelectRegion(main, 41);
                // DataGridViewCellEventArgs takes the column first and then the row, so this
                // clicks row 2, hotel 1003, Venetian Port.
                Raise(main, "dataGridViewHotelList_CellClick", new DataGridViewCellEventArgs(0, 2));
                Control<ComboBox>(main, "cmbRoomTypes").SelectedIndex = 1;
                Control<ComboBox>(main, "cmbRoomCategories").SelectedIndex = 1;
                // These indexes pick the second room type, the second category and the third
                // pansion: Superior, Sea view and AI in the row checked below.
                Control<ComboBox>(main, "cmbPansion").SelectedIndex = 2;

                Raise(main, "btnBookingAvailability_Click");

                var prices = Control<DataGridView>(main, "dgvPrices");
                var row = prices.Rows.Cast<DataGridViewRow>().Single();
                // Cells 1, 7, 8 and 9 hold the hotel, the room type, the pansion and the room
                // category.
                Assert.Equal(new[] {"Venetian Port", "Superior", "AI", "Sea view"}, new[] {1, 7, 8, 9}.Select(x => row.Cells[x].Value));

                main.Show();
                // Book works from the selected price row, so that row is made the only selection
                // before the click.
                prices.ClearSelection();
                row.Selected = true;
                Raise(main, "btnBook_Click");

                var booking = Application.OpenForms.OfType<HotelBooking>().Single();
                var code = Convert.ToString(Control<DataGridView>(booking, "dgvBooking").Rows[0].Cells[0].Value);
                // MakeBooking builds each reservation code from XG followed by the six-digit count
                // of stored reservations.
                Assert.StartsWith("XG", code);
                Assert.Equal(new[] {"FirstName1", "FirstName2", "FirstName3"}, Column(Control<DataGridView>(booking, "dataGridViewTouristList"), 1));
                Assert.Equal(new[] {code}, Column(Control<DataGridView>(booking, "dataGridViewPrices"), 0));
                // Finding the code by today's creation date shows that the service kept the
                // reservation and ServiceDal can read it back.
                Assert.Contains(dal.GetReservationsByCreateDate(DateTime.Today, DateTime.Today), x => x.Code == code);
                booking.Close();

                // A reloaded hotel grid drops the clicked row: row 2 is no longer Venetian Port.
                var categories = Control<ListBox>(main, "lstHotelCategory");
                categories.SelectedItem = categories.Items.Cast<HotelCategory>().First(x => x.Id == 3);
                Raise(main, "btnBookingAvailability_Click");
                // After the reload the button is disabled, and the grid still holds the earlier
                // single row, so this request did not replace it.
                Assert.False(Control<Button>(main, "btnBookingAvailability").Enabled);
                Assert.Equal(row, prices.Rows.Cast<DataGridViewRow>().Single());
            }
        }

        [Fact]
        public void Add_puts_a_tourist_row()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            using (var main = NewMain(dal))
            {
                Control<DateTimePicker>(main, "dateTimeBirthDay").Value = new DateTime(2015, 4, 23);

                Raise(main, "Add_Click");

                var tourists = Control<DataGridView>(main, "dgvTourists");
                Assert.Equal(4, tourists.Rows.Count);
                // The new fourth row follows the three starting tourists: number 4, the birth day
                // written as dd.MM.yyyy, and Invalid.
                Assert.Equal(new object[] {4, "23.04.2015", "Invalid"}, new[] {1, 2, 3}.Select(x => tourists.Rows[3].Cells[x].Value));
            }
        }

        [Fact]
        public void Tourist_Save_reads_back_a_birth_day_above_12_and_warns_on_an_unreadable_one()
        {
            var pax = new Pax {Id = Guid.NewGuid(), DateOfBirth = new DateTime(1990, 1, 2), SexId = 1};
            var sexes = new List<Sex> {new Sex {Id = 0, Description = "Male"}, new Sex {Id = 1, Description = "Female"}};
            using (var tourist = new Tourist(pax, sexes))
            {
                Control<TextBox>(tourist, "txtFirstName").Text = "Anna";
                Control<TextBox>(tourist, "txtLastName").Text = "Berg";
                Control<TextBox>(tourist, "txtPassportNumber").Text = "P123";
                // The first save reads this dd.MM.yyyy text as 25 March 1990, which replaces the 2
                // January in pax.
                Control<TextBox>(tourist, "txtBirthDay").Text = "25.03.1990";

                Raise(tourist, "btnSave_Click");

                Assert.Equal(new DateTime(1990, 3, 25), tourist.GetSavedData().DateOfBirth);
                Assert.True(tourist.ValidTourist);
                Assert.Equal(DialogResult.OK, tourist.DialogResult);
            }

            // Unreadable text warns and leaves the record and the dialog as they were. The
            // timer closes the warning, which would otherwise block.
            pax.FirstName = "Anna";
            using (var tourist = new Tourist(pax, sexes))
            using (var timer = new Timer {Interval = 100})
            {
                var warned = false;
                timer.Tick += (sender, e) =>
                {
                    // The warning is found by its title. The WinForms Timer still ticks while the
                    // modal MessageBox runs, because that loop keeps processing messages on the
                    // same thread.
                    var warning = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Warning");
                    warned |= warning != null;
                    warning?.Close();
                };
                Control<TextBox>(tourist, "txtFirstName").Text = "Eva";
                // This is a year-first date, not the dd.MM.yyyy form that was read in the first
                // case.
                Control<TextBox>(tourist, "txtBirthDay").Text = "1990-03-25";
                timer.Start();

                Raise(tourist, "btnSave_Click");

                Assert.True(warned);
                Assert.Equal("Anna", pax.FirstName);
                Assert.Equal(new DateTime(1990, 3, 25), pax.DateOfBirth);
                Assert.False(tourist.ValidTourist);
                // DialogResult.None means the dialog stays open after the warning and is not
                // confirmed.
                Assert.Equal(DialogResult.None, tourist.DialogResult);
            }
        }

        [Fact]
        public void The_cost_list_window_shows_the_offers_and_the_prices_of_the_chosen_one()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                // Both offers of hotel 1005 are on sale on 1 July of next year; the year follows
                // today's date.
                var offers = dal.GetCostOffers(new DateTime(DateTime.Today.Year + 1, 7, 1), 1005);
                using (var window = new CostOfferForm(offers, new List<KeyValuePair<int, string>> {new KeyValuePair<int, string>(1005, "Caldera View")}, dal))
                {
                    var offerGrid = Control<DataGridView>(window, "dgvCostOffers");
                    Assert.Equal(new[] {"Early booking", "Last minute"}, Column(offerGrid, 2));
                    Assert.Equal(new[] {"Caldera View", "Caldera View"}, Column(offerGrid, 1));
                    Assert.Equal(new[] {"Standard", "Non-refundable"}, Column(offerGrid, 6));

                    // Column 2 of row 1 selects the second offer, Last minute, with its
                    // Non-refundable tariff. Its tariff is not 1, so GetCostOfferData applies 0.8.
                    Raise(window, "dgvCostOffers_CellClick", new DataGridViewCellEventArgs(2, 1));

                    var prices = Control<DataGridView>(window, "dgvPrices");
                    Assert.Equal(36, prices.Rows.Count);
                    // Standard, BB and Garden view add nothing to the hotel rate of 150, and DBL
                    // counts two people. So the first price is 150 × 2 × 0.8 = 240, with a season
                    // factor of 1 in the first period.
                    Assert.Equal(new object[] {(150m + 0 + 0 + 0) * 2 * 0.8m, "EUR", "Standard", "BB", "Garden view", "DBL"},
                        new[] {6, 7, 8, 9, 10, 11}.Select(x => prices.Rows[0].Cells[x].Value));
                }
            }
        }

        [Fact]
        public void The_stop_sales_window_shows_a_row_a_hotel_room_and_day()
        {
            using (var dal = new ServiceDal("agent", "secret"))
            {
                var day = new DateTime(DateTime.Today.Year + 1, 7, 10);
                // Region and hotel are -1 (any) and city 411 is chosen. The dates cover two days,
                // because the service counts both ends.
                var info = dal.GetHotelAvailabilityInfo(new List<int> {-1}, new List<int> {411}, new List<int> {-1}, day, day.AddDays(1));
                using (var window = new GarsaTec.Froms.HotelAvailabilityInfo(info))
                {
                    var rows = Control<DataGridView>(window, "dgvAvailability").Rows.Cast<DataGridViewRow>().ToList();
                    // Two days times six room type and category pairs times two hotels with rooms
                    // in city 411 gives 24 rows.
                    Assert.Equal(2 * 6 * 2, rows.Count);
                    var stopSale = rows.Single(x => (string) x.Cells[0].Value == "Harbour Inn" && (string) x.Cells[1].Value == "Suite"
                                                    && (string) x.Cells[2].Value == "Sea view" && (string) x.Cells[3].Value == day.ToShortDateString());
                    // A hotel's stop-sale day marks every one of its rooms for that day, and this
                    // check reads one of those rows.
                    Assert.Equal("Stop sale", stopSale.Cells[4].Value);
                }
            }
        }
    }
}
