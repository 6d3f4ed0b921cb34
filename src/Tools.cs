/*
 * Static helpers for the program folder path with a trailing backslash, a linear string search,
 * and error logging that writes only in debug mode.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using UO_Bulk_Order_Deeds;
using System.Timers;

public class Tools
{
    public static string StartupPath()
    {
        // Built from the program's own folder rather than the working directory, so the filter file
        // stays beside the program.
        string path = AppDomain.CurrentDomain.BaseDirectory;
        // The trailing separator lets callers append a file name directly, as Filter does.
        if (!path.EndsWith("\\"))
        {
            path += "\\";
        }
        return path;
    }

    public static bool ArrayContains(string[] strArray, string strItem)
    {
        bool returnValue = false;
        // The == comparison on strings is ordinal and case-sensitive, and an empty array returns
        // false.
        for (int i = 0; i < strArray.Length; i++)
        {
            if(strArray[i] == strItem)
            {
                returnValue = true;
                break;
            }
        }
        return returnValue;
    }

    public static void LogError(Exception objError)
    {
        if (Program.Debug)
        {
            string text = string.Format("Error: {0}\r\nSource: {1}\r\nTrace: {2}\r\n\r\n", objError.Message, objError.Source, objError.StackTrace);
            // The relative path puts DEBUG.txt in the current working directory, which may differ
            // from StartupPath.
            File.AppendAllText("DEBUG.txt", text);
        }
    }
}
