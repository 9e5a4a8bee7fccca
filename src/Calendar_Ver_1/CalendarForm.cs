/*
 * Runs a day-planner window. Picking a date stores it in cal_data, and show_grid then fills the 24
 * hour rows with the first appointment in app_list whose date and grid position match each row.
 * The buttons open modal dialogs, and their results are read after ShowDialog returns. Those
 * results become new, changed or deleted list nodes, and show_grid runs after each such change. A
 * 15-second timer scans the whole list and opens a non-modal alarm for each appointment whose lead
 * time has been reached. Save, Open and Export write or read the list as text files.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Calendar_Ver_1
{
	public class CalendarForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MonthCalendar month_calendar;
		private System.Windows.Forms.ListView lst_hours;
		private System.Windows.Forms.ColumnHeader col_hour;
		private System.Windows.Forms.ColumnHeader col_name;
		private System.Windows.Forms.Button btn_add_appointment;
		private System.Windows.Forms.Button btn_add_calendar;
		private System.Windows.Forms.Button btn_show_list;
		private System.Windows.Forms.Button btn_export_ics;
		private System.Windows.Forms.Button btn_save;
		private System.Windows.Forms.Button btn_open;
		private System.Windows.Forms.Timer timer_alarm;
		/// <summary>
		/// Shared by the grid, the dialogs, the timer and the file methods; positions are counted
		/// from 1 up to list_length().
		/// </summary>
		internal List app_list = new List();
		/// <summary>
		/// Holds the day currently shown; find_position compares every appointment against it.
		/// </summary>
		internal CalData cal_data = new CalData();
		/// <summary>
		/// Calendar name and colour index stamped on each new appointment; Add Calendar replaces
		/// both.
		/// </summary>
		public string cal_name = "Home";
		public int cal_color = 0;
		/// <summary>
		/// Indexed by an appointment's colour number, so valid numbers are 0 to 5; the default 0
		/// draws blue.
		/// </summary>
		private Color[] colors = { Color.Blue, Color.Green, Color.Red, Color.Purple, Color.Pink, Color.Orange };
		private System.ComponentModel.IContainer components;

		public CalendarForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The rows must exist before set_day, because show_grid indexes Items[0] to Items[23];
			// the row index equals the hour, which get_hour relies on, and 9 is shown as 09:00.
			for (int hour = 0; hour < 24; hour++)
				lst_hours.Items.Add(new ListViewItem(new string[] { hour.ToString("0#") + ":00", "" }));
			set_day(DateTime.Today);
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
			this.components = new System.ComponentModel.Container();
			this.month_calendar = new System.Windows.Forms.MonthCalendar();
			this.lst_hours = new System.Windows.Forms.ListView();
			this.col_hour = new System.Windows.Forms.ColumnHeader();
			this.col_name = new System.Windows.Forms.ColumnHeader();
			this.btn_add_appointment = new System.Windows.Forms.Button();
			this.btn_add_calendar = new System.Windows.Forms.Button();
			this.btn_show_list = new System.Windows.Forms.Button();
			this.btn_export_ics = new System.Windows.Forms.Button();
			this.btn_save = new System.Windows.Forms.Button();
			this.btn_open = new System.Windows.Forms.Button();
			this.timer_alarm = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// month_calendar
			// 
			this.month_calendar.Location = new System.Drawing.Point(8, 8);
			this.month_calendar.MaxSelectionCount = 1;
			this.month_calendar.Name = "month_calendar";
			this.month_calendar.TabIndex = 0;
			this.month_calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.month_calendar_DateChanged);
			// 
			// lst_hours
			// 
			this.lst_hours.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.col_hour,
																						this.col_name});
			this.lst_hours.FullRowSelect = true;
			this.lst_hours.HideSelection = false;
			this.lst_hours.Location = new System.Drawing.Point(248, 8);
			this.lst_hours.MultiSelect = false;
			this.lst_hours.Name = "lst_hours";
			this.lst_hours.Size = new System.Drawing.Size(336, 424);
			this.lst_hours.TabIndex = 1;
			this.lst_hours.View = System.Windows.Forms.View.Details;
			this.lst_hours.DoubleClick += new System.EventHandler(this.lst_hours_DoubleClick);
			// 
			// col_hour
			// 
			this.col_hour.Text = "Hour";
			this.col_hour.Width = 64;
			// 
			// col_name
			// 
			this.col_name.Text = "Appointment";
			this.col_name.Width = 248;
			// 
			// btn_add_appointment
			// 
			this.btn_add_appointment.Location = new System.Drawing.Point(8, 200);
			this.btn_add_appointment.Name = "btn_add_appointment";
			this.btn_add_appointment.Size = new System.Drawing.Size(224, 24);
			this.btn_add_appointment.TabIndex = 2;
			this.btn_add_appointment.Text = "Add Appointment";
			this.btn_add_appointment.Click += new System.EventHandler(this.btn_add_appointment_Click);
			// 
			// btn_add_calendar
			// 
			this.btn_add_calendar.Location = new System.Drawing.Point(8, 232);
			this.btn_add_calendar.Name = "btn_add_calendar";
			this.btn_add_calendar.Size = new System.Drawing.Size(224, 24);
			this.btn_add_calendar.TabIndex = 3;
			this.btn_add_calendar.Text = "Add Calendar";
			this.btn_add_calendar.Click += new System.EventHandler(this.btn_add_calendar_Click);
			// 
			// btn_show_list
			// 
			this.btn_show_list.Location = new System.Drawing.Point(8, 280);
			this.btn_show_list.Name = "btn_show_list";
			this.btn_show_list.Size = new System.Drawing.Size(224, 24);
			this.btn_show_list.TabIndex = 4;
			this.btn_show_list.Text = "Show List";
			this.btn_show_list.Click += new System.EventHandler(this.btn_show_list_Click);
			// 
			// btn_export_ics
			// 
			this.btn_export_ics.Location = new System.Drawing.Point(8, 312);
			this.btn_export_ics.Name = "btn_export_ics";
			this.btn_export_ics.Size = new System.Drawing.Size(224, 24);
			this.btn_export_ics.TabIndex = 5;
			this.btn_export_ics.Text = "Export iCal";
			this.btn_export_ics.Click += new System.EventHandler(this.btn_export_ics_Click);
			// 
			// btn_save
			// 
			this.btn_save.Location = new System.Drawing.Point(8, 360);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(224, 24);
			this.btn_save.TabIndex = 6;
			this.btn_save.Text = "Save";
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// btn_open
			// 
			this.btn_open.Location = new System.Drawing.Point(8, 392);
			this.btn_open.Name = "btn_open";
			this.btn_open.Size = new System.Drawing.Size(224, 24);
			this.btn_open.TabIndex = 7;
			this.btn_open.Text = "Open";
			this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
			// 
			// timer_alarm
			// 
			this.timer_alarm.Enabled = true;
			this.timer_alarm.Interval = 15000;
			this.timer_alarm.Tick += new System.EventHandler(this.timer_alarm_Tick);
			// 
			// CalendarForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(592, 440);
			this.Controls.Add(this.btn_open);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.btn_export_ics);
			this.Controls.Add(this.btn_show_list);
			this.Controls.Add(this.btn_add_calendar);
			this.Controls.Add(this.btn_add_appointment);
			this.Controls.Add(this.lst_hours);
			this.Controls.Add(this.month_calendar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "CalendarForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Calendar";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new CalendarForm());
		}

		private void set_day(DateTime date)
		{
			// The date goes into cal_data before the redraw, since show_grid and find_position
			// read the shown day back from there.
			cal_data.set_day_number(date.Day);
			cal_data.set_month_number(date.Month);
			cal_data.set_year_number(date.Year);
			cal_data.set_day_name(date.DayOfWeek.ToString());
			col_name.Text = cal_data.get_day_name() + " " + date.ToShortDateString();
			show_grid();
		}

		/// <summary>
		/// The list position (from 1) of the first appointment that starts at hour on the chosen
		/// day, or 0 where none does.
		/// </summary>
		private int find_position(int hour)
		{
			// Linear scan from position 1; when two appointments share a day and hour only the
			// first is found, so only it is shown and opened for editing.
			for (int position = 1; position <= app_list.list_length(); position++)
			{
				Appointment app = app_list.get_node(position).data;
				if (app.get_year() == cal_data.get_year_number() && app.get_month() == cal_data.get_month_number() &&
					app.get_day() == cal_data.get_day_number() && app.get_grid_position() == hour)
					return position;
			}
			return 0;
		}

		private void show_grid()
		{
			for (int hour = 0; hour < 24; hour++)
			{
				ListViewItem item = lst_hours.Items[hour];
				int position = find_position(hour);
				// Each row is blanked and reset to black first, so rows whose appointment moved,
				// was deleted or belongs to another day are cleared.
				item.SubItems[1].Text = "";
				item.ForeColor = Color.Black;
				if (position > 0)
				{
					Appointment app = app_list.get_node(position).data;
					item.SubItems[1].Text = app.get_name();
					item.ForeColor = colors[app.get_color()];
				}
			}
		}

		private void insert_at_end(Appointment app)
		{
			// The list stores ListNode objects, so each appointment is wrapped in a new node
			// before it is inserted at the current length.
			ListNode node = new ListNode();
			node.data = app;
			app_list.insert_node(node, app_list.list_length());
		}

		private int get_hour()
		{
			// With no row selected the hour defaults to 0, so Add Appointment then books midnight.
			if (lst_hours.SelectedIndices.Count == 0)
				return 0;
			return lst_hours.SelectedIndices[0];
		}

		private void month_calendar_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			set_day(e.Start);
		}

		private void btn_add_appointment_Click(object sender, System.EventArgs e)
		{
			AddAppointment add = new AddAppointment();
			add.ShowDialog(this);
			// Only when the dialog reports added is an appointment made: a one-hour slot at the
			// selected row of the shown day. For example, row 9 gives 09:00 to 10:00 with grid
			// position 9, the alarm off and the current calendar's name and colour.
			if (add.added)
			{
				int hour = get_hour();
				Appointment app = new Appointment(add.name, cal_data.get_year_number(), cal_data.get_month_number(),
					cal_data.get_day_number(), "...", add.description, false, hour, 0, hour + 1, 0,
					cal_data.get_day_name(), hour, cal_color);
				app.set_cal_name(cal_name);
				insert_at_end(app);
				show_grid();
			}
		}

		private void lst_hours_DoubleClick(object sender, System.EventArgs e)
		{
			int position = find_position(get_hour());
			AppInfo info = new AppInfo();
			// An empty name tells AppInfo that no appointment starts at this hour; the other
			// fields stay at their defaults.
			info.name = "";
			if (position > 0)
			{
				Appointment app = app_list.get_node(position).data;
				info.name = app.get_name();
				info.description = app.get_long_description();
				info.start_hour = app.get_start_hour();
				info.start_minute = app.get_start_minute();
				info.end_hour = app.get_end_hour();
				info.end_minute = app.get_end_minute();
				info.year = app.get_year();
				info.month = app.get_month();
				info.day = app.get_day();
				info.day_name = app.get_day_name();
				info.alarmed = app.get_alarm();
				info.alarm_minute = app.get_alarm_minute();
			}
			info.ShowDialog(this);
			// Changes are written back only for an existing appointment and only if the dialog
			// reports done; an empty hour or a dialog closed without done changes nothing.
			if (position > 0 && info.done)
			{
				if (info.delete_app)
				{
					app_list.delete_node(position);
				}
				else
				{
					Appointment app = app_list.get_node(position).data;
					app.set_start_hour(info.start_hour);
					app.set_start_minute(info.start_minute);
					app.set_end_hour(info.end_hour);
					app.set_end_minute(info.end_minute);
					// Grid position follows the new start hour, so an appointment moved from 09:00
					// to 10:00 shows on row 10; name, description and date are not changed here.
					app.set_grid_position(info.start_hour);
					app.set_set_alarm(info.alarmed);
					app.set_alarm_minute(info.alarm_minute);
				}
				show_grid();
			}
		}

		private void btn_add_calendar_Click(object sender, System.EventArgs e)
		{
			AddCalendar add = new AddCalendar();
			add.ShowDialog(this);
			if (add.added)
			{
				cal_name = add.cal_name;
				cal_color = add.cal_color;
			}
		}

		private void timer_alarm_Tick(object sender, System.EventArgs e)
		{
			// Runs every 15 seconds. An appointment starting at 09:00 with alarm minute 15 rings
			// on the first tick at or after 08:45. An alarmed appointment whose start has already
			// passed rings on the next tick.
			for (int position = 1; position <= app_list.list_length(); position++)
			{
				Appointment app = app_list.get_node(position).data;
				DateTime start = new DateTime(app.get_year(), app.get_month(), app.get_day())
					.AddHours(app.get_start_hour()).AddMinutes(app.get_start_minute());
				if (app.get_alarm() && start.AddMinutes(-app.get_alarm_minute()) <= DateTime.Now)
				{
					// Clearing the flag before showing makes each alarm ring once; Show is
					// non-modal, so the timer keeps ticking and several alarms can be open
					// together.
					app.set_set_alarm(false);
					Alarm alarm = new Alarm();
					alarm.description = "Appointment: " + app.get_name() + "\nDescription: " +
						app.get_long_description() + "\nStart time: " + start.ToString("HH:mm");
					alarm.Show();
				}
			}
		}

		private void btn_show_list_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(this, app_list.show_list(), "Appointments");
		}

		private void btn_export_ics_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "iCalendar files (*.ics)|*.ics";
			if (dialog.ShowDialog(this) == DialogResult.OK)
				export_ics(dialog.FileName);
		}

		private void btn_save_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			// No filter is set, so any name is accepted; open_file expects the text that save_file
			// writes.
			if (dialog.ShowDialog(this) == DialogResult.OK)
				save_file(dialog.FileName);
		}

		private void btn_open_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			if (dialog.ShowDialog(this) == DialogResult.OK)
				open_file(dialog.FileName);
		}

		internal void export_ics(string file_name)
		{
			// File.WriteAllText replaces any existing file of that name.
			File.WriteAllText(file_name, app_list.show_list_ics());
		}

		internal void save_file(string file_name)
		{
			File.WriteAllText(file_name, app_list.show_list_native());
		}

		/// <summary>
		/// Reads each ITEM block in the order that List.show_list_native writes it, and inserts
		/// the appointments that the list does not hold yet.
		/// </summary>
		internal void open_file(string file_name)
		{
			string[] lines = File.ReadAllLines(file_name);
			// Each block is ITEM plus 15 lines, so i + 15 must be a valid index. In order, the
			// block holds: name, description, year, month, day, day name, grid position, start
			// hour, end hour, colour, calendar name, start minute, end minute, alarm flag and
			// alarm minute.
			for (int i = 0; i + 15 < lines.Length; i++)
			{
				if (lines[i] != "ITEM")
					continue;
				// A malformed number or flag makes Parse throw; the appointments read before it
				// stay inserted, and the grid is not redrawn.
				Appointment app = new Appointment(lines[i + 1], int.Parse(lines[i + 3]), int.Parse(lines[i + 4]),
					int.Parse(lines[i + 5]), "...", lines[i + 2], bool.Parse(lines[i + 14]), int.Parse(lines[i + 8]),
					int.Parse(lines[i + 12]), int.Parse(lines[i + 9]), int.Parse(lines[i + 13]), lines[i + 6],
					int.Parse(lines[i + 7]), int.Parse(lines[i + 10]));
				app.set_cal_name(lines[i + 11]);
				app.set_alarm_minute(int.Parse(lines[i + 15]));
				if (app_list.search(app, 0) == 0)
					insert_at_end(app);
			}
			show_grid();
		}
	}
}
