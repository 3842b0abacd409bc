/*
 * Shows a fixed dialog saying the Pro Edition is active, with the key passed to the constructor in
 * a borderless read-only text box; OK disposes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelnoTec
{
    public class MyMessegeBox : Form
    {
        private System.Windows.Forms.Label labl_message;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_serialKey;
        private System.Windows.Forms.Button btn_ok;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessegeBox));
            this.labl_message = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_serialKey = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labl_message
            // 
            this.labl_message.AutoSize = true;
            this.labl_message.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labl_message.Location = new System.Drawing.Point(12, 23);
            this.labl_message.Name = "labl_message";
            this.labl_message.Size = new System.Drawing.Size(145, 16);
            this.labl_message.TabIndex = 0;
            this.labl_message.Text = "Pro Edition is activated.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pro Edition License Key:";
            // 
            // txt_serialKey
            // 
            this.txt_serialKey.BackColor = System.Drawing.Color.White;
            this.txt_serialKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_serialKey.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txt_serialKey.Location = new System.Drawing.Point(185, 56);
            this.txt_serialKey.Name = "txt_serialKey";
            this.txt_serialKey.ReadOnly = true;
            this.txt_serialKey.Size = new System.Drawing.Size(170, 15);
            this.txt_serialKey.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(267, 113);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(86, 33);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // MyMessegeBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(371, 153);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_serialKey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labl_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessegeBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MyMessegeBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public MyMessegeBox(string serialKey)
        {
            InitializeComponent();
            txt_serialKey.Text = serialKey;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Disposing rather than hiding means this instance cannot be shown again.
            this.Dispose();
        }

        private void MyMessegeBox_Load(object sender, EventArgs e)
        {
            // Giving focus to the label keeps the key text box from starting out focused.
            this.ActiveControl = labl_message;
        }
    }
}
