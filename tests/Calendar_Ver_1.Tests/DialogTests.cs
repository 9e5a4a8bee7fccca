/*
 * Opens each dialog on its own, sets its inputs directly, and checks the public fields and labels
 * it produces. AddAppointment must refuse an empty name, and AddCalendar reports a name and
 * colour, or nothing when cancelled. Alarm must show its description and icon. AppInfo is checked
 * for its labels, its alarm-minute steps, deletion, the empty-hour case and the bounds of its
 * half-hour arrows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Calendar_Ver_1.Tests
{
	public class DialogTests
	{
		[Fact]
		public void AddAppointment_needs_a_name_and_keeps_what_was_typed()
		{
			AddAppointment dialog = new AddAppointment();
			Ui.show(dialog);
			Button accept = Ui.find<Button>(dialog, "btn_accept");
			Ui.find<TextBox>(dialog, "txt_name").Text = "Dentist";
			// Typing and then clearing the name must leave Accept disabled.
			Ui.find<TextBox>(dialog, "txt_name").Text = "";
			Assert.False(accept.Enabled);
			Ui.find<TextBox>(dialog, "txt_name").Text = "Dentist";
			Ui.find<TextBox>(dialog, "txt_description").Text = "Checkup";
			accept.PerformClick();
			Assert.True(dialog.added);
			Assert.Equal("Dentist", dialog.name);
			Assert.Equal("Checkup", dialog.description);
			dialog.Close();
		}

		[Fact]
		public void AddCalendar_gives_name_and_colour_and_Dont_Add_adds_nothing()
		{
			AddCalendar dialog = new AddCalendar();
			Ui.show(dialog);
			Ui.find<TextBox>(dialog, "txt_name").Text = "Work";
			Ui.find<ComboBox>(dialog, "combo_color").SelectedIndex = 1;
			Ui.click(dialog, "btn_add");
			Assert.True(dialog.added);
			Assert.Equal("Work", dialog.cal_name);
			Assert.Equal(1, dialog.cal_color);
			dialog.Close();

			dialog = new AddCalendar();
			Ui.show(dialog);
			Ui.click(dialog, "btn_cancel");
			Assert.False(dialog.added);
			dialog.Close();
		}

		[Fact]
		public void Alarm_opens_with_its_icon_description_and_background()
		{
			Alarm alarm = new Alarm();
			alarm.description = "Appointment: Dentist";
			Ui.show(alarm);
			Assert.Equal(16, alarm.Icon.Width);
			Assert.Equal("Appointment: Dentist", Ui.find<Label>(alarm, "lbl_notification").Text);
			alarm.Close();
			// The background bitmap is read from an Images folder beside the test binaries, so it
			// must be copied there with the build.
			Assert.Equal(16, Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Images/aqua_bg.bmp").Width);
		}

		/// <summary>
		/// Start and end minutes are left at their defaults, so the dialog opens at 09:00 to 10:00;
		/// passing an empty name stands for an hour with no appointment.
		/// </summary>
		private static AppInfo open_info(string name)
		{
			AppInfo info = new AppInfo();
			info.name = name;
			info.description = "Checkup";
			info.start_hour = 9;
			info.end_hour = 10;
			info.year = 2026;
			info.month = 12;
			info.day = 14;
			info.day_name = "Monday";
			Ui.show(info);
			return info;
		}

		[Fact]
		public void AppInfo_shows_the_appointment_steps_the_alarm_and_deletes()
		{
			AppInfo info = open_info("Dentist");
			Assert.Contains("Name: Dentist\nDescription: Checkup", Ui.find<Label>(info, "lbl_details").Text);
			Assert.Equal("Start time: 09:00", Ui.find<Label>(info, "lbl_start_time").Text);
			Assert.Equal("End time: 10:00", Ui.find<Label>(info, "lbl_end_time").Text);
			Label alarm_time = Ui.find<Label>(info, "lbl_alarm_time");
			Assert.Equal("0", alarm_time.Text);
			PictureBox plus = Ui.find<PictureBox>(info, "pic_alarm_plus");
			PictureBox minus = Ui.find<PictureBox>(info, "pic_alarm_minus");

			// Stepping is expected to do nothing while the alarm box is unchecked.
			Ui.raise(plus, "OnClick");
			Assert.Equal(0, info.alarm_minute);
			Ui.find<CheckBox>(info, "chk_alarm").Checked = true;
			Assert.True(info.alarmed);
			// Each plus step climbs the scale 15, 30, 60, 120, 180 and stops at 180.
			foreach (int minutes in new int[] { 15, 30, 60, 120, 180, 180 })
			{
				Ui.raise(plus, "OnClick");
				Assert.Equal(minutes.ToString(), alarm_time.Text);
			}
			// Minus walks back down the same scale and stops at 15, not 0.
			foreach (int minutes in new int[] { 120, 60, 30, 15, 15 })
			{
				Ui.raise(minus, "OnClick");
				Assert.Equal(minutes, info.alarm_minute);
			}
			// With the alarm unchecked again, minus is ignored, so 15 stays.
			Ui.find<CheckBox>(info, "chk_alarm").Checked = false;
			Ui.raise(minus, "OnClick");
			Assert.Equal(15, info.alarm_minute);

			Ui.click(info, "btn_delete_app");
			Assert.True(info.delete_app);
			info.Close();
		}

		[Fact]
		public void AppInfo_for_an_empty_hour_says_so_and_cannot_delete()
		{
			AppInfo info = open_info("");
			Assert.Equal("No appointment starts that day at that hour.", Ui.find<Label>(info, "lbl_details").Text);
			Assert.False(Ui.find<Button>(info, "btn_delete_app").Enabled);
			info.Close();
		}

		[Fact]
		public void AppInfo_arrows_step_half_hours_within_their_bounds()
		{
			AppInfo info = open_info("Dentist");
			Action<string, string, string> step = (arrow, label, text) =>
			{
				Ui.raise(Ui.find<PictureBox>(info, arrow), "OnClick");
				Assert.Equal(text, Ui.find<Label>(info, label).Text);
			};
			// Start moves in 30-minute steps. Reaching the end at 10:00 pushes the end to 10:30,
			// and the next raise is expected to leave the start at 10:00.
			step("pic_start_top", "lbl_start_time", "Start time: 09:30");
			step("pic_start_top", "lbl_start_time", "Start time: 10:00");
			Assert.Equal("End time: 10:30", Ui.find<Label>(info, "lbl_end_time").Text);
			step("pic_start_top", "lbl_start_time", "Start time: 10:00");
			step("pic_start_bottom", "lbl_start_time", "Start time: 09:30");
			step("pic_start_bottom", "lbl_start_time", "Start time: 09:00");
			step("pic_start_bottom", "lbl_start_time", "Start time: 08:30");
			// The end moves freely upward. Stepping it down onto the start at 08:30 pulls the
			// start to 08:00, and a further step leaves the end at 08:30.
			step("pic_end_top", "lbl_end_time", "End time: 11:00");
			step("pic_end_top", "lbl_end_time", "End time: 11:30");
			step("pic_end_bottom", "lbl_end_time", "End time: 11:00");
			step("pic_end_bottom", "lbl_end_time", "End time: 10:30");
			step("pic_end_bottom", "lbl_end_time", "End time: 10:00");
			step("pic_end_bottom", "lbl_end_time", "End time: 09:30");
			step("pic_end_bottom", "lbl_end_time", "End time: 09:00");
			step("pic_end_bottom", "lbl_end_time", "End time: 08:30");
			Assert.Equal("Start time: 08:00", Ui.find<Label>(info, "lbl_start_time").Text);
			step("pic_end_bottom", "lbl_end_time", "End time: 08:30");

			// Setting the fields directly puts the start at 00:30; one step reaches 00:00, and the
			// next must stay there.
			info.start_hour = 0;
			info.start_minute = 30;
			step("pic_start_bottom", "lbl_start_time", "Start time: 00:00");
			step("pic_start_bottom", "lbl_start_time", "Start time: 00:00");
			info.Close();
		}
	}
}
