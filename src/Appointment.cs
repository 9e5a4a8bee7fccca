using System.Windows.Forms;

/// <summary>
/// Adds no members of its own; list nodes hold Calendar_Ver_1.Appointment instead.
/// </summary>
internal class Appointment : AppointmentData

{
  public Appointment()
   {
     
   }
}
