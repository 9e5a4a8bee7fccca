/*
 * Extends CalData with one calendar name string and its get/set pair.
 */
using System.Windows.Forms;

class WeCal:CalData
{string calname;
MonthCal cal_object; 
public void set_cal_name(string k)
 { calname = k;
 }
public string get_cal_name()
{ return calname; }

}
