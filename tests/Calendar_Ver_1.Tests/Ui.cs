using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calendar_Ver_1.Tests
{
	/// <summary>
	/// Drives the forms as a user would: finds controls by their designer names, clicks buttons,
	/// raises the events that picture boxes, the hour grid and the timer get, and answers modal
	/// dialogs from the message loop that shows them.
	/// </summary>
	internal static class Ui
	{
		internal static T find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		internal static void click(Control form, string name)
		{
			find<Button>(form, name).PerformClick();
		}

		internal static void raise(object target, string on_event)
		{
			target.GetType().GetMethod(on_event, BindingFlags.Instance | BindingFlags.NonPublic, null,
				new Type[] { typeof(EventArgs) }, null).Invoke(target, new object[] { EventArgs.Empty });
		}

		internal static void answer<T>(Action<T> act) where T : Form
		{
			Application.AddMessageFilter(new Answer<T>(act));
		}

		/// <summary>
		/// Takes off a dialog's background Paint handler: it reads Images/ beside
		/// Application.StartupPath, which under dotnet test is the SDK's test host folder, and a
		/// paint that fails there stalls Mono's message loop.
		/// </summary>
		internal static void no_background(Form dialog)
		{
			EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events",
				BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog, null);
			events[typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)] = null;
		}

		internal static void show(Form dialog)
		{
			no_background(dialog);
			dialog.Show();
		}

		/// <summary>
		/// Waits for the first message to a shown modal T, then answers it from the message loop.
		/// Mono's Application.OpenForms loses its forms once a modal dialog has closed, so the
		/// dialog is found from its own messages.
		/// </summary>
		private class Answer<T> : IMessageFilter where T : Form
		{
			private Action<T> act;

			internal Answer(Action<T> act)
			{
				this.act = act;
			}

			public bool PreFilterMessage(ref Message message)
			{
				Control control = Control.FromHandle(message.HWnd);
				T dialog = control == null ? null : control.FindForm() as T;
				if (dialog != null && dialog.Visible && dialog.Modal)
				{
					Application.RemoveMessageFilter(this);
					no_background(dialog);
					dialog.BeginInvoke(new MethodInvoker(delegate
					{
						try { act(dialog); }
						finally { if (dialog.Visible) dialog.Close(); }
					}));
				}
				return false;
			}
		}

		/// <summary>
		/// Runs body once the main window is shown, inside its message loop as Main runs it, so
		/// that modal dialogs nest in that loop; then closes the window and throws what failed.
		/// </summary>
		internal static void run(Action<CalendarForm> body)
		{
			CalendarForm form = new CalendarForm();
			ExceptionDispatchInfo error = null;
			ThreadExceptionEventHandler handler = (sender, e) =>
			{
				if (error == null)
					error = ExceptionDispatchInfo.Capture(e.Exception);
			};
			Application.ThreadException += handler;
			form.Shown += delegate
			{
				try { body(form); }
				catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
				form.Close();
			};
			Application.Run(form);
			Application.ThreadException -= handler;
			if (error != null)
				error.Throw();
		}

		internal static Appointment add_appointment(CalendarForm form, int hour, string name, string description)
		{
			find<ListView>(form, "lst_hours").Items[hour].Selected = true;
			answer<AddAppointment>(dialog =>
			{
				find<TextBox>(dialog, "txt_name").Text = name;
				find<TextBox>(dialog, "txt_description").Text = description;
				click(dialog, "btn_accept");
			});
			click(form, "btn_add_appointment");
			return form.app_list.get_node(form.app_list.list_length()).data;
		}
	}
}
