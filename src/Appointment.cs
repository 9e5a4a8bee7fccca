using System.Windows.Forms;

/// <summary>
/// Adds no members of its own; list nodes hold this type.
/// </summary>
internal class Appointment : AppointmentData

{
  public Appointment()
   {
     
   }
}
