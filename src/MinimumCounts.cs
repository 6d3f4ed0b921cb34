/*
 * Reads a table of minimum counts keyed by size from an XML file in the startup folder into a
 * shared static dictionary, and writes that table back in the same shape. LoadMinimums empties the
 * dictionary first and then accepts the file only if it yields exactly five usable entries;
 * otherwise it installs a fixed default set of five. SaveMinimums writes whatever the dictionary
 * holds at that moment, so a save followed by a load restores the same table.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

public static class MinimumCounts
{
    /// <summary>
    /// Maps each Size attribute to its Value; LoadMinimums replaces the whole contents on every
    /// call.
    /// </summary>
    public static Dictionary<int, int> MinimumSBODsToCombine = new Dictionary<int, int>();

    public static void LoadMinimums()
    {
        string strMinimumsFile = Tools.StartupPath() + "My Minimum Counts.xml";
        XmlDocument doc = new XmlDocument();

        MinimumSBODsToCombine.Clear();

        if (File.Exists(strMinimumsFile))
        {
            try
            {
                doc.Load(strMinimumsFile);
                // Only Minimum elements directly under a Minimums root are read; any other element
                // is ignored.
                XmlNodeList nodes = doc.SelectNodes("Minimums/Minimum");
                foreach (XmlNode node in nodes)
                {
                    string strSize = "";
                    int iSize = 0;

                    string strValue = "";
                    int iValue = 0;

                    try
                    {
                        // A missing attribute throws on .Value and is swallowed, and an unparsable
                        // string makes TryParse set 0, so both cases leave the number at 0.
                        strSize = node.Attributes["Size"].Value;
                        int.TryParse(strSize, out iSize);
                    }
                    catch { }

                    try
                    {
                        strValue = node.Attributes["Value"].Value;
                        int.TryParse(strValue, out iValue);
                    }
                    catch { }

                    // Zero or negative numbers are dropped, and for a repeated Size the first
                    // entry is kept.
                    if (iSize > 0 && iValue > 0 && !MinimumSBODsToCombine.ContainsKey(iSize))
                    {
                        MinimumSBODsToCombine.Add(iSize, iValue);
                    }
                }
            }
            catch { }
        }

        // validate the load
        if (MinimumSBODsToCombine.Count != 5)
        {
            // A missing file, malformed XML, or any count other than five (say four valid rows)
            // discards everything that was loaded rather than merging it with the defaults.
            MinimumSBODsToCombine.Clear();

            // default
            MinimumSBODsToCombine.Add(2, 1);
            MinimumSBODsToCombine.Add(3, 2);
            MinimumSBODsToCombine.Add(4, 2);
            MinimumSBODsToCombine.Add(5, 3);
            MinimumSBODsToCombine.Add(6, 4);
        }
    }

    public static void SaveMinimums()
    {
        XmlDocument doc = new XmlDocument();
        XmlElement Root = doc.CreateElement("Minimums");
        doc.AppendChild(Root);

        foreach (KeyValuePair<int, int> item in MinimumSBODsToCombine)
        {
            XmlElement MinimumXml = doc.CreateElement("Minimum");
            XmlAttribute SizeXml = doc.CreateAttribute("Size");
            XmlAttribute ValueXml = doc.CreateAttribute("Value");

            SizeXml.Value = item.Key.ToString();
            ValueXml.Value = item.Value.ToString();

            MinimumXml.Attributes.Append(SizeXml);
            MinimumXml.Attributes.Append(ValueXml);
            Root.AppendChild(MinimumXml);
        }

        // Overwrites the same file LoadMinimums reads.
        doc.Save(Tools.StartupPath() + "My Minimum Counts.xml");
    }
}
