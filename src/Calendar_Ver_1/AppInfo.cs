/*
 * Shows one appointment's details and lets the user move its start and end in half-hour steps,
 * toggle an alarm and pick how many minutes ahead it fires. The caller fills the public fields
 * before showing the form. Load renders them through set_strings, and every arrow or alarm click
 * changes the fields and then calls set_strings again to rewrite the labels. Accept sets done, and
 * Delete sets done and delete_app, before hiding. The caller reads the edited fields and these
 * flags afterwards. Each arrow picture box keeps a pressed flag that its Paint handler turns into
 * a shaded overlay.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calendar_Ver_1
{
	public partial class AppInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_details;
		/// <summary>
		/// Set together with done only by the Delete button, so the caller must check it before
		/// keeping the edited times.
		/// </summary>
		public bool delete_app = false;
		public string name;
		public string description;
		public int start_hour;
		public int start_minute;
		public int year;
		public int month;
		public string day_name;
		public int day;
		private System.Windows.Forms.Label lbl_info;
		private System.Windows.Forms.Button btn_accept;
		public int end_hour;
		public int end_minute;
		private System.Windows.Forms.Button btn_delete_app;
		private System.Windows.Forms.Label lbl_start_time;
		private System.Windows.Forms.Label lbl_end_time;
		public bool done = false;
		private System.Windows.Forms.PictureBox pic_start_top;
		private System.Windows.Forms.PictureBox pic_start_bottom;
		private System.Windows.Forms.PictureBox pic_end_bottom;
		private System.Windows.Forms.PictureBox pic_end_top;
		public bool pic_start_top_down = false;
		public bool pic_start_bottom_down = false;
		public bool pic_end_top_down = false;
		public bool pic_end_bottom_down = false;
		private System.Windows.Forms.CheckBox chk_alarm;
		private System.Windows.Forms.Label lbl_alarm_time;
		/// <summary>
		/// Mirrors chk_alarm. It is copied into the box on Load and written back whenever the box
		/// changes.
		/// </summary>
		public bool alarmed;
		private System.Windows.Forms.Label lbl_notification;
		private System.Windows.Forms.PictureBox pic_alarm_minus;
		private System.Windows.Forms.PictureBox pic_alarm_plus;
		/// <summary>
		/// Lead time in minutes, which the alarm arrows move along 0, 15, 30, 60, 120, 180.
		/// </summary>
		public int alarm_minute;
		private bool alarm_plus_down = false;
		private bool alarm_minus_down = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AppInfo()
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

		private void AppInfo_Load(object sender, System.EventArgs e)
		{
	
			set_strings();
			// Setting Checked raises CheckedChanged, which writes the same value back into
			// alarmed.
			chk_alarm.Checked = alarmed;
			chk_alarm.Refresh();
		}


		private void btn_accept_Click(object sender, System.EventArgs e)
		{
			done = true;
			Hide();
		}

		private void btn_delete_app_Click(object sender, System.EventArgs e)
		{
			done = true;
			delete_app = true;
			Hide();
		}
		
		/// <summary>
		/// An empty name means no appointment starts in the chosen slot, so only that message is
		/// shown and the alarm and delete controls are disabled. Otherwise the time labels use the
		/// two-digit format "0#", so a start of 9:30 reads "09:30".
		/// </summary>
		private void set_strings()
		{
			if (name == "")
			{
				lbl_details.Text = "No appointment starts that day at that hour.";
				chk_alarm.Enabled = false;
				btn_delete_app.Enabled = false;
			}
			else
			{
				lbl_details.Text = "Name: " + name + "\nDescription: " + description + "\nStart Hour: " + 
					start_hour
					+ "\nEnd Hour: " + 
					end_hour
					+ "\nDate: " + 
					day_name + " " + day + ", " + month + ", " + year;
				
				string hour_string = start_hour. ToString("0#");
				string end_string = end_hour.ToString("0#");
				string min_string = start_minute.ToString("0#");
				string end_min = end_minute.ToString("0#");
		
				lbl_start_time.Text = "Start time: " + 
					hour_string + ":" + min_string;
				
				lbl_end_time.Text = "End time: " + 
					end_string + ":" + end_min;

				// Rewritten here so the alarm arrows only need to change alarm_minute and call
				// set_strings.
				lbl_alarm_time.Text = alarm_minute.ToString();
				btn_delete_app.Enabled = true;
			}
		}

		private void pic_start_top_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_start_top_down = true;
			pic_start_top.Refresh();
		}

		private void pic_start_top_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_start_top_down = false;
			pic_start_top.Refresh();
		}

		/// <summary>
		/// While the arrow is pressed, a mostly transparent grey square covers its 15x15 area.
		/// MouseUp clears the flag and Refresh repaints it plain. The other arrow Paint handlers
		/// work the same way.
		/// </summary>
		private void pic_start_top_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (pic_start_top_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0,0, 15,15);
		}

		private void pic_start_bottom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_start_bottom_down = true;
			pic_start_bottom.Refresh();
		}

		private void pic_start_bottom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_start_bottom_down = false;
			pic_start_bottom.Refresh();
		}

		private void pic_start_bottom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (pic_start_bottom_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0,0, 15,15);
		}

		private void pic_end_top_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_end_top_down = true;
			pic_end_top.Refresh();
		}

		private void pic_end_top_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_end_top_down = false;
			pic_end_top.Refresh();
		}

		private void pic_end_top_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (pic_end_top_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0, 0, 15,15);
		}

		private void pic_end_bottom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_end_bottom_down = true;
			pic_end_bottom.Refresh();
		}

		private void pic_end_bottom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pic_end_bottom_down = false;
			pic_end_bottom.Refresh();
		}
		private void pic_end_bottom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (pic_end_bottom_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0, 0, 15,15);
		}

		/// <summary>
		/// Moves the start later only while start_hour is below end_hour. From :00 it goes to :30.
		/// From :30 it rolls to the next hour at :00, and if that reaches end_hour the end becomes
		/// :30, e.g. start 9:30, end 10:00 becomes start 10:00, end 10:30.
		/// </summary>
		private void pic_start_top_Click(object sender, System.EventArgs e)
		{
			if (start_hour < end_hour)
			{
				if (start_minute == 0)
				{
					start_minute = 30;
				}
				else
				{
					start_hour ++;
					start_minute = 0;
					if (start_hour == end_hour)
						end_minute = 30;
				}
			}
			set_strings();
			lbl_start_time.Refresh();
			lbl_end_time.Refresh();

		}

		/// <summary>
		/// Moves the start earlier: 9:30 becomes 9:00 and 9:00 becomes 8:30, while 0:00 stays. If
		/// the decremented hour equals end_hour, both minutes are set to 30.
		/// </summary>
		private void pic_start_bottom_Click(object sender, System.EventArgs e)
		{
		
			if (start_minute == 30)
			{
				start_minute = 0;
			}
			else if (start_hour > 0)
			{
				start_hour--;
				start_minute = 30;
				if (start_hour == end_hour)
				{
					start_minute = end_minute = 30;
				}
			}		
			set_strings();

			lbl_start_time.Refresh();
			lbl_end_time.Refresh();
		}

		/// <summary>
		/// Moves the end later, e.g. 17:00 to 17:30 and 17:30 to 18:00. From 23:30 the end reaches
		/// 24:00 and stays there, because the else branch then keeps the hour and minute 0.
		/// </summary>
		private void pic_end_top_Click(object sender, System.EventArgs e)
		{
			if (end_minute == 0 && end_hour < 24)
			{
				end_minute = 30;
			}
			else
			{
				 if (end_hour <= 23) end_hour ++;

				end_minute = 0;
				if (end_hour == start_hour)
					end_minute = 30;
			}
			set_strings();

			lbl_start_time.Refresh();
			lbl_end_time.Refresh();
		}

		/// <summary>
		/// Moves the end earlier only while end_hour is above start_hour. From :30 it drops to :00.
		/// From :00 it goes back an hour to :30, and if that reaches start_hour the start resets to
		/// :00, e.g. start 9:30, end 10:00 becomes start 9:00, end 9:30.
		/// </summary>
		private void pic_end_bottom_Click(object sender, System.EventArgs e)
		{
			if (end_hour > start_hour)
			{
				if (end_minute == 30)
				{
					end_minute = 0;
				}
				else
				{
					end_hour --;
					end_minute = 30;
					if (start_hour == end_hour)
					{
						start_minute = 0;
						end_minute = 30;
					}
				}
			}
			set_strings();
			lbl_start_time.Refresh();
			lbl_end_time.Refresh();
		}

		private void AppInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Image img = Image.FromFile(Application.StartupPath + "/Images/aqua_bg.bmp"))
				g.DrawImage(img, 0, 0, 600, 400);
		}

		private void chk_alarm_CheckedChanged(object sender, System.EventArgs e)
		{
			alarmed = chk_alarm.Checked;
		}


		private void pic_alarm_plus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			alarm_plus_down = true;
			pic_alarm_plus.Refresh();
		}

		private void pic_alarm_plus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			alarm_plus_down = false;
			pic_alarm_plus.Refresh();
		}

		private void pic_alarm_plus_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (alarm_plus_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0, 0, 15, 15);

		}

		private void pic_alarm_minus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			alarm_minus_down = true;
			pic_alarm_minus.Refresh();
		}

		private void pic_alarm_minus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			alarm_minus_down = false;
			pic_alarm_minus.Refresh();
		}

		private void pic_alarm_minus_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (alarm_minus_down)
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 50, 50, 50)))
					g.FillRectangle(brush, 0, 0, 15, 15);
		}

		/// <summary>
		/// Acts only while the alarm box is checked. At 180, or any value outside the list, the
		/// lead time stays unchanged.
		/// </summary>
		private void pic_alarm_plus_Click(object sender, System.EventArgs e)
		{
			if (chk_alarm.Checked)
			{
				if (alarm_minute == 0)
					alarm_minute = 15;
				else if (alarm_minute == 15)
					alarm_minute = 30;
				else if (alarm_minute == 30)
					alarm_minute = 60;
				else if (alarm_minute == 60)
					alarm_minute = 120;
				else if (alarm_minute == 120)
					alarm_minute = 180;

				set_strings();
			}
		}

		/// <summary>
		/// Steps back from 180 to 15. Both 15 and 0 stay as they are, so this arrow never sets the
		/// lead time to zero.
		/// </summary>
		private void pic_alarm_minus_Click(object sender, System.EventArgs e)
		{
			if (chk_alarm.Checked)
			{
				if (alarm_minute == 180)
					alarm_minute = 120;
				else if (alarm_minute == 120)
					alarm_minute = 60;
				else if (alarm_minute == 60)
					alarm_minute = 30;
				else if (alarm_minute == 30)
					alarm_minute = 15;
				set_strings();
			}
		}
	}
}
