/*
 * Drives CalendarForm through its own controls and dialogs, then checks the appointment list and
 * the hour grid. The tests cover adding an appointment for today, the grid's text and colour per
 * day, and editing and deleting through AppInfo. They also cover switching the current calendar
 * and an alarm ringing only once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calendar_Ver_1.Tests
{
	public class CalendarFormTests
	{
		[Fact]
		public void Add_Appointment_puts_it_on_the_chosen_day_and_hour()
		{
			Ui.run(form =>
			{
				Appointment app = Ui.add_appointment(form, 9, "Dentist", "Checkup");
				DateTime today = DateTime.Today;
				Assert.Equal(1, form.app_list.list_length());
				Assert.Equal("Dentist", app.get_name());
				Assert.Equal("Checkup", app.get_long_description());
				// End hour is start plus one, grid position equals the selected row, and colour 0
				// comes from the default calendar.
				Assert.Equal(new int[] { today.Year, today.Month, today.Day, 9, 0, 10, 0, 9, 0 },
					new int[] { app.get_year(), app.get_month(), app.get_day(), app.get_start_hour(), app.get_start_minute(),
						app.get_end_hour(), app.get_end_minute(), app.get_grid_position(), app.get_color() });
				Assert.Equal(today.DayOfWeek.ToString(), app.get_day_name());
				Assert.Equal("Home", app.get_cal_name());

				// Cancelling leaves the dialog's added flag unset, so the count must stay at 1.
				Ui.answer<AddAppointment>(dialog => Ui.click(dialog, "btn_cancel"));
				Ui.click(form, "btn_add_appointment");
				Assert.Equal(1, form.app_list.list_length());
			});
		}

		[Fact]
		public void Grid_shows_an_appointment_on_its_day_and_hour_in_its_colour()
		{
			Ui.run(form =>
			{
				Ui.add_appointment(form, 9, "Dentist", "Checkup");
				ListView hours = Ui.find<ListView>(form, "lst_hours");
				Assert.Equal("Dentist", hours.Items[9].SubItems[1].Text);
				Assert.Equal(Color.Blue, hours.Items[9].ForeColor);
				Assert.Equal("", hours.Items[10].SubItems[1].Text);
				// SetDate raises DateChanged, so the grid is redrawn for tomorrow, where row 9 is
				// empty.
				Ui.find<MonthCalendar>(form, "month_calendar").SetDate(DateTime.Today.AddDays(1));
				Assert.Equal("", hours.Items[9].SubItems[1].Text);
			});
		}

		[Fact]
		public void Appointment_info_writes_changes_back_and_deletes()
		{
			Ui.run(form =>
			{
				Appointment dentist = Ui.add_appointment(form, 9, "Dentist", "Checkup");
				Ui.add_appointment(form, 13, "Meeting", "Team");
				ListView hours = Ui.find<ListView>(form, "lst_hours");

				hours.Items[9].Selected = true;
				Ui.answer<AppInfo>(info =>
				{
					Ui.raise(Ui.find<PictureBox>(info, "pic_start_top"), "OnClick");
					Ui.raise(Ui.find<PictureBox>(info, "pic_start_top"), "OnClick");
					Ui.find<CheckBox>(info, "chk_alarm").Checked = true;
					Ui.raise(Ui.find<PictureBox>(info, "pic_alarm_plus"), "OnClick");
					Ui.click(info, "btn_accept");
			});
			Ui.raise(hours, "OnDoubleClick");
			// Two half-hour steps move the start from 09:00 to 10:00, which pushes the end from
			// 10:00 to 10:30. One plus step after checking the alarm gives 15 minutes. The grid
			// position follows the start, so the name moves from row 9 to row 10.
			Assert.Equal(new int[] { 10, 0, 10, 30, 10, 15 },
				new int[] { dentist.get_start_hour(), dentist.get_start_minute(), dentist.get_end_hour(),
					dentist.get_end_minute(), dentist.get_grid_position(), dentist.get_alarm_minute() });
			Assert.True(dentist.get_alarm());
			Assert.Equal("Dentist", hours.Items[10].SubItems[1].Text);
			Assert.Equal("", hours.Items[9].SubItems[1].Text);

			hours.Items[13].Selected = true;
			Ui.answer<AppInfo>(info => Ui.click(info, "btn_delete_app"));
			Ui.raise(hours, "OnDoubleClick");
			// Deleting the 13:00 meeting at position 2 must leave the dentist as the only node, at
			// position 1.
			Assert.Equal(1, form.app_list.list_length());
			Assert.Same(dentist, form.app_list.get_node(1).data);
			Assert.Equal("", hours.Items[13].SubItems[1].Text);
			});
		}

		[Fact]
		public void Add_Calendar_makes_it_current_for_new_appointments()
		{
			Ui.run(form =>
			{
				Ui.answer<AddCalendar>(dialog =>
				{
					Ui.find<TextBox>(dialog, "txt_name").Text = "Work";
					Ui.find<ComboBox>(dialog, "combo_color").SelectedIndex = 1;
					Ui.click(dialog, "btn_add");
			});
			Ui.click(form, "btn_add_calendar");
			Appointment app = Ui.add_appointment(form, 9, "Review", "Quarterly");
			Assert.Equal("Work", app.get_cal_name());
			// Combo index 1 becomes the appointment's colour number and draws row 9 in green.
			Assert.Equal(1, app.get_color());
			Assert.Equal(Color.Green, Ui.find<ListView>(form, "lst_hours").Items[9].ForeColor);
			});
		}

		[Fact]
		public void Alarm_rings_once_when_its_time_has_come()
		{
			Ui.run(form =>
			{
				Appointment due = Ui.add_appointment(form, 0, "Dentist", "Checkup");
				Appointment later = Ui.add_appointment(form, 1, "Meeting", "Team");
				// Year, month and day are also copied from soon, so the test holds when the ten
				// minutes cross midnight.
				DateTime soon = DateTime.Now.AddMinutes(10);
				foreach (Appointment app in new Appointment[] { due, later })
				{
					app.set_year(soon.Year);
					app.set_month(soon.Month);
					app.set_day(soon.Day);
					app.set_start_hour(soon.Hour);
					app.set_start_minute(soon.Minute);
					app.set_set_alarm(true);
				}
				// The start is about ten minutes away: a 15-minute lead is already reached, a zero
				// lead is not.
				due.set_alarm_minute(15);
				later.set_alarm_minute(0);
				Timer timer = (Timer)typeof(CalendarForm).GetField("timer_alarm",
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
				Assert.True(timer.Enabled);
				// The timer must be running and tick at least twice a minute for an alarm to ring
				// close to its minute.
				Assert.True(timer.Interval <= 30000);

				Ui.raise(timer, "OnTick");
				// Two ticks, yet only one Alarm window, because the first tick clears the due
				// appointment's flag.
				Ui.raise(timer, "OnTick");
				Alarm[] alarms = Application.OpenForms.OfType<Alarm>().ToArray();
				Assert.Single(alarms);
				Assert.Equal("Appointment: Dentist\nDescription: Checkup\nStart time: " + soon.ToString("HH:mm"),
					alarms[0].description);
				Assert.False(due.get_alarm());
				Assert.True(later.get_alarm());
				// Closed so the window does not stay among the open forms for later tests.
				alarms[0].Close();
			});
		}
	}
}
