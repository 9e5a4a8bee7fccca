/*
 * Tests, through the running main window, the appointment list's text output, iCalendar export and
 * the save/open round trip. Each test adds appointments by selecting an hour row and accepting the
 * add dialog, then acts on the form inside Ui.run's message loop. File checks run after that loop
 * ends, and the temp file is then deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Calendar_Ver_1.Tests
{
	public class FileTests
	{
		/// <summary>
		/// A new GUID per call gives each test its own file in the temp folder.
		/// </summary>
		private static string temp_file()
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cal");
		}

		[Fact]
		public void Show_List_names_each_appointment()
		{
			Ui.run(form =>
			{
				Ui.add_appointment(form, 9, "Dentist", "Checkup");
				Ui.add_appointment(form, 13, "Meeting", "Team");
				string list = form.app_list.show_list();
				Assert.Contains("\nDentist\nDate: ", list);
				Assert.Contains("\nMeeting\nDate: ", list);
			});
		}

		[Fact]
		public void Export_iCal_writes_one_event_per_appointment_with_minutes_in_its_duration()
		{
			string file = temp_file();
			Ui.run(form =>
			{
				Appointment dentist = Ui.add_appointment(form, 9, "Dentist", "Checkup");
				// Dentist runs from 9:30 to 11:00, so its duration is 90 minutes; the meeting runs
				// from 10:00 to 10:30, giving 30.
				dentist.set_start_minute(30);
				dentist.set_end_hour(11);
				Appointment meeting = Ui.add_appointment(form, 10, "Meeting", "Team");
				meeting.set_end_hour(10);
				meeting.set_end_minute(30);
				form.export_ics(file);
			});
			// Read only after run returns, when the window has closed and the export has finished.
			string ics = File.ReadAllText(file);
			File.Delete(file);
			string day = DateTime.Today.ToString("yyyyMMdd");
			Assert.Equal(2, Regex.Matches(ics, "BEGIN:VEVENT").Count);
			Assert.Contains("DTSTART:" + day + "T093000\nDURATION:PT90M\nDESCRIPTION:Checkup\nSUMMARY:Dentist\n", ics);
			Assert.Contains("DTSTART:" + day + "T100000\nDURATION:PT30M\nDESCRIPTION:Team\nSUMMARY:Meeting\n", ics);
			// Collecting whole UID lines and keeping the distinct ones must leave two: each event
			// gets its own UID.
			Assert.Equal(2, Regex.Matches(ics, "UID:(.*)\n").Cast<Match>().Select(m => m.Value).Distinct().Count());
		}

		[Fact]
		public void Save_then_Open_brings_back_every_field_once()
		{
			string file = temp_file();
			Ui.run(form =>
			{
				Ui.add_appointment(form, 9, "Dentist", "Checkup");
				Appointment review = Ui.add_appointment(form, 13, "Review", "Quarterly");
				review.set_start_minute(30);
				review.set_end_minute(30);
				review.set_color(1);
				review.set_cal_name("Work");
				review.set_set_alarm(true);
				review.set_alarm_minute(60);
				form.save_file(file);
			});
			Ui.run(form =>
			{
				form.open_file(file);
				// A second open of the same file must not add a second copy, since the count below
				// must stay two.
				form.open_file(file);
				Assert.Equal(2, form.app_list.list_length());
				Appointment review = form.app_list.get_node(2).data;
				DateTime today = DateTime.Today;
				// End hour 14 is expected although only the end minute was set.
				Assert.Equal(new object[] { "Review", "Quarterly", today.Year, today.Month, today.Day, today.DayOfWeek.ToString(),
						13, 13, 30, 14, 30, 1, "Work", true, 60 },
					new object[] { review.get_name(), review.get_long_description(), review.get_year(), review.get_month(),
						review.get_day(), review.get_day_name(), review.get_grid_position(), review.get_start_hour(),
						review.get_start_minute(), review.get_end_hour(), review.get_end_minute(), review.get_color(),
						review.get_cal_name(), review.get_alarm(), review.get_alarm_minute() });
				Assert.Equal("Dentist", form.app_list.get_node(1).data.get_name());
				// Column 1 of hour row 13 shows the reloaded appointment's name.
				Assert.Equal("Review", Ui.find<System.Windows.Forms.ListView>(form, "lst_hours").Items[13].SubItems[1].Text);

				// Opening a file with no appointment data leaves the two loaded appointments in
				// place.
				File.WriteAllText(file, "nothing here\n");
				form.open_file(file);
				Assert.Equal(2, form.app_list.list_length());
			});
			File.Delete(file);
		}
	}
}
