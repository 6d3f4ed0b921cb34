/*
 * Keeps material prices in the MaterialCosts dictionary and stores them in "My Prices.xml" in the
 * startup folder. LoadCosts clears the dictionary and reads the Name and Price attributes of each
 * Material element. If the result does not hold exactly fifteen entries, it replaces them with
 * fifteen built-in defaults. SaveCosts writes the dictionary back in the same element and
 * attribute layout, so LoadCosts can read a saved file again.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace BODMain {
    public static class Materials {
        public static void LoadCosts() {
            string path = Tools.StartupPath() + "My Prices.xml";
            var doc = new XmlDocument();
            // Because the dictionary is cleared first, a missing or unreadable file leaves it
            // empty, and the count check below then loads the defaults.
            MaterialCosts.Clear();
            if (File.Exists(path)) {
                try {
                    doc.Load(path);

                    XmlNodeList matts = doc.SelectNodes("Materials/Material");
                    foreach (XmlNode node in matts) {
                        string matName = "";
                        string matPrice = "";
                        double price = 0;
                        try {
                            matName = node.Attributes["Name"].Value;
                        } catch {
                        }
                        try {
                            matPrice = node.Attributes["Price"].Value;
                            // If Price does not parse, TryParse leaves price at 0, so the material
                            // is still added with zero cost.
                            double.TryParse(matPrice, out price);
                        } catch {
                        }
                        // Elements with no Name are skipped, and for a repeated name the first
                        // entry is kept.
                        if (matName != "" && !MaterialCosts.ContainsKey(matName))
                            MaterialCosts.Add(matName, price);
                    }
                } catch {
                }
            }
            // Only the count is checked, so any fifteen distinct names are accepted, while
            // fourteen entries reset every price to the defaults.
            if (MaterialCosts.Count != 15) {
                MaterialCosts.Clear();
                MaterialCosts.Add("Iron", 25.00);
                MaterialCosts.Add("Dull Copper", 35.00);
                MaterialCosts.Add("Shadow Iron", 35.00);
                MaterialCosts.Add("Copper", 35.00);
                MaterialCosts.Add("Bronze", 35.00);
                MaterialCosts.Add("Golden", 50.00);
                MaterialCosts.Add("Agapite", 60.00);
                MaterialCosts.Add("Verite", 70.00);
                MaterialCosts.Add("Valorite", 80.00);
                MaterialCosts.Add("Cloth", 3.00);
                MaterialCosts.Add("Normal Leather", 20.00);
                MaterialCosts.Add("Spined Leather", 40.00);
                MaterialCosts.Add("Horned Leather", 50.00);
                MaterialCosts.Add("Barbed Leather", 80.00);
                MaterialCosts.Add("Bone", 100.00);
            }
        }
        public static void SaveCosts() {
            var doc = new XmlDocument();
            XmlElement element = doc.CreateElement("Materials");
            doc.AppendChild(element);

            foreach (KeyValuePair<string, double> item in MaterialCosts) {
                string name = item.Key;
                double price = item.Value;

                XmlElement material = doc.CreateElement("Material");

                XmlAttribute mname = doc.CreateAttribute("Name");
                XmlAttribute cost = doc.CreateAttribute("Price");
                mname.Value = name;
                // Two decimals are written, so 35 becomes "35.00".
                cost.Value = price.ToString("0.00");
                material.Attributes.Append(mname);
                material.Attributes.Append(cost);

                element.AppendChild(material);
            }
            doc.Save(Tools.StartupPath() + "My Prices.xml");
        }

        public static Dictionary<string, double> MaterialCosts = new Dictionary<string, double>();
    }
}
