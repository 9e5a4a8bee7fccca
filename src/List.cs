/*
 * Keeps appointments in a singly linked list with two sentinel nodes: the head is position 0, real
 * entries start at position 1, and the tail links to itself so walks halt there. move_to_node
 * turns a position into a node, and insert, delete and get_node build on it. Three exporters walk
 * from head.next to the tail building text. Range errors throw OutOfRange inside a try that
 * catches it at once, so the message goes to the console and the operation carries on.
 */
using System;
using System.Windows.Forms;

internal class ListNode
  {
   public Calendar_Ver_1.Appointment data;
   public ListNode next;
   
    public ListNode()
      {    
     }
   }

internal class List
{
 private ListNode headnode;
 private ListNode tailnode;

  public List()
    {  //construct an empty list
    headnode = new ListNode();
    headnode.data = new Calendar_Ver_1.Appointment();
    tailnode = new ListNode();
    // Both sentinels get data objects because search calls data methods on the tail before
    // checking for it; tail.next = tail keeps any walk past the end on the tail.
    tailnode.data = new Calendar_Ver_1.Appointment();
    headnode.next = tailnode;
    tailnode.next = tailnode;
    }

  /// <summary>
  /// Steps k links from the head, stopping early at the tail. With 2 entries and k=5, the walk
  /// reaches the tail after 3 steps, j=3&lt;5 so OutOfRange is logged, and the tail is returned.
  /// </summary>
  public ListNode move_to_node(int k)
   {int j;
    ListNode p=headnode;
    for(j=0; (j<k) && (p !=tailnode);  j++)
      {p=p.next;}
     try 
     {if (j<k)
     {throw new OutOfRange();}
     }
     catch (Exception e)
     { Console.WriteLine("Exception :{0}",e);}
    return p;
   } 

  /// <summary>
  /// Links a_node after the node at position, making it entry position+1; position 0 inserts at the
  /// front. The successor must be copied before the predecessor is relinked, or the rest of the
  /// list is lost.
  /// </summary>
  public void insert_node(ListNode a_node, int position)
   {
    a_node.next = move_to_node(position).next;
    move_to_node(position).next = a_node;
   }

  public void delete_node(int position)
   {try 
      {if (position==0 || position > (list_length()))
      {throw new OutOfRange();}
       }
    catch (Exception e)
      { Console.WriteLine("Exception :{0}",e);}
      
    move_to_node(position);  
    // On the last of n entries, position n+1 resolves to the tail without error, so the
    // predecessor links straight to the tail.
    move_to_node(position-1).next = move_to_node(position+1);
   }

/// <summary>
/// Counts links from head to tail and subtracts the link into the tail: empty gives 1-1=0, two
/// entries give 3-1=2.
/// </summary>
public int list_length()
  {int k;
   ListNode p=headnode;
   for(k=0; p!=tailnode;k++)
     {
     p=p.next;          
      }
  return k-1;
  }
 
 /// <summary>
 /// Returns 1 if an appointment that equals k (name, date, both descriptions and alarm flag)
 /// exists, otherwise 0. The n argument is not used.
 /// </summary>
 public int search(Calendar_Ver_1.Appointment k, int n)
   {
 try {if (list_length()==0)
        {  throw new OutOfRange();}
     }
   catch (Exception e)
     { Console.WriteLine("Exception :{0}",e);}
   ListNode p=headnode.next;
   
   // Stops on the first entry whose does_not_equal returns false, or at the tail.
   for(; (p.data.does_not_equal(k)) && (p!=tailnode); p=p.next)
     {
     }
   if (p==tailnode)
     { return 0;}
   else
     {return 1;}
    }

 /// <summary>
 /// One block per entry: name, date as month/day/year without zero padding (month 3, day 7 gives
 /// 3/7/), description, day name, then start and end hours without minutes.
 /// </summary>
 public string show_list()
 {
   string mystring=""; 
   ListNode p=headnode.next;
   
   for(; p !=tailnode;  p=p.next) {
      mystring += "\n";
      mystring += p.data.get_name();
      mystring += "\nDate: ";
      mystring += p.data.get_month();       mystring +="/";
      mystring += p.data.get_day();        mystring +="/";
      mystring += p.data.get_year();
      mystring += "\nDescription: ";
      mystring += p.data.get_long_description();

      mystring += " Day: ";
      mystring += p.data.get_day_name();
      
      
      mystring += " "+p.data.get_start_hour();
      mystring += " "+p.data.get_end_hour();

}
return  mystring;}



 /// <summary>
 /// Builds iCalendar text: a fixed header, one VEVENT per entry, then END:VCALENDAR, with lines
 /// ended by \n alone.
 /// </summary>
 public string show_list_ics()
 {
   string mystring = "BEGIN:VCALENDAR\n"+"VERSION:2.0\n"+"X-WR-CALNAME:Home\n"+"PRODID:-//renvetor\\, Inc//Calendar 1.0//EN\n"+
	"X-WR-RELCALID:BC98EE02-242F-11D8-91BD-000A958A3252\n"+"X-WR-TIMEZONE:US/Pacific\n"+"CALSCALE:GREGORIAN\n"+"METHOD:PUBLISH\n"; 
   ListNode p=headnode.next;
   string month_string;
   string day_string;
   string start_hour_string;
   string start_minute_string;
   int duration_minutes;
   int uid = 0;

   for(; p !=tailnode;  p=p.next) {
      // {0:0#} pads to two digits: 7 becomes 07, 12 stays 12.
      month_string = String.Format("{0:0#}",p.data.get_month());
      day_string = String.Format("{0:0#}",p.data.get_day());
      start_hour_string = String.Format("{0:0#}",p.data.get_start_hour());
      start_minute_string = String.Format("{0:0#}",p.data.get_start_minute());
      
      // The duration in minutes, so 9:30 to 11:15 gives PT105M.
      duration_minutes = (p.data.get_end_hour() * 60 + p.data.get_end_minute()) -
        (p.data.get_start_hour() * 60 + p.data.get_start_minute());


      mystring += "BEGIN:VEVENT\n";
      mystring += "DTSTART:";
      // DTSTART is written as a local time with no zone suffix; the year is not padded.
      mystring += p.data.get_year();
      mystring += month_string;
      mystring += day_string;
      mystring += "T";
      mystring += start_hour_string;
      mystring += start_minute_string;
      mystring += "00\n";
      mystring += "DURATION:PT";
      mystring += duration_minutes;
      mystring += "M\n"; 
      mystring +="DESCRIPTION:";
      mystring += p.data.get_long_description();
      mystring +="\n";
      mystring +="SUMMARY:";
      mystring += p.data.get_name();                        
      // uid is pre-incremented, so suffixes run 1, 2, 3 in list order and change if entries are
      // reordered.
      mystring +="\nUID:BC9889BE-242F-11D8-91BD-000A958A3252-" + (++uid) + "\n";
      // DTSTAMP reuses the event's own date with a fixed time of day rather than the export time.
      mystring +="DTSTAMP:";
      mystring += p.data.get_year();
      mystring += month_string;
      mystring += day_string;
      mystring +="T185220Z\n";      
      mystring +="END:VEVENT\n"; 

}
      mystring += "END:VCALENDAR";   
return  mystring;
 }

 
   /// <summary>
   /// Writes ITEM then 15 lines per entry in a fixed order, with minutes after cal_name rather than
   /// beside the hours; anything parsing this must keep the same order.
   /// </summary>
   public string show_list_native()
 {
  ListNode p=headnode.next;   
   string mystring=""; 
   for(; p !=tailnode;  p=p.next) {
	mystring += "ITEM\n";
	mystring += p.data.get_name()+"\n";        
	mystring += p.data.get_long_description()+"\n";
	mystring += p.data.get_year()+"\n";
	mystring += p.data.get_month()+"\n";
	mystring += p.data.get_day()+"\n";
	mystring += p.data.get_day_name()+"\n";
	mystring += p.data.get_grid_position()+"\n";
	mystring += p.data.get_start_hour()+"\n";
	mystring += p.data.get_end_hour()+"\n";
	mystring += p.data.get_color()+"\n";
        mystring += p.data.get_cal_name()+"\n";
        mystring += p.data.get_start_minute()+"\n";
        mystring += p.data.get_end_minute()+"\n";
	mystring += p.data.get_alarm()+"\n";
	mystring += p.data.get_alarm_minute()+"\n";
    }
      return mystring;   
 
 }
 



  public ListNode get_headnode()
   { return headnode; }       

  /// <summary>
  /// The new head must lead to this list's tailnode, since every walk stops only on reaching it.
  /// </summary>
  public void set_headnode( ListNode a_headnode)
   { headnode = a_headnode; }

  /// <summary>
  /// Advances only while j is below the list length, so with 2 entries k=5 returns entry 2, not the
  /// tail; k=0 returns the head. list_length is recounted each step.
  /// </summary>
  public ListNode get_node( int k)
  {ListNode q = headnode;
   for (int j=0; j<k; j++)
     {
     if (j < list_length())  {     
     q = q.next;   }
     }
    return q;
   }   
}
