/*
 * Holds one appointment's fields as private values reached only through paired get_ and set_
 * methods, which store and return each value unchanged with no range checks. The date is kept as
 * separate year, month and day integers, and each start, end and alarm time as separate hour and
 * minute integers. does_not_equal supplies the identity test and looks at name and date alone.
 */
using System.Drawing;
using System.Windows.Forms;

class AppointmentData
{private System.Drawing.Drawing2D.GraphicsPath MyPath;
 private string name;
 private string long_description;
 /// <summary>
 /// Year, month and day are independent ints, so nothing stops a month of 13 or a day of 0 from
 /// being stored.
 /// </summary>
 private int year;
 private int month;
 private int day;
 private int grid_position;
 private Color color;
 private string cal_name;
 private string day_name;
 private int start_hour;
 private int start_minute;
 private int end_hour;
 private int end_minute;
 private int alarm;
 private int alarm_minute;
 


   public string get_name()
	{return name;}

  public void set_name( string k)
	{name = k;}

  public void set_long_description(string k)
	{long_description = k;}

  public string get_long_description()
	{return long_description;}

  public void set_year(int k)
	{year = k;}

  public int get_year()
	{return year;}

  public void set_month(int k)
	{month = k;}

  public int get_month()
	{return month;}
  
  public void set_day(int k)
	{day = k;}

  public int get_day()
	{return day;}

  public void set_grid_position(int k)
	{grid_position = k;}
 
  public int get_grid_position()
	{return grid_position;}
  
  public void set_color(Color k)
	{color = k;}

  public Color get_color()
	{return color;}

  public void set_cal_name(string k)
 {cal_name = k;}

  public string get_cal_name()
 { return cal_name;}

 public void set_day_name(string k)
 { day_name = k;}

 public string get_day_name()
 { return day_name;}

 public void set_start_hour(int k)
 {start_hour = k;}

 public int get_start_hour()
 {return start_hour;}
 
 public void set_start_minute(int k)
 {start_minute = k;}

 public int get_start_minute()
 {return start_minute;}


 public void set_end_hour(int k)
 {end_hour = k;}

 public int get_end_hour()
 {return end_hour;}

 public void set_end_minute(int k)
 {end_minute = k;}

 public int get_end_minute()
 {return end_minute;}
  
 public void set_alarm(int k)
	{alarm = k;}
 public int get_alarm()
  { return alarm;}
  
 public void set_alarm_minute(int k)
{alarm_minute = k;}
 
 public int get_alarm_minute()
 {return alarm_minute;}

  
 /// <summary>
 /// Returns false only when name, year, month and day all match; every other field is ignored, so
 /// two entries with the same name and date but different start hours count as equal. Names compare
 /// by string value, case-sensitively. A null other throws NullReferenceException on the first
 /// field read.
 /// </summary>
 public bool does_not_equal(Appointment other)
  { if( (name == other.name) && (year == other.year) &&
	 (month == other.month) && (day == other.day))
	{return false;}
   else
	{return true;}
  }
}
