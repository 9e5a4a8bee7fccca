/*
 * Extends CalData with its own ArrayList, created empty in the constructor.
 */
using System.Windows.Forms;
using System.Collections;

class MonthCal:CalData
{
ArrayList month_data;
public MonthCal()
  {month_data = new ArrayList();}
}
