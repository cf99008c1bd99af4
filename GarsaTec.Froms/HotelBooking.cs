/*
 * Shows one reservation in a read-only window of three stacked grids under headings: a one-row
 * booking summary, its tourists, then its services. The constructor builds the controls and then
 * fills each grid from the Reservation, using the ServiceDal only to turn each tourist's sex id
 * into a description. Each fill clones the grid's row template, adds one text cell per column,
 * sets the values by position and adds the row. So cell counts and indexes in the fill methods
 * must change together with the column lists in InitializeComponent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenreRo;
using FenreRo.xmlGateService;

namespace GarsaTec.Froms
{
    public class HotelBooking : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridView dataGridViewTouristList;
        private DataGridView dataGridViewPrices;
        private DataGridView dgvBooking;
        private Label lblTourists;
        private Label label1;
        private DataGridViewTextBoxColumn TouristId;
        private DataGridViewTextBoxColumn FirstName;
        private DataGridViewTextBoxColumn LastName;
        private DataGridViewTextBoxColumn BirthDay;
        private DataGridViewTextBoxColumn PassportNumber;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Code;
        /// <summary>
        /// Statuss is the booking grid's status column, while Status belongs to the services grid;
        /// both show the header "Status".
        /// </summary>
        private DataGridViewTextBoxColumn Statuss;
        private DataGridViewTextBoxColumn CreationDate;
        private DataGridViewTextBoxColumn ConfirmationDate;
        private DataGridViewTextBoxColumn CreatedBy;
        /// <summary>
        /// Tourists and Services hold counts of the reservation's tourists and services, not the
        /// items themselves.
        /// </summary>
        private DataGridViewTextBoxColumn Tourists;
        private DataGridViewTextBoxColumn Services;
        private DataGridViewTextBoxColumn ReservationId;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn From;
        private DataGridViewTextBoxColumn To;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn PriceAnalysis;
        private DataGridViewTextBoxColumn Currency;
        private DataGridViewTextBoxColumn Comments;
        private Label lblBooking;

        public HotelBooking(Reservation bookingResponse, ServiceDal serviceDal)
        {
            // Must run first, because the fill methods read the grids' row templates, which exist
            // only after this call.
            InitializeComponent();
            FillPaxes(bookingResponse.PaxList, serviceDal);
            FillServices(bookingResponse.Services);
            FillBookingInfo(bookingResponse);
        }

        private void FillBookingInfo(Reservation bookingResponse)
        {
            var row = (DataGridViewRow) dgvBooking.RowTemplate.Clone();
            if (row != null)
            {
                // Seven cells, for indexes 0 to 6, one for each column of dgvBooking from Code to
                // Services.
                for (int x = 0; x <= 6; x++)
                {
                    row.Cells.Add(new DataGridViewTextBoxCell());
                }

                row.Cells[0].Value = bookingResponse.Code;
                row.Cells[1].Value = bookingResponse.Status;
                row.Cells[2].Value = bookingResponse.CreationDate;
                row.Cells[3].Value = bookingResponse.ConfirmationDate;
                row.Cells[4].Value = bookingResponse.CreatedBy;
                // A null PaxList or Services list throws here, as it would earlier in FillPaxes or
                // FillServices.
                row.Cells[5].Value = bookingResponse.PaxList.Count;
                row.Cells[6].Value = bookingResponse.Services.Count;

                dgvBooking.Rows.Add(row);
            }
        }

        private void FillServices(List<Service> services)
        {
            foreach (var service in services)
            {
                var row = (DataGridViewRow) dataGridViewPrices.RowTemplate.Clone();
                if (row != null)
                {
                    // Eight cells, for indexes 0 to 7, matching the services grid's eight columns.
                    for (int x = 0; x <= 7; x++)
                    {
                        row.Cells.Add(new DataGridViewTextBoxCell());
                    }

                    row.Cells[0].Value = service.ReservationId;
                    row.Cells[1].Value =service.Status;
                    // Each service must be a BookingService, or this cast throws
                    // InvalidCastException and stops the fill partway.
                    row.Cells[2].Value = ((BookingService) service).DateFrom;
                    row.Cells[3].Value = ((BookingService) service).DateTo;
                    row.Cells[4].Value = service.Price;
                    row.Cells[5].Value = service.PriceAnalysis;
                    row.Cells[6].Value = service.Currency;
                    row.Cells[7].Value = service.Comments;

                    dataGridViewPrices.Rows.Add(row);
                }
            }
        }
        private void FillPaxes(List<Pax> paxList, ServiceDal serviceDal)
        {
            // The sex list is fetched once, before the loop, so a reservation with many tourists
            // still costs one call.
            List<Sex> sexList = serviceDal.GetSexList();

            foreach (var tourist in paxList)
            {
                var row = (DataGridViewRow) dataGridViewTouristList.RowTemplate.Clone();
                if (row != null)
                {
                    // A tourist whose SexId matches no entry gets null here, which is shown as an
                    // empty cell.
                    var sex = sexList.FirstOrDefault(x => x.Id == tourist.SexId);
                    // Six cells, for indexes 0 to 5; the first goes to the hidden TouristId
                    // column.
                    for (int x = 0; x <= 5; x++)
                    {
                        row.Cells.Add(new DataGridViewTextBoxCell());
                    }

                    row.Cells[0].Value = tourist.Id.ToString();
                    row.Cells[1].Value = tourist.FirstName;
                    row.Cells[2].Value = tourist.LastName;
                    // The invariant culture keeps the date format the same on every machine,
                    // whatever the user's regional settings.
                    row.Cells[3].Value = tourist.DateOfBirth.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    row.Cells[4].Value = tourist.PassportNumber;
                    row.Cells[5].Value = sex == null ? "" : sex.Description;
                    dataGridViewTouristList.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridViewTouristList = new System.Windows.Forms.DataGridView();
            TouristId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BirthDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PassportNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewPrices = new System.Windows.Forms.DataGridView();
            ReservationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            To = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PriceAnalysis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvBooking = new System.Windows.Forms.DataGridView();
            Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Statuss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ConfirmationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Tourists = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Services = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblTourists = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblBooking = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewTouristList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvBooking)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTouristList
            // 
            dataGridViewTouristList.AllowUserToAddRows = false;
            dataGridViewTouristList.AllowUserToDeleteRows = false;
            dataGridViewTouristList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewTouristList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewTouristList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTouristList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            TouristId,
            FirstName,
            LastName,
            BirthDay,
            PassportNumber,
            Sex});
            dataGridViewTouristList.Location = new System.Drawing.Point(0, 156);
            dataGridViewTouristList.Name = "dataGridViewTouristList";
            dataGridViewTouristList.ReadOnly = true;
            dataGridViewTouristList.Size = new System.Drawing.Size(991, 155);
            dataGridViewTouristList.TabIndex = 0;
            // 
            // TouristId
            // 
            TouristId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            TouristId.HeaderText = "TouristId";
            TouristId.Name = "TouristId";
            TouristId.ReadOnly = true;
            TouristId.Visible = false;
            // 
            // FirstName
            // 
            FirstName.HeaderText = "Frist Name";
            FirstName.Name = "FirstName";
            FirstName.ReadOnly = true;
            // 
            // LastName
            // 
            LastName.HeaderText = "Last Name";
            LastName.Name = "LastName";
            LastName.ReadOnly = true;
            // 
            // BirthDay
            // 
            BirthDay.HeaderText = "Birth Day";
            BirthDay.Name = "BirthDay";
            BirthDay.ReadOnly = true;
            // 
            // PassportNumber
            // 
            PassportNumber.HeaderText = "Passport Number";
            PassportNumber.Name = "PassportNumber";
            PassportNumber.ReadOnly = true;
            // 
            // Sex
            // 
            Sex.HeaderText = "Sex";
            Sex.Name = "Sex";
            Sex.ReadOnly = true;
            // 
            // dataGridViewPrices
            // 
            dataGridViewPrices.AllowUserToAddRows = false;
            dataGridViewPrices.AllowUserToDeleteRows = false;
            dataGridViewPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewPrices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewPrices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewPrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            ReservationId,
            Status,
            From,
            To,
            Price,
            PriceAnalysis,
            Currency,
            Comments});
            dataGridViewPrices.Location = new System.Drawing.Point(0, 352);
            dataGridViewPrices.Name = "dataGridViewPrices";
            dataGridViewPrices.ReadOnly = true;
            dataGridViewPrices.Size = new System.Drawing.Size(991, 177);
            dataGridViewPrices.TabIndex = 1;
            // 
            // ReservationId
            // 
            ReservationId.HeaderText = "ReservationId";
            ReservationId.Name = "ReservationId";
            ReservationId.ReadOnly = true;
            // 
            // Status
            // 
            Status.HeaderText = "Status";
            Status.Name = "Status";
            Status.ReadOnly = true;
            // 
            // From
            // 
            From.HeaderText = "From";
            From.Name = "From";
            From.ReadOnly = true;
            // 
            // To
            // 
            To.HeaderText = "To";
            To.Name = "To";
            To.ReadOnly = true;
            // 
            // Price
            // 
            Price.HeaderText = "Price";
            Price.Name = "Price";
            Price.ReadOnly = true;
            // 
            // PriceAnalysis
            // 
            PriceAnalysis.HeaderText = "Price Analisys";
            PriceAnalysis.Name = "PriceAnalysis";
            PriceAnalysis.ReadOnly = true;
            // 
            // Currency
            // 
            Currency.HeaderText = "Currency";
            Currency.Name = "Currency";
            Currency.ReadOnly = true;
            // 
            // Comments
            // 
            Comments.HeaderText = "Comments";
            Comments.Name = "Comments";
            Comments.ReadOnly = true;
            // 
            // dgvBooking
            // 
            dgvBooking.AllowUserToAddRows = false;
            dgvBooking.AllowUserToDeleteRows = false;
            dgvBooking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvBooking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvBooking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBooking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Code,
            Statuss,
            CreationDate,
            ConfirmationDate,
            CreatedBy,
            Tourists,
            Services});
            dgvBooking.Location = new System.Drawing.Point(0, 52);
            dgvBooking.Name = "dgvBooking";
            dgvBooking.ReadOnly = true;
            dgvBooking.Size = new System.Drawing.Size(991, 54);
            dgvBooking.TabIndex = 2;
            // 
            // Code
            // 
            Code.HeaderText = "Code";
            Code.Name = "Code";
            Code.ReadOnly = true;
            // 
            // Statuss
            // 
            Statuss.HeaderText = "Status";
            Statuss.Name = "Statuss";
            Statuss.ReadOnly = true;
            // 
            // CreationDate
            // 
            CreationDate.HeaderText = "Creation Date";
            CreationDate.Name = "CreationDate";
            CreationDate.ReadOnly = true;
            // 
            // ConfirmationDate
            // 
            ConfirmationDate.HeaderText = "Confirmation Date";
            ConfirmationDate.Name = "ConfirmationDate";
            ConfirmationDate.ReadOnly = true;
            // 
            // CreatedBy
            // 
            CreatedBy.HeaderText = "Created By";
            CreatedBy.Name = "CreatedBy";
            CreatedBy.ReadOnly = true;
            // 
            // Tourists
            // 
            Tourists.HeaderText = "Tourists";
            Tourists.Name = "Tourists";
            Tourists.ReadOnly = true;
            // 
            // Services
            // 
            Services.HeaderText = "Services";
            Services.Name = "Services";
            Services.ReadOnly = true;
            // 
            // lblTourists
            // 
            lblTourists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblTourists.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblTourists.Location = new System.Drawing.Point(0, 128);
            lblTourists.Name = "lblTourists";
            lblTourists.Size = new System.Drawing.Size(991, 25);
            lblTourists.TabIndex = 32;
            lblTourists.Text = "Tourists";
            lblTourists.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label1.Location = new System.Drawing.Point(0, 324);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(991, 25);
            label1.TabIndex = 33;
            label1.Text = "Services";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooking
            // 
            lblBooking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblBooking.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblBooking.Location = new System.Drawing.Point(0, 24);
            lblBooking.Name = "lblBooking";
            lblBooking.Size = new System.Drawing.Size(991, 25);
            lblBooking.TabIndex = 34;
            lblBooking.Text = "Booking";
            lblBooking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HotelBooking
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(988, 530);
            Controls.Add(lblBooking);
            Controls.Add(label1);
            Controls.Add(lblTourists);
            Controls.Add(dgvBooking);
            Controls.Add(dataGridViewPrices);
            Controls.Add(dataGridViewTouristList);
            Name = "HotelBooking";
            Text = "Hotel Info";
            ((System.ComponentModel.ISupportInitialize)(dataGridViewTouristList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvBooking)).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
