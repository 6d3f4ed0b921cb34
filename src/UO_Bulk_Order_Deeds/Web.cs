/*
 * Downloads a text file from a fixed address and treats its first line as the latest version
 * number and the remaining lines as release notes. The method returns true only when that number
 * parses higher than the caller's version. Any network, read or parse failure is swallowed and
 * yields false. The response is closed in every case.
 */
namespace UO_Bulk_Order_Deeds
{
    using System;
    using System.IO;
    using System.Text;
    using System.Net;

    public static class Web
    {
        public static bool CheckForUpdate(string strCurrentVersion, out string strNewVersion, out string strUpdates)
        {
            bool IsValid = false;
            strNewVersion = "";
            strUpdates = "";
            HttpWebResponse resp = null;

            try
            {
                WebRequest req = WebRequest.Create(@"http://www.updates-host.example/downloads/BODVersion.txt");

                resp = (HttpWebResponse)req.GetResponse();
                Stream sr = resp.GetResponseStream();
                byte[] buffer = new byte[5 * 1024];
                // Starting at -1 makes the loop run at least once; it stops when Read returns 0 at
                // end of stream.
                int count = -1;
                string strHtml = "";
                while (count > 0 || count == -1)
                {
                    count = sr.Read(buffer, 0, buffer.Length);
                    if (count > 0)
                        strHtml += Encoding.Default.GetString(buffer, 0, count);
                }
                // Lines must be separated by CRLF; with any other line ending the whole text ends
                // up in strLines[0].
                string[] strLines = strHtml.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                if (strLines.Length > 0)
                {
                    strNewVersion = strLines[0];

                    // Equal strings are skipped. Otherwise both are compared as doubles, so "1.10"
                    // parses as 1.1 and counts as lower than "1.9". An unparsable new version
                    // becomes 0 and never reports an update.
                    if (strCurrentVersion != strNewVersion)
                    {
                        double CurrentVer = 0, NewVer = 0;

                        double.TryParse(strCurrentVersion, out CurrentVer);
                        double.TryParse(strNewVersion, out NewVer);

                        if (NewVer > CurrentVer)
                        {
                            IsValid = true;

                            // loop through the rest of the lines in the file for release notes
                            for (int iIndex = 1; iIndex < strLines.Length; ++iIndex)
                            {
                                // A newline goes only between notes, so blank lines that come
                                // before the first non-empty note add nothing.
                                if (strUpdates != "")
                                    strUpdates += Environment.NewLine;

                                strUpdates += strLines[iIndex];
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Frees the connection, also when a read throws; an open response holds it, and
                // later checks wait for it.
                if (resp != null)
                    resp.Close();
            }

            // strNewVersion holds the downloaded first line even when false is returned.
            return IsValid;
        }
    }
}
