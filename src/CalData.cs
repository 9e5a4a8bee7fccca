/*
 * Holds calendar state: a displayed day, month and year with names, a separate current day, month
 * and year, and a day-of-month count, each behind a get/set pair. Two ArrayLists made in the
 * constructor grow through set_day and set_month, and the get_ methods hand back the lists
 * themselves, so a caller's changes show up in this object.
 */
using System.Windows.Forms;
using System.Collections;

class CalData
{
int day_number;
int month_number;
int year_number;
string month_name;
string day_name;
/// <summary>
/// Stored as given by set_dom; nothing here derives it from the month or year.
/// </summary>
int dom;
int current_day;
int current_month;
int current_year;
ArrayList days_of_week;
ArrayList month;   

public CalData()
{
days_of_week = new ArrayList();
month = new ArrayList();
}
        /// <summary>
        /// Appends one new DayOfMonth per call. The a_day_name argument is not stored, so the entry
        /// carries no name.
        /// </summary>
        public void set_day(string a_day_name)
	 {
	days_of_week.Add(new DayOfMonth());
        }

	public int get_current_day()
	 {
		return current_day;
         }
        public int get_current_year()
        {
                return current_year;
        }
        public void set_current_month( int a_month)
	{current_month= a_month;}
        public int get_current_month()
        {
                return current_month;
        }


	public void set_current_day( int a_day)
	{current_day = a_day;}
	
        public void set_current_year( int a_year)
	{current_year = a_year;}
  
	/// <summary>
	/// Seven calls in Sunday-to-Saturday order; since set_day drops the name, only the count is
	/// recorded, and the list is never cleared, so two calls leave 14 entries.
	/// </summary>
	public void set_day_x_week()
	{
	 set_day("sunday"); set_day("monday"); set_day("tuesday");set_day("wednesday");set_day("thursday");set_day("friday");set_day("saturday");
	}

	/// <summary>
	/// MonthCal derives from CalData, so each entry added here builds its own two empty lists plus
	/// month_data.
	/// </summary>
	public void set_month()
	{
	 month.Add(new MonthCal());
        }
   

	public void set_dom(int k)
	{dom = k;}

  public int get_dom()
	{return dom;}

public void set_day_name(string k)
{
    day_name=k;
}

public void set_month_number(int k)
{
month_number=k;
}



public void set_month_name(string k)
{
month_name = k;
}
public void set_year_number(int k)
{
year_number=k;
} 



public int get_year_number()
{
return year_number;
}

public int get_month_number()
{
return month_number;
}

public void set_day_number(int k)
{
day_number=k;
}
public int get_day_number()
{
return day_number;
}

public string get_day_name()
{
return day_name; 
}

public string get_month_name()
{
return month_name;
}


  	public ArrayList get_days_of_week()
	{ return days_of_week;}
	
	public ArrayList get_month()
	{ return month;}

                     }
