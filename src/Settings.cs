/*
 * Holds five user options as static fields and stores them in My Settings.xml under the startup
 * path. LoadSettings does nothing when the file is absent, and it leaves any option without an
 * element unchanged. SaveSettings writes every option fresh, so a load after a save returns the
 * same values.
 */
using System;
using System.Xml;
using System.IO;


public static class Settings
{
 public static bool OnTop = true;
 public static bool HighlightShowMeHowToGetIt = false;
 public static bool CheckForNewVersionOnStartup = true;
 public static bool SacrificeExceptionalSmalls = false;
 public static bool ShowUnCombinedSBODsInLBODReport = false;

 public static void LoadSettings()
 {
  string fileName = Tools.StartupPath() + "My Settings.xml";
  XmlDocument xmlDoc = new XmlDocument();

  if (File.Exists(fileName))
  {
   // The empty catch swallows any load or XPath exception, so options read before the failure keep
   // their new values and the rest stay as they were.
   try
   {
    xmlDoc.Load(fileName);

    XmlNode node = xmlDoc.SelectSingleNode("Settings/OnTop");
    if (node != null)
    {
     // TryParse writes straight into the field and sets it to false on failure, so this line
     // restores true for text such as "yes".
     if (!Boolean.TryParse(node.InnerText, out OnTop))
      OnTop = true;
    }

    node = xmlDoc.SelectSingleNode("Settings/HighlightShowMeHowToGetIt");
    if (node != null)
    {
     if (!Boolean.TryParse(node.InnerText, out HighlightShowMeHowToGetIt))
      HighlightShowMeHowToGetIt = false;
    }

    node = xmlDoc.SelectSingleNode("Settings/CheckForNewVersionOnStartup");
    if (node != null)
    {
     if (!Boolean.TryParse(node.InnerText, out CheckForNewVersionOnStartup))
      CheckForNewVersionOnStartup = true;
    }

    node = xmlDoc.SelectSingleNode("Settings/SacrificeExceptionalSmalls");
    if (node != null)
    {
     // On bad text this falls back to the field's initial value of false.
     if (!Boolean.TryParse(node.InnerText, out SacrificeExceptionalSmalls))
      SacrificeExceptionalSmalls = false;
    }

    node = xmlDoc.SelectSingleNode("Settings/ShowUnCombinedSBODsInLBODReport");
    if (node != null)
    {
     // On bad text this falls back to the field's initial value of false.
     if (!Boolean.TryParse(node.InnerText, out ShowUnCombinedSBODsInLBODReport))
      ShowUnCombinedSBODsInLBODReport = false;
    }
   }
   catch {}
  }
 }

 public static void SaveSettings()
 {
  XmlDocument xmlDoc = new XmlDocument();
  XmlElement rootNode = xmlDoc.CreateElement("Settings");
  xmlDoc.AppendChild(rootNode);

  XmlElement node = xmlDoc.CreateElement("OnTop");
  // Boolean.ToString writes True or False, which Boolean.TryParse reads back on load.
  node.InnerText = OnTop.ToString();
  rootNode.AppendChild(node);

  node = xmlDoc.CreateElement("HighlightShowMeHowToGetIt");
  node.InnerText = HighlightShowMeHowToGetIt.ToString();
  rootNode.AppendChild(node);

  node = xmlDoc.CreateElement("CheckForNewVersionOnStartup");
  node.InnerText = CheckForNewVersionOnStartup.ToString();
  rootNode.AppendChild(node);

  node = xmlDoc.CreateElement("SacrificeExceptionalSmalls");
  node.InnerText = SacrificeExceptionalSmalls.ToString();
  rootNode.AppendChild(node);

  node = xmlDoc.CreateElement("ShowUnCombinedSBODsInLBODReport");
  node.InnerText = ShowUnCombinedSBODsInLBODReport.ToString();
  rootNode.AppendChild(node);

  // Replaces any existing file at the same path LoadSettings reads.
  xmlDoc.Save(Tools.StartupPath() + "My Settings.xml");
 }
}
