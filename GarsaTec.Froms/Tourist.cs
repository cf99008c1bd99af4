/*
 * Edits one Pax record in a form. The constructor fills the text boxes and the sex combo box from
 * the given Pax and sex list. Save parses the birth date and then writes every field back into
 * that same Pax object. It sets DialogResult to OK, records in ValidTourist whether the required
 * fields are filled, and closes the form. Afterwards the caller reads ValidTourist and
 * GetSavedData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FenreRo;
using FenreRo.xmlGateService;

namespace GarsaTec.Froms
{
    public class Tourist : Form
    {
        private const string DtFormat = "dd.MM.yyyy";
        /// <summary>
        /// The Pax passed in is changed in place, so the caller's own reference already holds the
        /// edits after Save.
        /// </summary>
        private readonly Pax _pax;

        private IContainer components;
        private Label lblFirstName;
        private TextBox txtFirstName;
        private TextBox txtLastName;
        private Label lblLastName;
        private TextBox txtBirthDay;
        private Label lblBirthDay;
        private Label lblSex;
        private TextBox txtPassportNumber;
        private Label lblPassportNumber;
        private ComboBox cmbSex;
        private Button btnSave;

        /// <summary>
        /// Stays false unless Save finds non-blank first name, last name and passport number, and a
        /// sex id of zero or more.
        /// </summary>
        public bool ValidTourist { get; private set; }

        public Tourist(Pax pax, List<Sex> sexList)
        {
            ValidTourist = false;
            _pax = pax;
            
            // The controls are null until InitializeComponent creates them, so it must run before
            // they are filled.
            InitializeComponent();

            cmbSex.DisplayMember = "Title";
            cmbSex.ValueMember = "Id";
            // The placeholder with Id -1 sits at index 0 and is selected first. If nothing else
            // gets selected, Save writes -1 and ValidTourist stays false.
            cmbSex.Items.Add(new ItemStruct {Title = "Uknown", Id = -1});

            foreach (var sex in sexList)
            {
                cmbSex.Items.Add(new ItemStruct
                {
                    Title = sex.Description,
                    Id = sex.Id,
                });
            }
            cmbSex.SelectedIndex = 0;

            if (pax.SexId >= 0)
            {
                var item = sexList.FirstOrDefault(x => x.Id == pax.SexId);
                if (item != null)
                {
                    cmbSex.SelectedItem = new ItemStruct
                    {
                        Title = item.Description,
                        Id = item.Id,
                    };
                }
            }

            txtFirstName.Text = pax.FirstName;
            txtLastName.Text = pax.LastName;
            // The birth date is shown in DtFormat, and Save parses it back with the same
            // format.
            txtBirthDay.Text = pax.DateOfBirth.ToString(DtFormat);
            txtPassportNumber.Text = pax.PassportNumber;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The birth date is read in DtFormat, the format the text was shown in, before any
            // field is written, so text that does not match leaves the record and the dialog as
            // they are.
            DateTime birthDay;
            if (!DateTime.TryParseExact(txtBirthDay.Text, DtFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out birthDay))
            {
                MessageBox.Show("Birth Day must be " + DtFormat, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _pax.FirstName = txtFirstName.Text.Trim();
            // Only the first name is trimmed. Blank checks use IsNullOrWhiteSpace, so a last name
            // of "  " is stored as is but still fails.
            _pax.LastName = txtLastName.Text;
            _pax.DateOfBirth = birthDay;
            _pax.SexId = ((ItemStruct) cmbSex.SelectedItem).Id;
            _pax.PassportNumber = txtPassportNumber.Text;

            // OK is set whenever the date parses, even if the record fails the checks below, so
            // callers must also check ValidTourist.
            this.DialogResult = DialogResult.OK;

            if (!string.IsNullOrWhiteSpace(_pax.FirstName)
                && !string.IsNullOrWhiteSpace(_pax.LastName)
                && !string.IsNullOrWhiteSpace(_pax.PassportNumber)
                && _pax.SexId >= 0)
            {
                ValidTourist = true;
            }

            this.Close();
        }

        /// <summary>
        /// Returns the same instance the constructor received. It is unchanged if Save never
        /// succeeded.
        /// </summary>
        public Pax GetSavedData()
        {
            return _pax;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up layout and tab order, and connects the Save button's Click event to
        /// btnSave_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Tourist));
            lblFirstName = new Label();
            txtFirstName = new TextBox();
            txtLastName = new TextBox();
            lblLastName = new Label();
            txtBirthDay = new TextBox();
            lblBirthDay = new Label();
            lblSex = new Label();
            txtPassportNumber = new TextBox();
            lblPassportNumber = new Label();
            cmbSex = new ComboBox();
            btnSave = new Button();
            this.SuspendLayout();

            lblFirstName.AutoSize = true;
            lblFirstName.Location = new Point(27, 13);
            lblFirstName.Name = "lblFirstName";
            lblFirstName.Size = new Size(57, 13);
            lblFirstName.TabIndex = 0;
            lblFirstName.Text = "First Name";

            txtFirstName.Location = new Point(117, 10);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new Size(264, 20);
            txtFirstName.TabIndex = 1;

            txtLastName.Location = new Point(117, 36);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new Size(264, 20);
            txtLastName.TabIndex = 3;

            lblLastName.AutoSize = true;
            lblLastName.Location = new Point(27, 39);
            lblLastName.Name = "lblLastName";
            lblLastName.Size = new Size(58, 13);
            lblLastName.TabIndex = 2;
            lblLastName.Text = "Last Name";

            txtBirthDay.Location = new Point(117, 62);
            txtBirthDay.Name = "txtBirthDay";
            txtBirthDay.Size = new Size(264, 20);
            txtBirthDay.TabIndex = 5;

            lblBirthDay.AutoSize = true;
            lblBirthDay.Location = new Point(27, 65);
            lblBirthDay.Name = "lblBirthDay";
            lblBirthDay.Size = new Size(50, 13);
            lblBirthDay.TabIndex = 4;
            lblBirthDay.Text = "Birth Day";

            lblSex.AutoSize = true;
            lblSex.Location = new Point(27, 91);
            lblSex.Name = "lblSex";
            lblSex.Size = new Size(25, 13);
            lblSex.TabIndex = 10;
            lblSex.Text = "Sex";

            txtPassportNumber.Location = new Point(117, 117);
            txtPassportNumber.Name = "txtPassportNumber";
            txtPassportNumber.Size = new Size(264, 20);
            txtPassportNumber.TabIndex = 13;

            lblPassportNumber.AutoSize = true;
            lblPassportNumber.Location = new Point(27, 120);
            lblPassportNumber.Name = "lblPassportNumber";
            lblPassportNumber.Size = new Size(88, 13);
            lblPassportNumber.TabIndex = 12;
            lblPassportNumber.Text = "Passport Number";

            cmbSex.FormattingEnabled = true;
            cmbSex.Location = new Point(117, 88);
            cmbSex.Name = "cmbSex";
            cmbSex.Size = new Size(264, 21);
            cmbSex.TabIndex = 20;

            btnSave.Location = new Point(306, 161);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 21;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(398, 197);
            this.Controls.Add(btnSave);
            this.Controls.Add(cmbSex);
            this.Controls.Add(txtPassportNumber);
            this.Controls.Add(lblPassportNumber);
            this.Controls.Add(lblSex);
            this.Controls.Add(txtBirthDay);
            this.Controls.Add(lblBirthDay);
            this.Controls.Add(txtLastName);
            this.Controls.Add(lblLastName);
            this.Controls.Add(txtFirstName);
            this.Controls.Add(lblFirstName);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Tourist";
            this.Text = "Tourist";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
