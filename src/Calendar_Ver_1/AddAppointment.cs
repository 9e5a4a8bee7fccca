/*
 * Collects a name and description for a new appointment in a borderless dialog. The Add button
 * stays disabled until the name box holds text. Pressing it copies both boxes into the public
 * fields, sets added and hides the form, so the caller reads name, description and added
 * afterwards. Cancel leaves added false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calendar_Ver_1
{
	public class AddAppointment : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_this;
		private System.Windows.Forms.TextBox txt_description;
		private System.Windows.Forms.Button btn_accept;
		private System.Windows.Forms.Button btn_cancel;
		public string name;
		public string description;
		/// <summary>
		/// Stays false unless Add was pressed, which lets the caller tell an accepted dialog from a
		/// cancelled one.
		/// </summary>
		public bool added = false;
		private System.Windows.Forms.Label lbl_name;
		private System.Windows.Forms.Label lbl_description;
		private System.Windows.Forms.TextBox txt_name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AddAppointment()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_this = new System.Windows.Forms.Label();
			this.txt_description = new System.Windows.Forms.TextBox();
			this.btn_accept = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.lbl_name = new System.Windows.Forms.Label();
			this.txt_name = new System.Windows.Forms.TextBox();
			this.lbl_description = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbl_this
			// 
			this.lbl_this.BackColor = System.Drawing.Color.Transparent;
			this.lbl_this.Font = new System.Drawing.Font("Lucida Grande", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_this.Location = new System.Drawing.Point(8, 8);
			this.lbl_this.Name = "lbl_this";
			this.lbl_this.Size = new System.Drawing.Size(480, 32);
			this.lbl_this.TabIndex = 0;
			this.lbl_this.Text = "Please type a brief description for the new appointment";
			this.lbl_this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_description
			// 
			this.txt_description.Location = new System.Drawing.Point(256, 96);
			this.txt_description.Multiline = true;
			this.txt_description.Name = "txt_description";
			this.txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_description.Size = new System.Drawing.Size(224, 96);
			this.txt_description.TabIndex = 2;
			this.txt_description.Text = "";
			// 
			// btn_accept
			// 
			this.btn_accept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_accept.Enabled = false;
			this.btn_accept.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_accept.Location = new System.Drawing.Point(88, 208);
			this.btn_accept.Name = "btn_accept";
			this.btn_accept.Size = new System.Drawing.Size(144, 24);
			this.btn_accept.TabIndex = 3;
			this.btn_accept.Text = "Add Appointment";
			this.btn_accept.Click += new System.EventHandler(this.btn_accept_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_cancel.Location = new System.Drawing.Point(256, 208);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(152, 24);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "Don\'t Add";
			// 
			// lbl_name
			// 
			this.lbl_name.BackColor = System.Drawing.Color.Transparent;
			this.lbl_name.Location = new System.Drawing.Point(8, 56);
			this.lbl_name.Name = "lbl_name";
			this.lbl_name.Size = new System.Drawing.Size(200, 16);
			this.lbl_name.TabIndex = 5;
			this.lbl_name.Text = "Set a name for the appointment:";
			// 
			// txt_name
			// 
			this.txt_name.Location = new System.Drawing.Point(256, 54);
			this.txt_name.MaxLength = 40;
			this.txt_name.Name = "txt_name";
			this.txt_name.Size = new System.Drawing.Size(224, 22);
			this.txt_name.TabIndex = 1;
			this.txt_name.Text = "";
			this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
			// 
			// lbl_description
			// 
			this.lbl_description.BackColor = System.Drawing.Color.Transparent;
			this.lbl_description.Location = new System.Drawing.Point(8, 96);
			this.lbl_description.Name = "lbl_description";
			this.lbl_description.Size = new System.Drawing.Size(248, 24);
			this.lbl_description.TabIndex = 6;
			this.lbl_description.Text = "Enter a description for the appointment:";
			// 
			// AddAppointment
			// 
			this.AcceptButton = this.btn_accept;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(488, 240);
			this.Controls.Add(this.lbl_description);
			this.Controls.Add(this.txt_name);
			this.Controls.Add(this.lbl_name);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_accept);
			this.Controls.Add(this.txt_description);
			this.Controls.Add(this.lbl_this);
			this.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddAppointment";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Appointment";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AddAppointment_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		private void btn_accept_Click(object sender, System.EventArgs e)
		{
			name = txt_name.Text;
			description = txt_description.Text;
			added = true;
			// Hide leaves the form and the fields just set in place for the caller to read.
			Hide();
		}

		private void AddAppointment_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Image img = Image.FromFile(Application.StartupPath + "/Images/aqua_bg.bmp"))
				g.DrawImage(img, 0, 0, 600, 400);
		}

		private void txt_name_TextChanged(object sender, System.EventArgs e)
		{
			// Clearing the name after typing disables Add again.
			if (txt_name.Text != "")
				btn_accept.Enabled = true;
			else
				btn_accept.Enabled = false;
		}

	}
}
