namespace GarsaTec.Froms
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblHotelCategory = new System.Windows.Forms.Label();
            this.dgvHotelList = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRoomTypes = new System.Windows.Forms.ComboBox();
            this.btnBookingAvailability = new System.Windows.Forms.Button();
            this.lblRoomCategories = new System.Windows.Forms.Label();
            this.cmbRoomCategories = new System.Windows.Forms.ComboBox();
            this.cmbPansion = new System.Windows.Forms.ComboBox();
            this.lblPansions = new System.Windows.Forms.Label();
            this.dateTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimeTo = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dgvTourists = new System.Windows.Forms.DataGridView();
            this.UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeBirthDay = new System.Windows.Forms.DateTimePicker();
            this.Add = new System.Windows.Forms.Button();
            this.dgvPrices = new System.Windows.Forms.DataGridView();
            this.ServiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hotel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Availability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceAnalysis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pansion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HotelCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Accommodation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBook = new System.Windows.Forms.Button();
            this.lblTourists = new System.Windows.Forms.Label();
            this.btnHotelsAvailability = new System.Windows.Forms.Button();
            this.lstHotelCategory = new System.Windows.Forms.ListBox();
            this.btnUnselectHotelCategory = new System.Windows.Forms.Button();
            this.lstCity = new System.Windows.Forms.ListBox();
            this.lstRegion = new System.Windows.Forms.ListBox();
            this.btnUnselectCities = new System.Windows.Forms.Button();
            this.btnUnselectRegion = new System.Windows.Forms.Button();
            this.lblHotels = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCost = new System.Windows.Forms.Button();
            this.btnStopSales = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHotelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTourists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbCountry
            // 
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new System.Drawing.Point(95, 11);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(197, 21);
            this.cmbCountry.TabIndex = 0;
            this.cmbCountry.SelectedIndexChanged += new System.EventHandler(this.cmbCountry_SelectedIndexChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(11, 14);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 1;
            this.lblCountry.Text = "Country";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(11, 38);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(41, 13);
            this.lblRegion.TabIndex = 3;
            this.lblRegion.Text = "Region";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(11, 144);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 5;
            this.lblCity.Text = "City";
            // 
            // lblHotelCategory
            // 
            this.lblHotelCategory.AutoSize = true;
            this.lblHotelCategory.Location = new System.Drawing.Point(10, 241);
            this.lblHotelCategory.Name = "lblHotelCategory";
            this.lblHotelCategory.Size = new System.Drawing.Size(77, 13);
            this.lblHotelCategory.TabIndex = 8;
            this.lblHotelCategory.Text = "Hotel Category";
            // 
            // dgvHotelList
            // 
            this.dgvHotelList.AllowUserToAddRows = false;
            this.dgvHotelList.AllowUserToDeleteRows = false;
            this.dgvHotelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHotelList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHotelList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHotelList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Title,
            this.City});
            this.dgvHotelList.Location = new System.Drawing.Point(341, 38);
            this.dgvHotelList.Name = "dgvHotelList";
            this.dgvHotelList.ReadOnly = true;
            this.dgvHotelList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHotelList.Size = new System.Drawing.Size(634, 298);
            this.dgvHotelList.TabIndex = 9;
            this.dgvHotelList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHotelList_CellClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Title
            // 
            this.Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Title.HeaderText = "Title";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            // 
            // City
            // 
            this.City.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.City.HeaderText = "City";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "RoomTypes";
            // 
            // cmbRoomTypes
            // 
            this.cmbRoomTypes.FormattingEnabled = true;
            this.cmbRoomTypes.Location = new System.Drawing.Point(95, 19);
            this.cmbRoomTypes.Name = "cmbRoomTypes";
            this.cmbRoomTypes.Size = new System.Drawing.Size(197, 21);
            this.cmbRoomTypes.TabIndex = 10;
            // 
            // btnBookingAvailability
            // 
            this.btnBookingAvailability.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBookingAvailability.Enabled = false;
            this.btnBookingAvailability.Location = new System.Drawing.Point(1158, 296);
            this.btnBookingAvailability.Name = "btnBookingAvailability";
            this.btnBookingAvailability.Size = new System.Drawing.Size(121, 40);
            this.btnBookingAvailability.TabIndex = 12;
            this.btnBookingAvailability.Text = "Get Booking Avaiblility";
            this.btnBookingAvailability.UseVisualStyleBackColor = true;
            this.btnBookingAvailability.Click += new System.EventHandler(this.btnBookingAvailability_Click);
            // 
            // lblRoomCategories
            // 
            this.lblRoomCategories.AutoSize = true;
            this.lblRoomCategories.Location = new System.Drawing.Point(5, 50);
            this.lblRoomCategories.Name = "lblRoomCategories";
            this.lblRoomCategories.Size = new System.Drawing.Size(88, 13);
            this.lblRoomCategories.TabIndex = 14;
            this.lblRoomCategories.Text = "Room Categories";
            // 
            // cmbRoomCategories
            // 
            this.cmbRoomCategories.FormattingEnabled = true;
            this.cmbRoomCategories.Location = new System.Drawing.Point(95, 46);
            this.cmbRoomCategories.Name = "cmbRoomCategories";
            this.cmbRoomCategories.Size = new System.Drawing.Size(197, 21);
            this.cmbRoomCategories.TabIndex = 13;
            // 
            // cmbPansion
            // 
            this.cmbPansion.FormattingEnabled = true;
            this.cmbPansion.Location = new System.Drawing.Point(95, 73);
            this.cmbPansion.Name = "cmbPansion";
            this.cmbPansion.Size = new System.Drawing.Size(197, 21);
            this.cmbPansion.TabIndex = 15;
            // 
            // lblPansions
            // 
            this.lblPansions.AutoSize = true;
            this.lblPansions.Location = new System.Drawing.Point(41, 77);
            this.lblPansions.Name = "lblPansions";
            this.lblPansions.Size = new System.Drawing.Size(50, 13);
            this.lblPansions.TabIndex = 16;
            this.lblPansions.Text = "Pansions";
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFrom.Location = new System.Drawing.Point(1024, 145);
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.Size = new System.Drawing.Size(109, 20);
            this.dateTimeFrom.TabIndex = 17;
            this.dateTimeFrom.ValueChanged += new System.EventHandler(this.dateTimeFrom_ValueChanged);
            // 
            // dateTimeTo
            // 
            this.dateTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeTo.Location = new System.Drawing.Point(1177, 144);
            this.dateTimeTo.Name = "dateTimeTo";
            this.dateTimeTo.Size = new System.Drawing.Size(109, 20);
            this.dateTimeTo.TabIndex = 18;
            this.dateTimeTo.ValueChanged += new System.EventHandler(this.dateTimeTo_ValueChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(988, 152);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 19;
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(1151, 150);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 20;
            this.lblTo.Text = "To";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(38, 388);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(54, 13);
            this.lblBirthDate.TabIndex = 22;
            this.lblBirthDate.Text = "Birth Date";
            // 
            // dgvTourists
            // 
            this.dgvTourists.AllowUserToAddRows = false;
            this.dgvTourists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTourists.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTourists.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTourists.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserId,
            this.Count,
            this.BirthDate,
            this.State});
            this.dgvTourists.Location = new System.Drawing.Point(13, 412);
            this.dgvTourists.MultiSelect = false;
            this.dgvTourists.Name = "dgvTourists";
            this.dgvTourists.ReadOnly = true;
            this.dgvTourists.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTourists.Size = new System.Drawing.Size(322, 270);
            this.dgvTourists.TabIndex = 23;
            this.dgvTourists.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTourists_CellDoubleClick);
            this.dgvTourists.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTourists_UserDeletingRow);
            // 
            // UserId
            // 
            this.UserId.HeaderText = "Id";
            this.UserId.Name = "UserId";
            this.UserId.ReadOnly = true;
            this.UserId.Visible = false;
            // 
            // Count
            // 
            this.Count.HeaderText = "#";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.HeaderText = "Birth Date";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            // 
            // State
            // 
            this.State.HeaderText = "State";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            // 
            // dateTimeBirthDay
            // 
            this.dateTimeBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBirthDay.Location = new System.Drawing.Point(98, 383);
            this.dateTimeBirthDay.Name = "dateTimeBirthDay";
            this.dateTimeBirthDay.Size = new System.Drawing.Size(131, 20);
            this.dateTimeBirthDay.TabIndex = 24;
            // 
            // Add
            // 
            this.Add.Location = new System.Drawing.Point(235, 383);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(75, 23);
            this.Add.TabIndex = 25;
            this.Add.Text = "Add";
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // dgvPrices
            // 
            this.dgvPrices.AllowUserToAddRows = false;
            this.dgvPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPrices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ServiceId,
            this.Hotel,
            this.Availability,
            this.From,
            this.To,
            this.Price,
            this.PriceAnalysis,
            this.RoomType,
            this.Pansion,
            this.RoomCategory,
            this.HotelCategory,
            this.Accommodation});
            this.dgvPrices.Location = new System.Drawing.Point(341, 354);
            this.dgvPrices.Name = "dgvPrices";
            this.dgvPrices.ReadOnly = true;
            this.dgvPrices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrices.Size = new System.Drawing.Size(950, 329);
            this.dgvPrices.TabIndex = 26;
            this.dgvPrices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrices_CellDoubleClick);
            // 
            // ServiceId
            // 
            this.ServiceId.HeaderText = "Id";
            this.ServiceId.Name = "ServiceId";
            this.ServiceId.ReadOnly = true;
            this.ServiceId.Visible = false;
            // 
            // Hotel
            // 
            this.Hotel.HeaderText = "Hotel";
            this.Hotel.Name = "Hotel";
            this.Hotel.ReadOnly = true;
            // 
            // Availability
            // 
            this.Availability.HeaderText = "Aviability";
            this.Availability.Name = "Availability";
            this.Availability.ReadOnly = true;
            // 
            // From
            // 
            this.From.HeaderText = "From";
            this.From.Name = "From";
            this.From.ReadOnly = true;
            // 
            // To
            // 
            this.To.HeaderText = "To";
            this.To.Name = "To";
            this.To.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // PriceAnalysis
            // 
            this.PriceAnalysis.HeaderText = "Price Analisys";
            this.PriceAnalysis.Name = "PriceAnalysis";
            this.PriceAnalysis.ReadOnly = true;
            // 
            // RoomType
            // 
            this.RoomType.HeaderText = "Room Type";
            this.RoomType.Name = "RoomType";
            this.RoomType.ReadOnly = true;
            // 
            // Pansion
            // 
            this.Pansion.HeaderText = "Pansion";
            this.Pansion.Name = "Pansion";
            this.Pansion.ReadOnly = true;
            // 
            // RoomCategory
            // 
            this.RoomCategory.HeaderText = "Room Category";
            this.RoomCategory.Name = "RoomCategory";
            this.RoomCategory.ReadOnly = true;
            // 
            // HotelCategory
            // 
            this.HotelCategory.HeaderText = "Hotel Category";
            this.HotelCategory.Name = "HotelCategory";
            this.HotelCategory.ReadOnly = true;
            // 
            // Accommodation
            // 
            this.Accommodation.HeaderText = "Accommodation";
            this.Accommodation.Name = "Accommodation";
            this.Accommodation.ReadOnly = true;
            this.Accommodation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Accommodation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnBook
            // 
            this.btnBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBook.Location = new System.Drawing.Point(992, 689);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(299, 23);
            this.btnBook.TabIndex = 27;
            this.btnBook.Text = "Book Selected Services";
            this.btnBook.UseVisualStyleBackColor = true;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // lblTourists
            // 
            this.lblTourists.AutoSize = true;
            this.lblTourists.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTourists.Location = new System.Drawing.Point(134, 354);
            this.lblTourists.Name = "lblTourists";
            this.lblTourists.Size = new System.Drawing.Size(89, 25);
            this.lblTourists.TabIndex = 31;
            this.lblTourists.Text = "Tourists";
            this.lblTourists.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHotelsAvailability
            // 
            this.btnHotelsAvailability.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHotelsAvailability.Location = new System.Drawing.Point(1016, 296);
            this.btnHotelsAvailability.Name = "btnHotelsAvailability";
            this.btnHotelsAvailability.Size = new System.Drawing.Size(121, 40);
            this.btnHotelsAvailability.TabIndex = 32;
            this.btnHotelsAvailability.Text = "Get Hotels Avaiblility";
            this.btnHotelsAvailability.UseVisualStyleBackColor = true;
            this.btnHotelsAvailability.Click += new System.EventHandler(this.btnHotelsAvailability_Click);
            // 
            // lstHotelCategory
            // 
            this.lstHotelCategory.FormattingEnabled = true;
            this.lstHotelCategory.Location = new System.Drawing.Point(95, 241);
            this.lstHotelCategory.Name = "lstHotelCategory";
            this.lstHotelCategory.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstHotelCategory.Size = new System.Drawing.Size(197, 95);
            this.lstHotelCategory.TabIndex = 33;
            this.lstHotelCategory.SelectedValueChanged += new System.EventHandler(this.lstHotelCategory_SelectedValueChanged);
            // 
            // btnUnselectHotelCategory
            // 
            this.btnUnselectHotelCategory.Location = new System.Drawing.Point(12, 257);
            this.btnUnselectHotelCategory.Name = "btnUnselectHotelCategory";
            this.btnUnselectHotelCategory.Size = new System.Drawing.Size(75, 23);
            this.btnUnselectHotelCategory.TabIndex = 34;
            this.btnUnselectHotelCategory.Text = "Unselect all";
            this.btnUnselectHotelCategory.UseVisualStyleBackColor = true;
            this.btnUnselectHotelCategory.Click += new System.EventHandler(this.btnUnselectHotelCategory_Click);
            // 
            // lstCity
            // 
            this.lstCity.FormattingEnabled = true;
            this.lstCity.Location = new System.Drawing.Point(95, 140);
            this.lstCity.Name = "lstCity";
            this.lstCity.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstCity.Size = new System.Drawing.Size(197, 95);
            this.lstCity.TabIndex = 35;
            this.lstCity.SelectedIndexChanged += new System.EventHandler(this.lstCity_SelectedIndexChanged);
            // 
            // lstRegion
            // 
            this.lstRegion.FormattingEnabled = true;
            this.lstRegion.Location = new System.Drawing.Point(95, 38);
            this.lstRegion.Name = "lstRegion";
            this.lstRegion.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstRegion.Size = new System.Drawing.Size(197, 95);
            this.lstRegion.TabIndex = 36;
            this.lstRegion.SelectedIndexChanged += new System.EventHandler(this.lstRegion_SelectedIndexChanged);
            // 
            // btnUnselectCities
            // 
            this.btnUnselectCities.Location = new System.Drawing.Point(14, 160);
            this.btnUnselectCities.Name = "btnUnselectCities";
            this.btnUnselectCities.Size = new System.Drawing.Size(75, 23);
            this.btnUnselectCities.TabIndex = 37;
            this.btnUnselectCities.Text = "Unselect all";
            this.btnUnselectCities.UseVisualStyleBackColor = true;
            this.btnUnselectCities.Click += new System.EventHandler(this.btnUnselectCities_Click);
            // 
            // btnUnselectRegion
            // 
            this.btnUnselectRegion.Location = new System.Drawing.Point(14, 56);
            this.btnUnselectRegion.Name = "btnUnselectRegion";
            this.btnUnselectRegion.Size = new System.Drawing.Size(75, 23);
            this.btnUnselectRegion.TabIndex = 38;
            this.btnUnselectRegion.Text = "Unselect all";
            this.btnUnselectRegion.UseVisualStyleBackColor = true;
            this.btnUnselectRegion.Click += new System.EventHandler(this.btnUnselectRegion_Click);
            // 
            // lblHotels
            // 
            this.lblHotels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHotels.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblHotels.Location = new System.Drawing.Point(323, 11);
            this.lblHotels.Name = "lblHotels";
            this.lblHotels.Size = new System.Drawing.Size(659, 25);
            this.lblHotels.TabIndex = 39;
            this.lblHotels.Text = "Hotels";
            this.lblHotels.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbRoomTypes);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbRoomCategories);
            this.groupBox1.Controls.Add(this.lblRoomCategories);
            this.groupBox1.Controls.Add(this.cmbPansion);
            this.groupBox1.Controls.Add(this.lblPansions);
            this.groupBox1.Location = new System.Drawing.Point(987, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(299, 119);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Booking availability parameters";
            // 
            // btnCost
            // 
            this.btnCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCost.BackColor = System.Drawing.Color.LightGreen;
            this.btnCost.Location = new System.Drawing.Point(987, 171);
            this.btnCost.Name = "btnCost";
            this.btnCost.Size = new System.Drawing.Size(80, 30);
            this.btnCost.TabIndex = 41;
            this.btnCost.Text = "Get Cost List";
            this.btnCost.UseVisualStyleBackColor = false;
            this.btnCost.Click += new System.EventHandler(this.btnCost_Click);
            // 
            // btnStopSales
            // 
            this.btnStopSales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopSales.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnStopSales.Location = new System.Drawing.Point(1073, 171);
            this.btnStopSales.Name = "btnStopSales";
            this.btnStopSales.Size = new System.Drawing.Size(80, 30);
            this.btnStopSales.TabIndex = 42;
            this.btnStopSales.Text = "Stop Sales";
            this.btnStopSales.UseVisualStyleBackColor = false;
            this.btnStopSales.Click += new System.EventHandler(this.btnStopSales_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 715);
            this.Controls.Add(this.btnStopSales);
            this.Controls.Add(this.btnCost);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHotels);
            this.Controls.Add(this.btnUnselectRegion);
            this.Controls.Add(this.btnUnselectCities);
            this.Controls.Add(this.lstRegion);
            this.Controls.Add(this.lstCity);
            this.Controls.Add(this.btnUnselectHotelCategory);
            this.Controls.Add(this.lstHotelCategory);
            this.Controls.Add(this.btnHotelsAvailability);
            this.Controls.Add(this.lblTourists);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.dgvPrices);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.dateTimeBirthDay);
            this.Controls.Add(this.dgvTourists);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dateTimeTo);
            this.Controls.Add(this.dateTimeFrom);
            this.Controls.Add(this.btnBookingAvailability);
            this.Controls.Add(this.dgvHotelList);
            this.Controls.Add(this.lblHotelCategory);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.cmbCountry);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Text = "Main";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHotelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTourists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblHotelCategory;
        private System.Windows.Forms.DataGridView dgvHotelList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbRoomTypes;
        private System.Windows.Forms.Button btnBookingAvailability;
        private System.Windows.Forms.Label lblRoomCategories;
        private System.Windows.Forms.ComboBox cmbRoomCategories;
        private System.Windows.Forms.ComboBox cmbPansion;
        private System.Windows.Forms.Label lblPansions;
        private System.Windows.Forms.DateTimePicker dateTimeFrom;
        private System.Windows.Forms.DateTimePicker dateTimeTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.DataGridView dgvTourists;
        private System.Windows.Forms.DateTimePicker dateTimeBirthDay;
        private System.Windows.Forms.Button Add;
        private System.Windows.Forms.DataGridView dgvPrices;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.Label lblTourists;
        private System.Windows.Forms.Button btnHotelsAvailability;
        private System.Windows.Forms.ListBox lstHotelCategory;
        private System.Windows.Forms.Button btnUnselectHotelCategory;
        private System.Windows.Forms.ListBox lstCity;
        private System.Windows.Forms.ListBox lstRegion;
        private System.Windows.Forms.Button btnUnselectCities;
        private System.Windows.Forms.Button btnUnselectRegion;
        private System.Windows.Forms.Label lblHotels;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hotel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Availability;
        private System.Windows.Forms.DataGridViewTextBoxColumn From;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceAnalysis;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pansion;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn HotelCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Accommodation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCost;
        private System.Windows.Forms.Button btnStopSales;
    }
}
