/*
 * Holds display strings for the rig room, indexed [rig, level], with rows in the same rig order as
 * Rig_Attrs and columns for levels 0 to 5. DataManager sizes its rig-level table from the row
 * count of Rig_Attrs, and a fresh rig's levels read 0, so it shows column 0.
 * RigRoomController.ShowRig_DamageData joins two of these tables: rig 2 at damage level 1 and
 * reload level 0 gives "DAMAGE 99 / RELOAD 3.5 SEC". The cost array is offset by one against these
 * tables: level 3 shows column 3 but costs Rig_Attrib_Costs[2], which is 200. A rig id of 10 or
 * more, or a level above 5, throws IndexOutOfRangeException.
 */
using UnityEngine;

/// <summary>
/// Static lookup tables for the rig room, in COinfo's style. Every two-dimensional table has one row
/// per rig, ten as COinfo's RIG_SPlevels, and the stat tables one column per level 0 to 5.
/// </summary>
public class CO_RIGinfo : MonoBehaviour {

	/// <summary>
	/// Name, role and field-effect name of each rig.
	/// </summary>
	public static string[,] Rig_Attrs = new string[,]{
		{"Warden","ASSAULT","SHIELD DOME"},
		{"Shakthi","SUPPORT","REPAIR FIELD"},
		{"Hawkeye","SNIPER","TARGET LOCK"},
		{"Bastion","TANK","FORTIFY"},
		{"Tempest","ARTILLERY","BARRAGE"},
		{"Cinder","FLAMER","BURN ZONE"},
		{"Onyx","SCOUT","SMOKE SCREEN"},
		{"Vortex","STORM","EMP BURST"},
		{"Talon","STRIKER","OVERDRIVE"},
		{"Titan","HEAVY","QUAKE"}
	};

	/// <summary>
	/// Stats are kept as text for display. Each row adds a tenth of its level-0 value per level,
	/// for example 400, 440, 480 … 600.
	/// </summary>
	public static string[,] Rig_Attrib_Armor = new string[,]{
		{"400","440","480","520","560","600"},
		{"350","385","420","455","490","525"},
		{"250","275","300","325","350","375"},
		{"600","660","720","780","840","900"},
		{"300","330","360","390","420","450"},
		{"380","418","456","494","532","570"},
		{"220","242","264","286","308","330"},
		{"320","352","384","416","448","480"},
		{"360","396","432","468","504","540"},
		{"650","715","780","845","910","975"}
	};

	/// <summary>
	/// Each row rises by 2 KM/H per level, so level 5 is always 10 above level 0.
	/// </summary>
	public static string[,] Rig_Attrib_Speeds = new string[,]{
		{"30 KM/H","32 KM/H","34 KM/H","36 KM/H","38 KM/H","40 KM/H"},
		{"32 KM/H","34 KM/H","36 KM/H","38 KM/H","40 KM/H","42 KM/H"},
		{"28 KM/H","30 KM/H","32 KM/H","34 KM/H","36 KM/H","38 KM/H"},
		{"20 KM/H","22 KM/H","24 KM/H","26 KM/H","28 KM/H","30 KM/H"},
		{"22 KM/H","24 KM/H","26 KM/H","28 KM/H","30 KM/H","32 KM/H"},
		{"26 KM/H","28 KM/H","30 KM/H","32 KM/H","34 KM/H","36 KM/H"},
		{"40 KM/H","42 KM/H","44 KM/H","46 KM/H","48 KM/H","50 KM/H"},
		{"30 KM/H","32 KM/H","34 KM/H","36 KM/H","38 KM/H","40 KM/H"},
		{"34 KM/H","36 KM/H","38 KM/H","40 KM/H","42 KM/H","44 KM/H"},
		{"18 KM/H","20 KM/H","22 KM/H","24 KM/H","26 KM/H","28 KM/H"}
	};

	/// <summary>
	/// Each row rises by a tenth of level 0 per level, rounded down where that tenth is fractional:
	/// 35 steps by 3 and 55 steps by 5.
	/// </summary>
	public static string[,] Rig_Attrib_Damage = new string[,]{
		{"40","44","48","52","56","60"},
		{"30","33","36","39","42","45"},
		{"90","99","108","117","126","135"},
		{"35","38","41","44","47","50"},
		{"70","77","84","91","98","105"},
		{"50","55","60","65","70","75"},
		{"25","27","29","31","33","35"},
		{"45","49","53","57","61","65"},
		{"55","60","65","70","75","80"},
		{"60","66","72","78","84","90"}
	};

	/// <summary>
	/// Each row falls by 0.1 SEC per level, so level 5 is always 0.5 SEC under level 0.
	/// </summary>
	public static string[,] Rig_Attrib_ReloadStr = new string[,]{
		{"2.0 SEC","1.9 SEC","1.8 SEC","1.7 SEC","1.6 SEC","1.5 SEC"},
		{"1.5 SEC","1.4 SEC","1.3 SEC","1.2 SEC","1.1 SEC","1.0 SEC"},
		{"3.5 SEC","3.4 SEC","3.3 SEC","3.2 SEC","3.1 SEC","3.0 SEC"},
		{"2.5 SEC","2.4 SEC","2.3 SEC","2.2 SEC","2.1 SEC","2.0 SEC"},
		{"4.0 SEC","3.9 SEC","3.8 SEC","3.7 SEC","3.6 SEC","3.5 SEC"},
		{"1.0 SEC","0.9 SEC","0.8 SEC","0.7 SEC","0.6 SEC","0.5 SEC"},
		{"1.2 SEC","1.1 SEC","1.0 SEC","0.9 SEC","0.8 SEC","0.7 SEC"},
		{"2.2 SEC","2.1 SEC","2.0 SEC","1.9 SEC","1.8 SEC","1.7 SEC"},
		{"1.8 SEC","1.7 SEC","1.6 SEC","1.5 SEC","1.4 SEC","1.3 SEC"},
		{"3.0 SEC","2.9 SEC","2.8 SEC","2.7 SEC","2.6 SEC","2.5 SEC"}
	};

	/// <summary>
	/// Each row rises by 5 percentage points per level, for example 8% up to 33%.
	/// </summary>
	public static string[,] Rig_Attrib_Effect = new string[,]{
		{"10%","15%","20%","25%","30%","35%"},
		{"15%","20%","25%","30%","35%","40%"},
		{"20%","25%","30%","35%","40%","45%"},
		{"10%","15%","20%","25%","30%","35%"},
		{"12%","17%","22%","27%","32%","37%"},
		{"8%","13%","18%","23%","28%","33%"},
		{"15%","20%","25%","30%","35%","40%"},
		{"10%","15%","20%","25%","30%","35%"},
		{"12%","17%","22%","27%","32%","37%"},
		{"20%","25%","30%","35%","40%","45%"}
	};

	/// <summary>
	/// Each row falls by 2 SEC per level, so level 5 is 10 SEC under level 0.
	/// </summary>
	public static string[,] Rig_Attrib_FildEffectReload = new string[,]{
		{"30 SEC","28 SEC","26 SEC","24 SEC","22 SEC","20 SEC"},
		{"28 SEC","26 SEC","24 SEC","22 SEC","20 SEC","18 SEC"},
		{"40 SEC","38 SEC","36 SEC","34 SEC","32 SEC","30 SEC"},
		{"35 SEC","33 SEC","31 SEC","29 SEC","27 SEC","25 SEC"},
		{"45 SEC","43 SEC","41 SEC","39 SEC","37 SEC","35 SEC"},
		{"25 SEC","23 SEC","21 SEC","19 SEC","17 SEC","15 SEC"},
		{"20 SEC","18 SEC","16 SEC","14 SEC","12 SEC","10 SEC"},
		{"30 SEC","28 SEC","26 SEC","24 SEC","22 SEC","20 SEC"},
		{"32 SEC","30 SEC","28 SEC","26 SEC","24 SEC","22 SEC"},
		{"50 SEC","48 SEC","46 SEC","44 SEC","42 SEC","40 SEC"}
	};

	/// <summary>
	/// The cost of levels 1 to 5, at index level - 1, the same for every rig and attribute.
	/// </summary>
	public static int[] Rig_Attrib_Costs = new int[]{100,150,200,250,300};
}
