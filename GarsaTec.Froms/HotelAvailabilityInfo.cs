/*
 * Flattens availability into one read-only grid. Three nested loops walk the hotels, each hotel's
 * rooms and each room's days, and add one row per day, with the hotel and room titles repeated on
 * every row. Rows are filled only in the constructor, so the window shows a fixed snapshot.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarsaTec.Froms
{
    /// <summary>
    /// The stop-sales window: one row a hotel, room and day with its availability.
    /// </summary>
    public class HotelAvailabilityInfo : Form
    {
        private System.ComponentModel.IContainer components = null;

        private DataGridView dgvAvailability;
        private DataGridViewTextBoxColumn Hotel;
        private DataGridViewTextBoxColumn RoomType;
        private DataGridViewTextBoxColumn RoomCategory;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Availability;

        /// <summary>
        /// The parameter type is fully qualified because the service type shares this form's name;
        /// inside this class the bare name means the form.
        /// </summary>
        public HotelAvailabilityInfo(List<FenreRo.xmlGateService.HotelAvailabilityInfo> hotelsAvailability)
        {
            InitializeComponent();
            foreach (var hotel in hotelsAvailability)
            {
                foreach (var room in hotel.HotelRoomsAvailabilityInfo)
                {
                    foreach (var day in room.RoomAvailabilityInfo)
                    {
                        // Cells follow the column order Hotel, RoomType, RoomCategory, Date,
                        // Availability. A hotel with no rooms, or a room with no days, adds no row
                        // and does not appear at all.
                        dgvAvailability.Rows.Add(hotel.HotelTitle, room.RoomTypeTitle, room.RoomCategoryTitle, day.Date.ToShortDateString(), day.Availability);
                    }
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

        private void InitializeComponent()
        {
            dgvAvailability = new System.Windows.Forms.DataGridView();
            Hotel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RoomCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Availability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(dgvAvailability)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAvailability
            // 
            dgvAvailability.AllowUserToAddRows = false;
            dgvAvailability.AllowUserToDeleteRows = false;
            dgvAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvAvailability.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvAvailability.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAvailability.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Hotel,
            RoomType,
            RoomCategory,
            Date,
            Availability});
            dgvAvailability.Name = "dgvAvailability";
            dgvAvailability.ReadOnly = true;
            dgvAvailability.TabIndex = 0;
            // 
            // Hotel
            // 
            Hotel.HeaderText = "Hotel";
            Hotel.Name = "Hotel";
            Hotel.ReadOnly = true;
            // 
            // RoomType
            // 
            RoomType.HeaderText = "Room Type";
            RoomType.Name = "RoomType";
            RoomType.ReadOnly = true;
            // 
            // RoomCategory
            // 
            RoomCategory.HeaderText = "Room Category";
            RoomCategory.Name = "RoomCategory";
            RoomCategory.ReadOnly = true;
            // 
            // Date
            // 
            Date.HeaderText = "Date";
            Date.Name = "Date";
            Date.ReadOnly = true;
            // 
            // Availability
            // 
            Availability.HeaderText = "Availability";
            Availability.Name = "Availability";
            Availability.ReadOnly = true;
            // 
            // HotelAvailabilityInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(788, 430);
            Controls.Add(dgvAvailability);
            Name = "HotelAvailabilityInfo";
            Text = "Stop Sales";
            ((System.ComponentModel.ISupportInitialize)(dgvAvailability)).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
