namespace VelnoTec
{
    partial class EnterNewDevice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox_model_no = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Model_No = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_desc = new System.Windows.Forms.PictureBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label_des = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox_pid = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_vid = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox_vid = new System.Windows.Forms.PictureBox();
            this.txt_Pid = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labl_No = new System.Windows.Forms.Label();
            this.lbl_yes = new System.Windows.Forms.Label();
            this.Rad_btn_no = new System.Windows.Forms.RadioButton();
            this.Rad_btn_yes = new System.Windows.Forms.RadioButton();
            this.pictureBox_whitlst_series_id = new System.Windows.Forms.PictureBox();
            this.cmb_yes_no = new System.Windows.Forms.ComboBox();
            this.lbl_whitListseris_cnfrm = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox_unq_id = new System.Windows.Forms.PictureBox();
            this.unq_id_lbl = new System.Windows.Forms.Label();
            this.cmb_UniqueIDFrom = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox_no_ofLastDgt = new System.Windows.Forms.PictureBox();
            this.cmb_number_ofLastdigits1 = new System.Windows.Forms.ComboBox();
            this.lbl_lastnumber = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox_series_start = new System.Windows.Forms.PictureBox();
            this.uniqu_idstart_lbl = new System.Windows.Forms.Label();
            this.txt_unqu_id_start = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox_series_end = new System.Windows.Forms.PictureBox();
            this.unqId_seriesEnd_labl = new System.Windows.Forms.Label();
            this.txt_Unq_idSeriesENd = new System.Windows.Forms.TextBox();
            this.txt_help = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Delete = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.cmb_max = new System.Windows.Forms.ComboBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.cmb_min = new System.Windows.Forms.ComboBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_heading = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_add_toList = new System.Windows.Forms.Button();
            this.panel_container = new System.Windows.Forms.Panel();
            this.lbl_close = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_des = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_model_no)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_desc)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pid)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_vid)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_whitlst_series_id)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_unq_id)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_ofLastDgt)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_series_start)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_series_end)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel_container.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox_model_no);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txt_Model_No);
            this.panel2.Location = new System.Drawing.Point(38, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(410, 35);
            this.panel2.TabIndex = 18;
            // 
            // pictureBox_model_no
            // 
            this.pictureBox_model_no.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_model_no.Location = new System.Drawing.Point(1, 5);
            this.pictureBox_model_no.Name = "pictureBox_model_no";
            this.pictureBox_model_no.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_model_no.TabIndex = 21;
            this.pictureBox_model_no.TabStop = false;
            this.pictureBox_model_no.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(165, 20);
            this.label1.TabIndex = 30;
            this.label1.Text = "Model Number";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Model_No
            // 
            this.txt_Model_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(189)))));
            this.txt_Model_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Model_No.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Model_No.Location = new System.Drawing.Point(175, 5);
            this.txt_Model_No.Multiline = true;
            this.txt_Model_No.Name = "txt_Model_No";
            this.txt_Model_No.Size = new System.Drawing.Size(230, 27);
            this.txt_Model_No.TabIndex = 2;
            this.txt_Model_No.Click += new System.EventHandler(this.txt_Model_No_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox_desc);
            this.panel1.Controls.Add(this.txt_name);
            this.panel1.Controls.Add(this.label_des);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(39, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 35);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox_desc
            // 
            this.pictureBox_desc.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_desc.Location = new System.Drawing.Point(41, 5);
            this.pictureBox_desc.Name = "pictureBox_desc";
            this.pictureBox_desc.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_desc.TabIndex = 20;
            this.pictureBox_desc.TabStop = false;
            this.pictureBox_desc.Visible = false;
            this.pictureBox_desc.MouseHover += new System.EventHandler(this.pictureBox_desc_MouseHover);
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(189)))));
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(175, 4);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(230, 27);
            this.txt_name.TabIndex = 1;
            this.txt_name.Click += new System.EventHandler(this.txt_name_Click);
            // 
            // label_des
            // 
            this.label_des.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_des.ForeColor = System.Drawing.Color.Black;
            this.label_des.Location = new System.Drawing.Point(4, 5);
            this.label_des.Margin = new System.Windows.Forms.Padding(0);
            this.label_des.Name = "label_des";
            this.label_des.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_des.Size = new System.Drawing.Size(165, 20);
            this.label_des.TabIndex = 19;
            this.label_des.Text = "Description";
            this.label_des.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox_pid);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txt_vid);
            this.panel3.Location = new System.Drawing.Point(38, 141);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(410, 35);
            this.panel3.TabIndex = 20;
            // 
            // pictureBox_pid
            // 
            this.pictureBox_pid.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_pid.Location = new System.Drawing.Point(0, 5);
            this.pictureBox_pid.Name = "pictureBox_pid";
            this.pictureBox_pid.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_pid.TabIndex = 21;
            this.pictureBox_pid.TabStop = false;
            this.pictureBox_pid.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label3.Location = new System.Drawing.Point(2, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(165, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "VID*";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_vid
            // 
            this.txt_vid.BackColor = System.Drawing.Color.White;
            this.txt_vid.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.txt_vid.Location = new System.Drawing.Point(175, 5);
            this.txt_vid.Multiline = true;
            this.txt_vid.Name = "txt_vid";
            this.txt_vid.Size = new System.Drawing.Size(230, 27);
            this.txt_vid.TabIndex = 2;
            this.txt_vid.Click += new System.EventHandler(this.txt_vid_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.pictureBox_vid);
            this.panel4.Controls.Add(this.txt_Pid);
            this.panel4.Location = new System.Drawing.Point(38, 178);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(410, 35);
            this.panel4.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label8.Location = new System.Drawing.Point(42, 7);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(126, 20);
            this.label8.TabIndex = 11;
            this.label8.Text = "PID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox_vid
            // 
            this.pictureBox_vid.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_vid.Location = new System.Drawing.Point(0, 3);
            this.pictureBox_vid.Name = "pictureBox_vid";
            this.pictureBox_vid.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_vid.TabIndex = 21;
            this.pictureBox_vid.TabStop = false;
            this.pictureBox_vid.Visible = false;
            // 
            // txt_Pid
            // 
            this.txt_Pid.BackColor = System.Drawing.Color.White;
            this.txt_Pid.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Pid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.txt_Pid.Location = new System.Drawing.Point(175, 4);
            this.txt_Pid.Multiline = true;
            this.txt_Pid.Name = "txt_Pid";
            this.txt_Pid.Size = new System.Drawing.Size(230, 27);
            this.txt_Pid.TabIndex = 3;
            this.txt_Pid.Click += new System.EventHandler(this.txt_Pid_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.labl_No);
            this.panel5.Controls.Add(this.lbl_yes);
            this.panel5.Controls.Add(this.Rad_btn_no);
            this.panel5.Controls.Add(this.Rad_btn_yes);
            this.panel5.Controls.Add(this.pictureBox_whitlst_series_id);
            this.panel5.Controls.Add(this.cmb_yes_no);
            this.panel5.Controls.Add(this.lbl_whitListseris_cnfrm);
            this.panel5.Location = new System.Drawing.Point(2, 215);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(447, 35);
            this.panel5.TabIndex = 23;
            // 
            // labl_No
            // 
            this.labl_No.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.labl_No.Image = global::VelnoTec.Properties.Resources.radio;
            this.labl_No.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labl_No.Location = new System.Drawing.Point(272, 7);
            this.labl_No.Name = "labl_No";
            this.labl_No.Size = new System.Drawing.Size(51, 20);
            this.labl_No.TabIndex = 32;
            this.labl_No.Text = "No";
            this.labl_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labl_No.Click += new System.EventHandler(this.labl_No_Click);
            // 
            // lbl_yes
            // 
            this.lbl_yes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lbl_yes.Image = global::VelnoTec.Properties.Resources.radio;
            this.lbl_yes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_yes.Location = new System.Drawing.Point(214, 7);
            this.lbl_yes.Name = "lbl_yes";
            this.lbl_yes.Size = new System.Drawing.Size(51, 20);
            this.lbl_yes.TabIndex = 31;
            this.lbl_yes.Text = "Yes";
            this.lbl_yes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_yes.Click += new System.EventHandler(this.lbl_yes_Click);
            // 
            // Rad_btn_no
            // 
            this.Rad_btn_no.AutoSize = true;
            this.Rad_btn_no.ForeColor = System.Drawing.Color.Gray;
            this.Rad_btn_no.Location = new System.Drawing.Point(345, 11);
            this.Rad_btn_no.Name = "Rad_btn_no";
            this.Rad_btn_no.Size = new System.Drawing.Size(41, 19);
            this.Rad_btn_no.TabIndex = 30;
            this.Rad_btn_no.TabStop = true;
            this.Rad_btn_no.Text = "No";
            this.Rad_btn_no.UseVisualStyleBackColor = true;
            this.Rad_btn_no.Visible = false;
            // 
            // Rad_btn_yes
            // 
            this.Rad_btn_yes.AutoSize = true;
            this.Rad_btn_yes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Rad_btn_yes.FlatAppearance.BorderSize = 0;
            this.Rad_btn_yes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Rad_btn_yes.ForeColor = System.Drawing.Color.Gray;
            this.Rad_btn_yes.Image = global::VelnoTec.Properties.Resources.radio;
            this.Rad_btn_yes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Rad_btn_yes.Location = new System.Drawing.Point(389, 13);
            this.Rad_btn_yes.Margin = new System.Windows.Forms.Padding(0);
            this.Rad_btn_yes.Name = "Rad_btn_yes";
            this.Rad_btn_yes.Size = new System.Drawing.Size(51, 20);
            this.Rad_btn_yes.TabIndex = 29;
            this.Rad_btn_yes.TabStop = true;
            this.Rad_btn_yes.Text = "Yes";
            this.Rad_btn_yes.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Rad_btn_yes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Rad_btn_yes.UseVisualStyleBackColor = true;
            this.Rad_btn_yes.Visible = false;
            this.Rad_btn_yes.CheckedChanged += new System.EventHandler(this.Rad_btn_yes_CheckedChanged);
            // 
            // pictureBox_whitlst_series_id
            // 
            this.pictureBox_whitlst_series_id.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_whitlst_series_id.Location = new System.Drawing.Point(3, 7);
            this.pictureBox_whitlst_series_id.Name = "pictureBox_whitlst_series_id";
            this.pictureBox_whitlst_series_id.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_whitlst_series_id.TabIndex = 28;
            this.pictureBox_whitlst_series_id.TabStop = false;
            this.pictureBox_whitlst_series_id.Visible = false;
            this.pictureBox_whitlst_series_id.Click += new System.EventHandler(this.pictureBox_whitlst_series_id_Click);
            this.pictureBox_whitlst_series_id.MouseHover += new System.EventHandler(this.pictureBox_whitlst_series_id_MouseHover);
            // 
            // cmb_yes_no
            // 
            this.cmb_yes_no.BackColor = System.Drawing.Color.White;
            this.cmb_yes_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_yes_no.FormattingEnabled = true;
            this.cmb_yes_no.ItemHeight = 15;
            this.cmb_yes_no.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmb_yes_no.Location = new System.Drawing.Point(410, 6);
            this.cmb_yes_no.Name = "cmb_yes_no";
            this.cmb_yes_no.Size = new System.Drawing.Size(22, 23);
            this.cmb_yes_no.TabIndex = 4;
            this.cmb_yes_no.Visible = false;
            this.cmb_yes_no.SelectedIndexChanged += new System.EventHandler(this.cmb_yes_no_SelectedIndexChanged);
            this.cmb_yes_no.Click += new System.EventHandler(this.cmb_yes_no_Click);
            // 
            // lbl_whitListseris_cnfrm
            // 
            this.lbl_whitListseris_cnfrm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_whitListseris_cnfrm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lbl_whitListseris_cnfrm.Location = new System.Drawing.Point(12, 7);
            this.lbl_whitListseris_cnfrm.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_whitListseris_cnfrm.Name = "lbl_whitListseris_cnfrm";
            this.lbl_whitListseris_cnfrm.Size = new System.Drawing.Size(191, 20);
            this.lbl_whitListseris_cnfrm.TabIndex = 22;
            this.lbl_whitListseris_cnfrm.Text = "Whitelist Series of Unique IDs? ";
            this.lbl_whitListseris_cnfrm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pictureBox_unq_id);
            this.panel6.Controls.Add(this.unq_id_lbl);
            this.panel6.Controls.Add(this.cmb_UniqueIDFrom);
            this.panel6.Location = new System.Drawing.Point(39, 251);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(410, 35);
            this.panel6.TabIndex = 24;
            // 
            // pictureBox_unq_id
            // 
            this.pictureBox_unq_id.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_unq_id.Location = new System.Drawing.Point(3, 5);
            this.pictureBox_unq_id.Name = "pictureBox_unq_id";
            this.pictureBox_unq_id.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_unq_id.TabIndex = 21;
            this.pictureBox_unq_id.TabStop = false;
            this.pictureBox_unq_id.Visible = false;
            // 
            // unq_id_lbl
            // 
            this.unq_id_lbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unq_id_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.unq_id_lbl.Location = new System.Drawing.Point(3, 6);
            this.unq_id_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.unq_id_lbl.Name = "unq_id_lbl";
            this.unq_id_lbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.unq_id_lbl.Size = new System.Drawing.Size(165, 20);
            this.unq_id_lbl.TabIndex = 3;
            this.unq_id_lbl.Text = "UniqueID";
            this.unq_id_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unq_id_lbl.Click += new System.EventHandler(this.und_id_ibl_Click);
            // 
            // cmb_UniqueIDFrom
            // 
            this.cmb_UniqueIDFrom.AcceptsReturn = true;
            this.cmb_UniqueIDFrom.BackColor = System.Drawing.Color.White;
            this.cmb_UniqueIDFrom.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_UniqueIDFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.cmb_UniqueIDFrom.Location = new System.Drawing.Point(174, 3);
            this.cmb_UniqueIDFrom.Multiline = true;
            this.cmb_UniqueIDFrom.Name = "cmb_UniqueIDFrom";
            this.cmb_UniqueIDFrom.Size = new System.Drawing.Size(230, 27);
            this.cmb_UniqueIDFrom.TabIndex = 5;
            this.cmb_UniqueIDFrom.Click += new System.EventHandler(this.cmb_UniqueIDFrom_Click);
            this.cmb_UniqueIDFrom.TextChanged += new System.EventHandler(this.cmb_UniqueIDFrom_TextChanged);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.pictureBox_no_ofLastDgt);
            this.panel7.Controls.Add(this.cmb_number_ofLastdigits1);
            this.panel7.Controls.Add(this.lbl_lastnumber);
            this.panel7.Location = new System.Drawing.Point(38, 288);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(410, 35);
            this.panel7.TabIndex = 25;
            // 
            // pictureBox_no_ofLastDgt
            // 
            this.pictureBox_no_ofLastDgt.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_no_ofLastDgt.Location = new System.Drawing.Point(4, 6);
            this.pictureBox_no_ofLastDgt.Name = "pictureBox_no_ofLastDgt";
            this.pictureBox_no_ofLastDgt.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_no_ofLastDgt.TabIndex = 25;
            this.pictureBox_no_ofLastDgt.TabStop = false;
            this.pictureBox_no_ofLastDgt.Visible = false;
            this.pictureBox_no_ofLastDgt.MouseHover += new System.EventHandler(this.pictureBox_no_ofLastDgt_MouseHover);
            // 
            // cmb_number_ofLastdigits1
            // 
            this.cmb_number_ofLastdigits1.BackColor = System.Drawing.Color.White;
            this.cmb_number_ofLastdigits1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_number_ofLastdigits1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.cmb_number_ofLastdigits1.FormattingEnabled = true;
            this.cmb_number_ofLastdigits1.ItemHeight = 15;
            this.cmb_number_ofLastdigits1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmb_number_ofLastdigits1.Location = new System.Drawing.Point(175, 6);
            this.cmb_number_ofLastdigits1.Name = "cmb_number_ofLastdigits1";
            this.cmb_number_ofLastdigits1.Size = new System.Drawing.Size(229, 23);
            this.cmb_number_ofLastdigits1.TabIndex = 6;
            this.cmb_number_ofLastdigits1.Click += new System.EventHandler(this.cmb_number_ofLastdigits1_Click);
            // 
            // lbl_lastnumber
            // 
            this.lbl_lastnumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_lastnumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lbl_lastnumber.Location = new System.Drawing.Point(-30, 6);
            this.lbl_lastnumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_lastnumber.Name = "lbl_lastnumber";
            this.lbl_lastnumber.Size = new System.Drawing.Size(199, 20);
            this.lbl_lastnumber.TabIndex = 23;
            this.lbl_lastnumber.Text = "# of Last Digits in Series ";
            this.lbl_lastnumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.pictureBox_series_start);
            this.panel9.Controls.Add(this.uniqu_idstart_lbl);
            this.panel9.Controls.Add(this.txt_unqu_id_start);
            this.panel9.Location = new System.Drawing.Point(39, 325);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(410, 35);
            this.panel9.TabIndex = 26;
            // 
            // pictureBox_series_start
            // 
            this.pictureBox_series_start.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_series_start.Location = new System.Drawing.Point(0, 3);
            this.pictureBox_series_start.Name = "pictureBox_series_start";
            this.pictureBox_series_start.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_series_start.TabIndex = 28;
            this.pictureBox_series_start.TabStop = false;
            this.pictureBox_series_start.Visible = false;
            this.pictureBox_series_start.MouseHover += new System.EventHandler(this.pictureBox_series_start_MouseHover);
            // 
            // uniqu_idstart_lbl
            // 
            this.uniqu_idstart_lbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uniqu_idstart_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.uniqu_idstart_lbl.Location = new System.Drawing.Point(3, 5);
            this.uniqu_idstart_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.uniqu_idstart_lbl.Name = "uniqu_idstart_lbl";
            this.uniqu_idstart_lbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uniqu_idstart_lbl.Size = new System.Drawing.Size(165, 20);
            this.uniqu_idstart_lbl.TabIndex = 11;
            this.uniqu_idstart_lbl.Text = "Unique ID Series Start ";
            this.uniqu_idstart_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_unqu_id_start
            // 
            this.txt_unqu_id_start.BackColor = System.Drawing.Color.White;
            this.txt_unqu_id_start.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unqu_id_start.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.txt_unqu_id_start.Location = new System.Drawing.Point(174, 3);
            this.txt_unqu_id_start.Multiline = true;
            this.txt_unqu_id_start.Name = "txt_unqu_id_start";
            this.txt_unqu_id_start.Size = new System.Drawing.Size(230, 27);
            this.txt_unqu_id_start.TabIndex = 7;
            this.txt_unqu_id_start.Click += new System.EventHandler(this.txt_unqu_id_start_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.pictureBox_series_end);
            this.panel8.Controls.Add(this.unqId_seriesEnd_labl);
            this.panel8.Controls.Add(this.txt_Unq_idSeriesENd);
            this.panel8.Location = new System.Drawing.Point(39, 362);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(410, 35);
            this.panel8.TabIndex = 27;
            // 
            // pictureBox_series_end
            // 
            this.pictureBox_series_end.Image = global::VelnoTec.Properties.Resources.help;
            this.pictureBox_series_end.Location = new System.Drawing.Point(7, 4);
            this.pictureBox_series_end.Name = "pictureBox_series_end";
            this.pictureBox_series_end.Size = new System.Drawing.Size(15, 12);
            this.pictureBox_series_end.TabIndex = 21;
            this.pictureBox_series_end.TabStop = false;
            this.pictureBox_series_end.Visible = false;
            // 
            // unqId_seriesEnd_labl
            // 
            this.unqId_seriesEnd_labl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unqId_seriesEnd_labl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.unqId_seriesEnd_labl.Location = new System.Drawing.Point(3, 6);
            this.unqId_seriesEnd_labl.Margin = new System.Windows.Forms.Padding(0);
            this.unqId_seriesEnd_labl.Name = "unqId_seriesEnd_labl";
            this.unqId_seriesEnd_labl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.unqId_seriesEnd_labl.Size = new System.Drawing.Size(165, 20);
            this.unqId_seriesEnd_labl.TabIndex = 2;
            this.unqId_seriesEnd_labl.Text = "Unique ID Series End";
            this.unqId_seriesEnd_labl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Unq_idSeriesENd
            // 
            this.txt_Unq_idSeriesENd.BackColor = System.Drawing.Color.White;
            this.txt_Unq_idSeriesENd.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Unq_idSeriesENd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.txt_Unq_idSeriesENd.Location = new System.Drawing.Point(174, 4);
            this.txt_Unq_idSeriesENd.Multiline = true;
            this.txt_Unq_idSeriesENd.Name = "txt_Unq_idSeriesENd";
            this.txt_Unq_idSeriesENd.Size = new System.Drawing.Size(230, 27);
            this.txt_Unq_idSeriesENd.TabIndex = 8;
            this.txt_Unq_idSeriesENd.Click += new System.EventHandler(this.txt_Unq_idSeriesENd_Click);
            // 
            // txt_help
            // 
            this.txt_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(246)))));
            this.txt_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txt_help.ForeColor = System.Drawing.Color.Black;
            this.txt_help.Location = new System.Drawing.Point(3, 40);
            this.txt_help.Name = "txt_help";
            this.txt_help.Size = new System.Drawing.Size(207, 345);
            this.txt_help.TabIndex = 28;
            this.txt_help.Text = "    ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_Delete);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.button_save);
            this.groupBox2.Controls.Add(this.cmb_max);
            this.groupBox2.Controls.Add(this.btn_cancel);
            this.groupBox2.Controls.Add(this.cmb_min);
            this.groupBox2.Controls.Add(this.btn_add);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(881, 546);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 24);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            this.groupBox2.Visible = false;
            // 
            // button_Delete
            // 
            this.button_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.button_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Delete.Location = new System.Drawing.Point(210, 84);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(10, 32);
            this.button_Delete.TabIndex = 27;
            this.button_Delete.Text = "Delete";
            this.button_Delete.UseVisualStyleBackColor = false;
            this.button_Delete.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(106, 154);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(10, 27);
            this.label7.TabIndex = 24;
            this.label7.Text = "Max";
            this.label7.Visible = false;
            // 
            // button_save
            // 
            this.button_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_save.Location = new System.Drawing.Point(31, 149);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(10, 32);
            this.button_save.TabIndex = 26;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Visible = false;
            // 
            // cmb_max
            // 
            this.cmb_max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_max.FormattingEnabled = true;
            this.cmb_max.Location = new System.Drawing.Point(221, 151);
            this.cmb_max.Name = "cmb_max";
            this.cmb_max.Size = new System.Drawing.Size(10, 23);
            this.cmb_max.TabIndex = 23;
            this.cmb_max.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(207, 46);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(10, 32);
            this.btn_cancel.TabIndex = 25;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Visible = false;
            // 
            // cmb_min
            // 
            this.cmb_min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_min.FormattingEnabled = true;
            this.cmb_min.Location = new System.Drawing.Point(167, 151);
            this.cmb_min.Name = "cmb_min";
            this.cmb_min.Size = new System.Drawing.Size(10, 23);
            this.cmb_min.TabIndex = 0;
            this.cmb_min.Visible = false;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(210, 17);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(10, 32);
            this.btn_add.TabIndex = 21;
            this.btn_add.Text = "Add";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(67, 154);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(10, 27);
            this.label5.TabIndex = 20;
            this.label5.Text = "Min";
            this.label5.Visible = false;
            // 
            // lbl_heading
            // 
            this.lbl_heading.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_heading.Location = new System.Drawing.Point(9, 19);
            this.lbl_heading.Name = "lbl_heading";
            this.lbl_heading.Size = new System.Drawing.Size(374, 35);
            this.lbl_heading.TabIndex = 29;
            this.lbl_heading.Text = "Enter a New Device To Whitelist";
            // 
            // btn_close
            // 
            this.btn_close.BackgroundImage = global::VelnoTec.Properties.Resources.close;
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(576, 43);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(20, 19);
            this.btn_close.TabIndex = 30;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Visible = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.MouseEnter += new System.EventHandler(this.btn_close_MouseEnter);
            this.btn_close.MouseLeave += new System.EventHandler(this.btn_close_MouseLeave);
            // 
            // btn_add_toList
            // 
            this.btn_add_toList.BackgroundImage = global::VelnoTec.Properties.Resources.Add_toList_btn;
            this.btn_add_toList.Location = new System.Drawing.Point(330, 418);
            this.btn_add_toList.Name = "btn_add_toList";
            this.btn_add_toList.Size = new System.Drawing.Size(119, 35);
            this.btn_add_toList.TabIndex = 20;
            this.btn_add_toList.UseVisualStyleBackColor = true;
            this.btn_add_toList.Click += new System.EventHandler(this.btn_add_toList_Click);
            this.btn_add_toList.MouseEnter += new System.EventHandler(this.btn_add_toList_MouseEnter);
            this.btn_add_toList.MouseLeave += new System.EventHandler(this.btn_add_toList_MouseLeave);
            // 
            // panel_container
            // 
            this.panel_container.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_container.Controls.Add(this.lbl_close);
            this.panel_container.Controls.Add(this.panel10);
            this.panel_container.Controls.Add(this.panel1);
            this.panel_container.Controls.Add(this.lbl_heading);
            this.panel_container.Controls.Add(this.btn_close);
            this.panel_container.Controls.Add(this.panel4);
            this.panel_container.Controls.Add(this.panel3);
            this.panel_container.Controls.Add(this.panel5);
            this.panel_container.Controls.Add(this.panel2);
            this.panel_container.Controls.Add(this.panel8);
            this.panel_container.Controls.Add(this.panel6);
            this.panel_container.Controls.Add(this.btn_add_toList);
            this.panel_container.Controls.Add(this.panel7);
            this.panel_container.Controls.Add(this.panel9);
            this.panel_container.Location = new System.Drawing.Point(0, 0);
            this.panel_container.Margin = new System.Windows.Forms.Padding(0);
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(691, 475);
            this.panel_container.TabIndex = 31;
            // 
            // lbl_close
            // 
            this.lbl_close.Image = global::VelnoTec.Properties.Resources.close;
            this.lbl_close.Location = new System.Drawing.Point(644, 27);
            this.lbl_close.Name = "lbl_close";
            this.lbl_close.Size = new System.Drawing.Size(20, 19);
            this.lbl_close.TabIndex = 32;
            this.lbl_close.Click += new System.EventHandler(this.lbl_close_Click);
            this.lbl_close.MouseEnter += new System.EventHandler(this.lbl_close_MouseEnter);
            this.lbl_close.MouseLeave += new System.EventHandler(this.lbl_close_MouseLeave);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(246)))));
            this.panel10.Controls.Add(this.pictureBox1);
            this.panel10.Controls.Add(this.lbl_des);
            this.panel10.Controls.Add(this.txt_help);
            this.panel10.ForeColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(455, 68);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(220, 400);
            this.panel10.TabIndex = 31;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VelnoTec.Properties.Resources.alert_icon;
            this.pictureBox1.Location = new System.Drawing.Point(6, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 15);
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_des
            // 
            this.lbl_des.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(246)))));
            this.lbl_des.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_des.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_des.Location = new System.Drawing.Point(30, 3);
            this.lbl_des.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_des.Name = "lbl_des";
            this.lbl_des.Size = new System.Drawing.Size(192, 36);
            this.lbl_des.TabIndex = 31;
            this.lbl_des.Text = "Description";
            // 
            // EnterNewDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(691, 475);
            this.Controls.Add(this.panel_container);
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterNewDevice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter a New Device to Whitelist";
            this.Load += new System.EventHandler(this.EnterNewDevice_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_model_no)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_desc)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pid)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_vid)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_whitlst_series_id)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_unq_id)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_ofLastDgt)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_series_start)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_series_end)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel_container.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_add_toList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt_Model_No;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label_des;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_vid;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_Pid;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cmb_yes_no;
        private System.Windows.Forms.Label lbl_whitListseris_cnfrm;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label unq_id_lbl;
        private System.Windows.Forms.TextBox cmb_UniqueIDFrom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox cmb_number_ofLastdigits1;
        private System.Windows.Forms.Label lbl_lastnumber;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label uniqu_idstart_lbl;
        private System.Windows.Forms.TextBox txt_unqu_id_start;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label unqId_seriesEnd_labl;
        private System.Windows.Forms.TextBox txt_Unq_idSeriesENd;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.ComboBox cmb_max;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ComboBox cmb_min;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label txt_help;
        private System.Windows.Forms.PictureBox pictureBox_model_no;
        private System.Windows.Forms.PictureBox pictureBox_desc;
        private System.Windows.Forms.PictureBox pictureBox_vid;
        private System.Windows.Forms.PictureBox pictureBox_pid;
        private System.Windows.Forms.PictureBox pictureBox_whitlst_series_id;
        private System.Windows.Forms.PictureBox pictureBox_unq_id;
        private System.Windows.Forms.PictureBox pictureBox_no_ofLastDgt;
        private System.Windows.Forms.PictureBox pictureBox_series_start;
        private System.Windows.Forms.PictureBox pictureBox_series_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_heading;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.RadioButton Rad_btn_no;
        private System.Windows.Forms.RadioButton Rad_btn_yes;
        private System.Windows.Forms.Panel panel_container;
        private System.Windows.Forms.Label lbl_des;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labl_No;
        private System.Windows.Forms.Label lbl_yes;
        private System.Windows.Forms.Label lbl_close;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
