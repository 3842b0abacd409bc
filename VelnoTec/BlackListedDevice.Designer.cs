namespace VelnoTec
{
    partial class BlackListedDevice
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
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle deviceNameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlackListedDevice));
            this.dataGridView_toshwBLacklisted = new System.Windows.Forms.DataGridView();
            this._deviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._productPartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._vid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_blackListMasg = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new System.Windows.Forms.Label();
            this.btn_copyTOclipBorad = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.Btn_saveInFile = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.lbl_steps = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toshwBLacklisted)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_toshwBLacklisted
            // 
            this.dataGridView_toshwBLacklisted.AllowUserToAddRows = false;
            this.dataGridView_toshwBLacklisted.AllowUserToDeleteRows = false;
            this.dataGridView_toshwBLacklisted.AllowUserToResizeColumns = false;
            this.dataGridView_toshwBLacklisted.AllowUserToResizeRows = false;
            this.dataGridView_toshwBLacklisted.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.Color.White;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            columnHeadersCellStyle.NullValue = null;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.Color.White;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_toshwBLacklisted.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridView_toshwBLacklisted.ColumnHeadersHeight = 30;
            this.dataGridView_toshwBLacklisted.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_toshwBLacklisted.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._deviceName,
            this._productPartNumber,
            this._vid,
            this._pid,
            this._unique_idFrom,
            this._unique_idTo});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_toshwBLacklisted.DefaultCellStyle = defaultCellStyle;
            this.dataGridView_toshwBLacklisted.EnableHeadersVisualStyles = false;
            this.dataGridView_toshwBLacklisted.Location = new System.Drawing.Point(23, 72);
            this.dataGridView_toshwBLacklisted.Name = "dataGridView_toshwBLacklisted";
            this.dataGridView_toshwBLacklisted.RowHeadersVisible = false;
            this.dataGridView_toshwBLacklisted.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_toshwBLacklisted.RowTemplate.Height = 27;
            this.dataGridView_toshwBLacklisted.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_toshwBLacklisted.Size = new System.Drawing.Size(728, 220);
            this.dataGridView_toshwBLacklisted.TabIndex = 12;
            // 
            // _deviceName
            // 
            deviceNameCellStyle.BackColor = System.Drawing.Color.FromArgb(155, 187, 88);
            this._deviceName.DefaultCellStyle = deviceNameCellStyle;
            this._deviceName.HeaderText = "Description";
            this._deviceName.MinimumWidth = 150;
            this._deviceName.Name = "_deviceName";
            this._deviceName.ReadOnly = true;
            this._deviceName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._deviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._deviceName.Width = 150;
            // 
            // _productPartNumber
            // 
            this._productPartNumber.HeaderText = "Model Number";
            this._productPartNumber.MinimumWidth = 145;
            this._productPartNumber.Name = "_productPartNumber";
            this._productPartNumber.ReadOnly = true;
            this._productPartNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._productPartNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._productPartNumber.Width = 145;
            // 
            // _vid
            // 
            this._vid.HeaderText = "VID";
            this._vid.MinimumWidth = 70;
            this._vid.Name = "_vid";
            this._vid.ReadOnly = true;
            this._vid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            this._unique_idFrom.MinimumWidth = 50;
            this._unique_idFrom.Name = "_unique_idFrom";
            this._unique_idFrom.ReadOnly = true;
            this._unique_idFrom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._unique_idFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._unique_idFrom.Width = 145;
            // 
            // _unique_idTo
            // 
            this._unique_idTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._unique_idTo.HeaderText = "Unique ID To";
            this._unique_idTo.MinimumWidth = 145;
            this._unique_idTo.Name = "_unique_idTo";
            this._unique_idTo.ReadOnly = true;
            this._unique_idTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._unique_idTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_blackListMasg
            // 
            this.lbl_blackListMasg.Location = new System.Drawing.Point(55, 24);
            this.lbl_blackListMasg.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_blackListMasg.Name = "lbl_blackListMasg";
            this.lbl_blackListMasg.Size = new System.Drawing.Size(581, 40);
            this.lbl_blackListMasg.TabIndex = 13;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(561, 179);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 26);
            this.btn_OK.TabIndex = 14;
            this.btn_OK.Text = "Continue";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_copyTOclipBorad);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.Btn_saveInFile);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dataGridView_toshwBLacklisted);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 548);
            this.panel1.TabIndex = 15;
            // 
            // btn_close
            // 
            this.btn_close.Image = global::VelnoTec.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(732, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(20, 19);
            this.btn_close.TabIndex = 36;
            this.btn_close.Visible = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_copyTOclipBorad
            // 
            this.btn_copyTOclipBorad.Location = new System.Drawing.Point(261, 21);
            this.btn_copyTOclipBorad.Name = "btn_copyTOclipBorad";
            this.btn_copyTOclipBorad.Size = new System.Drawing.Size(109, 35);
            this.btn_copyTOclipBorad.TabIndex = 21;
            this.btn_copyTOclipBorad.Text = "Copy To ClipBoard";
            this.btn_copyTOclipBorad.UseVisualStyleBackColor = true;
            this.btn_copyTOclipBorad.Click += new System.EventHandler(this.btn_copyTOclipBorad_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(152, 21);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(91, 35);
            this.btn_print.TabIndex = 20;
            this.btn_print.Text = "Print";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // Btn_saveInFile
            // 
            this.Btn_saveInFile.Location = new System.Drawing.Point(24, 21);
            this.Btn_saveInFile.Name = "Btn_saveInFile";
            this.Btn_saveInFile.Size = new System.Drawing.Size(109, 35);
            this.Btn_saveInFile.TabIndex = 19;
            this.Btn_saveInFile.Text = "Save In File";
            this.Btn_saveInFile.UseVisualStyleBackColor = true;
            this.Btn_saveInFile.Click += new System.EventHandler(this.Btn_saveInFile_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Btn_cancel);
            this.panel2.Controls.Add(this.lbl_steps);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btn_OK);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lbl_blackListMasg);
            this.panel2.Location = new System.Drawing.Point(24, 303);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 214);
            this.panel2.TabIndex = 16;
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(652, 179);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(75, 26);
            this.Btn_cancel.TabIndex = 18;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // lbl_steps
            // 
            this.lbl_steps.Location = new System.Drawing.Point(55, 90);
            this.lbl_steps.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_steps.Name = "lbl_steps";
            this.lbl_steps.Size = new System.Drawing.Size(581, 67);
            this.lbl_steps.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 68);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Two Options to Enable Blacklisted Devices:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Warning!";
            // 
            // BlackListedDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 521);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BlackListedDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlackListedDevice";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toshwBLacklisted)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_toshwBLacklisted;
        private System.Windows.Forms.Label lbl_blackListMasg;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _deviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn _productPartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn _vid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idTo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_steps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Btn_cancel;
        private System.Windows.Forms.Button Btn_saveInFile;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_copyTOclipBorad;
        private System.Windows.Forms.Label btn_close;
    }
}
