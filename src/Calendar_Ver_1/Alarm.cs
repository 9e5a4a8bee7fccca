/*
 * Shows a reminder message in a fixed dialog with a single Accept button. The caller sets
 * description before the form loads. Load copies it into the notification label and takes focus,
 * and Accept hides the form. The background bitmap is reloaded from the Images folder on every
 * repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calendar_Ver_1
{
	public class Alarm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_notification;
		private System.Windows.Forms.Button btn_accept;
		/// <summary>
		/// Assign this before showing the form, because it is read only once, in Alarm_Load. Later
		/// changes do not reach the label.
		/// </summary>
		public string description = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Alarm()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Alarm));
			this.lbl_notification = new System.Windows.Forms.Label();
			this.btn_accept = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_notification
			// 
			this.lbl_notification.BackColor = System.Drawing.Color.Transparent;
			this.lbl_notification.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_notification.Location = new System.Drawing.Point(8, 16);
			this.lbl_notification.Name = "lbl_notification";
			this.lbl_notification.Size = new System.Drawing.Size(280, 144);
			this.lbl_notification.TabIndex = 0;
			// 
			// btn_accept
			// 
			this.btn_accept.Location = new System.Drawing.Point(104, 168);
			this.btn_accept.Name = "btn_accept";
			this.btn_accept.Size = new System.Drawing.Size(80, 24);
			this.btn_accept.TabIndex = 1;
			this.btn_accept.Text = "Accept";
			this.btn_accept.Click += new System.EventHandler(this.btn_accept_Click);
			// 
			// Alarm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(298, 199);
			this.Controls.Add(this.btn_accept);
			this.Controls.Add(this.lbl_notification);
			this.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Alarm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Alarm";
			this.Load += new System.EventHandler(this.Alarm_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Alarm_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		private void Alarm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Image img = Image.FromFile(Application.StartupPath + "/Images/aqua_bg.bmp"))
				g.DrawImage(img, 0, 0, 600, 400);
		}

		private void Alarm_Load(object sender, System.EventArgs e)
		{
			this.Focus();
			lbl_notification.Text = description;
		}

		private void btn_accept_Click(object sender, System.EventArgs e)
		{
			Hide();
		}
	}
}
