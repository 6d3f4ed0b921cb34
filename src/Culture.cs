/*
 * Switches the current thread's culture to en-US; when Program.Debug is set, it appends the
 * culture names before and after the switch to DEBUG.txt.
 */
using System.Threading;
using System.Globalization;
using System.IO;
using UO_Bulk_Order_Deeds;


public static class Culture
{
 public static void InitCulture()
 {
  if (Program.Debug)
  {
   string s = "Old Culture: " + Thread.CurrentThread.CurrentCulture.Name + "\r\n";
   File.AppendAllText("DEBUG.txt", s);
  }

  Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

  if (Program.Debug)
  {
   string s = "New Culture: " + Thread.CurrentThread.CurrentCulture.Name + "\r\n\r\n";
   File.AppendAllText("DEBUG.txt", s);
  }
 }
}
