/*
 * Takes a login and password and, on the button or Enter, opens a ServiceDal session, builds Main
 * with this form and the session, shows Main and hides itself. If any step fails, the error
 * appears in a message box and the window stays open for another try. The form owns the session:
 * it disposes the previous one before a retry and the current one when it is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenreRo;

namespace GarsaTec.Froms
{
    /// <summary>
    /// The program's first window. It opens the session and stays hidden behind Main, which
    /// closes it when Main closes.
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// Null until the first click; it is the only reference this form keeps to the session.
        /// </summary>
        private ServiceDal _serviceDal;

        private Label lblLogin;
        private TextBox txtLogin;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;

        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // A session left open by an earlier try whose Main failed is ended first.
                if (_serviceDal != null)
                {
                    _serviceDal.Dispose();
                }
                // The endpoint comes from App.config (BasicHttpBinding__xmlgate).
                _serviceDal = new ServiceDal(txtLogin.Text, txtPassword.Text);
                // If Main's constructor or Show throws, this form stays visible and _serviceDal
                // remains set, to be disposed on the next click or in Dispose.
                var main = new Main(this, _serviceDal);
                main.Show();
                // Hidden rather than closed: Application.Run was given this form, so closing it
                // would end the message loop and the program.
                this.Hide();
            }
            catch (Exception exception)
            {
                // Only the exception's message is shown; the stack trace is dropped.
                MessageBox.Show(exception.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Ends the session now: left to the finalizer, the disconnect runs at process exit.
                if (_serviceDal != null)
                {
                    _serviceDal.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton lets Enter trigger btnLogin_Click, and PasswordChar masks the password box.
        /// </summary>
        private void InitializeComponent()
        {
            lblLogin = new Label();
            txtLogin = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            btnLogin = new Button();
            this.SuspendLayout();

            lblLogin.AutoSize = true;
            lblLogin.Location = new Point(27, 13);
            lblLogin.Name = "lblLogin";
            lblLogin.Size = new Size(33, 13);
            lblLogin.TabIndex = 0;
            lblLogin.Text = "Login";

            txtLogin.Location = new Point(117, 10);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new Size(264, 20);
            txtLogin.TabIndex = 1;

            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(27, 39);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(53, 13);
            lblPassword.TabIndex = 2;
            lblPassword.Text = "Password";

            txtPassword.Location = new Point(117, 36);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(264, 20);
            txtPassword.TabIndex = 3;

            btnLogin.Location = new Point(306, 70);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(75, 23);
            btnLogin.TabIndex = 4;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = true;
            btnLogin.Click += new EventHandler(btnLogin_Click);

            this.AcceptButton = btnLogin;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(398, 106);
            this.Controls.Add(btnLogin);
            this.Controls.Add(txtPassword);
            this.Controls.Add(lblPassword);
            this.Controls.Add(txtLogin);
            this.Controls.Add(lblLogin);
            this.Name = "Login";
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
