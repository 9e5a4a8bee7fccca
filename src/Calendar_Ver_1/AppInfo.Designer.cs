namespace Calendar_Ver_1
{
	public partial class AppInfo
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_details = new System.Windows.Forms.Label();
			this.lbl_info = new System.Windows.Forms.Label();
			this.btn_accept = new System.Windows.Forms.Button();
			this.btn_delete_app = new System.Windows.Forms.Button();
			this.lbl_start_time = new System.Windows.Forms.Label();
			this.lbl_end_time = new System.Windows.Forms.Label();
			this.pic_start_top = new System.Windows.Forms.PictureBox();
			this.pic_start_bottom = new System.Windows.Forms.PictureBox();
			this.pic_end_top = new System.Windows.Forms.PictureBox();
			this.pic_end_bottom = new System.Windows.Forms.PictureBox();
			this.chk_alarm = new System.Windows.Forms.CheckBox();
			this.lbl_alarm_time = new System.Windows.Forms.Label();
			this.lbl_notification = new System.Windows.Forms.Label();
			this.pic_alarm_plus = new System.Windows.Forms.PictureBox();
			this.pic_alarm_minus = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// lbl_details
			// 
			this.lbl_details.BackColor = System.Drawing.Color.Transparent;
			this.lbl_details.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_details.Location = new System.Drawing.Point(8, 8);
			this.lbl_details.Name = "lbl_details";
			this.lbl_details.Size = new System.Drawing.Size(384, 88);
			this.lbl_details.TabIndex = 0;
			// 
			// lbl_info
			// 
			this.lbl_info.BackColor = System.Drawing.Color.Transparent;
			this.lbl_info.Location = new System.Drawing.Point(8, 100);
			this.lbl_info.Name = "lbl_info";
			this.lbl_info.Size = new System.Drawing.Size(384, 16);
			this.lbl_info.TabIndex = 1;
			this.lbl_info.Text = "Use the arrows to change the times:";
			// 
			// lbl_start_time
			// 
			this.lbl_start_time.BackColor = System.Drawing.Color.Transparent;
			this.lbl_start_time.Location = new System.Drawing.Point(28, 128);
			this.lbl_start_time.Name = "lbl_start_time";
			this.lbl_start_time.Size = new System.Drawing.Size(160, 24);
			this.lbl_start_time.TabIndex = 2;
			this.lbl_start_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_end_time
			// 
			this.lbl_end_time.BackColor = System.Drawing.Color.Transparent;
			this.lbl_end_time.Location = new System.Drawing.Point(220, 128);
			this.lbl_end_time.Name = "lbl_end_time";
			this.lbl_end_time.Size = new System.Drawing.Size(160, 24);
			this.lbl_end_time.TabIndex = 3;
			this.lbl_end_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pic_start_top
			// 
			this.pic_start_top.BackColor = System.Drawing.Color.Transparent;
			this.pic_start_top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_start_top.Location = new System.Drawing.Point(8, 124);
			this.pic_start_top.Name = "pic_start_top";
			this.pic_start_top.Size = new System.Drawing.Size(15, 15);
			this.pic_start_top.TabIndex = 4;
			this.pic_start_top.TabStop = false;
			this.pic_start_top.Click += new System.EventHandler(this.pic_start_top_Click);
			this.pic_start_top.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_start_top_Paint);
			this.pic_start_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_start_top_MouseUp);
			this.pic_start_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_start_top_MouseDown);
			// 
			// pic_start_bottom
			// 
			this.pic_start_bottom.BackColor = System.Drawing.Color.Transparent;
			this.pic_start_bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_start_bottom.Location = new System.Drawing.Point(8, 140);
			this.pic_start_bottom.Name = "pic_start_bottom";
			this.pic_start_bottom.Size = new System.Drawing.Size(15, 15);
			this.pic_start_bottom.TabIndex = 5;
			this.pic_start_bottom.TabStop = false;
			this.pic_start_bottom.Click += new System.EventHandler(this.pic_start_bottom_Click);
			this.pic_start_bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_start_bottom_Paint);
			this.pic_start_bottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_start_bottom_MouseUp);
			this.pic_start_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_start_bottom_MouseDown);
			// 
			// pic_end_top
			// 
			this.pic_end_top.BackColor = System.Drawing.Color.Transparent;
			this.pic_end_top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_end_top.Location = new System.Drawing.Point(200, 124);
			this.pic_end_top.Name = "pic_end_top";
			this.pic_end_top.Size = new System.Drawing.Size(15, 15);
			this.pic_end_top.TabIndex = 6;
			this.pic_end_top.TabStop = false;
			this.pic_end_top.Click += new System.EventHandler(this.pic_end_top_Click);
			this.pic_end_top.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_end_top_Paint);
			this.pic_end_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_end_top_MouseUp);
			this.pic_end_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_end_top_MouseDown);
			// 
			// pic_end_bottom
			// 
			this.pic_end_bottom.BackColor = System.Drawing.Color.Transparent;
			this.pic_end_bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_end_bottom.Location = new System.Drawing.Point(200, 140);
			this.pic_end_bottom.Name = "pic_end_bottom";
			this.pic_end_bottom.Size = new System.Drawing.Size(15, 15);
			this.pic_end_bottom.TabIndex = 7;
			this.pic_end_bottom.TabStop = false;
			this.pic_end_bottom.Click += new System.EventHandler(this.pic_end_bottom_Click);
			this.pic_end_bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_end_bottom_Paint);
			this.pic_end_bottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_end_bottom_MouseUp);
			this.pic_end_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_end_bottom_MouseDown);
			// 
			// pic_alarm_plus
			// 
			this.pic_alarm_plus.BackColor = System.Drawing.Color.Transparent;
			this.pic_alarm_plus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_alarm_plus.Location = new System.Drawing.Point(96, 172);
			this.pic_alarm_plus.Name = "pic_alarm_plus";
			this.pic_alarm_plus.Size = new System.Drawing.Size(15, 15);
			this.pic_alarm_plus.TabIndex = 8;
			this.pic_alarm_plus.TabStop = false;
			this.pic_alarm_plus.Click += new System.EventHandler(this.pic_alarm_plus_Click);
			this.pic_alarm_plus.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_alarm_plus_Paint);
			this.pic_alarm_plus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_alarm_plus_MouseUp);
			this.pic_alarm_plus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_alarm_plus_MouseDown);
			// 
			// pic_alarm_minus
			// 
			this.pic_alarm_minus.BackColor = System.Drawing.Color.Transparent;
			this.pic_alarm_minus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_alarm_minus.Location = new System.Drawing.Point(96, 188);
			this.pic_alarm_minus.Name = "pic_alarm_minus";
			this.pic_alarm_minus.Size = new System.Drawing.Size(15, 15);
			this.pic_alarm_minus.TabIndex = 9;
			this.pic_alarm_minus.TabStop = false;
			this.pic_alarm_minus.Click += new System.EventHandler(this.pic_alarm_minus_Click);
			this.pic_alarm_minus.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_alarm_minus_Paint);
			this.pic_alarm_minus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_alarm_minus_MouseUp);
			this.pic_alarm_minus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_alarm_minus_MouseDown);
			// 
			// chk_alarm
			// 
			this.chk_alarm.BackColor = System.Drawing.Color.Transparent;
			this.chk_alarm.Location = new System.Drawing.Point(8, 176);
			this.chk_alarm.Name = "chk_alarm";
			this.chk_alarm.Size = new System.Drawing.Size(80, 24);
			this.chk_alarm.TabIndex = 10;
			this.chk_alarm.Text = "Alarm";
			this.chk_alarm.CheckedChanged += new System.EventHandler(this.chk_alarm_CheckedChanged);
			// 
			// lbl_alarm_time
			// 
			this.lbl_alarm_time.BackColor = System.Drawing.Color.Transparent;
			this.lbl_alarm_time.Location = new System.Drawing.Point(116, 176);
			this.lbl_alarm_time.Name = "lbl_alarm_time";
			this.lbl_alarm_time.Size = new System.Drawing.Size(40, 24);
			this.lbl_alarm_time.TabIndex = 11;
			this.lbl_alarm_time.Text = "0";
			this.lbl_alarm_time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_notification
			// 
			this.lbl_notification.BackColor = System.Drawing.Color.Transparent;
			this.lbl_notification.Location = new System.Drawing.Point(160, 176);
			this.lbl_notification.Name = "lbl_notification";
			this.lbl_notification.Size = new System.Drawing.Size(232, 24);
			this.lbl_notification.TabIndex = 12;
			this.lbl_notification.Text = "minutes before the start";
			this.lbl_notification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_accept
			// 
			this.btn_accept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_accept.Location = new System.Drawing.Point(64, 216);
			this.btn_accept.Name = "btn_accept";
			this.btn_accept.Size = new System.Drawing.Size(136, 24);
			this.btn_accept.TabIndex = 13;
			this.btn_accept.Text = "Accept";
			this.btn_accept.Click += new System.EventHandler(this.btn_accept_Click);
			// 
			// btn_delete_app
			// 
			this.btn_delete_app.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_delete_app.Location = new System.Drawing.Point(216, 216);
			this.btn_delete_app.Name = "btn_delete_app";
			this.btn_delete_app.Size = new System.Drawing.Size(136, 24);
			this.btn_delete_app.TabIndex = 14;
			this.btn_delete_app.Text = "Delete Appointment";
			this.btn_delete_app.Click += new System.EventHandler(this.btn_delete_app_Click);
			// 
			// AppInfo
			// 
			this.AcceptButton = this.btn_accept;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(400, 256);
			this.Controls.Add(this.pic_alarm_minus);
			this.Controls.Add(this.pic_alarm_plus);
			this.Controls.Add(this.lbl_notification);
			this.Controls.Add(this.lbl_alarm_time);
			this.Controls.Add(this.chk_alarm);
			this.Controls.Add(this.pic_end_bottom);
			this.Controls.Add(this.pic_end_top);
			this.Controls.Add(this.pic_start_bottom);
			this.Controls.Add(this.pic_start_top);
			this.Controls.Add(this.lbl_end_time);
			this.Controls.Add(this.lbl_start_time);
			this.Controls.Add(this.btn_delete_app);
			this.Controls.Add(this.btn_accept);
			this.Controls.Add(this.lbl_info);
			this.Controls.Add(this.lbl_details);
			this.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AppInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Appointment Info";
			this.Load += new System.EventHandler(this.AppInfo_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AppInfo_Paint);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
