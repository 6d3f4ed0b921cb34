/*
 * Stores small and large BODs and works out their rewards, raw materials, gold and how smalls can
 * be grouped into larges. InitializeLists must run first. It reads LargeBODs.xml, SmallBODs.xml,
 * the point and reward tables and LBODGold.xml from the startup folder into the static lists and
 * dictionaries of BODHelper, which every later calculation reads. MyBODs loads and saves the
 * user's deeds and books as XML into MyBODs.BODs, and recomputes each deed's categories, needed
 * smalls and rewards from those tables instead of storing them. CombineAllBODs works on copies of
 * MyBODs.BODs and leaves its results in the three static combined lists, while ApplyFilter decides
 * which deeds pass the current filter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using BODMain;

namespace BODHelper {
/// <summary>
/// The static tables here are shared by every nested type and stay empty until InitializeLists
/// fills them, so reward, material and category lookups made before that find nothing and return
/// empty lists, empty strings or zero.
/// </summary>
public class BODHelper
{
	#region Declarations
	/// <summary>
	/// Display names for blacksmith BOD kinds; names are matched elsewhere as exact, case-sensitive
	/// strings, and CalculateBlacksmithRewards spells out the weapon kinds of this list literally.
	/// </summary>
	public static string[] BlacksmithBODTypes = new string[]
	{
		"Small Armor",
		"Small Weapon",
		"Large Axes",
		"Large Fencing",
		"Large Maces",
		"Large Polearms",
		"Large Swords",
		"Large Chainmail",
		"Large Platemail",
		"Large Ringmail"
	};

	/// <summary>
	/// Materials are compared as exact strings elsewhere; Iron is the only material for which
	/// CalculateBlacksmithRewards still gives rewards on weapon BODs.
	/// </summary>
	public static string[] BlacksmithMaterials = new string[]
	{
		"Iron",
		"Dull Copper",
		"Shadow Iron",
		"Copper",
		"Bronze",
		"Golden",
		"Agapite",
		"Verite",
		"Valorite"
	};

	/// <summary>
	/// Tailor larges differ by how many smalls they need (4, 5 or 6), the same count
	/// CalculateTailorRewards and the tailor point tables key on; a small counts as 1.
	/// </summary>
	public static string[] TailorBODTypes = new string[]
	{
		"Small",
		"Large 4 Part",
		"Large 5 Part",
		"Large 6 Part"
	};

	/// <summary>
	/// Cloth is special as a tailor material: GetRawMaterialsString labels a Cloth BOD's leather as
	/// Normal Leather, and CalculateTailorRewards gives nothing for a 6-part Cloth large.
	/// </summary>
	public static string[] TailorMaterials = new string[]
	{
		"Cloth",
		"Normal Leather",
		"Spined Leather",
		"Horned Leather",
		"Barbed Leather"
	};

	/// <summary>
	/// Category names as the XML Category attributes are expected to spell them; GetLBODRewardGold
	/// tests for Weapon literally.
	/// </summary>
	public static string[] BlacksmithCategories = new string[]
	{
		"Axe",
		"Fencing",
		"Mace",
		"Polearm",
		"Sword",
		"Chainmail",
		"Platemail",
		"Ringmail",
		"Weapon",
		"Helmet",
		"Shield"
	};

	/// <summary>
	/// Cloth and Footwear are tested literally: InitializeLists sorts tailor larges on Cloth, and
	/// CreateLBODsFromSBOD uses Footwear to limit which larges a small may join.
	/// </summary>
	public static string[] TailorCategories = new string[]
	{
		"Cloth",
		"Hat",
		"Footwear",
		"Bone Armor",
		"Studded Leather",
		"Female Leather",
		"Leather Set",
		"Shirt",
		"Pants",
		"Other"
	};

	/// <summary>
	/// One entry per valid blacksmith large, created with 0 ingots; the end of InitializeLists
	/// writes in the ingot total for one set of its smalls via GetIngotCount.
	/// </summary>
	public static List<BODListItem> BlacksmithLargeBODs = new List<BODListItem>();
	/// <summary>
	/// Small blacksmith BODs whose SmallBODs.xml Category contains "armor" but not "weapon"; ingot
	/// lookups search this list before the weapon list.
	/// </summary>
	public static List<BODListItem> BlacksmithSmallArmorBODs = new List<BODListItem>();
	/// <summary>
	/// Small blacksmith BODs whose Category contains "weapon" in any letter case.
	/// </summary>
	public static List<BODListItem> BlacksmithSmallWeaponBODs = new List<BODListItem>();
	/// <summary>
	/// Small tailor BODs with a Cloth amount above zero, even when they also list leather.
	/// </summary>
	public static List<BODListItem> TailorSmallClothBODs = new List<BODListItem>();
	/// <summary>
	/// Small tailor BODs with no cloth but some leather; these are the only small entries whose
	/// bone count the lookups read.
	/// </summary>
	public static List<BODListItem> TailorSmallLeatherBODs = new List<BODListItem>();
	/// <summary>
	/// Tailor larges of 4 smalls whose categories include Cloth; their cloth, leather and bone
	/// totals are summed from their smalls at the end of InitializeLists.
	/// </summary>
	public static List<BODListItem> TailorLarge4PartClothBODs = new List<BODListItem>();
	/// <summary>
	/// Tailor larges of 4 smalls without the Cloth category.
	/// </summary>
	public static List<BODListItem> TailorLarge4PartLeatherBODs = new List<BODListItem>();
	/// <summary>
	/// Tailor larges of 5 smalls with the Cloth category.
	/// </summary>
	public static List<BODListItem> TailorLarge5PartClothBODs = new List<BODListItem>();
	/// <summary>
	/// Tailor larges of 5 smalls without the Cloth category.
	/// </summary>
	public static List<BODListItem> TailorLarge5PartLeatherBODs = new List<BODListItem>();
	/// <summary>
	/// Every tailor large of 6 smalls, whatever its categories; larges of other sizes appear only
	/// in TailorLarges.
	/// </summary>
	public static List<BODListItem> TailorLarge6PartBODs = new List<BODListItem>();

	/// <summary>
	/// Pairs each blacksmith large's display name with the LargeBODs.xml element that lists its
	/// items, plus its categories; only map items with both names set are kept.
	/// </summary>
	public static List<XMLMapItem> BlacksmithLargeXMLMap = new List<XMLMapItem>();
	/// <summary>
	/// Same map for tailor larges, read from the Tailor branch of the map.
	/// </summary>
	public static List<XMLMapItem> TailorLargeXMLMap = new List<XMLMapItem>();

	/// <summary>
	/// Keyed by both material names and BOD names; CalculateBlacksmithRewards adds the value for
	/// each of the two keys it finds. Only positive values are stored.
	/// </summary>
	public static Dictionary<string, int> BlacksmithPointTable = new Dictionary<string, int>();
	/// <summary>
	/// Tailor point values by material for small BODs, from rows with Quantity 1.
	/// </summary>
	public static Dictionary<string, int> Tailor1PointTable = new Dictionary<string, int>();
	/// <summary>
	/// Tailor point values by material for 4-part larges.
	/// </summary>
	public static Dictionary<string, int> Tailor4PointTable = new Dictionary<string, int>();
	/// <summary>
	/// Tailor point values by material for 5-part larges.
	/// </summary>
	public static Dictionary<string, int> Tailor5PointTable = new Dictionary<string, int>();
	/// <summary>
	/// Tailor point values by material for 6-part larges.
	/// </summary>
	public static Dictionary<string, int> Tailor6PointTable = new Dictionary<string, int>();

	/// <summary>
	/// Master reward bands; the calculators hand out copies, so adjusting a result's chance never
	/// changes these entries.
	/// </summary>
	public static List<RewardItem> BlacksmithRewards = new List<RewardItem>();
	/// <summary>
	/// Master tailor reward bands, copied out in the same way.
	/// </summary>
	public static List<RewardItem> TailorRewards = new List<RewardItem>();

	/// <summary>
	/// Valid larges from LargeBODs.xml with the names of the smalls each needs; GetSmallList, the
	/// category lookups and the LBOD builders read this list.
	/// </summary>
	public static List<LargeXMLItem> BlacksmithLarges = new List<LargeXMLItem>();
	/// <summary>
	/// Tailor counterpart of BlacksmithLarges.
	/// </summary>
	public static List<LargeXMLItem> TailorLarges = new List<LargeXMLItem>();

	/// <summary>
	/// Gold paid for a completed blacksmith large, matched by GetLBODRewardGold on category, size,
	/// quality and, for non-weapon larges, material.
	/// </summary>
	public static List<LBODGold> BlacksmithLBODGold = new List<LBODGold>();
	/// <summary>
	/// Gold rows for tailor larges, matched on part count, material, size and quality.
	/// </summary>
	public static List<LBODGold> TailorLBODGold = new List<LBODGold>();

	/// <summary>
	/// Null until CombineAllBODs runs; then holds copies of the user's larges with the smalls it
	/// placed in them.
	/// </summary>
	public static List<LBOD> LBODsCombined = null;
	/// <summary>
	/// Larges that CombineAllBODs builds from leftover smalls, kept only when enough smalls landed
	/// in them.
	/// </summary>
	public static List<LBOD> LBODsCombinedEx = null;
	/// <summary>
	/// Smalls CombineAllBODs could not place, plus smalls split back out of built larges that fell
	/// short.
	/// </summary>
	public static List<SBOD> SBODsCombined = null;
	#endregion

	#region Reward Gold Object
	// Stores reward gold
	public class LBODGold
	{
		private string m_Category = "";
		/// <summary>
		/// Compared directly with an LBOD's TotalCount, so it holds the deed's item count and not a
		/// number of smalls.
		/// </summary>
		private byte m_BODSize = 0;
		/// <summary>
		/// Only "Exceptional" and "Normal" can match in GetLBODRewardGold; any other text leaves
		/// the row unused.
		/// </summary>
		private string m_Quality = "";
		private string m_Material = "";
		/// <summary>
		/// Number of smalls the large needs; for blacksmith rows it is checked only on
		/// Weapon-category rows.
		/// </summary>
		private int m_SBODCount = 0;
		private int m_Gold = 0;

		public string Category
		{
			get { return m_Category; }
			set { m_Category = value; }
		}

		public byte BODSize
		{
			get { return m_BODSize; }
			set { m_BODSize = value; }
		}

		public string Quality
		{
			get { return m_Quality; }
			set { m_Quality = value; }
		}

		public string Material
		{
			get { return m_Material; }
			set { m_Material = value; }
		}

		public int SBODCount
		{
			get { return m_SBODCount; }
			set { m_SBODCount = value; }
		}

		public int Gold
		{
			get { return m_Gold; }
			set { m_Gold = value; }
		}

		// Constructor
		public LBODGold()
		{
			m_Category = "";
			m_BODSize = 0;
			m_Quality = "";
			m_Material = "";
			m_SBODCount = 0;
			m_Gold = 0;
		}

		// Constructor
		public LBODGold(string strCategory, byte bytBODSize,
			string strQuality, string strMaterial, int intSBODCount, int intGold)
		{
			m_Category = strCategory;
			m_BODSize = bytBODSize;
			m_Quality = strQuality;
			m_Material = strMaterial;
			m_SBODCount = intSBODCount;
			m_Gold = intGold;
		}

		// Constructor - For Tailoring only
		public LBODGold(byte bytBODSize,
			string strQuality, string strMaterial, int intSBODCount, int intGold)
		{
			// Tailor rows carry an empty category; GetLBODRewardGold never reads Category for
			// tailor larges.
			m_Category = "";
			m_BODSize = bytBODSize;
			m_Quality = strQuality;
			m_Material = strMaterial;
			m_SBODCount = intSBODCount;
			m_Gold = intGold;
		}
	}
	#endregion

	#region XML Map Item Object
	// Stores XML Map item
	public class XMLMapItem
	{
		private string m_LBODName = "";
		private string m_XMLName = "";
		/// <summary>
		/// Starts as an empty array, so code can loop over it without a null check.
		/// </summary>
		private string[] m_Categories = new string[0];

		public string LBODName
		{
			get { return m_LBODName; }
			set { m_LBODName = value; }
		}

		public string XMLName
		{
			get { return m_XMLName; }
			set { m_XMLName = value; }
		}

		public string[] Categories
		{
			get { return m_Categories; }
			set { m_Categories = value; }
		}

		public XMLMapItem()
		{
			m_LBODName = "";
			m_XMLName = "";
			m_Categories = new string[0];
		}

		public XMLMapItem(string strName,
			string strXMLName, string strCategories)
		{
			m_LBODName = strName;
			m_XMLName = strXMLName;
			// Splits on commas and drops empty entries but keeps spaces, so "Cloth,,Hat" gives two
			// categories and "Cloth, Hat" gives "Cloth" and " Hat"; a null string throws here.
			m_Categories = strCategories.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
		}
	}
	#endregion

	#region BOD List Item Object
	// Stores BOD list item
	public class BODListItem
	{
		private string m_Name = "";
		/// <summary>
		/// Ingots for one item; the raw-material lookups multiply it by a BOD's TotalCount, and for
		/// larges it holds the sum over one set of smalls.
		/// </summary>
		private int m_Ingots = 0;
		/// <summary>
		/// Cloth for one item, multiplied by TotalCount in the same way.
		/// </summary>
		private int m_Cloth = 0;
		/// <summary>
		/// Leather for one item; for larges it is the sum over the leather smalls.
		/// </summary>
		private int m_Leather = 0;
		/// <summary>
		/// Bones for one item; only leather smalls add to it in the large totals.
		/// </summary>
		private int m_Bones = 0;
		/// <summary>
		/// Category names matched by ApplyFilter and the gold lookup.
		/// </summary>
		private string[] m_Categories = new string[0];

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public int Ingots
		{
			get { return m_Ingots; }
			set { m_Ingots = value; }
		}

		public int Cloth
		{
			get { return m_Cloth; }
			set { m_Cloth = value; }
		}

		public int Leather
		{
			get { return m_Leather; }
			set { m_Leather = value; }
		}

		public int Bones
		{
			get { return m_Bones; }
			set { m_Bones = value; }
		}

		public string[] Categories
		{
			get { return m_Categories; }
			set { m_Categories = value; }
		}

		// Constructor
		public BODListItem()
		{
			m_Name = "";
			m_Ingots = 0;

			m_Categories = new string[0];
		}

		// Constructor
		public BODListItem(string strName, int intIngots, string strCategories)
		{
			m_Name = strName;
			m_Ingots = intIngots;
			// Same comma splitting as XMLMapItem, so a blank Category attribute leaves no
			// categories.
			m_Categories = strCategories.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
		}

		// Constructor
		public BODListItem(string strName, int intIngots, string[] strCategories)
		{
			m_Name = strName;
			m_Ingots = intIngots;
			// Keeps the caller's array itself, so blacksmith larges in BlacksmithLargeBODs share
			// the array held by their XMLMapItem.
			m_Categories = strCategories;
		}

		// Constructor
		public BODListItem(string strName, int intCloth, int intLeather, int intBones, string strCategories)
		{
			m_Name = strName;
			m_Cloth = intCloth;
			m_Leather = intLeather;
			m_Bones = intBones;
			m_Categories = strCategories.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
		}

		// Constructor
		public BODListItem(string strName, int intCloth, int intLeather, int intBones, string[] strCategories)
		{
			m_Name = strName;
			m_Cloth = intCloth;
			m_Leather = intLeather;
			m_Bones = intBones;
			// Shares the caller's array, as in the ingot constructor.
			m_Categories = strCategories;
		}
	}
	#endregion

	#region Reward Item Object
	// Stores reward item
	public class RewardItem
	{
		private string m_Name = "";
		/// <summary>
		/// A reward applies when a score lies between MinimumPoints and MaximumPoints, both ends
		/// included.
		/// </summary>
		private double m_MinimumPoints = 0.0;
		private double m_MaximumPoints = 0.0;
		/// <summary>
		/// Chance shown to the user; CalculateBlacksmithRewards may raise a copy's 40 to 45.
		/// </summary>
		private byte m_PercentChance = 0;
		
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public double MinimumPoints
		{
			get { return m_MinimumPoints; }
			set { m_MinimumPoints = value; }
		}

		public double MaximumPoints
		{
			get { return m_MaximumPoints; }
			set { m_MaximumPoints = value; }
		}

		public byte PercentChance
		{
			get { return m_PercentChance; }
			set { m_PercentChance = value; }
		}

		// Constructor
		public RewardItem()
		{
			m_Name = "";
			m_MinimumPoints = 0.0;
			m_MaximumPoints = 0.0;
			m_PercentChance = 0;
		}

		// Constructor
		public RewardItem(string strName,
			double dblMinimumPoints, double dblMaximumPoints, byte bytPercentChance)
		{
			m_Name = strName;
			m_MinimumPoints = dblMinimumPoints;
			m_MaximumPoints = dblMaximumPoints;
			m_PercentChance = bytPercentChance;
		}

		// Return copy of self
		public RewardItem Copy()
		{
			// Field-by-field copy, needed because the calculators change PercentChance on their
			// results and must not touch the master tables.
			RewardItem objRewardItem = new RewardItem();
			objRewardItem.Name = this.m_Name;
			objRewardItem.MinimumPoints = this.m_MinimumPoints;
			objRewardItem.MaximumPoints = this.m_MaximumPoints;
			objRewardItem.PercentChance = this.m_PercentChance;
			return objRewardItem;
		}

		// Return a string format of self
		public override string ToString()
		{
			// Gives e.g. "Name (30%)"; GetRewardsString joins these, while ApplyFilter compares
			// only Name.
			string result = string.Format("{0} ({1}%)",
				this.Name, this.PercentChance);
			return result;
		}

		// Return a string format of self (includes points)
		public string ToDebugString()
		{
			// Passes a string array as the format arguments, giving e.g. "Name (30%): 150 to 299".
			string result = string.Format("{0} ({1}%): {2} to {3}",
				new string[] 
				{
					this.m_Name, this.m_PercentChance.ToString(),
					this.m_MinimumPoints.ToString(), this.m_MaximumPoints.ToString()
				});
			return result;
		}
	}
	#endregion

	#region Large XML Item Object
	// Stores information for a large XML item (stored in LargeBODs.xml)
	public class LargeXMLItem
	{
		private string m_DisplayName = "";
		private string m_XMLName = "";
		/// <summary>
		/// Names of the small BODs that make up this large, in file order; their count is the
		/// large's part count.
		/// </summary>
		private List<string> m_Items = new List<string>();
		/// <summary>
		/// Shared by reference with the map item and with any BOD given these categories.
		/// </summary>
		private string[] m_Categories = new string[0];

		public string DisplayName
		{
			get { return m_DisplayName; }
			set { m_DisplayName = value; }
		}

		public string XMLName
		{
			get { return m_XMLName; }
			set { m_XMLName = value; }
		}

		public List<string> Items
		{
			get { return m_Items; }
			set { m_Items = value; }
		}

		public string[] Categories
		{
			get { return m_Categories; }
			set { m_Categories = value; }
		}

		// Validate the fields of the object
		public bool Validate()
		{
			// Categories are not checked, so a large with no categories still passes as long as it
			// has names and at least one item.
			bool result = true;

			if (m_DisplayName == "") { result = false; }
			if (m_XMLName == "") { result = false; }
			if (m_Items.Count == 0) { result = false; }

			return result;
		}
	}
	#endregion

	#region BOD Book Object
	public class BODBook
	{
		/// <summary>
		/// Key stored in BOD.BODBook; Name is only looked up for display.
		/// </summary>
		private string m_ID = "";
		private string m_Name = "";

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public BODBook()
		{
			m_ID = "";
			m_Name = "";
		}

		public BODBook(string strID, string strName)
		{
			m_ID = strID;
			m_Name = strName;
		}
	}
	#endregion

	#region BOD Object
	// Defines a BOD (base class)
	public class BOD
	{
		#region Private Variables
		/// <summary>
		/// Generated deeds get a new GUID string; lookups and deletes match on it, and Save skips
		/// any BOD whose ID is empty.
		/// </summary>
		private string m_ID = "";
		/// <summary>
		/// While Unassigned, CalculateRewards and GetRawMaterialsString do nothing, giving no
		/// rewards and an empty string.
		/// </summary>
		private BODType m_Type = BODType.Unassigned;
		private bool m_Exceptional = false;
		private string m_Material = "";
		private string m_Name = "";
		/// <summary>
		/// Items per deed; stored as a byte, so LoadBODs reads a value above 255 as 0.
		/// </summary>
		private byte m_TotalCount = 0;
		/// <summary>
		/// ID of a BODBook, not its name; ToString resolves it.
		/// </summary>
		private string m_BODBook = "";
		private List<RewardItem> m_Rewards = new List<RewardItem>();
		private byte m_RewardPercentChance = 0;
		/// <summary>
		/// Set by name from the larges or small lists; ApplyFilter, CreateLBODsFromSBOD and the
		/// gold lookup read it.
		/// </summary>
		private string[] m_Categories = new string[0];
		#endregion

		#region Public Variables
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public BODType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		public bool Exceptional
		{
			get { return m_Exceptional; }
			set { m_Exceptional = value; }
		}

		public string Material
		{
			get { return m_Material; }
			set { m_Material = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public byte TotalCount
		{
			get { return m_TotalCount; }
			set { m_TotalCount = value; }
		}

		public string BODBook
		{
			get { return m_BODBook; }
			set { m_BODBook = value; }
		}

		public List<RewardItem> Rewards
		{
			get { return m_Rewards; }
			set { m_Rewards = value; }
		}

		public byte RewardPercentChance
		{
			get { return m_RewardPercentChance; }
			set { m_RewardPercentChance = value; }
		}

		public string[] Categories
		{
			get { return m_Categories; }
			set { m_Categories = value; }
		}
		#endregion

		// Resets and recalculates rewards given the magic formulas
		public virtual void CalculateRewards()
		{
			m_Rewards.Clear();

			// Blacksmith BODs are scored by material and by name; an Unassigned type leaves the
			// list empty.
			switch (m_Type)
			{
				case BODType.Blacksmith:
					m_Rewards = CalculateBlacksmithRewards(
						m_TotalCount, m_Exceptional, m_Material, m_Name);
					break;
				// Small tailor BODs always count as 1 part, which selects Tailor1PointTable.
				case BODType.Tailor:
					m_Rewards = CalculateTailorRewards(m_TotalCount,
						m_Exceptional, m_Material, 1);
					break;
			}
		}

		// Returns reward list as a formatted string
		public string GetRewardsString()
		{
			return GetRewardsString(true);
		}

		public string GetRewardsString(bool bolShowGold)
		{
			string result = "";

			// Joins reward texts with "; ", e.g. "A (30%); B (10%)"; an empty reward list gives an
			// empty string.
			for (int i = 0; i < this.Rewards.Count; i++)
			{
				if (result != "") { result += "; "; }
				result += this.Rewards[i].ToString();
			}

			// For a large with RewardGold 12500 and gold shown, the text ends "; 12,500 Gold";
			// zero gold is left out.
			if (this is LBOD)
			{
				if (bolShowGold)
				{
					LBOD objLBOD = (LBOD)this;
					if (objLBOD.RewardGold > 0)
					{
						if (result != "") { result += "; "; }
						result += string.Format("{0} Gold", objLBOD.RewardGold.ToString("#,0"));
					}
				}
			}

			return result;
		}

		// Returns value of the raw materials for this BOD
		public int GetRawMaterialsCost()
		{
			// Prices the text from GetRawMaterialsString rather than recounting, so both always
			// agree on amounts and labels.
			int result = 0;

			// Drops the thousands separators GetRawMaterialsString writes, so "Iron: 1,500"
			// becomes "Iron: 1500" and parses.
			string strRawMaterials = GetRawMaterialsString().Replace(",", "");
			string[] strSeparators = new string[] { "; " };
			string[] strPairs = strRawMaterials.Split(strSeparators,
				StringSplitOptions.RemoveEmptyEntries);

			for (int i = 0; i < strPairs.Length; i++)
			{
				// Each pair is "Name: count"; a pair that does not split into exactly two parts,
				// or whose name has no entry in Materials.MaterialCosts, adds nothing.
				string[] strValues = strPairs[i].Split(new string[] { ": " },
					StringSplitOptions.RemoveEmptyEntries);
				if (strValues.Length == 2)
				{
					if (Materials.MaterialCosts.ContainsKey(strValues[0]))
					{
						int intTempCount = 0;
						// A count that fails to parse stays 0 and adds nothing.
						int.TryParse(strValues[1], out intTempCount);
						// Unit cost times count, cast to int for each pair; e.g. 300 units at a
						// cost of 5 add 1500.
						result += (int)(Materials.MaterialCosts[strValues[0]] * intTempCount);
					}
				}
			}

			return result;
		}

		// Returns raw materials as a formatted string
		public string GetRawMaterialsString()
		{
			string result = "";
			bool bolContinue = false;

			// Builds "Material: amount" pairs from the static small and large lists, matching this
			// BOD by exact name.
			switch (m_Type)
			{
				case BODType.Blacksmith:
					int intResult = 0;

					// Smalls look in the armor list first and try the weapon list only when armor
					// had no entry with the name.
					if (this is SBOD)
					{
						for (int i = 0; i < BlacksmithSmallArmorBODs.Count; i++)
						{
							if (this.m_Name == BlacksmithSmallArmorBODs[i].Name)
							{
								bolContinue = true;
								// e.g. TotalCount 15 and 18 ingots per item give 270, written as
								// "Copper: 270" for a Copper BOD.
								intResult = this.m_TotalCount * BlacksmithSmallArmorBODs[i].Ingots;
								break;
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < BlacksmithSmallWeaponBODs.Count; i++)
							{
								if (this.m_Name == BlacksmithSmallWeaponBODs[i].Name)
								{
									intResult = this.m_TotalCount * BlacksmithSmallWeaponBODs[i].Ingots;
									break;
								}
							}
						}
					}
					else if (this is LBOD)
					{
						// Large ingots are the per-set totals from InitializeLists, so TotalCount
						// 20 with 60 per set gives "1,200".
						for (int i = 0; i < BlacksmithLargeBODs.Count; i++)
						{
							if (this.m_Name == BlacksmithLargeBODs[i].Name)
							{
								intResult = this.m_TotalCount * BlacksmithLargeBODs[i].Ingots;
								break;
							}
						}
					}

					// Nothing is written when no list held the name or the total is 0, leaving an
					// empty string that GetRawMaterialsCost prices at 0.
					if (intResult > 0)
					{
						result = string.Format("{0}: {1}", this.m_Material, intResult.ToString("#,0"));
					}
					break;
				case BODType.Tailor:
					int intClothResult = 0;
					int intLeatherResult = 0;
					int intBonesResult = 0;

					// Cloth smalls count only cloth; leather smalls count leather and bones.
					if (this is SBOD)
					{
						for (int i = 0; i < TailorSmallClothBODs.Count; i++)
						{
							if (this.m_Name == TailorSmallClothBODs[i].Name)
							{
								bolContinue = true;
								intClothResult = this.m_TotalCount * TailorSmallClothBODs[i].Cloth;
								break;
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < TailorSmallLeatherBODs.Count; i++)
							{
								if (this.m_Name == TailorSmallLeatherBODs[i].Name)
								{
									intLeatherResult = this.m_TotalCount * TailorSmallLeatherBODs[i].Leather;
									intBonesResult = this.m_TotalCount * TailorSmallLeatherBODs[i].Bones;
									break;
								}
							}
						}
					}
					else if (this is LBOD)
					{
						// Larges are tried in the order 4-part cloth, 4-part leather, 5-part
						// cloth, 5-part leather, 6-part; the first list holding the name decides
						// which amounts are counted.
						for (int i = 0; i < TailorLarge4PartClothBODs.Count; i++)
						{
							if (this.m_Name == TailorLarge4PartClothBODs[i].Name)
							{
								bolContinue = true;
								intClothResult = this.m_TotalCount * TailorLarge4PartClothBODs[i].Cloth;
								intLeatherResult = this.m_TotalCount * TailorLarge4PartClothBODs[i].Leather;
								break;
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < TailorLarge4PartLeatherBODs.Count; i++)
							{
								if (this.m_Name == TailorLarge4PartLeatherBODs[i].Name)
								{
									bolContinue = true;
									intLeatherResult = this.m_TotalCount * TailorLarge4PartLeatherBODs[i].Leather;
									break;
								}
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < TailorLarge5PartClothBODs.Count; i++)
							{
								if (this.m_Name == TailorLarge5PartClothBODs[i].Name)
								{
									bolContinue = true;
									intClothResult = this.m_TotalCount * TailorLarge5PartClothBODs[i].Cloth;
									intLeatherResult = this.m_TotalCount * TailorLarge5PartClothBODs[i].Leather;
									break;
								}
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < TailorLarge5PartLeatherBODs.Count; i++)
							{
								if (this.m_Name == TailorLarge5PartLeatherBODs[i].Name)
								{
									bolContinue = true;
									intLeatherResult = this.m_TotalCount * TailorLarge5PartLeatherBODs[i].Leather;
									intBonesResult = this.m_TotalCount * TailorLarge5PartLeatherBODs[i].Bones;
									break;
								}
							}
						}
						if (!bolContinue)
						{
							for (int i = 0; i < TailorLarge6PartBODs.Count; i++)
							{
								if (this.m_Name == TailorLarge6PartBODs[i].Name)
								{
									intLeatherResult = this.m_TotalCount * TailorLarge6PartBODs[i].Leather;
									intBonesResult = this.m_TotalCount * TailorLarge6PartBODs[i].Bones;
									break;
								}
							}
						}
					}

					// Parts join with "; " in the order cloth, leather, bone, e.g. "Cloth: 200;
					// Normal Leather: 40" or "Spined Leather: 120; Bone: 30".
					if (intClothResult > 0)
					{
						result = string.Format("Cloth: {0}", intClothResult.ToString("#,0"));
					}
					if (intLeatherResult > 0)
					{
						if (result != "") { result += "; "; }
						// A Cloth BOD's Material names its cloth, so its leather is labelled
						// Normal Leather; other BODs label leather with their own material.
						if (this.m_Material == "Cloth")
						{
							result += string.Format("Normal Leather: {0}", intLeatherResult.ToString("#,0"));
						}
						else
						{
							result += string.Format("{0}: {1}", this.m_Material, intLeatherResult.ToString("#,0"));
						}
					}
					if (intBonesResult > 0)
					{
						if (result != "") { result += "; "; }
						result += string.Format("Bone: {0}", intBonesResult.ToString("#,0"));
					}
					break;
			}

			return result;
		}

		// Returns BOD as a formatted string
		public override string ToString()
		{
			string result = "{0} {1} {2} {3}{4}";
			string strBODBook = "";
			int i;

			// Resolves the stored book ID by scanning MyBODs.BODBooks; an empty or unknown ID
			// leaves the book part out.
			for (i = 0; i < MyBODs.BODBooks.Count; i++)
			{
				if (MyBODs.BODBooks[i].ID == this.BODBook)
				{
					strBODBook = MyBODs.BODBooks[i].Name;
					break;
				}
			}

			// Gives e.g. "20 Exceptional Valorite Large Swords (Book: Main)"; the string array
			// serves as the format arguments.
			result = string.Format(result,
				new string[] { this.TotalCount.ToString(), (this.Exceptional ? "Exceptional" : "Normal"),
					this.Material, this.Name, (strBODBook != "" ? " (Book: " + strBODBook + ")" : "") });

			return result;
		}
	}
	#endregion

	#region SBOD Object
	public class SBOD:BOD
	{
		/// <summary>
		/// Items already made toward TotalCount; SBODCanFillLBOD and BODIsFilled treat the small as
		/// done only when the two are equal.
		/// </summary>
		private byte m_CompletedCount = 0;

		public byte CompletedCount
		{
			get { return m_CompletedCount; }
			set { m_CompletedCount = value; }
		}

		// Returns a copy of this object
		public SBOD Copy()
		{
			// The copy gets a fresh GUID, so a Delete by ID on a combined list removes only the
			// copy; categories and rewards are copied rather than shared.
			SBOD result = new SBOD();
			result.BODBook = this.BODBook;
			result.CompletedCount = this.CompletedCount;
			result.Exceptional = this.Exceptional;
			result.ID = Guid.NewGuid().ToString();
			result.Material = this.Material;
			result.Name = this.Name;
			result.TotalCount = this.TotalCount;
			result.Type = this.Type;
			result.Categories = new string[this.Categories.Length];
			System.Array.Copy(this.Categories, result.Categories, this.Categories.Length);
			for (int i = 0; i < this.Rewards.Count; i++)
			{
				result.Rewards.Add(this.Rewards[i].Copy());
			}

			return result;
		}
	}
	#endregion

	#region LBOD Object
	public class LBOD:BOD
	{
		/// <summary>
		/// Names of the smalls already added to this large; SBODCanFillLBOD refuses a second small
		/// of the same name.
		/// </summary>
		private List<string> m_CombinedSBODs = new List<string>();
		/// <summary>
		/// Names of the smalls this large requires, filled by GetSmallList; its count is the part
		/// count used for points and gold.
		/// </summary>
		private List<string> m_NeededSBODs = new List<string>();
		/// <summary>
		/// Gold for completing it, set at the end of CalculateRewards through GetLBODRewardGold.
		/// </summary>
		private int m_RewardGold = 0;

		public List<string> CombinedSBODs
		{
			get { return m_CombinedSBODs; }
			set { m_CombinedSBODs = value; }
		}

		public List<string> NeededSBODs
		{
			get { return m_NeededSBODs; }
			set { m_NeededSBODs = value; }
		}

		public int RewardGold
		{
			get { return m_RewardGold; }
			set { m_RewardGold = value; }
		}

		// Returns a copy of this object
		public LBOD Copy()
		{
			// Fresh GUID, and the two name lists are copied entry by entry, so CombineAllBODs can
			// add smalls to a copy without changing the user's large.
			LBOD result = new LBOD();
			result.BODBook = this.BODBook;
			result.Exceptional = this.Exceptional;
			result.ID = Guid.NewGuid().ToString();
			result.Material = this.Material;
			result.Name = this.Name;
			result.TotalCount = this.TotalCount;
			result.Type = this.Type;
			result.Categories = new string[this.Categories.Length];
			result.RewardGold = this.RewardGold;
			System.Array.Copy(this.Categories, result.Categories, this.Categories.Length);
			for (int i = 0; i < this.Rewards.Count; i++)
			{
				result.Rewards.Add(this.Rewards[i].Copy());
			}
			for (int i = 0; i < this.CombinedSBODs.Count; i++)
			{
				result.CombinedSBODs.Add(this.CombinedSBODs[i]);
			}
			for (int i = 0; i < this.NeededSBODs.Count; i++)
			{
				result.NeededSBODs.Add(this.NeededSBODs[i]);
			}
			return result;
		}

		// Pull and init Small list from XML information
		public void GetSmallList()
		{
			// Cleared first so repeated calls do not append twice; a Name found in no large leaves
			// it empty, giving 0 parts in the point and gold lookups and making BODIsFilled false.
			NeededSBODs.Clear();

			switch (this.Type)
			{
				case BODType.Blacksmith:
					// Only the first large whose display name equals this Name supplies the list.
					for (int i = 0; i < BlacksmithLarges.Count; i++)
					{
						if (BlacksmithLarges[i].DisplayName == this.Name)
						{
							for (int x = 0; x < BlacksmithLarges[i].Items.Count; x++)
							{
								NeededSBODs.Add(BlacksmithLarges[i].Items[x]);
							}
							break;
						}
					}
					break;
				case BODType.Tailor:
					for (int i = 0; i < TailorLarges.Count; i++)
					{
						if (TailorLarges[i].DisplayName == this.Name)
						{
							for (int x = 0; x < TailorLarges[i].Items.Count; x++)
							{
								NeededSBODs.Add(TailorLarges[i].Items[x]);
							}
							break;
						}
					}
					break;
			}
		}

		// Resets and recalculates rewards given the magic formulas
		public override void CalculateRewards()
		{
			// Needs GetSmallList to have run first: tailor points depend on NeededSBODs.Count (a
			// 5-part large uses Tailor5PointTable), and the gold lookup reads that count and
			// Categories.
			this.Rewards.Clear();

			switch (this.Type)
			{
				case BODType.Blacksmith:
					this.Rewards = CalculateBlacksmithRewards(this.TotalCount,
						this.Exceptional, this.Material, this.Name);
					break;
				case BODType.Tailor:
					this.Rewards = CalculateTailorRewards(this.TotalCount,
						this.Exceptional, this.Material, this.m_NeededSBODs.Count);
					break;
			}

			m_RewardGold = GetLBODRewardGold(this);
		}

		// Returns CombinedSBODs list as a formatted string
		public string GetCombinedListString()
		{
			// Joins the combined small names with "; ", or returns an empty string when none are
			// combined.
			string strResult = "";

			for (int i = 0; i < this.CombinedSBODs.Count; i++)
			{
				if (strResult != "") { strResult += "; "; }
				strResult += this.CombinedSBODs[i];
			}

			return strResult;
		}
	}
	#endregion

	#region MyBODs Object
	public class MyBODs
	{
		/// <summary>
		/// Public flag with no reader or writer in the code shown here.
		/// </summary>
		public static bool Updated = false;
		/// <summary>
		/// Holds SBOD and LBOD objects together; the code tests each entry with "is" before
		/// casting.
		/// </summary>
		public static List<BOD> BODs = new List<BOD>();
		public static List<BODBook> BODBooks = new List<BODBook>();

		// Attempt to find the BOD object
		public static BOD FindBOD(string strID)
		{
			// Linear scan returning the first BOD with the ID, or null when none has it.
			BOD result = null;
			for (int i = 0; i < BODs.Count; i++)
			{
				if (BODs[i].ID == strID)
				{
					result = BODs[i];
					break;
				}
			}
			return result;
		}

		// Load the BODs from an XML file
		public static void LoadBODs(string strFileName)
		{
			string strPath = strFileName;
			XmlDocument objDoc = new XmlDocument();
			// With no resolver, the parser fetches no external entities or DTDs while loading.
			objDoc.XmlResolver = null;
			string strID, strType;
			BODType objType;
			string strExceptional;
			bool bolExceptional;
			string strMaterial, strName;
			string strTotalCount;
			byte bytTotalCount;
			string strCompletedCount;
			byte bytCompletedCount;
			string strBODBook;

			// Cleared before the existence check, so a missing file leaves no BODs loaded.
			BODs.Clear();
			if (File.Exists(strPath))
			{
				// These values are set once per file, not per node, so an attribute missing from a
				// node keeps the value read from the node before it.
				strID = "";
				strType = "";
				objType = BODType.Unassigned;
				strExceptional = "";
				bolExceptional = false;
				strMaterial = "";
				strName = "";
				strTotalCount = "";
				bytTotalCount = 0;
				strCompletedCount = "";
				bytCompletedCount = 0;
				strBODBook = "";

				objDoc.Load(strPath);

				// Load small BODs
				XmlNodeList xmlNodeList = objDoc.SelectNodes("MyBODs/BODs/Small/BOD");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					// Each attribute is read in its own try; a missing attribute throws on Value
					// and is skipped without logging.
					try { strID = xmlNode.Attributes["ID"].Value; }
					catch { }

					try
					{
						strType = xmlNode.Attributes["Type"].Value;
						// Parses ignoring case, so "tailor" and "Tailor" both work; a name that is
						// not in BODType keeps the type read before.
						objType = (BODType)Enum.Parse(typeof(BODType), strType, true);
					}
					catch { }

					try
					{
						strExceptional = xmlNode.Attributes["Exceptional"].Value;
						// Reads the "True" or "False" that Save writes; other text sets false.
						bool.TryParse(strExceptional, out bolExceptional);
					}
					catch { }

					try { strMaterial = xmlNode.Attributes["Material"].Value; }
					catch { }

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch { }

					try
					{
						strTotalCount = xmlNode.Attributes["TotalCount"].Value;
						// Text that is not a whole number from 0 to 255 becomes 0, e.g. "300"
						// reads as 0.
						byte.TryParse(strTotalCount, out bytTotalCount);
					}
					catch { }

					try
					{
						strCompletedCount = xmlNode.Attributes["CompletedCount"].Value;
						byte.TryParse(strCompletedCount, out bytCompletedCount);
					}
					catch { }

					try { strBODBook = xmlNode.Attributes["BODBook"].Value; }
					catch { }

					SBOD objBOD = new SBOD();
					objBOD.BODBook = strBODBook;
					objBOD.CompletedCount = bytCompletedCount;
					objBOD.Exceptional = bolExceptional;
					objBOD.ID = strID;
					objBOD.Material = strMaterial;
					objBOD.Name = strName;
					objBOD.TotalCount = bytTotalCount;
					objBOD.Type = objType;
					// Categories come from the static tables by name; an Unassigned type keeps the
					// empty array.
					switch (objType)
					{
						case BODType.Blacksmith:
							objBOD.Categories = FindBlacksmithCategory(strName);
							break;
						case BODType.Tailor:
							objBOD.Categories = FindTailorCategory(strName);
							break;
					}
					// Rewards are not stored in the file and are recomputed from the loaded tables
					// each time.
					objBOD.CalculateRewards();

					BODs.Add(objBOD);
				}

				// Load large BODs
				xmlNodeList = objDoc.SelectNodes("MyBODs/BODs/Large/BOD");
				// Large nodes reuse the same carried-over variables; CompletedCount is not read
				// for them.
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					try { strID = xmlNode.Attributes["ID"].Value; }
					catch { }

					try
					{
						strType = xmlNode.Attributes["Type"].Value;
						objType = (BODType)Enum.Parse(typeof(BODType), strType, true);
					}
					catch { }

					try
					{
						strExceptional = xmlNode.Attributes["Exceptional"].Value;
						bool.TryParse(strExceptional, out bolExceptional);
					}
					catch { }

					try { strMaterial = xmlNode.Attributes["Material"].Value; }
					catch { }

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch { }

					try
					{
						strTotalCount = xmlNode.Attributes["TotalCount"].Value;
						byte.TryParse(strTotalCount, out bytTotalCount);
					}
					catch { }

					try { strBODBook = xmlNode.Attributes["BODBook"].Value; }
					catch { }

					LBOD objBOD = new LBOD();
					objBOD.BODBook = strBODBook;
					objBOD.Exceptional = bolExceptional;
					objBOD.ID = strID;
					objBOD.Material = strMaterial;
					objBOD.Name = strName;
					objBOD.TotalCount = bytTotalCount;
					objBOD.Type = objType;

					try
					{
						// Nested Combined/BOD names become CombinedSBODs; missing or empty names
						// are skipped.
						XmlNodeList xmlNodeList2 = xmlNode.SelectNodes("Combined/BOD");
						foreach (XmlNode xmlNode2 in xmlNodeList2)
						{
							string strSmallName = "";
							try { strSmallName = xmlNode2.Attributes["Name"].Value; }
							catch { }
							if (strSmallName != "")
							{
								objBOD.CombinedSBODs.Add(strSmallName);
							}
						}
					}
					catch { }

					switch (objType)
					{
						case BODType.Blacksmith:
							objBOD.Categories = FindBlacksmithCategory(strName);
							break;
						case BODType.Tailor:
							objBOD.Categories = FindTailorCategory(strName);
							break;
					}
					// GetSmallList must come before CalculateRewards, which reads
					// NeededSBODs.Count for tailor points and for gold.
					objBOD.GetSmallList();
					objBOD.CalculateRewards();

					BODs.Add(objBOD);
				}
			}
		}

		// Find the Tailor category for a particular BOD
		public static string[] FindTailorCategory(string strName)
		{
			// Returns the Categories array of a matching entry itself, not a copy, or an empty
			// array when no tailor large or small has that name.
			string[] result = new string[0];
			bool bolDone = false;

			for (int i = 0; i < BODHelper.TailorLarges.Count; i++)
			{
				if (BODHelper.TailorLarges[i].DisplayName == strName)
				{
					result = BODHelper.TailorLarges[i].Categories;
					bolDone = false;
					break;
				}
			}

			if (!bolDone)
			{
				for (int i = 0; i < BODHelper.TailorSmallClothBODs.Count; i++)
				{
					if (BODHelper.TailorSmallClothBODs[i].Name == strName)
					{
						result = BODHelper.TailorSmallClothBODs[i].Categories;
						bolDone = false;
						break;
					}
				}
			}

			if (!bolDone)
			{
				for (int i = 0; i < BODHelper.TailorSmallLeatherBODs.Count; i++)
				{
					if (BODHelper.TailorSmallLeatherBODs[i].Name == strName)
					{
						result = BODHelper.TailorSmallLeatherBODs[i].Categories;
						bolDone = false;
						break;
					}
				}
			}

			return result;
		}

		// Find the Blacksmith category for a particular BOD
		public static string[] FindBlacksmithCategory(string strName)
		{
			// Searches larges, then small armor, then small weapon, stopping at the first list
			// holding the name; returns that entry's own array or an empty one.
			string[] result = new string[0];
			bool bolDone = false;

			for (int i = 0; i < BODHelper.BlacksmithLarges.Count; i++)
			{
				if (BODHelper.BlacksmithLarges[i].DisplayName == strName)
				{
					result = BODHelper.BlacksmithLarges[i].Categories;
					bolDone = true;
					break;
				}
			}

			if (!bolDone)
			{
				for (int i = 0; i < BODHelper.BlacksmithSmallArmorBODs.Count; i++)
				{
					if (BODHelper.BlacksmithSmallArmorBODs[i].Name == strName)
					{
						result = BODHelper.BlacksmithSmallArmorBODs[i].Categories;
						bolDone = true;
						break;
					}
				}
			}

			if (!bolDone)
			{
				for (int i = 0; i < BODHelper.BlacksmithSmallWeaponBODs.Count; i++)
				{
					if (BODHelper.BlacksmithSmallWeaponBODs[i].Name == strName)
					{
						result = BODHelper.BlacksmithSmallWeaponBODs[i].Categories;
						bolDone = true;
						break;
					}
				}
			}

			return result;
		}

		// Load the BOD books from an XML file
		public static void LoadBODBooks(string strFileName)
		{
			string strPath = strFileName;
			XmlDocument objDoc = new XmlDocument();
			objDoc.XmlResolver = null;
			string strID, strName;

			// Cleared first; nodes without both an ID and a Name are dropped.
			BODBooks.Clear();
			if (File.Exists(strPath))
			{
				objDoc.Load(strPath);

				XmlNodeList xmlNodeList = objDoc.SelectNodes("MyBODs/BODBooks/Book");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					strID = "";
					strName = "";

					try { strID = xmlNode.Attributes["ID"].Value; }
					catch { }

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch { }

					if (strID != "" && strName != "")
					{
						BODBooks.Add(new BODBook(strID, strName));
					}
				}
			}
		}

		// Delete the specified SBOD given a list
		public static void Delete(string strID, List<SBOD> lstBODs)
		{
			// Removes only the first small with the ID; an unknown ID changes nothing.
			for (int i = 0; i < lstBODs.Count; i++)
			{
				if (lstBODs[i].ID == strID)
				{
					lstBODs.Remove(lstBODs[i]);
					break;
				}
			}
		}

		// Delete the specified LBOD given a list
		public static void Delete(string strID, List<LBOD> lstBODs)
		{
			// Same single removal for larges; CombineAllBODs depends on the unique GUIDs its
			// copies and built larges carry.
			for (int i = 0; i < lstBODs.Count; i++)
			{
				if (lstBODs[i].ID == strID)
				{
					lstBODs.Remove(lstBODs[i]);
					break;
				}
			}
		}

		// Delete the specified BOD from the global list
		public static void Delete(string strID)
		{
			// Works on MyBODs.BODs only, not on the combined lists.
			for (int i = 0; i < BODs.Count; i++)
			{
				if (BODs[i].ID == strID)
				{
					BODs.Remove(BODs[i]);
				}
			}
		}

		// Save the current BODs to an XML file
		public static void Save(string strFileName)
		{
			string strPath = strFileName;
			// Builds the whole document in memory and writes it with one Save call, replacing any
			// existing file.
			XmlDocument objDoc = new XmlDocument();

			XmlElement objMyBODsElement = objDoc.CreateElement("MyBODs");

			XmlAttribute objNewAttribute = objDoc.CreateAttribute("Version");
			// The version attribute is written but LoadBODs does not read it.
			objNewAttribute.Value = "3";
			objMyBODsElement.Attributes.Append(objNewAttribute);

			objDoc.AppendChild(objMyBODsElement);

			XmlElement objBODBooksElement = objDoc.CreateElement("BODBooks");
			objMyBODsElement.AppendChild(objBODBooksElement);

			for (int i = 0; i < BODBooks.Count; i++)
			{
				// Books with an empty ID are not written.
				if (BODBooks[i].ID != "")
				{
					XmlElement objBookElement = objDoc.CreateElement("Book");
					objNewAttribute = objDoc.CreateAttribute("ID");
					objNewAttribute.Value = BODBooks[i].ID;
					objBookElement.Attributes.Append(objNewAttribute);
					objNewAttribute = objDoc.CreateAttribute("Name");
					objNewAttribute.Value = BODBooks[i].Name;
					objBookElement.Attributes.Append(objNewAttribute);
					objBODBooksElement.AppendChild(objBookElement);
				}
			}

			XmlElement objBODsElement = objDoc.CreateElement("BODs");
			objMyBODsElement.AppendChild(objBODsElement);

			XmlElement objSmallElement = objDoc.CreateElement("Small");
			objBODsElement.AppendChild(objSmallElement);

			// Two passes over BODs write smalls under Small and larges under Large, the paths
			// LoadBODs reads; BODs with an empty ID are skipped.
			for (int i = 0; i < BODs.Count; i++)
			{
				if (BODs[i].ID != "")
				{
					if (BODs[i] is SBOD)
					{
						SBOD objBOD = (SBOD)BODs[i];

						XmlElement objBODElement = objDoc.CreateElement("BOD");

						objNewAttribute = objDoc.CreateAttribute("ID");
						objNewAttribute.Value = objBOD.ID;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Type");
						// The enum name round-trips through Enum.Parse in LoadBODs.
						objNewAttribute.Value = Enum.GetName(typeof(BODType), objBOD.Type);
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Exceptional");
						// Written as "True" or "False", which bool.TryParse reads back.
						objNewAttribute.Value = objBOD.Exceptional.ToString();
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Material");
						objNewAttribute.Value = objBOD.Material;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Name");
						objNewAttribute.Value = objBOD.Name;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("TotalCount");
						objNewAttribute.Value = objBOD.TotalCount.ToString();
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("CompletedCount");
						objNewAttribute.Value = objBOD.CompletedCount.ToString();
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("BODBook");
						objNewAttribute.Value = objBOD.BODBook;
						objBODElement.Attributes.Append(objNewAttribute);

						objSmallElement.AppendChild(objBODElement);
					}
				}
			}

			XmlElement objLargeElement = objDoc.CreateElement("Large");
			objBODsElement.AppendChild(objLargeElement);

			// Rewards, categories, needed smalls and gold are not written; loading recomputes
			// them.
			for (int i = 0; i < BODs.Count; i++)
			{
				if (BODs[i].ID != "")
				{
					if (BODs[i] is LBOD)
					{
						LBOD objBOD = (LBOD)BODs[i];

						XmlElement objBODElement = objDoc.CreateElement("BOD");

						objNewAttribute = objDoc.CreateAttribute("ID");
						objNewAttribute.Value = objBOD.ID;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Type");
						objNewAttribute.Value = Enum.GetName(typeof(BODType), objBOD.Type);
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Exceptional");
						objNewAttribute.Value = objBOD.Exceptional.ToString();
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Material");
						objNewAttribute.Value = objBOD.Material;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("Name");
						objNewAttribute.Value = objBOD.Name;
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("TotalCount");
						objNewAttribute.Value = objBOD.TotalCount.ToString();
						objBODElement.Attributes.Append(objNewAttribute);

						objNewAttribute = objDoc.CreateAttribute("BODBook");
						objNewAttribute.Value = objBOD.BODBook;
						objBODElement.Attributes.Append(objNewAttribute);

						objLargeElement.AppendChild(objBODElement);

						// Combined holds one BOD element per combined small name, read back by
						// LoadBODs.
						XmlElement objCombinedElement = objDoc.CreateElement("Combined");
						objBODElement.AppendChild(objCombinedElement);

						for (int x = 0; x < objBOD.CombinedSBODs.Count; x++)
						{
							XmlElement objSBODElement = objDoc.CreateElement("BOD");

							XmlAttribute objNameAttribute = objDoc.CreateAttribute("Name");
							objNameAttribute.Value = objBOD.CombinedSBODs[x];
							objSBODElement.Attributes.Append(objNameAttribute);

							objCombinedElement.AppendChild(objSBODElement);
						}
					}
				}
			}

			objDoc.Save(strPath);
		}

		// Ensure the filter will allow the BOD to be shown
		public static bool ApplyFilter(BOD objBOD)
		{
			// Starts as passing, and any failing test sets false; when the filter is off every BOD
			// passes.
			bool result = true;

			// Apply filter only if enabled
			if (Filter.MyFilter.Enabled)
			{
				// Type must match unless the filter's type is Unassigned, which stands for any
				// type.
				if (Filter.MyFilter.BODType != objBOD.Type)
				{
					if (Filter.MyFilter.BODType != BODType.Unassigned)
					{
						result = false;
					}
				}
				// Size "Small" hides larges and "Large" hides smalls; other size values hide
				// nothing.
				if ((objBOD is LBOD && Filter.MyFilter.Size == "Small") ||
					(objBOD is SBOD && Filter.MyFilter.Size == "Large"))
				{
					if (Filter.MyFilter.Size != "[All]")
					{
						result = false;
					}
				}
				// A filter count of 0 means any count.
				if (Filter.MyFilter.Count != objBOD.TotalCount)
				{
					if (Filter.MyFilter.Count != 0)
					{
						result = false;
					}
				}
				// Quality restricts only when it is "Exceptional" or "Normal".
				if ((Filter.MyFilter.Quality == "Exceptional" && objBOD.Exceptional == false) ||
					(Filter.MyFilter.Quality == "Normal" && objBOD.Exceptional == true))
				{
					result = false;
				}
				// A material of "[All]" matches every material.
				if (Filter.MyFilter.Material != objBOD.Material)
				{
					if (Filter.MyFilter.Material != "[All]")
					{
						result = false;
					}
				}
				bool bolRewardFound = false;
				// A reward filter needs a reward of that exact name in the BOD's current Rewards,
				// so rewards must already be calculated.
				if (Filter.MyFilter.Reward != "[All]")
				{
					for (int i = 0; i < objBOD.Rewards.Count; i++)
					{
						if (Filter.MyFilter.Reward == objBOD.Rewards[i].Name)
						{
							bolRewardFound = true;
							break;
						}
					}
					if (!bolRewardFound)
					{
						result = false;
					}
				}
				// A book of "[All]" matches every book, including BODs with no book.
				if (Filter.MyFilter.BODBook != objBOD.BODBook)
				{
					if (Filter.MyFilter.BODBook != "[All]")
					{
						result = false;
					}
				}

				// "Category" needs ShowEx among the BOD's categories, "Specific" needs ShowEx to
				// equal its Name, and any other Show value adds no condition.
				switch (Filter.MyFilter.Show)
				{
					case "Category":
						bool bolCatPass = false;
						for (int i = 0; i < objBOD.Categories.Length; i++)
						{
							if (Filter.MyFilter.ShowEx == objBOD.Categories[i])
							{
								bolCatPass = true;
								break;
							}
						}
						if (!bolCatPass)
						{
							result = false;
						}
						break;
					case "Specific":
						if (Filter.MyFilter.ShowEx != objBOD.Name)
						{
							result = false;
						}
						break;
				}

			}

			return result;
		}

		// Determine if a given SBOD can fill given LBOD
		public static bool SBODCanFillLBOD(SBOD objSBOD, LBOD objLBOD)
		{
			// The default demands a completed small.
			return SBODCanFillLBOD(objSBOD, objLBOD, false);
		}

		// Determine if a given SBOD can fill given LBOD
		public static bool SBODCanFillLBOD(SBOD objSBOD, LBOD objLBOD, bool bolIgnoreCompletedCount)
		{
			// Returns false when a small of this name is already combined, or when the large does
			// not need that name at all.
			bool result = true;
			bool bolAlreadyFull = false;
			bool bolNeeded = false;

			for (int i = 0; i < objLBOD.CombinedSBODs.Count; i++)
			{
				if (objLBOD.CombinedSBODs[i] == objSBOD.Name)
				{
					bolAlreadyFull = true;
					result = false;
					break;
				}
			}

			if (!bolAlreadyFull)
			{
				for (int i = 0; i < objLBOD.NeededSBODs.Count; i++)
				{
					if (objLBOD.NeededSBODs[i] == objSBOD.Name)
					{
						bolNeeded = true;
						break;
					}
				}

				if (bolNeeded)
				{
					// e.g. a 20-item small with CompletedCount 18 fails here unless
					// bolIgnoreCompletedCount is set, as CombineAllBODs sets it.
					if (objSBOD.CompletedCount != objSBOD.TotalCount && !bolIgnoreCompletedCount)
					{
						result = false;
					}
					// Quality must match, except that SacrificeExceptionalSmalls lets an exceptional
					// small fill a normal large; a normal small never fills an exceptional large.
					if (objSBOD.Exceptional != objLBOD.Exceptional && !(Settings.SacrificeExceptionalSmalls && objSBOD.Exceptional))
					{
						result = false;
					}
					// Material, item count and type must match exactly; e.g. a 15-item Valorite
					// small never fills a 20-item Valorite large.
					if (objSBOD.Material != objLBOD.Material)
					{
						result = false;
					}
					if (objSBOD.TotalCount != objLBOD.TotalCount)
					{
						result = false;
					}
					if (objSBOD.Type != objLBOD.Type)
					{
						result = false;
					}
				}
				else
				{
					result = false;
				}
			}

			return result;
		}

		// Determines if a BOD is full
		public static bool BODIsFilled(string strID)
		{
			// An unknown ID gives false.
			bool result = false;
			int i;
			for (i = 0; i < BODs.Count; i++)
			{
				if (BODs[i].ID == strID)
				{
					if (BODs[i] is LBOD)
					{
						LBOD objLBOD = (LBOD)BODs[i];
						// A large with no needed list is never reported filled; otherwise it is
						// filled when the combined and needed counts agree, e.g. 5 of 5.
						if (objLBOD.NeededSBODs.Count > 0)
						{
							result = objLBOD.NeededSBODs.Count == objLBOD.CombinedSBODs.Count;
						}
					}
					else if (BODs[i] is SBOD)
					{
						SBOD objSBOD = (SBOD)BODs[i];
						// A small is filled when CompletedCount has reached TotalCount.
						result = objSBOD.TotalCount == objSBOD.CompletedCount;
					}
					break;
				}
			}
			return result;
		}

		// Combine the small BODs into matching large BODs
		public static void CombineAllBODs()
		{
			// Rebuilds all three combined lists on each call from copies, leaving MyBODs.BODs
			// untouched.
			LBODsCombined = new List<LBOD>();
			SBODsCombined = new List<SBOD>();
			LBODsCombinedEx = new List<LBOD>();
			int intIndex;

			for (int i = 0; i < BODs.Count; i++)
			{
				if (BODs[i] is LBOD)
				{
					LBOD objLBOD = (LBOD)BODs[i];
					BODHelper.LBODsCombined.Add(objLBOD.Copy());
				}
				else if (BODs[i] is SBOD)
				{
					SBOD objSBOD = (SBOD)BODs[i];
					BODHelper.SBODsCombined.Add(objSBOD.Copy());
				}
			}

			// Holds a set-aside small of the other quality while a large is being filled; -1 means
			// none.
			intIndex = -1;
			for (int i = 0; i < BODHelper.LBODsCombined.Count; i++)
			{
				// Larges already full are skipped.
				if (BODHelper.LBODsCombined[i].NeededSBODs.Count != BODHelper.LBODsCombined[i].CombinedSBODs.Count)
				{
					for (int x = 0; x < BODHelper.SBODsCombined.Count; x++)
					{
						// Completion is ignored, so partly made smalls are also planned into
						// larges.
						if (SBODCanFillLBOD(BODHelper.SBODsCombined[x], BODHelper.LBODsCombined[i], true))
						{
							// The first usable small whose quality differs from the large's (an
							// exceptional small allowed by SacrificeExceptionalSmalls) is only
							// remembered, so same-quality smalls get the first chance.
							if (BODHelper.SBODsCombined[x].Exceptional != BODHelper.LBODsCombined[i].Exceptional && intIndex == -1)
							{
								intIndex = x;
							}
							else
							{
								// Adding a small drops any remembered one, whose stored index
								// Delete may have shifted.
								intIndex = -1;
								BODHelper.LBODsCombined[i].CombinedSBODs.Add(BODHelper.SBODsCombined[x].Name);
								Delete(BODHelper.SBODsCombined[x].ID, BODHelper.SBODsCombined);
								if (BODHelper.LBODsCombined[i].NeededSBODs.Count == BODHelper.LBODsCombined[i].CombinedSBODs.Count)
								{
									break;
								}
								else
								{
									// Delete moved the next small into slot x, so x steps back to
									// check it.
									x--;
								}
							}
						}
					}

					// If the scan ends with a small still remembered, that small fills one more
					// slot.
					if (intIndex != -1)
					{
						BODHelper.LBODsCombined[i].CombinedSBODs.Add(BODHelper.SBODsCombined[intIndex].Name);
						Delete(BODHelper.SBODsCombined[intIndex].ID, BODHelper.SBODsCombined);
						intIndex = -1;
					}
				}
			}

			// Each leftover small goes to the first built large it fits, or else to a new large
			// made from it; smalls that no large lists stay in SBODsCombined.
			for (int i = 0; i < BODHelper.SBODsCombined.Count; i++)
			{
				intIndex = -1;

				for (int x = 0; x < BODHelper.LBODsCombinedEx.Count; x++)
				{
					if (SBODCanFillLBOD(BODHelper.SBODsCombined[i], BODHelper.LBODsCombinedEx[x], true))
					{
						intIndex = x;
						break;
					}
				}

				if (intIndex == -1)
				{
					LBOD objLBOD = CreateLBODFromSBOD(BODHelper.SBODsCombined[i]);
					if (objLBOD != null)
					{
						BODHelper.LBODsCombinedEx.Add(objLBOD);
						intIndex = BODHelper.LBODsCombinedEx.Count - 1;
					}
				}

				if (intIndex != -1)
				{
					BODHelper.LBODsCombinedEx[intIndex].CombinedSBODs.Add(BODHelper.SBODsCombined[i].Name);
					Delete(BODHelper.SBODsCombined[i].ID, BODHelper.SBODsCombined);
					// The small at i was removed, so i steps back to reach the one that moved into
					// its slot.
					i--;
				}
			}

			// A built large holding fewer smalls than MinimumCounts requires for its part count is
			// split back into smalls and dropped; e.g. with a minimum of 3 for 5 parts, a built
			// large holding 2 becomes 2 smalls again. Part counts with no minimum keep every built
			// large.
			for (int i = 0; i < BODHelper.LBODsCombinedEx.Count; i++)
			{
				if (MinimumCounts.MinimumSBODsToCombine.ContainsKey(BODHelper.LBODsCombinedEx[i].NeededSBODs.Count))
				{
					if (BODHelper.LBODsCombinedEx[i].CombinedSBODs.Count <
						MinimumCounts.MinimumSBODsToCombine[BODHelper.LBODsCombinedEx[i].NeededSBODs.Count])
					{
						for (int x = 0; x < BODHelper.LBODsCombinedEx[i].CombinedSBODs.Count; x++)
						{
							// The new smalls get fresh IDs, CompletedCount 0 and recalculated
							// rewards.
							SBOD objSBOD = CreateSBODFromLBOD(BODHelper.LBODsCombinedEx[i], BODHelper.LBODsCombinedEx[i].CombinedSBODs[x]);
							BODHelper.SBODsCombined.Add(objSBOD);
						}

						Delete(BODHelper.LBODsCombinedEx[i].ID, BODHelper.LBODsCombinedEx);
						i--;
					}
				}
			}
		}

		// Turn an SBOD into an LBOD
		public static LBOD CreateLBODFromSBOD(SBOD objSBOD)
		{
			// Builds a large from the first entry in BlacksmithLarges or TailorLarges that lists
			// the small's name; returns null when none does or the type is Unassigned.
			LBOD result = null;
			switch (objSBOD.Type)
			{
				case BODType.Blacksmith:
					for (int x = 0; x < BODHelper.BlacksmithLarges.Count; x++)
					{
						if (BODHelper.BlacksmithLarges[x].Items.Contains(objSBOD.Name))
						{
							result = new LBOD();
							result.ID = Guid.NewGuid().ToString();
							result.Name = BODHelper.BlacksmithLarges[x].DisplayName;
							// Count, quality and material come from the small, so SBODCanFillLBOD
							// accepts it; the large starts with no combined smalls.
							result.TotalCount = objSBOD.TotalCount;
							result.Exceptional = objSBOD.Exceptional;
							result.Material = objSBOD.Material;
							result.Categories = BODHelper.BlacksmithLarges[x].Categories;
							result.Type = BODType.Blacksmith;
							// GetSmallList comes before CalculateRewards so points and gold use
							// the right part count.
							result.GetSmallList();

							result.CalculateRewards();
							break;
						}
					}
					break;
				case BODType.Tailor:
					for (int x = 0; x < BODHelper.TailorLarges.Count; x++)
					{
						if (BODHelper.TailorLarges[x].Items.Contains(objSBOD.Name))
						{
							result = new LBOD();
							result.ID = Guid.NewGuid().ToString();
							result.Name = BODHelper.TailorLarges[x].DisplayName;
							result.TotalCount = objSBOD.TotalCount;
							result.Exceptional = objSBOD.Exceptional;
							result.Material = objSBOD.Material;
							result.Categories = BODHelper.TailorLarges[x].Categories;
							result.Type = BODType.Tailor;
							result.GetSmallList();

							result.CalculateRewards();
							break;
						}
					}
					break;
			}
			return result;
		}

		// Turn an SBOD into every LBOD it can belong to
		public static List<LBOD> CreateLBODsFromSBOD(SBOD objSBOD)
		{
			// Unlike CreateLBODFromSBOD, returns one new large for every large that lists the
			// small, or an empty list.
			List<LBOD> result = new List<LBOD>();
			switch (objSBOD.Type)
			{
				case BODType.Blacksmith:
					for (int x = 0; x < BODHelper.BlacksmithLarges.Count; x++)
					{
						if (BODHelper.BlacksmithLarges[x].Items.Contains(objSBOD.Name))
						{
							LBOD objLBOD = new LBOD();
							objLBOD.ID = Guid.NewGuid().ToString();
							objLBOD.Name = BODHelper.BlacksmithLarges[x].DisplayName;
							objLBOD.TotalCount = objSBOD.TotalCount;
							objLBOD.Exceptional = objSBOD.Exceptional;
							objLBOD.Material = objSBOD.Material;
							objLBOD.Categories = BODHelper.BlacksmithLarges[x].Categories;
							objLBOD.Type = BODType.Blacksmith;
							objLBOD.GetSmallList();
							objLBOD.CalculateRewards();

							result.Add(objLBOD);
						}
					}
					break;
				case BODType.Tailor:
					// For a Footwear small whose material is neither Cloth nor Normal Leather,
					// larges with the Cloth category are skipped; other smalls may join any large
					// that lists them.
					bool bolCategoryCheck = true;
					for (int i = 0; i < objSBOD.Categories.Length; i++)
					{
						if (objSBOD.Categories[i] == "Footwear")
						{
							if (objSBOD.Material == "Cloth" || objSBOD.Material == "Normal Leather")
							{
								break;
							}
							bolCategoryCheck = false;
							break;
						}
					}
					for (int x = 0; x < BODHelper.TailorLarges.Count; x++)
					{
						if (BODHelper.TailorLarges[x].Items.Contains(objSBOD.Name))
						{
							bool bolCloth = false;
							for (int i = 0; i < BODHelper.TailorLarges[x].Categories.Length; i++)
							{
								if (BODHelper.TailorLarges[x].Categories[i] == "Cloth")
								{
									bolCloth = true;
									break;
								}
							}
							// Passes when no Footwear limit applies or the large is not a Cloth
							// large; e.g. a Spined Leather footwear small skips Cloth larges.
							if ((!bolCategoryCheck && !bolCloth) || (bolCategoryCheck))
							{
								LBOD objLBOD = new LBOD();
								objLBOD.ID = Guid.NewGuid().ToString();
								objLBOD.Name = BODHelper.TailorLarges[x].DisplayName;
								objLBOD.TotalCount = objSBOD.TotalCount;
								objLBOD.Exceptional = objSBOD.Exceptional;
								objLBOD.Material = objSBOD.Material;
								objLBOD.Categories = BODHelper.TailorLarges[x].Categories;
								objLBOD.Type = BODType.Tailor;
								objLBOD.GetSmallList();
								objLBOD.CalculateRewards();

								result.Add(objLBOD);
							}
						}
					}
					break;
			}
			return result;
		}

		// Turn an LBOD into an SBOD
		public static SBOD CreateSBODFromLBOD(LBOD objLBOD, string strSmallName)
		{
			// Copies count, quality and material from the large and looks up the small's
			// categories by name; returns null for an Unassigned large.
			SBOD result = null;
			switch (objLBOD.Type)
			{
				case BODType.Blacksmith:
					result = new SBOD();
					result.ID = System.Guid.NewGuid().ToString();
					result.Name = strSmallName;
					result.TotalCount = objLBOD.TotalCount;
					result.Exceptional = objLBOD.Exceptional;
					result.Material = objLBOD.Material;
					result.Categories = FindBlacksmithCategory(strSmallName);
					result.Type = BODType.Blacksmith;
					result.CalculateRewards();
					break;
				case BODType.Tailor:
					result = new SBOD();
					result.ID = System.Guid.NewGuid().ToString();
					result.Name = strSmallName;
					result.TotalCount = objLBOD.TotalCount;
					result.Exceptional = objLBOD.Exceptional;
					result.Material = objLBOD.Material;
					result.Categories = FindTailorCategory(strSmallName);
					result.Type = BODType.Tailor;
					result.CalculateRewards();
					break;
			}
			return result;
		}
	}
	#endregion

	#region BOD Type Declarations
	public enum BODType : int
	{
		/// <summary>
		/// Default of a new BOD and the any-type value in ApplyFilter; LoadBODs and Save map these
		/// by name.
		/// </summary>
		Unassigned = 0,
		Blacksmith = 1,
		Tailor = 2
	}
	#endregion

	#region Public Subroutines
	// Initializes all declared lists
	public static void InitializeLists()
	{
		// Load raw material costs
		Materials.LoadCosts();
		// Load minimum counts
		MinimumCounts.LoadMinimums();

		// All data files are read from the startup folder, each in its own try, so an error in one
		// file leaves the tables from the others loaded.
		string strPath = Tools.StartupPath() + "LargeBODs.xml";
		XmlDocument objDoc = new XmlDocument();
		objDoc.XmlResolver = null;
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				// Map items come first; an item without LBODName or XMLName is dropped, and a
				// missing Category gives an empty category array.
				XmlNodeList xmlNodeList = objDoc.SelectNodes("Larges/Map/Smith/MapItem");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strLBODName = "";
					string strXMLName = "";
					string strCategories = "";
					try { strLBODName = xmlNode.Attributes["LBODName"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strXMLName = xmlNode.Attributes["XMLName"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strCategories = xmlNode.Attributes["Category"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strLBODName != "" && strXMLName != "")
					{
						BlacksmithLargeXMLMap.Add(
							new XMLMapItem(strLBODName, strXMLName, strCategories));
					}
				}

				xmlNodeList = objDoc.SelectNodes("Larges/Map/Tailor/MapItem");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strLBODName = "";
					string strXMLName = "";
					string strCategories = "";
					try { strLBODName = xmlNode.Attributes["LBODName"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strXMLName = xmlNode.Attributes["XMLName"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strCategories = xmlNode.Attributes["Category"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strLBODName != "" && strXMLName != "")
					{
						TailorLargeXMLMap.Add(
							new XMLMapItem(strLBODName, strXMLName, strCategories));
					}
				}

				// Each XMLName names the element under Larges/Smith whose Item children list the
				// smalls; blank item texts are skipped. An XMLName that is not a valid element
				// name makes SelectNodes throw, and the outer catch logs it and skips the rest of
				// this file.
				foreach (XMLMapItem objXMLMapItem in BlacksmithLargeXMLMap)
				{
					string strLBODName = objXMLMapItem.LBODName;
					string strXMLName = objXMLMapItem.XMLName;

					// Get items from XML
					xmlNodeList = objDoc.SelectNodes(
						string.Format("Larges/Smith/{0}/Item", strXMLName));

					LargeXMLItem objLargeXMLItem = new LargeXMLItem();
					objLargeXMLItem.DisplayName = strLBODName;
					objLargeXMLItem.XMLName = strXMLName;
					objLargeXMLItem.Categories = objXMLMapItem.Categories;
					foreach (XmlNode xmlNode in xmlNodeList)
					{
						try
						{
							string strItemValue = xmlNode.InnerText;
							if (strItemValue != "")
							{
								objLargeXMLItem.Items.Add(strItemValue);
							}
						}
						catch (Exception ex)
						{
							Tools.LogError(ex);
						}
					}

					// Ensure all fields are valid
					if (objLargeXMLItem.Validate())
					{
						// Only larges with at least one item are kept; the list entry starts at 0
						// ingots and gets its total at the end, once the small lists are loaded.
						BlacksmithLarges.Add(objLargeXMLItem);
						BlacksmithLargeBODs.Add(
							new BODListItem(strLBODName, 0, objXMLMapItem.Categories));
					}
				}

				foreach (XMLMapItem objXMLMapItem in TailorLargeXMLMap)
				{
					string strLBODName = objXMLMapItem.LBODName;
					string strXMLName = objXMLMapItem.XMLName;

					// Get items from XML
					xmlNodeList = objDoc.SelectNodes(
						string.Format("Larges/Tailor/{0}/Item", strXMLName));

					LargeXMLItem objLargeXMLItem = new LargeXMLItem();
					objLargeXMLItem.DisplayName = strLBODName;
					objLargeXMLItem.XMLName = strXMLName;
					objLargeXMLItem.Categories = objXMLMapItem.Categories;
					foreach (XmlNode xmlNode in xmlNodeList)
					{
						try
						{
							string strItemValue = xmlNode.InnerText;
							if (strItemValue != "")
							{
								objLargeXMLItem.Items.Add(strItemValue);
							}
						}
						catch (Exception ex)
						{
							Tools.LogError(ex);
						}
					}

					// Ensure all fields are valid
					if (objLargeXMLItem.Validate())
					{
						TailorLarges.Add(objLargeXMLItem);
						// Tailor larges are sorted by part count and by whether Cloth is among
						// their categories; every 6-part large goes to one list, and other sizes
						// stay only in TailorLarges.
						switch (objLargeXMLItem.Items.Count)
						{
							case 4:
								if (Tools.ArrayContains(objXMLMapItem.Categories, "Cloth"))
								{
									TailorLarge4PartClothBODs.Add(
										new BODListItem(strLBODName, 0, 0, 0, objXMLMapItem.Categories));
								}
								else
								{
									TailorLarge4PartLeatherBODs.Add(
										new BODListItem(strLBODName, 0, 0, 0, objXMLMapItem.Categories));
								}
								break;
							case 5:
								if (Tools.ArrayContains(objXMLMapItem.Categories, "Cloth"))
								{
									TailorLarge5PartClothBODs.Add(
										new BODListItem(strLBODName, 0, 0, 0, objXMLMapItem.Categories));
								}
								else
								{
									TailorLarge5PartLeatherBODs.Add(
										new BODListItem(strLBODName, 0, 0, 0, objXMLMapItem.Categories));
								}
								break;
							case 6:
								TailorLarge6PartBODs.Add(
									new BODListItem(strLBODName, 0, 0, 0, objXMLMapItem.Categories));
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			// A missing file is only reported, and only when Program.Debug is set, by appending to
			// DEBUG.txt in the working folder.
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "Blacksmith Point Table.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				// Entries need a name and a value above 0; a repeated name makes Dictionary.Add
				// throw, the catch logs it, and the rest of the file is not read.
				XmlNodeList xmlNodeList = objDoc.SelectNodes("Items/Item");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strName = "";
					int intValue = 0;
					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { int.TryParse(xmlNode.Attributes["Value"].Value, out intValue); }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strName != "" && intValue > 0)
					{
						BlacksmithPointTable.Add(strName, intValue);
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "Blacksmith Reward Table.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				// Rewards need a name and a chance above 0; missing or unreadable bounds stay 0.0,
				// so a row lacking both matches only a score of exactly 0.
				XmlNodeList xmlNodeList = objDoc.SelectNodes("Items/Item");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strName = "";
					double dblMinimumPoints = 0.0;
					double dblMaximumPoints = 0.0;
					byte bytPercentChance = 0;

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { double.TryParse(xmlNode.Attributes["MinimumPoints"].Value, out dblMinimumPoints); }
					catch (Exception ex) { Tools.LogError(ex); }
					try { double.TryParse(xmlNode.Attributes["MaximumPoints"].Value, out dblMaximumPoints); }
					catch (Exception ex) { Tools.LogError(ex); }
					// A chance outside 0 to 255 or not numeric becomes 0 and drops the row.
					try { byte.TryParse(xmlNode.Attributes["PercentChance"].Value, out bytPercentChance); }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strName != "" && bytPercentChance > 0)
					{
						BlacksmithRewards.Add(
							new RewardItem(strName, dblMinimumPoints, dblMaximumPoints, bytPercentChance));
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "Tailor Point Table.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				XmlNodeList xmlNodeList = objDoc.SelectNodes("Items/Item");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					int intQuantity = 0;
					string strName = "";
					int intValue = 0;

					try { int.TryParse(xmlNode.Attributes["Quantity"].Value, out intQuantity); }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { int.TryParse(xmlNode.Attributes["Value"].Value, out intValue); }
					catch (Exception ex) { Tools.LogError(ex); }

					// Quantity picks the table: 1 for smalls, or 4, 5 or 6 for larges of that part
					// count; other quantities are ignored, and a repeated name within one quantity
					// ends the file as above.
					if (intQuantity > 0 && strName != "" && intValue > 0)
					{
						switch (intQuantity)
						{
							case 1:
								Tailor1PointTable.Add(strName, intValue);
								break;
							case 4:
								Tailor4PointTable.Add(strName, intValue);
								break;
							case 5:
								Tailor5PointTable.Add(strName, intValue);
								break;
							case 6:
								Tailor6PointTable.Add(strName, intValue);
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "Tailor Reward Table.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				XmlNodeList xmlNodeList = objDoc.SelectNodes("Items/Item");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strName = "";
					double dblMinimumPoints = 0.0;
					double dblMaximumPoints = 0.0;
					byte bytPercentChance = 0;

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { double.TryParse(xmlNode.Attributes["MinimumPoints"].Value, out dblMinimumPoints); }
					catch (Exception ex) { Tools.LogError(ex); }
					try { double.TryParse(xmlNode.Attributes["MaximumPoints"].Value, out dblMaximumPoints); }
					catch (Exception ex) { Tools.LogError(ex); }
					try { byte.TryParse(xmlNode.Attributes["PercentChance"].Value, out bytPercentChance); }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strName != "" && bytPercentChance > 0)
					{
						TailorRewards.Add(
							new RewardItem(strName, dblMinimumPoints, dblMaximumPoints, bytPercentChance));
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "SmallBODs.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				// Category sets the list by case-insensitive text search, with "weapon" winning
				// over "armor"; rows with neither word, or without name, ingots or category, are
				// dropped.
				XmlNodeList xmlNodeList = objDoc.SelectNodes("BODS/Blacksmith/BOD");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strName = "";
					int intIngots = 0;
					string strCategory = "";

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { int.TryParse(xmlNode.Attributes["Ingots"].Value, out intIngots); }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strCategory = xmlNode.Attributes["Category"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strName != "" && intIngots > 0 && strCategory != "")
					{
						if (strCategory.ToLower().Contains("weapon"))
						{
							BlacksmithSmallWeaponBODs.Add(
								new BODListItem(strName, intIngots, strCategory));
						}
						else if (strCategory.ToLower().Contains("armor"))
						{
							BlacksmithSmallArmorBODs.Add(
								new BODListItem(strName, intIngots, strCategory));
						}
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		// The same SmallBODs.xml is loaded a second time for the tailor rows.
		strPath = Tools.StartupPath() + "SmallBODs.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				XmlNodeList xmlNodeList = objDoc.SelectNodes("BODS/Tailor/BOD");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					string strName = "";
					int intCloth = 0;
					int intLeather = 0;
					int intBones = 0;
					string strCategory = "";

					try { strName = xmlNode.Attributes["Name"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						// Cloth, Leather and Bones are optional and default to 0; only a missing
						// Name or Category goes through the catch.
						if (xmlNode.Attributes["Cloth"] != null)
						{
							int.TryParse(xmlNode.Attributes["Cloth"].Value, out intCloth);
						}
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						if (xmlNode.Attributes["Leather"] != null)
						{
							int.TryParse(xmlNode.Attributes["Leather"].Value, out intLeather);
						}
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						if (xmlNode.Attributes["Bones"] != null)
						{
							int.TryParse(xmlNode.Attributes["Bones"].Value, out intBones);
						}
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try { strCategory = xmlNode.Attributes["Category"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }

					if (strName != "")
					{
						// Rows need cloth or leather above 0 and a category; cloth above 0 sends a
						// row to the cloth list even when it has leather.
						if (intCloth > 0 || intLeather > 0)
						{
							if (strCategory != "")
							{
								if (intCloth > 0)
								{
									TailorSmallClothBODs.Add(
										new BODListItem(strName, intCloth, intLeather, intBones, strCategory));
								}
								else if (intLeather > 0)
								{
									TailorSmallLeatherBODs.Add(
										new BODListItem(strName, intCloth, intLeather, intBones, strCategory));
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		strPath = Tools.StartupPath() + "LBODGold.xml";
		if (File.Exists(strPath))
		{
			try
			{
				objDoc.Load(strPath);

				// These variables live across all Gold nodes of both sections, so a node missing
				// Category, Material or SBODCount keeps the value of the node read before it.
				string strBODSize = "";
				string strCategory = "";
				byte bytBODSize = 0;
				string strQuality = "";
				string strMaterial = "";
				int intSBODCount = 0;
				int intGold = 0;

				XmlNodeList xmlNodeList = objDoc.SelectNodes("LBODGold/Blacksmith/Gold");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					try { strCategory = xmlNode.Attributes["Category"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						strBODSize = xmlNode.Attributes["BODSize"].Value;
						byte.TryParse(strBODSize, out bytBODSize);
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try { strQuality = xmlNode.Attributes["Quality"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						if (xmlNode.Attributes["Material"] != null)
						{
							strMaterial = xmlNode.Attributes["Material"].Value;
						}
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						if (xmlNode.Attributes["SBODCount"] != null)
						{
							int.TryParse(xmlNode.Attributes["SBODCount"].Value, out intSBODCount);
						}
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						int.TryParse(xmlNode.Attributes["Gold"].Value, out intGold);
					}
					catch (Exception ex) { Tools.LogError(ex); }

					// Rows need a quality, a size from 1 to 255 and positive gold; Category and
					// Material may be empty.
					if (strQuality != "" && bytBODSize > 0 && intGold > 0)
					{
						BlacksmithLBODGold.Add(
							new LBODGold(strCategory, bytBODSize,
								strQuality, strMaterial, intSBODCount, intGold));
					}
				}

				// Tailor rows are stored without a category; their Material and SBODCount come
				// from the node or carry over as above.
				xmlNodeList = objDoc.SelectNodes("LBODGold/Tailor/Gold");
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					try
					{
						strBODSize = xmlNode.Attributes["BODSize"].Value;
						byte.TryParse(strBODSize, out bytBODSize);
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try { strQuality = xmlNode.Attributes["Quality"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try { strMaterial = xmlNode.Attributes["Material"].Value; }
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						int.TryParse(xmlNode.Attributes["SBODCount"].Value, out intSBODCount);
					}
					catch (Exception ex) { Tools.LogError(ex); }
					try
					{
						int.TryParse(xmlNode.Attributes["Gold"].Value, out intGold);
					}
					catch (Exception ex) { Tools.LogError(ex); }

					if (strQuality != "" && bytBODSize > 0 && intGold > 0)
					{
						TailorLBODGold.Add(
							new LBODGold(bytBODSize, strQuality,
								strMaterial, intSBODCount, intGold));
					}
				}
			}
			catch (Exception ex)
			{
				Tools.LogError(ex);
			}
		}
		else
		{
			if (UO_Bulk_Order_Deeds.Program.Debug)
			{
				string strDebug = string.Format("File \"{0}\" does not exist.", strPath);
				strDebug += Environment.NewLine;
				File.AppendAllText("DEBUG.txt", strDebug);
			}
		}

		// Add Ingots to Blacksmith Larges here
		for (int i = 0; i < BlacksmithLargeBODs.Count; i++)
		{
			// Runs after SmallBODs.xml is read because GetIngotCount sums ingots from the small
			// lists; e.g. a large of four smalls needing 10, 12, 15 and 18 ingots gets 55.
			BlacksmithLargeBODs[i].Ingots =
				GetIngotCount(BlacksmithLargeBODs[i].Name);
		}

		// Get Cloth / Leather / Bones counts
		// 4 Part Cloth Larges
		for (int i = 0; i < TailorLarge4PartClothBODs.Count; i++)
		{
			int intTempCloth = 0;
			int intTempLeather = 0;
			int intTempBones = 0;

			// Same per-set totals for tailor larges, taken from the small cloth and leather lists.
			GetClothLeatherBoneCount(
				TailorLarge4PartClothBODs[i].Name,
				out intTempCloth, out intTempLeather, out intTempBones);
			TailorLarge4PartClothBODs[i].Cloth = intTempCloth;
			TailorLarge4PartClothBODs[i].Leather = intTempLeather;
			TailorLarge4PartClothBODs[i].Bones = intTempBones;
		}

		// 4 Part Leather Larges
		for (int i = 0; i < TailorLarge4PartLeatherBODs.Count; i++)
		{
			int intTempCloth = 0;
			int intTempLeather = 0;
			int intTempBones = 0;

			GetClothLeatherBoneCount(
				TailorLarge4PartLeatherBODs[i].Name,
				out intTempCloth, out intTempLeather, out intTempBones);
			TailorLarge4PartLeatherBODs[i].Cloth = intTempCloth;
			TailorLarge4PartLeatherBODs[i].Leather = intTempLeather;
			TailorLarge4PartLeatherBODs[i].Bones = intTempBones;
		}

		// 5 Part Cloth Larges
		for (int i = 0; i < TailorLarge5PartClothBODs.Count; i++)
		{
			int intTempCloth = 0;
			int intTempLeather = 0;
			int intTempBones = 0;

			GetClothLeatherBoneCount(
				TailorLarge5PartClothBODs[i].Name,
				out intTempCloth, out intTempLeather, out intTempBones);
			TailorLarge5PartClothBODs[i].Cloth = intTempCloth;
			TailorLarge5PartClothBODs[i].Leather = intTempLeather;
			TailorLarge5PartClothBODs[i].Bones = intTempBones;
		}

		// 5 Part Leather Larges
		for (int i = 0; i < TailorLarge5PartLeatherBODs.Count; i++)
		{
			int intTempCloth = 0;
			int intTempLeather = 0;
			int intTempBones = 0;

			GetClothLeatherBoneCount(
				TailorLarge5PartLeatherBODs[i].Name,
				out intTempCloth, out intTempLeather, out intTempBones);
			TailorLarge5PartLeatherBODs[i].Cloth = intTempCloth;
			TailorLarge5PartLeatherBODs[i].Leather = intTempLeather;
			TailorLarge5PartLeatherBODs[i].Bones = intTempBones;
		}

		// 6 Part Larges
		for (int i = 0; i < TailorLarge6PartBODs.Count; i++)
		{
			int intTempCloth = 0;
			int intTempLeather = 0;
			int intTempBones = 0;

			GetClothLeatherBoneCount(
				TailorLarge6PartBODs[i].Name,
				out intTempCloth, out intTempLeather, out intTempBones);
			TailorLarge6PartBODs[i].Cloth = intTempCloth;
			TailorLarge6PartBODs[i].Leather = intTempLeather;
			TailorLarge6PartBODs[i].Bones = intTempBones;
		}
	}
	#endregion

	#region Public Functions
	// Calculates ingots for a large bod
	public static int GetIngotCount(string strBODName)
	{
		// Sums ingots over one set of the large's smalls, looking each item up in the armor list
		// and in the weapon list only when armor has no entry; unknown larges or items add 0.
		int result = 0;
		bool bolFound;

		for (int i = 0; i < BlacksmithLarges.Count; i++)
		{
			if (BlacksmithLarges[i].DisplayName == strBODName)
			{
				for (int x = 0; x < BlacksmithLarges[i].Items.Count; x++)
				{
					string strName = BlacksmithLarges[i].Items[x];
					bolFound = false;

					for (int y = 0; y < BlacksmithSmallArmorBODs.Count; y++)
					{
						if (BlacksmithSmallArmorBODs[y].Name == strName)
						{
							bolFound = true;
							result += BlacksmithSmallArmorBODs[y].Ingots;
						}
					}

					if (!bolFound)
					{
						for (int y = 0; y < BlacksmithSmallWeaponBODs.Count; y++)
						{
							if (BlacksmithSmallWeaponBODs[y].Name == strName)
							{
								result += BlacksmithSmallWeaponBODs[y].Ingots;
							}
						}
					}
				}
			}
		}

		return result;
	}

	// Calculates cloth, leather and bones for a large bod
	public static void GetClothLeatherBoneCount(string strBODName, out int intCloth, out int intLeather, out int intBones)
	{
		// Sums one set of a tailor large's smalls: cloth from the cloth list, or leather and bones
		// from the leather list when the cloth list lacks the name; unknown names add 0.
		intCloth = 0;
		intLeather = 0;
		intBones = 0;
		bool bolFound;

		for (int i = 0; i < TailorLarges.Count; i++)
		{
			if (TailorLarges[i].DisplayName == strBODName)
			{
				for (int x = 0; x < TailorLarges[i].Items.Count; x++)
				{
					string strName = TailorLarges[i].Items[x];
					bolFound = false;

					for (int y = 0; y < TailorSmallClothBODs.Count; y++)
					{
						if (TailorSmallClothBODs[y].Name == strName)
						{
							bolFound = true;
							intCloth += TailorSmallClothBODs[y].Cloth;
						}
					}

					if (!bolFound)
					{
						for (int y = 0; y < TailorSmallLeatherBODs.Count; y++)
						{
							if (TailorSmallLeatherBODs[y].Name == strName)
							{
								intLeather += TailorSmallLeatherBODs[y].Leather;
								intBones += TailorSmallLeatherBODs[y].Bones;
							}
						}
					}
				}
			}
		}
	}

	// Calculate the possible rewards for a blacksmith BOD
	public static List<RewardItem> CalculateBlacksmithRewards(int intCount, bool bolExceptional,
		string strMaterial, string strName)
	{
		List<RewardItem> result = new List<RewardItem>();
		double dblPoints = 0.0;
		bool bolGenerateRewards = true;

		// Weapon BOD names in any material but Iron get no rewards, and an empty list is returned.
		if (strMaterial != "Iron")
		{
			switch (strName)
			{
				case "Small Weapon":
				case "Large Axes":
				case "Large Fencing":
				case "Large Maces":
				case "Large Polearms":
				case "Large Swords":
					bolGenerateRewards = false;
					break;
			}
		}

		if (bolGenerateRewards)
		{
			// Points are 10, 25 or 50 for 10, 15 or 20 items (other counts add nothing) and 200
			// for exceptional, then the table values for the material and the name; e.g. 20
			// exceptional scores 250 before table values.
			if (intCount == 10) { dblPoints += 10.0; }
			if (intCount == 15) { dblPoints += 25.0; }
			if (intCount == 20) { dblPoints += 50.0; }
			if (bolExceptional) { dblPoints += 200.0; }
			if (BlacksmithPointTable.ContainsKey(strMaterial))
			{
				dblPoints += BlacksmithPointTable[strMaterial];
			}
			if (BlacksmithPointTable.ContainsKey(strName))
			{
				dblPoints += BlacksmithPointTable[strName];
			}

			for (int i = 0; i < BlacksmithRewards.Count; i++)
			{
				// Every reward whose band holds the score is copied into the result, so several
				// rewards can apply at once.
				if (dblPoints >= BlacksmithRewards[i].MinimumPoints
					&& dblPoints <= BlacksmithRewards[i].MaximumPoints)
				{
					result.Add(BlacksmithRewards[i].Copy());
				}
			}

			#region Studded Gauntlet Handling
			// Determine if Studded Gauntlets are in there
			bool bolGauntletsFound = false;
			for (int i = 0; i < result.Count; i++)
			{
				if (result[i].Name == "Studded Gloves of Mining +3")
				{
					bolGauntletsFound = true;
					break;
				}
			}
			// If Studded Gauntlets are in there, reset 40% chance to 45%
			if (bolGauntletsFound)
			{
				for (int i = 0; i < result.Count; i++)
				{
					// Changes apply to the copies in result only, leaving BlacksmithRewards
					// unchanged.
					if (result[i].PercentChance == 40)
					{
						result[i].PercentChance = 45;
					}
				}
			}
			#endregion
		}

		return result;
	}

	// Calculate the possible rewards for a tailoring BOD
	public static List<RewardItem> CalculateTailorRewards(int intCount, bool bolExceptional,
		string strMaterial, int intSmallBODCount)
	{
		List<RewardItem> result = new List<RewardItem>();
		double dblPoints = 0.0;
		bool bolGenerateRewards = true;

		// Check for special case of exclusion
		if (intSmallBODCount == 6 && strMaterial == "Cloth") { bolGenerateRewards = false; }

		// Only a 6-part large of Cloth material skips scoring and returns an empty list.
		if (bolGenerateRewards)
		{
			// Count bonus as for blacksmith, 100 for exceptional, then the table chosen by part
			// count and looked up by material only; e.g. 15 normal items of a 4-part large score
			// 25 plus Tailor4PointTable's value for its material.
			if (intCount == 10) { dblPoints += 10.0; }
			if (intCount == 15) { dblPoints += 25.0; }
			if (intCount == 20) { dblPoints += 50.0; }
			if (bolExceptional) { dblPoints += 100.0; }

			// A part count other than 1, 4, 5 or 6 adds no table points.
			switch(intSmallBODCount)
			{
				case 1:
					if (Tailor1PointTable.ContainsKey(strMaterial))
					{
						dblPoints += Tailor1PointTable[strMaterial];
					}
					break;
				case 4:
					if (Tailor4PointTable.ContainsKey(strMaterial))
					{
						dblPoints += Tailor4PointTable[strMaterial];
					}
					break;
				case 5:
					if (Tailor5PointTable.ContainsKey(strMaterial))
					{
						dblPoints += Tailor5PointTable[strMaterial];
					}
					break;
				case 6:
					if (Tailor6PointTable.ContainsKey(strMaterial))
					{
						dblPoints += Tailor6PointTable[strMaterial];
					}
					break;
			}

			// Bands are inclusive at both ends, and every band holding the score adds a copied
			// reward.
			for (int i = 0; i < TailorRewards.Count; i++)
			{
				if (dblPoints >= TailorRewards[i].MinimumPoints
					&& dblPoints <= TailorRewards[i].MaximumPoints)
				{
					result.Add(TailorRewards[i].Copy());
				}
			}
		}

		return result;
	}

	// Return gold for a completed large BOD
	public static int GetLBODRewardGold(LBOD objLBOD)
	{
		int result = 0;
		switch (objLBOD.Type)
		{
			case BODType.Blacksmith:
				// Weapon larges match a Weapon row on part count instead of material, so one row
				// serves every material.
				bool bolWeaponCategory = false;
				for (int i = 0; i < objLBOD.Categories.Length; i++)
				{
					if (objLBOD.Categories[i] == "Weapon")
					{
						bolWeaponCategory = true;
						break;
					}
				}

				for (int i = 0; i < BlacksmithLBODGold.Count; i++)
				{
					if (bolWeaponCategory)
					{
						if (BlacksmithLBODGold[i].Category == "Weapon" &&
							BlacksmithLBODGold[i].SBODCount == objLBOD.NeededSBODs.Count &&
							BlacksmithLBODGold[i].BODSize == objLBOD.TotalCount &&
							((BlacksmithLBODGold[i].Quality == "Exceptional" && objLBOD.Exceptional) ||
							(BlacksmithLBODGold[i].Quality == "Normal" && !objLBOD.Exceptional)))
						{
							result = BlacksmithLBODGold[i].Gold;
							break;
						}
					}
					else
					{
						// Other blacksmith larges need matching material, size and quality, and a
						// row category found among the large's categories; the first such row
						// wins.
						if (BlacksmithLBODGold[i].Material == objLBOD.Material &&
							BlacksmithLBODGold[i].BODSize == objLBOD.TotalCount &&
							((BlacksmithLBODGold[i].Quality == "Exceptional" && objLBOD.Exceptional) ||
							(BlacksmithLBODGold[i].Quality == "Normal" && !objLBOD.Exceptional)))
						{
							for (int x = 0; x < objLBOD.Categories.Length; x++)
							{
								if (objLBOD.Categories[x] == BlacksmithLBODGold[i].Category)
								{
									result = BlacksmithLBODGold[i].Gold;
									break;
								}
							}
							if (result > 0)
							{
								break;
							}
						}
					}
				}
				break;
			case BODType.Tailor:
				for (int i = 0; i < TailorLBODGold.Count; i++)
				{
					// Tailor rows match on part count, material, size and quality; the first match
					// wins, and 0 means no row fit.
					if (TailorLBODGold[i].SBODCount == objLBOD.NeededSBODs.Count &&
						TailorLBODGold[i].Material == objLBOD.Material &&
						TailorLBODGold[i].BODSize == objLBOD.TotalCount &&
						((TailorLBODGold[i].Quality == "Exceptional" && objLBOD.Exceptional) ||
						(TailorLBODGold[i].Quality == "Normal" && !objLBOD.Exceptional)))
					{
						result = TailorLBODGold[i].Gold;
						break;
					}
				}
				break;
		}
		return result;
	}
	#endregion
}
}
