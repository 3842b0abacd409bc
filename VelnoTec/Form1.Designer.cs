namespace VelnoTec
{
    partial class Form1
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
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_modify = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_credentials = new System.Windows.Forms.Button();
            this.btn_licenceKey = new System.Windows.Forms.Button();
            this.btn_checkUpdates = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.lbl_whiteList = new System.Windows.Forms.Label();
            this.dataGridView_whiteList = new System.Windows.Forms.DataGridView();
            this._deviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._productPartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._vid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unique_idTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._numberOfDigits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_devices = new System.Windows.Forms.Label();
            this.dataGridView_devices = new System.Windows.Forms.DataGridView();
            this._dev_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dev_vid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dev_pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dev_uniqueId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dev_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_whiteList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devices)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(12, 12);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "Add";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Location = new System.Drawing.Point(118, 12);
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Size = new System.Drawing.Size(100, 30);
            this.btn_modify.TabIndex = 1;
            this.btn_modify.Text = "Modify";
            this.btn_modify.UseVisualStyleBackColor = true;
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_export
            // 
            this.btn_export.Location = new System.Drawing.Point(224, 12);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(130, 30);
            this.btn_export.TabIndex = 2;
            this.btn_export.Text = "Export / Import";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_credentials
            // 
            this.btn_credentials.Location = new System.Drawing.Point(360, 12);
            this.btn_credentials.Name = "btn_credentials";
            this.btn_credentials.Size = new System.Drawing.Size(100, 30);
            this.btn_credentials.TabIndex = 3;
            this.btn_credentials.Text = "Credentials";
            this.btn_credentials.UseVisualStyleBackColor = true;
            this.btn_credentials.Click += new System.EventHandler(this.btn_credentials_Click);
            // 
            // btn_licenceKey
            // 
            this.btn_licenceKey.Location = new System.Drawing.Point(466, 12);
            this.btn_licenceKey.Name = "btn_licenceKey";
            this.btn_licenceKey.Size = new System.Drawing.Size(100, 30);
            this.btn_licenceKey.TabIndex = 4;
            this.btn_licenceKey.Text = "Licence Key";
            this.btn_licenceKey.UseVisualStyleBackColor = true;
            this.btn_licenceKey.Click += new System.EventHandler(this.btn_licenceKey_Click);
            // 
            // btn_checkUpdates
            // 
            this.btn_checkUpdates.Location = new System.Drawing.Point(572, 12);
            this.btn_checkUpdates.Name = "btn_checkUpdates";
            this.btn_checkUpdates.Size = new System.Drawing.Size(130, 30);
            this.btn_checkUpdates.TabIndex = 5;
            this.btn_checkUpdates.Text = "Check for Updates";
            this.btn_checkUpdates.UseVisualStyleBackColor = true;
            this.btn_checkUpdates.Click += new System.EventHandler(this.btn_checkUpdates_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(708, 12);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(100, 30);
            this.btn_refresh.TabIndex = 6;
            this.btn_refresh.Text = "Refresh";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // lbl_whiteList
            // 
            this.lbl_whiteList.AutoSize = true;
            this.lbl_whiteList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_whiteList.Location = new System.Drawing.Point(12, 56);
            this.lbl_whiteList.Name = "lbl_whiteList";
            this.lbl_whiteList.TabIndex = 7;
            this.lbl_whiteList.Text = "Whitelisted Devices";
            // 
            // dataGridView_whiteList
            // 
            this.dataGridView_whiteList.AllowUserToAddRows = false;
            this.dataGridView_whiteList.AllowUserToDeleteRows = false;
            this.dataGridView_whiteList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_whiteList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._deviceName,
            this._productPartNumber,
            this._vid,
            this._pid,
            this._unique_idFrom,
            this._unique_idTo,
            this._numberOfDigits});
            this.dataGridView_whiteList.Location = new System.Drawing.Point(12, 78);
            this.dataGridView_whiteList.MultiSelect = false;
            this.dataGridView_whiteList.Name = "dataGridView_whiteList";
            this.dataGridView_whiteList.ReadOnly = true;
            this.dataGridView_whiteList.RowHeadersVisible = false;
            this.dataGridView_whiteList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_whiteList.Size = new System.Drawing.Size(800, 220);
            this.dataGridView_whiteList.TabIndex = 8;
            // 
            // _deviceName
            // 
            this._deviceName.HeaderText = "Description";
            this._deviceName.Name = "_deviceName";
            this._deviceName.ReadOnly = true;
            this._deviceName.Width = 150;
            // 
            // _productPartNumber
            // 
            this._productPartNumber.HeaderText = "Model Number";
            this._productPartNumber.Name = "_productPartNumber";
            this._productPartNumber.ReadOnly = true;
            this._productPartNumber.Width = 110;
            // 
            // _vid
            // 
            this._vid.HeaderText = "VID";
            this._vid.Name = "_vid";
            this._vid.ReadOnly = true;
            this._vid.Width = 60;
            // 
            // _pid
            // 
            this._pid.HeaderText = "PID";
            this._pid.Name = "_pid";
            this._pid.ReadOnly = true;
            this._pid.Width = 60;
            // 
            // _unique_idFrom
            // 
            this._unique_idFrom.HeaderText = "Unique ID From";
            this._unique_idFrom.Name = "_unique_idFrom";
            this._unique_idFrom.ReadOnly = true;
            this._unique_idFrom.Width = 150;
            // 
            // _unique_idTo
            // 
            this._unique_idTo.HeaderText = "Unique ID To";
            this._unique_idTo.Name = "_unique_idTo";
            this._unique_idTo.ReadOnly = true;
            this._unique_idTo.Width = 150;
            // 
            // _numberOfDigits
            // 
            this._numberOfDigits.HeaderText = "# of Last Digits";
            this._numberOfDigits.Name = "_numberOfDigits";
            this._numberOfDigits.ReadOnly = true;
            this._numberOfDigits.Width = 90;
            // 
            // lbl_devices
            // 
            this.lbl_devices.AutoSize = true;
            this.lbl_devices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_devices.Location = new System.Drawing.Point(12, 312);
            this.lbl_devices.Name = "lbl_devices";
            this.lbl_devices.TabIndex = 9;
            this.lbl_devices.Text = "Connected USB Devices";
            // 
            // dataGridView_devices
            // 
            this.dataGridView_devices.AllowUserToAddRows = false;
            this.dataGridView_devices.AllowUserToDeleteRows = false;
            this.dataGridView_devices.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_devices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._dev_description,
            this._dev_vid,
            this._dev_pid,
            this._dev_uniqueId,
            this._dev_status});
            this.dataGridView_devices.Location = new System.Drawing.Point(12, 334);
            this.dataGridView_devices.MultiSelect = false;
            this.dataGridView_devices.Name = "dataGridView_devices";
            this.dataGridView_devices.ReadOnly = true;
            this.dataGridView_devices.RowHeadersVisible = false;
            this.dataGridView_devices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_devices.Size = new System.Drawing.Size(800, 180);
            this.dataGridView_devices.TabIndex = 10;
            // 
            // _dev_description
            // 
            this._dev_description.HeaderText = "Description";
            this._dev_description.Name = "_dev_description";
            this._dev_description.ReadOnly = true;
            this._dev_description.Width = 220;
            // 
            // _dev_vid
            // 
            this._dev_vid.HeaderText = "VID";
            this._dev_vid.Name = "_dev_vid";
            this._dev_vid.ReadOnly = true;
            this._dev_vid.Width = 60;
            // 
            // _dev_pid
            // 
            this._dev_pid.HeaderText = "PID";
            this._dev_pid.Name = "_dev_pid";
            this._dev_pid.ReadOnly = true;
            this._dev_pid.Width = 60;
            // 
            // _dev_uniqueId
            // 
            this._dev_uniqueId.HeaderText = "Unique ID";
            this._dev_uniqueId.Name = "_dev_uniqueId";
            this._dev_uniqueId.ReadOnly = true;
            this._dev_uniqueId.Width = 250;
            // 
            // _dev_status
            // 
            this._dev_status.HeaderText = "Status";
            this._dev_status.Name = "_dev_status";
            this._dev_status.ReadOnly = true;
            this._dev_status.Width = 100;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(824, 526);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_modify);
            this.Controls.Add(this.btn_export);
            this.Controls.Add(this.btn_credentials);
            this.Controls.Add(this.btn_licenceKey);
            this.Controls.Add(this.btn_checkUpdates);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.lbl_whiteList);
            this.Controls.Add(this.dataGridView_whiteList);
            this.Controls.Add(this.lbl_devices);
            this.Controls.Add(this.dataGridView_devices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelnoTec";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_whiteList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_modify;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_credentials;
        private System.Windows.Forms.Button btn_licenceKey;
        private System.Windows.Forms.Button btn_checkUpdates;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Label lbl_whiteList;
        private System.Windows.Forms.DataGridView dataGridView_whiteList;
        private System.Windows.Forms.DataGridViewTextBoxColumn _deviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn _productPartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn _vid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unique_idTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _numberOfDigits;
        private System.Windows.Forms.Label lbl_devices;
        private System.Windows.Forms.DataGridView dataGridView_devices;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dev_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dev_vid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dev_pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dev_uniqueId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dev_status;
    }
}
