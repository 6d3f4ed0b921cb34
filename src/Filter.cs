/*
 * Keeps one saved bulk order deed filter in the static MyFilter and moves it to and from "My
 * Filter.xml" in the program folder. LoadFilter builds a fresh FilterInfo from the attributes of
 * the file's root element and then replaces MyFilter. SaveFilter writes every property of MyFilter
 * back as attributes of a new root element, overwriting the file. Both methods build the path with
 * Tools.StartupPath, so they read and write the same file.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

public static class Filter
{
    /// <summary>
    /// A new instance has every text setting at "[All]", Count at 0 and Enabled false, and MyFilter
    /// keeps exactly these values when LoadFilter finds no file.
    /// </summary>
    public class FilterInfo
    {
        private BODHelper.BODHelper.BODType m_BODType;
        public BODHelper.BODHelper.BODType BODType
        {
            get { return m_BODType; }
            set { m_BODType = value; }
        }

        private string m_Size = "[All]";
        public string Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        private byte m_Count = 0;
        public byte Count
        {
            get { return m_Count; }
            set { m_Count = value; }
        }

        private string m_Quality = "[All]";
        public string Quality
        {
            get { return m_Quality; }
            set { m_Quality = value; }
        }

        private string m_Material = "[All]";
        public string Material
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        private string m_Reward = "[All]";
        public string Reward
        {
            get { return m_Reward; }
            set { m_Reward = value; }
        }

        private string m_BODBook = "[All]";
        public string BODBook
        {
            get { return m_BODBook; }
            set { m_BODBook = value; }
        }

        private string m_Show = "[All]";
        public string Show
        {
            get { return m_Show; }
            set { m_Show = value; }
        }

        private string m_ShowEx = "[All]";
        public string ShowEx
        {
            get { return m_ShowEx; }
            set { m_ShowEx = value; }
        }

        private bool m_Enabled = false;
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
    }

    /// <summary>
    /// LoadFilter assigns a new instance here instead of changing this one, so a reference taken
    /// earlier keeps the old settings.
    /// </summary>
    public static FilterInfo MyFilter = new FilterInfo();

    public static void LoadFilter()
    {
        FilterInfo myFilter = new FilterInfo();
        string myFilterFile = Tools.StartupPath() + "My Filter.xml";

        //defaults
        BODHelper.BODHelper.BODType BODType = BODHelper.BODHelper.BODType.Unassigned;
        string size = "";
        string count = "";
        byte countValue = 0;
        string quality = "";
        string material = "";
        string reward = "";
        string bodBook = "";
        string show = "";
        string showEx = "";
        string enabled = "";
        // These locals stand in for any value the file lacks, so a file that exists but misses
        // attributes gives empty strings rather than "[All]", and Enabled true rather than false.
        bool bEnabled = true;

        if (File.Exists(myFilterFile))
        {
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc.Load(myFilterFile);
                // If the root element is not named MyFilter, node is null, so each attribute read
                // below throws into its own catch and leaves its default.
                XmlNode node = xmldoc.SelectSingleNode("MyFilter");
                try
                {
                    // Enum.Parse is case-sensitive here, so a name that does not exactly match a
                    // member leaves BODType Unassigned; each attribute has its own try so one
                    // absent attribute, whose indexer gives null, does not skip the rest.
                    BODType = (BODHelper.BODHelper.BODType)Enum.Parse(typeof(BODHelper.BODHelper.BODType), node.Attributes["Type"].Value);
                }
                catch{}
                try { size = node.Attributes["Size"].Value; }
                catch { }
                try {
                    count = node.Attributes["Count"].Value;
                    // TryParse sets countValue to 0 when the text is not a whole number from 0 to
                    // 255, so "300" and "abc" both load as 0.
                    byte.TryParse(count, out countValue);
                }
                catch { }
                try { quality = node.Attributes["Quality"].Value; }
                catch { }
                try { material = node.Attributes["Material"].Value; }
                catch { }
                try { reward = node.Attributes["Reward"].Value; }
                catch { }
                try { bodBook = node.Attributes["BODBook"].Value; }
                catch { }
                try { show = node.Attributes["Show"].Value; }
                catch { }
                try { showEx = node.Attributes["ShowEx"].Value; }
                catch { }
                try {
                    enabled = node.Attributes["Enabled"].Value;
                    // An absent attribute throws before TryParse and keeps true, but text that is
                    // present and not "true" or "false" in any letter case makes TryParse write
                    // false.
                    bool.TryParse(enabled, out bEnabled);
                }
                catch { }
            }
            catch
            {
            }

            // This is reached even when Load throws on malformed XML, so such a file gives
            // Unassigned, empty strings, Count 0 and Enabled true.
            myFilter.BODType = BODType;
            myFilter.Size = size;
            myFilter.Count = countValue;
            myFilter.Enabled = bEnabled;
            myFilter.Material = material;
            myFilter.Quality = quality;
            myFilter.Reward = reward;
            myFilter.BODBook = bodBook;
            myFilter.Show = show;
            myFilter.ShowEx = showEx;
        }

        MyFilter = myFilter;
    }

    public static void SaveFilter()
    {
        XmlDocument xmldoc = new XmlDocument();
        XmlElement rootNode = xmldoc.CreateElement("MyFilter");
        xmldoc.AppendChild(rootNode);

        XmlAttribute attrBODType = xmldoc.CreateAttribute("Type");
        attrBODType.Value = Enum.GetName(typeof(BODHelper.BODHelper.BODType), MyFilter.BODType);
        rootNode.Attributes.Append(attrBODType);

        XmlAttribute attrSize = xmldoc.CreateAttribute("Size");
        attrSize.Value = MyFilter.Size;
        rootNode.Attributes.Append(attrSize);

        XmlAttribute attrAmount = xmldoc.CreateAttribute("Count");
        // Count is written as decimal digits and Enabled as "True" or "False", which byte.TryParse
        // and bool.TryParse in LoadFilter read back to the same values.
        attrAmount.Value = MyFilter.Count.ToString();
        rootNode.Attributes.Append(attrAmount);

        XmlAttribute attrQuality = xmldoc.CreateAttribute("Quality");
        attrQuality.Value = MyFilter.Quality;
        rootNode.Attributes.Append(attrQuality);

        XmlAttribute attrMaterial = xmldoc.CreateAttribute("Material");
        attrMaterial.Value = MyFilter.Material;
        rootNode.Attributes.Append(attrMaterial);

        XmlAttribute attrReward = xmldoc.CreateAttribute("Reward");
        attrReward.Value = MyFilter.Reward;
        rootNode.Attributes.Append(attrReward);

        XmlAttribute attrBODBook = xmldoc.CreateAttribute("BODBook");
        attrBODBook.Value = MyFilter.BODBook;
        rootNode.Attributes.Append(attrBODBook);

        XmlAttribute attrShow = xmldoc.CreateAttribute("Show");
        attrShow.Value = MyFilter.Show;
        rootNode.Attributes.Append(attrShow);

        XmlAttribute attrShowEx = xmldoc.CreateAttribute("ShowEx");
        attrShowEx.Value = MyFilter.ShowEx;
        rootNode.Attributes.Append(attrShowEx);

        XmlAttribute attrEnabled= xmldoc.CreateAttribute("Enabled");
        attrEnabled.Value = MyFilter.Enabled.ToString();
        rootNode.Attributes.Append(attrEnabled);

        // Save replaces any existing file, and nothing here catches a failure to write, so such an
        // exception reaches the caller.
        xmldoc.Save(Tools.StartupPath() + "My Filter.xml");
    }
}
