/*
 * Holds one calendar appointment: its date, start and end times, two descriptions, an alarm flag
 * and minute, a day name, a grid slot, a color and a calendar name, each read and written through
 * a get/set pair. The default constructor fills in today's date and placeholder text, while the
 * full constructor takes fourteen values. equals compares only part of the state, and
 * does_not_equal returns its negation.
 */
using System;

namespace Calendar_Ver_1 {
	class Appointment {
		private String name = "";
		private int year = 0;
		private int month = 0;
		private int day = 0;
		private String short_description = "";
		private String long_description = "";
		private bool set_alarm = false;
		private int start_hour = 0;
		private int end_hour = 0;
		private int start_minute = 0;
		private int end_minute = 0;
		private String day_name = "";
		private int grid_position = 0;
		private int color = 0;
		/// <summary>
		/// Neither constructor sets this, so every appointment starts in "Home" until set_cal_name
		/// changes it.
		/// </summary>
		private String cal_name = "Home";
		/// <summary>
		/// Neither constructor sets this either, so it stays 0 until set_alarm_minute is called.
		/// </summary>
		private int alarm_minute = 0;

		/// <summary>
		/// Takes the local date from DateTime.Today and sets a 0:00 to 0:00 time span, while color
		/// stays at its initializer value of 0.
		/// </summary>
		public Appointment() {
			this.name = "New Appointment"; 
			System.DateTime today = System.DateTime.Today;
			this.year = today.Year; 
			this.month = today.Month; 
			this.day = today.Day; 
			this.short_description = "..."; 
			this.long_description = "..."; 
			this.set_alarm = false; 
			this.start_hour = 0;
			this.start_minute = 0;
			this.end_hour = 0;
			this.end_minute = 0;
			this.day_name = "";
			this.grid_position = 0;
		}

		/// <summary>
		/// Start hour and start minute come before end hour and end minute here, which differs from
		/// the field declaration order. Values are stored without checks, so a month of 13 or an
		/// end time before the start time is kept as given.
		/// </summary>
		public Appointment(String nname, int nyear, int nmonth, int nday, String nshort_description, String nlong_description, 
						bool nset_alarm, int nstart_hour, int nstart_minute, int nend_hour, int nend_minute, String nday_name, 
						int ngrid_position, int ncolor) {
			this.name = nname;
			this.year = nyear;
			this.month = nmonth;
			this.day = nday;
			this.short_description = nshort_description;
			this.long_description = nlong_description;
			this.set_alarm = nset_alarm;
			this.start_hour = nstart_hour;
			this.start_minute = nstart_minute;
			this.end_hour = nend_hour;
			this.end_minute = nend_minute;
			this.day_name = nday_name;
			this.grid_position = ngrid_position;
			this.color = ncolor;
		}

		public void set_name(String nname) { this.name = nname; }
		public String get_name() { return this.name; }

		public void set_year(int nyear) { this.year = nyear; }
		public int get_year() { return this.year; }

		public void set_month(int nmonth) { this.month = nmonth; }
		public int get_month() { return this.month; }

		public void set_day(int nday) { this.day = nday; }
		public int get_day() { return this.day; }

		public void set_short_description(String nshort_description) { this.short_description = nshort_description; }
		public String get_short_description() { return this.short_description; }

		public void set_long_description(String nlong_description) { this.long_description = nlong_description; }
		public String get_long_description() { return this.long_description; }

		public void set_set_alarm(bool alarm_set) { this.set_alarm = alarm_set; }
		public bool get_alarm() { return this.set_alarm; }

		public void set_start_hour(int nstart_hour) { this.start_hour = nstart_hour; }
		public int get_start_hour() { return this.start_hour; }

		public void set_start_minute(int nstart_minute) { this.start_minute = nstart_minute; }
		public int get_start_minute() { return this.start_minute; }

		public void set_end_hour(int nend_hour) { this.end_hour = nend_hour; }
		public int get_end_hour() { return this.end_hour; }

		public void set_end_minute(int nend_minute) { this.end_minute = nend_minute; }
		public int get_end_minute() { return this.end_minute; }

		public void set_day_name(String nday_name) { this.day_name = nday_name; }
		public String get_day_name() { return this.day_name; }

		public void set_grid_position(int ngrid_position) { this.grid_position = ngrid_position; }
		public int get_grid_position() { return this.grid_position; }

		public void set_color(int ncolor) { this.color = ncolor; }
		public int get_color() { return this.color; }

		public void set_cal_name(String nname) { this.cal_name = nname; }
		public String get_cal_name() { return this.cal_name; }

		public void set_alarm_minute(int nalarm_minute) { this.alarm_minute = nalarm_minute; }
		public int get_alarm_minute() { return this.alarm_minute; }

		/// <summary>
		/// Only the name, date, both descriptions and the alarm flag are compared. Two appointments
		/// with the same text on the same day but at different hours, colors or calendars therefore
		/// count as equal. The string == here compares content, not references, and a null argument
		/// throws at the first getter call.
		/// </summary>
		public bool equals(Appointment appointment) {
			if(this.name == appointment.get_name() &&
				this.year == appointment.get_year() &&
				this.month == appointment.get_month() &&
				this.day == appointment.get_day() &&
				this.short_description == appointment.get_short_description() &&
				this.long_description == appointment.get_long_description() &&
				this.set_alarm == appointment.get_alarm()) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Always returns the opposite of equals, so it ignores the same fields that equals
		/// ignores.
		/// </summary>
		public bool does_not_equal(Appointment appointment) {
			if(this.equals(appointment)) { return false; }
			return true;
		}
	}
}
