/*
 * Collects an optional user name and password, checks them in the Create click handler, and passes
 * a valid pair to the shared SqliteDataBaseClass. The count given to the constructor picks the
 * mode. With 0, the startup path, saving or pressing None moves on to Form1. With 1, saving shows
 * "Credentials Saved" and Escape disposes the form. Each failed check writes a message to the red
 * label_Dynamic and moves two labels up; editing any text box hides the message and moves them
 * back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace VelnoTec
{
    public class LoginForm : Form
    {
        private System.Windows.Forms.GroupBox groupBox_login;
        private System.Windows.Forms.Label label_Login_ConfirmPassword;
        private System.Windows.Forms.Label label_Login_Password;
        private System.Windows.Forms.Label label_Login_UserName;
        private System.Windows.Forms.Button btn_Loginform_OK;
        private System.Windows.Forms.Button btn_Loginform_Cancel;
        private System.Windows.Forms.TextBox textBox_Login_Confirmpassword;
        private System.Windows.Forms.TextBox textBox_Login_Password;
        private System.Windows.Forms.TextBox textBox_Login_Username;
        /// <summary>
        /// Red label that shows whichever message the Create handler chose; it stays hidden until a
        /// check fails.
        /// </summary>
        private System.Windows.Forms.Label label_Dynamic;
        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Label label_optionl;
        private System.Windows.Forms.Label label_aunthentication;
        private System.Windows.Forms.Label label_PassixChar;
        private System.Windows.Forms.Label lbl_close;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no border, so lbl_close is its close control. KeyPreview lets the form's
        /// KeyDown see Escape before the focused text box does. All three text boxes share one
        /// TextChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.groupBox_login = new System.Windows.Forms.GroupBox();
            this.label_Dynamic = new System.Windows.Forms.Label();
            this.textBox_Login_Confirmpassword = new System.Windows.Forms.TextBox();
            this.textBox_Login_Password = new System.Windows.Forms.TextBox();
            this.textBox_Login_Username = new System.Windows.Forms.TextBox();
            this.label_Login_ConfirmPassword = new System.Windows.Forms.Label();
            this.label_Login_Password = new System.Windows.Forms.Label();
            this.label_Login_UserName = new System.Windows.Forms.Label();
            this.btn_Loginform_OK = new System.Windows.Forms.Button();
            this.btn_Loginform_Cancel = new System.Windows.Forms.Button();
            this.main_panel = new System.Windows.Forms.Panel();
            this.lbl_close = new System.Windows.Forms.Label();
            this.label_PassixChar = new System.Windows.Forms.Label();
            this.label_optionl = new System.Windows.Forms.Label();
            this.label_aunthentication = new System.Windows.Forms.Label();
            this.main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_login
            // 
            this.groupBox_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_login.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_login.Location = new System.Drawing.Point(313, 241);
            this.groupBox_login.Name = "groupBox_login";
            this.groupBox_login.Size = new System.Drawing.Size(15, 16);
            this.groupBox_login.TabIndex = 0;
            this.groupBox_login.TabStop = false;
            this.groupBox_login.Text = "Credentials";
            this.groupBox_login.Visible = false;
            // 
            // label_Dynamic
            // 
            this.label_Dynamic.AutoSize = true;
            this.label_Dynamic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_Dynamic.ForeColor = System.Drawing.Color.Red;
            this.label_Dynamic.Location = new System.Drawing.Point(32, 212);
            this.label_Dynamic.Name = "label_Dynamic";
            this.label_Dynamic.Size = new System.Drawing.Size(0, 13);
            this.label_Dynamic.TabIndex = 6;
            this.label_Dynamic.Visible = false;
            // 
            // textBox_Login_Confirmpassword
            // 
            this.textBox_Login_Confirmpassword.Location = new System.Drawing.Point(172, 142);
            this.textBox_Login_Confirmpassword.Name = "textBox_Login_Confirmpassword";
            this.textBox_Login_Confirmpassword.PasswordChar = '*';
            this.textBox_Login_Confirmpassword.Size = new System.Drawing.Size(156, 21);
            this.textBox_Login_Confirmpassword.TabIndex = 3;
            this.textBox_Login_Confirmpassword.TextChanged += new System.EventHandler(this.textBox_Login_Username_TextChanged);
            // 
            // textBox_Login_Password
            // 
            this.textBox_Login_Password.Location = new System.Drawing.Point(172, 107);
            this.textBox_Login_Password.Name = "textBox_Login_Password";
            this.textBox_Login_Password.PasswordChar = '*';
            this.textBox_Login_Password.Size = new System.Drawing.Size(156, 21);
            this.textBox_Login_Password.TabIndex = 2;
            this.textBox_Login_Password.TextChanged += new System.EventHandler(this.textBox_Login_Username_TextChanged);
            // 
            // textBox_Login_Username
            // 
            this.textBox_Login_Username.Location = new System.Drawing.Point(172, 72);
            this.textBox_Login_Username.Name = "textBox_Login_Username";
            this.textBox_Login_Username.Size = new System.Drawing.Size(156, 21);
            this.textBox_Login_Username.TabIndex = 1;
            this.textBox_Login_Username.TextChanged += new System.EventHandler(this.textBox_Login_Username_TextChanged);
            // 
            // label_Login_ConfirmPassword
            // 
            this.label_Login_ConfirmPassword.AutoSize = true;
            this.label_Login_ConfirmPassword.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_Login_ConfirmPassword.ForeColor = System.Drawing.Color.Black;
            this.label_Login_ConfirmPassword.Location = new System.Drawing.Point(32, 142);
            this.label_Login_ConfirmPassword.Name = "label_Login_ConfirmPassword";
            this.label_Login_ConfirmPassword.Size = new System.Drawing.Size(134, 17);
            this.label_Login_ConfirmPassword.TabIndex = 2;
            this.label_Login_ConfirmPassword.Text = "Confirm Password:";
            // 
            // label_Login_Password
            // 
            this.label_Login_Password.AutoSize = true;
            this.label_Login_Password.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_Login_Password.ForeColor = System.Drawing.Color.Black;
            this.label_Login_Password.Location = new System.Drawing.Point(32, 107);
            this.label_Login_Password.Name = "label_Login_Password";
            this.label_Login_Password.Size = new System.Drawing.Size(84, 17);
            this.label_Login_Password.TabIndex = 1;
            this.label_Login_Password.Text = "Password*:";
            // 
            // label_Login_UserName
            // 
            this.label_Login_UserName.AutoSize = true;
            this.label_Login_UserName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_Login_UserName.ForeColor = System.Drawing.Color.Black;
            this.label_Login_UserName.Location = new System.Drawing.Point(32, 72);
            this.label_Login_UserName.Name = "label_Login_UserName";
            this.label_Login_UserName.Size = new System.Drawing.Size(82, 17);
            this.label_Login_UserName.TabIndex = 0;
            this.label_Login_UserName.Text = "UserName:";
            // 
            // btn_Loginform_OK
            // 
            this.btn_Loginform_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btn_Loginform_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_Loginform_OK.Location = new System.Drawing.Point(89, 228);
            this.btn_Loginform_OK.Name = "btn_Loginform_OK";
            this.btn_Loginform_OK.Size = new System.Drawing.Size(87, 29);
            this.btn_Loginform_OK.TabIndex = 4;
            this.btn_Loginform_OK.Text = "Create";
            this.btn_Loginform_OK.UseVisualStyleBackColor = true;
            this.btn_Loginform_OK.Click += new System.EventHandler(this.btn_Loginform_OK_Click);
            // 
            // btn_Loginform_Cancel
            // 
            this.btn_Loginform_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btn_Loginform_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Loginform_Cancel.Location = new System.Drawing.Point(195, 228);
            this.btn_Loginform_Cancel.Name = "btn_Loginform_Cancel";
            this.btn_Loginform_Cancel.Size = new System.Drawing.Size(87, 29);
            this.btn_Loginform_Cancel.TabIndex = 5;
            this.btn_Loginform_Cancel.Text = "None";
            this.btn_Loginform_Cancel.UseVisualStyleBackColor = true;
            this.btn_Loginform_Cancel.Click += new System.EventHandler(this.btn_Loginform_Cancel_Click);
            // 
            // main_panel
            // 
            this.main_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.main_panel.Controls.Add(this.label_Dynamic);
            this.main_panel.Controls.Add(this.lbl_close);
            this.main_panel.Controls.Add(this.groupBox_login);
            this.main_panel.Controls.Add(this.label_PassixChar);
            this.main_panel.Controls.Add(this.label_optionl);
            this.main_panel.Controls.Add(this.label_aunthentication);
            this.main_panel.Controls.Add(this.label_Login_UserName);
            this.main_panel.Controls.Add(this.btn_Loginform_Cancel);
            this.main_panel.Controls.Add(this.textBox_Login_Confirmpassword);
            this.main_panel.Controls.Add(this.btn_Loginform_OK);
            this.main_panel.Controls.Add(this.label_Login_Password);
            this.main_panel.Controls.Add(this.textBox_Login_Password);
            this.main_panel.Controls.Add(this.label_Login_ConfirmPassword);
            this.main_panel.Controls.Add(this.textBox_Login_Username);
            this.main_panel.Location = new System.Drawing.Point(0, 0);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(364, 270);
            this.main_panel.TabIndex = 3;
            // 
            // lbl_close
            // 
            this.lbl_close.Image = global::VelnoTec.Properties.Resources.close;
            this.lbl_close.Location = new System.Drawing.Point(338, 3);
            this.lbl_close.Name = "lbl_close";
            this.lbl_close.Size = new System.Drawing.Size(20, 19);
            this.lbl_close.TabIndex = 34;
            this.lbl_close.Click += new System.EventHandler(this.lbl_close_Click);
            this.lbl_close.MouseEnter += new System.EventHandler(this.lbl_close_MouseEnter);
            this.lbl_close.MouseLeave += new System.EventHandler(this.lbl_close_MouseLeave);
            // 
            // label_PassixChar
            // 
            this.label_PassixChar.AutoSize = true;
            this.label_PassixChar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_PassixChar.Location = new System.Drawing.Point(32, 188);
            this.label_PassixChar.Name = "label_PassixChar";
            this.label_PassixChar.Size = new System.Drawing.Size(230, 15);
            this.label_PassixChar.TabIndex = 8;
            this.label_PassixChar.Text = "*Password must be at least 6 characters";
            // 
            // label_optionl
            // 
            this.label_optionl.AutoSize = true;
            this.label_optionl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_optionl.Location = new System.Drawing.Point(32, 26);
            this.label_optionl.Name = "label_optionl";
            this.label_optionl.Size = new System.Drawing.Size(263, 15);
            this.label_optionl.TabIndex = 7;
            this.label_optionl.Text = "Optional – Create a User Name and Password";
            // 
            // label_aunthentication
            // 
            this.label_aunthentication.AutoSize = true;
            this.label_aunthentication.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_aunthentication.Location = new System.Drawing.Point(32, 8);
            this.label_aunthentication.Name = "label_aunthentication";
            this.label_aunthentication.Size = new System.Drawing.Size(110, 18);
            this.label_aunthentication.TabIndex = 6;
            this.label_aunthentication.Text = "Authentication";
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(364, 270);
            this.Controls.Add(this.main_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoginForm";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoginForm_KeyPress);
            this.main_panel.ResumeLayout(false);
            this.main_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Private Members

        private SqliteDataBaseClass db = null;
        /// <summary>
        /// Set only after a successful Create; while username and password are still empty, None in
        /// mode 0 moves on to Form1 instead of closing the form.
        /// </summary>
        private string username = string.Empty;
        private string password = string.Empty;
        private Form1 form1 = null;
        /// <summary>
        /// 0 on the startup path, 1 otherwise; read by the constructor and by the Create, None and
        /// Escape handlers.
        /// </summary>
        private int count = 0;

        #endregion

        public LoginForm(SqliteDataBaseClass sqDBcls, int count)
        {
            InitializeComponent();
            this.count = count;
            // On the startup path the form is centered on the screen rather than on a parent.
            if (count == 0)
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            db = sqDBcls;
        }

        private void btn_Loginform_OK_Click(object sender, EventArgs e)
        {
            // Accepts 4 to 50 characters taken from letters, digits, underscore, dot and hyphen;
            // "ab" and "john doe" fail, "john_doe" passes.
            Regex userNamePattern = new Regex(@"^[a-zA-Z0-9_.-]{4,50}$");
            bool isValid = userNamePattern.IsMatch(this.textBox_Login_Username.Text);

            if (!isValid)
            {
                // Moving the hint up to y=177 and the message to y=203 fits the message above the
                // buttons at y=228; every failure branch repeats this move.
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Visible = true;
                label_Dynamic.Text = "*Please enter valid username";
                textBox_Login_Username.Focus();
            }
            else if (textBox_Login_Username.Text.Trim().Equals(string.Empty))
            {
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Visible = true;
                label_Dynamic.Text = "*Please enter username";
                textBox_Login_Username.Focus();
            }
            else if (textBox_Login_Password.Text.Trim().Equals(string.Empty))
            {
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Visible = true;
                label_Dynamic.Text = "*Please enter password";
                textBox_Login_Password.Focus();
            }
            else if (textBox_Login_Confirmpassword.Text.Trim().Equals(string.Empty))
            {
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Visible = true;
                label_Dynamic.Text = "*Please enter confirm password";
                textBox_Login_Confirmpassword.Focus();
            }
            else if (!(textBox_Login_Password.Text.Trim().Length > 5))
            {
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Text = "*Password length should be greater than 5";
                label_Dynamic.Visible = true;
                textBox_Login_Password.Focus();
            }
            else if (!textBox_Login_Password.Text.Equals(textBox_Login_Confirmpassword.Text))
            {
                this.label_PassixChar.Location = new System.Drawing.Point(32, 177);
                this.label_Dynamic.Location = new System.Drawing.Point(32, 203);
                label_Dynamic.Visible = true;
                label_Dynamic.Text = "*Confirm password entry does not match";
                textBox_Login_Confirmpassword.Focus();
            }
            else
            {
                username = textBox_Login_Username.Text;
                password = textBox_Login_Password.Text;
                enterToDataBase(username, password, db);

                // Application.OpenForms is looked up by the form's Name, so a new Form1 is built
                // to read that name. If a Form1 is already open, that one is focused and this form
                // stays shown.
                if (count == 0)
                {
                    Form1 f1 = new Form1();
                    if (Application.OpenForms[f1.Name] == null)
                    {
                        this.Hide();
                        f1.Show();
                    }
                    else
                    {
                        Application.OpenForms[f1.Name].Focus();
                    }
                }

                if (count == 1)
                {
                    MessageBox.Show("Credentials Saved");
                    this.Hide();
                }
            }
        }

        private void enterToDataBase(string username, string password, SqliteDataBaseClass sqDBcls)
        {
            string sUserName = string.Empty;
            string sPassWord = string.Empty;

            // Receives the text exactly as typed, without trimming.
            sqDBcls.upDatepasswordInTable(username, password);

            SQLiteCommand cmd = sqDBcls.CreateCMD();

            // The reader is walked to its last row, leaving sUserName and sPassWord at that row's
            // values, and is closed before the method returns.
            SQLiteDataReader dr = sqDBcls.ExecuteQuerySQL("SELECT * FROM PassRegistration", cmd);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    string sRegKey = dr["RegKey"].ToString();
                    sUserName = dr["Username"].ToString();
                    sPassWord = dr["Password"].ToString();
                }
            }
            dr.Close();
        }

        private void btn_Loginform_Cancel_Click(object sender, EventArgs e)
        {
            // True only before any successful save on the startup path; then this form is hidden
            // and Form1 is shown or focused. In every other case the form closes.
            if (username.Trim().Equals(string.Empty) && password.Trim().Equals(string.Empty) && count == 0)
            {
                Form1 f1 = new Form1();
                if (Application.OpenForms[f1.Name] == null)
                {
                    this.Hide();
                    f1.Show();
                }
                else
                {
                    Application.OpenForms[f1.Name].Focus();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void textBox_Login_Username_TextChanged(object sender, EventArgs e)
        {
            // Any edit in any of the three boxes clears the message, puts the hint back at y=188
            // and parks the message at y=210.
            label_Dynamic.Visible = false;
            this.label_PassixChar.Location = new System.Drawing.Point(32, 188);
            this.label_Dynamic.Location = new System.Drawing.Point(32, 210);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
        }

        private void LoginForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape disposes the form only in mode 1; on the startup path it does nothing.
            if (e.KeyCode == Keys.Escape)
                if (count == 1)
                    this.Dispose();
        }

        private void lbl_close_Click(object sender, EventArgs e)
        {
            // Disposes rather than hides, so this instance cannot be shown again.
            this.Dispose();
        }

        private void lbl_close_MouseEnter(object sender, EventArgs e)
        {
            // Swaps in the hover image and the hand cursor; MouseLeave puts both back.
            lbl_close.Image = Properties.Resources.close_hover;
            this.Cursor = Cursors.Hand;
        }

        private void lbl_close_MouseLeave(object sender, EventArgs e)
        {
            lbl_close.Image = Properties.Resources.close;
            this.Cursor = Cursors.Default;
        }
    }
}
