/*
 * Shows a hotel's cost offers in the upper grid and, when a row is clicked, the prices of that
 * offer's periods in the lower grid. The constructor resolves each offer's hotel name from the
 * hotel list passed in and its tariff title from one GetTariffs call. The click handler reads the
 * offer Id back from the hidden first cell, fetches the offer data and the hotel's four look-up
 * lists through the ServiceDal, and adds one price row for each price of each period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenreRo;
using FenreRo.xmlGateService;

namespace GarsaTec.Froms
{
    /// <summary>
    /// Lists the cost offers of the selected hotels; clicking an offer lists the prices of its
    /// periods.
    /// </summary>
    public class CostOfferForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kept only so the click handler can make its service calls; this form never disposes it.
        /// </summary>
        private readonly ServiceDal _service;

        private DataGridView dgvCostOffers;
        private DataGridView dgvPrices;
        private Label lblCostOffers;
        private Label lblPrices;
        private DataGridViewTextBoxColumn CostOfferId;
        private DataGridViewTextBoxColumn Hotel;
        private DataGridViewTextBoxColumn Title;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn SaleFrom;
        private DataGridViewTextBoxColumn SaleTo;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewTextBoxColumn StayFrom;
        private DataGridViewTextBoxColumn StayTo;
        private DataGridViewTextBoxColumn CheckinFrom;
        private DataGridViewTextBoxColumn CheckinTo;
        private DataGridViewTextBoxColumn DaysFrom;
        private DataGridViewTextBoxColumn DaysTo;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Currency;
        private DataGridViewTextBoxColumn RoomType;
        private DataGridViewTextBoxColumn Pansion;
        private DataGridViewTextBoxColumn RoomCategory;
        private DataGridViewTextBoxColumn Accommodation;

        public CostOfferForm(List<CostOffer> costOffers, List<KeyValuePair<int, string>> hotels, ServiceDal serviceDal)
        {
            InitializeComponent();
            _service = serviceDal;

            var tariffs = _service.GetTariffs();
            foreach (var offer in costOffers)
            {
                // A KeyValuePair default has Key 0 and Value null, so a ServiceId missing from the
                // list leaves the Hotel cell empty instead of throwing.
                var hotel = hotels.FirstOrDefault(x => x.Key == offer.ServiceId);
                // Matched by Id against offer.Tariff; a tariff that is not found shows as an empty
                // string.
                var tariff = tariffs.FirstOrDefault(x => x.Id == offer.Tariff);
                // Cells follow the column order set in InitializeComponent: Id, Hotel, Title,
                // Description, SaleFrom, SaleTo, Tariff. The Id goes into the hidden CostOfferId
                // column, which the click handler reads back.
                dgvCostOffers.Rows.Add(offer.Id, hotel.Value, offer.Title, offer.Description, offer.SaleFrom.ToShortDateString(),
                    offer.SaleTo.ToShortDateString(), tariff == null ? "" : tariff.Title);
            }
            // Nothing looks selected at first. Prices load only on CellClick, never on a change of
            // selection.
            dgvCostOffers.ClearSelection();
        }

        /// <summary>
        /// Loads the clicked offer's periods and resolves the subcodes in the slots that
        /// Main.AddDataInRow uses: room type, pansion, room category, accommodation.
        /// </summary>
        private void dgvCostOffers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1, which has no offer to load.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The cast works only while cell 0 holds the boxed int that the constructor put there.
            // Moving or reordering that column breaks it.
            var costOfferId = (int)dgvCostOffers.Rows[e.RowIndex].Cells[0].Value;
            var costOfferData = _service.GetCostOfferData(costOfferId);
            // The look-ups use the offer's own ServiceId, so the subcodes resolve against that
            // hotel's lists. Each click costs five service calls.
            var hotelId = costOfferData.CostOffer.ServiceId;
            var roomTypes = _service.GetRoomTypes(hotelId);
            var pansions = _service.GetPansions(hotelId);
            var roomCategories = _service.GetRoomCategories(hotelId);
            var accommodations = _service.GetAccommodations(hotelId);

            // Clearing first stops rows from the previously clicked offer staying in the grid.
            dgvPrices.Rows.Clear();
            foreach (var period in costOfferData.CostOfferPeriods)
            {
                foreach (var price in period.PricesData)
                {
                    var roomType = roomTypes.FirstOrDefault(x => x.Id == price.Subcode1);
                    var pansion = pansions.FirstOrDefault(x => x.Id == price.Subcode2);
                    var roomCategory = roomCategories.FirstOrDefault(x => x.Id == price.Subcode3);
                    var accommodation = accommodations.FirstOrDefault(x => x.Id == price.Subcode4);
                    // A period with no prices adds no row. The period's dates and day range repeat
                    // on every price row. A subcode that matches no look-up shows as an empty
                    // cell.
                    dgvPrices.Rows.Add(period.StayFrom.ToShortDateString(), period.StayTo.ToShortDateString(),
                        period.CheckinFrom.ToShortDateString(), period.CheckinTo.ToShortDateString(), period.DaysFrom, period.DaysTo,
                        price.Price, price.Currency,
                        roomType == null ? "" : roomType.Title,
                        pansion == null ? "" : pansion.Title,
                        roomCategory == null ? "" : roomCategory.Title,
                        accommodation == null ? "" : accommodation.Title);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Every column is made read-only. Its Name matches the field it is stored in.
        /// </summary>
        private static DataGridViewTextBoxColumn NewColumn(string name, string headerText)
        {
            return new DataGridViewTextBoxColumn {Name = name, HeaderText = headerText, ReadOnly = true};
        }

        private void InitializeComponent()
        {
            dgvCostOffers = new System.Windows.Forms.DataGridView();
            CostOfferId = NewColumn("CostOfferId", "Id");
            Hotel = NewColumn("Hotel", "Hotel");
            Title = NewColumn("Title", "Title");
            Description = NewColumn("Description", "Description");
            SaleFrom = NewColumn("SaleFrom", "Sale From");
            SaleTo = NewColumn("SaleTo", "Sale To");
            Tariff = NewColumn("Tariff", "Tariff");
            dgvPrices = new System.Windows.Forms.DataGridView();
            StayFrom = NewColumn("StayFrom", "Stay From");
            StayTo = NewColumn("StayTo", "Stay To");
            CheckinFrom = NewColumn("CheckinFrom", "Check-in From");
            CheckinTo = NewColumn("CheckinTo", "Check-in To");
            DaysFrom = NewColumn("DaysFrom", "Days From");
            DaysTo = NewColumn("DaysTo", "Days To");
            Price = NewColumn("Price", "Price");
            Currency = NewColumn("Currency", "Currency");
            RoomType = NewColumn("RoomType", "Room Type");
            Pansion = NewColumn("Pansion", "Pansion");
            RoomCategory = NewColumn("RoomCategory", "Room Category");
            Accommodation = NewColumn("Accommodation", "Accommodation");
            lblCostOffers = new System.Windows.Forms.Label();
            lblPrices = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(dgvCostOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrices)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCostOffers
            // 
            CostOfferId.Visible = false;
            dgvCostOffers.AllowUserToAddRows = false;
            dgvCostOffers.AllowUserToDeleteRows = false;
            dgvCostOffers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvCostOffers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvCostOffers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCostOffers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            CostOfferId,
            Hotel,
            Title,
            Description,
            SaleFrom,
            SaleTo,
            Tariff});
            dgvCostOffers.Location = new System.Drawing.Point(0, 52);
            dgvCostOffers.MultiSelect = false;
            dgvCostOffers.Name = "dgvCostOffers";
            dgvCostOffers.ReadOnly = true;
            dgvCostOffers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvCostOffers.Size = new System.Drawing.Size(991, 200);
            dgvCostOffers.TabIndex = 0;
            dgvCostOffers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCostOffers_CellClick);
            // 
            // dgvPrices
            // 
            dgvPrices.AllowUserToAddRows = false;
            dgvPrices.AllowUserToDeleteRows = false;
            dgvPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvPrices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvPrices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            StayFrom,
            StayTo,
            CheckinFrom,
            CheckinTo,
            DaysFrom,
            DaysTo,
            Price,
            Currency,
            RoomType,
            Pansion,
            RoomCategory,
            Accommodation});
            dgvPrices.Location = new System.Drawing.Point(0, 300);
            dgvPrices.Name = "dgvPrices";
            dgvPrices.ReadOnly = true;
            dgvPrices.Size = new System.Drawing.Size(991, 229);
            dgvPrices.TabIndex = 1;
            // 
            // lblCostOffers
            // 
            lblCostOffers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblCostOffers.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblCostOffers.Location = new System.Drawing.Point(0, 24);
            lblCostOffers.Name = "lblCostOffers";
            lblCostOffers.Size = new System.Drawing.Size(991, 25);
            lblCostOffers.TabIndex = 2;
            lblCostOffers.Text = "Cost Offers";
            lblCostOffers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrices
            // 
            lblPrices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblPrices.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblPrices.Location = new System.Drawing.Point(0, 272);
            lblPrices.Name = "lblPrices";
            lblPrices.Size = new System.Drawing.Size(991, 25);
            lblPrices.TabIndex = 3;
            lblPrices.Text = "Prices";
            lblPrices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CostOfferForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(988, 530);
            Controls.Add(lblPrices);
            Controls.Add(lblCostOffers);
            Controls.Add(dgvPrices);
            Controls.Add(dgvCostOffers);
            Name = "CostOfferForm";
            Text = "Cost Offers";
            ((System.ComponentModel.ISupportInitialize)(dgvCostOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrices)).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
