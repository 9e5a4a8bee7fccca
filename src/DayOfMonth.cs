/*
 * Wraps one day-number integer behind set_day and get_day.
 */
using System.Windows.Forms;

class DayOfMonth
{

int day_number;


public void set_day(int k)
{
day_number=k;
}
public int get_day()
{
return day_number;
}
}
