namespace VelnoTec
{
    partial class Export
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
            this.dataGridView_toshw_exportlist = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_all_Select = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.lbl_close = new System.Windows.Forms.Label();
            this.btn_export = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Select = new System.Windows.Forms.DataGridViewImageColumn();
            this._deviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._productPartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._vid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toshw_exportlist)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_toshw_exportlist
            // 
            this.dataGridView_toshw_exportlist.AllowUserToAddRows = false;
            this.dataGridView_toshw_exportlist.AllowUserToDeleteRows = false;
            this.dataGridView_toshw_exportlist.AllowUserToResizeColumns = false;
            this.dataGridView_toshw_exportlist.AllowUserToResizeRows = false;
            this.dataGridView_toshw_exportlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_toshw_exportlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_toshw_exportlist.ColumnHeadersHeight = 35;
            this.dataGridView_toshw_exportlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_toshw_exportlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this._deviceName,
            this._productPartNumber,
            this._vid,
            this._pid,
            this._unique_idFrom,
            this._unique_idTo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_toshw_exportlist.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_toshw_exportlist.EnableHeadersVisualStyles = false;
            this.dataGridView_toshw_exportlist.Location = new System.Drawing.Point(17, 87);
            this.dataGridView_toshw_exportlist.Name = "dataGridView_toshw_exportlist";
            this.dataGridView_toshw_exportlist.RowHeadersVisible = false;
            this.dataGridView_toshw_exportlist.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_toshw_exportlist.RowTemplate.Height = 30;
            this.dataGridView_toshw_exportlist.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_toshw_exportlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_toshw_exportlist.Size = new System.Drawing.Size(793, 251);
            this.dataGridView_toshw_exportlist.TabIndex = 11;
            this.dataGridView_toshw_exportlist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_toshw_exportlist_CellClick);
            this.dataGridView_toshw_exportlist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_toshw_exportlist_CellContentClick);
            this.dataGridView_toshw_exportlist.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_toshw_exportlist_CellMouseClick);
            this.dataGridView_toshw_exportlist.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_toshw_exportlist_CellMouseUp);
            this.dataGridView_toshw_exportlist.Click += new System.EventHandler(this.dataGridView_toshw_exportlist_Click);
            this.dataGridView_toshw_exportlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_toshw_exportlist_KeyDown);
            this.dataGridView_toshw_exportlist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_toshw_exportlist_MouseDown);
            this.dataGridView_toshw_exportlist.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_toshw_exportlist_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_all_Select);
            this.panel1.Controls.Add(this.btn_import);
            this.panel1.Controls.Add(this.dataGridView_toshw_exportlist);
            this.panel1.Controls.Add(this.lbl_close);
            this.panel1.Controls.Add(this.btn_export);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 369);
            this.panel1.TabIndex = 34;
            // 
            // btn_all_Select
            // 
            this.btn_all_Select.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn_all_Select.BackgroundImage = VelnoTec.Properties.Resources.without_sel;
            this.btn_all_Select.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_all_Select.FlatAppearance.BorderSize = 0;
            this.btn_all_Select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_all_Select.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn_all_Select.Location = new System.Drawing.Point(80, 97);
            this.btn_all_Select.Margin = new System.Windows.Forms.Padding(0);
            this.btn_all_Select.Name = "btn_all_Select";
            this.btn_all_Select.Size = new System.Drawing.Size(17, 15);
            this.btn_all_Select.TabIndex = 34;
            this.btn_all_Select.UseVisualStyleBackColor = false;
            this.btn_all_Select.Click += new System.EventHandler(this.btn_all_Select_Click);
            this.btn_all_Select.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_all_Select_MouseDown);
            // 
            // btn_import
            // 
            this.btn_import.BackgroundImage = VelnoTec.Properties.Resources.Import_normal;
            this.btn_import.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_import.FlatAppearance.BorderSize = 0;
            this.btn_import.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_import.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btn_import.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_import.Location = new System.Drawing.Point(235, 27);
            this.btn_import.Margin = new System.Windows.Forms.Padding(0);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(166, 52);
            this.btn_import.TabIndex = 13;
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click_1);
            this.btn_import.MouseEnter += new System.EventHandler(this.btn_import_MouseEnter);
            this.btn_import.MouseLeave += new System.EventHandler(this.btn_import_MouseLeave);
            // 
            // lbl_close
            // 
            this.lbl_close.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_close.Image = VelnoTec.Properties.Resources.close;
            this.lbl_close.Location = new System.Drawing.Point(791, 6);
            this.lbl_close.Name = "lbl_close";
            this.lbl_close.Size = new System.Drawing.Size(20, 19);
            this.lbl_close.TabIndex = 33;
            this.lbl_close.Click += new System.EventHandler(this.lbl_close_Click);
            this.lbl_close.MouseEnter += new System.EventHandler(this.lbl_close_MouseEnter);
            this.lbl_close.MouseLeave += new System.EventHandler(this.lbl_close_MouseLeave);
            // 
            // btn_export
            // 
            this.btn_export.BackgroundImage = VelnoTec.Properties.Resources.Export__Normal;
            this.btn_export.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_export.FlatAppearance.BorderSize = 0;
            this.btn_export.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_export.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btn_export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_export.Location = new System.Drawing.Point(22, 27);
            this.btn_export.Margin = new System.Windows.Forms.Padding(0);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(196, 53);
            this.btn_export.TabIndex = 12;
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            this.btn_export.MouseEnter += new System.EventHandler(this.btn_export_MouseEnter);
            this.btn_export.MouseLeave += new System.EventHandler(this.btn_export_MouseLeave);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Select All";
            this.dataGridViewImageColumn1.Image = VelnoTec.Properties.Resources.without_sel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 60;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select All";
            this.Select.Image = VelnoTec.Properties.Resources.without_sel;
            this.Select.MinimumWidth = 100;
            this.Select.Name = "Select";
            this.Select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // _deviceName
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this._deviceName.DefaultCellStyle = dataGridViewCellStyle3;
            this._deviceName.HeaderText = "Description";
            this._deviceName.MinimumWidth = 135;
            this._deviceName.Name = "_deviceName";
            this._deviceName.ReadOnly = true;
            this._deviceName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._deviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._deviceName.Width = 135;
            // 
            // _productPartNumber
            // 
            this._productPartNumber.HeaderText = "Model Number";
            this._productPartNumber.MinimumWidth = 110;
            this._productPartNumber.Name = "_productPartNumber";
            this._productPartNumber.ReadOnly = true;
            this._productPartNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._productPartNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._productPartNumber.Width = 110;
            // 
            // _vid
            // 
            this._vid.HeaderText = "VID";
            this._vid.MinimumWidth = 70;
            this._vid.Name = "_vid";
            this._vid.ReadOnly = true;
            this._vid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._vid.Width = 70;
            // 
            // _pid
            // 
            this._pid.HeaderText = "PID";
            this._pid.MinimumWidth = 70;
            this._pid.Name = "_pid";
            this._pid.ReadOnly = true;
            this._pid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._pid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._pid.Width = 70;
            // 
            // _unique_idFrom
            // 
            this._unique_idFrom.HeaderText = "Unique ID From";
            this._unique_idFrom.MinimumWidth = 153;
            this._unique_idFrom.Name = "_unique_idFrom";
            this._unique_idFrom.ReadOnly = true;
            this._unique_idFrom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._unique_idFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._unique_idFrom.Width = 153;
            // 
            // _unique_idTo
            // 
            this._unique_idTo.HeaderText = "Unique ID To";
            this._unique_idTo.MinimumWidth = 152;
            this._unique_idTo.Name = "_unique_idTo";
            this._unique_idTo.ReadOnly = true;
            this._unique_idTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._unique_idTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._unique_idTo.Width = 152;
            // 
            // Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 369);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Export_FormClosing);
            this.Load += new System.EventHandler(this.Export_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toshw_exportlist)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Label lbl_close;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView dataGridView_toshw_exportlist;
        private System.Windows.Forms.Button btn_all_Select;
        private System.Windows.Forms.DataGridViewImageColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn _deviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn _productPartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn _vid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idTo;
    }
}
