/*
 * Keeps fixed display data for the game's COs: special-power names and texts, CO biographies and
 * ability lines, upgrade costs, and per-level effect texts for each CO. There is no logic here;
 * every value comes from a field initialiser. The static tables exist once the class is first
 * used, and the protected ones exist per component instance. Tables are matched by position:
 * CO_Attrs has one row per COGROUP value in enum order, and most per-level arrays keep index 0 for
 * a heading followed by six level entries, so level n is read at index n.
 */
using UnityEngine;

public class COinfo : MonoBehaviour {
	
	/// <summary>
	/// Ten special-power names, the same count as the rows of CO_SPinfo, so an index valid here is
	/// also valid for that table's first dimension.
	/// </summary>
	protected string[] CO_SPname = new string[]{"RUINATION","FAR SIGHT","GAME PLAN","TREMBLE","MECHA BLITZ","ICE BLOOD","QI MANTRA","HACK","ECONOMIES OF SCALE","COLLATERAL DANAGE"};
	/// <summary>
	/// A 10 by 7 table of upgrade texts. Column 0 holds the same base label in every row, so
	/// CO_SPinfo[i, 0] is always "DEFAULT UPGRADE", and columns 1 to 6 hold one line each. Reading
	/// column 7 or row 10 throws IndexOutOfRangeException.
	/// </summary>
	protected string[,] CO_SPinfo = new string[,]{
												{"DEFAULT UPGRADE","increase field effect by x% ","two units will be affected ","increase field effect by x% ","increase the effect time of powerup by x% ","increase field effect by x% ","three units will be affected "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase duration of Farsight by x% ","increase field effect by x% ","increase area of effect of farsight by x% ","increase field effect by x% "," increase damage of farsight by x%"},
												{"DEFAULT UPGRADE","Randomly increases damage, health or range of tower by 5%.","increase power up effect by x%.","increase field effect by x% ","increase power up effect to randomly effect two things (damage, health or range) by x% ","increase field effect by x% ","power up effect now affects all three categories by x% "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase duration of freeze by x% ","increase field effect by x% ","increase area of effect of freeze by x% ","increase field effect by x% ","increase duration and area of effect of freeze by % "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase duration of stay of mech by x% ","increase field effect by x% ","increase duration of stay of mech by x% ","increase field effect by x% ","summons two mechs "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase the damage of mines by x% ","increase field effect by x% ","increase area of effect by x%","increase field effect by x% ","in addition to damage the mines stun any robits not dead "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% "},
												{"DEFAULT UPGRADE","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% ","increase field effect by x% "}
												};

	/// <summary>
	/// Ten level values, one per position. Every value lies between 0 and 6, so each can index a
	/// column of a seven-column table such as CO_SPinfo directly; position 1 holds 0, which picks
	/// the base label there.
	/// </summary>
	protected int[] CO_SPlevels = new int[]{2,0,0,3,6,5,2,1,2,3};
	
	/// <summary>
	/// Same layout as CO_SPlevels but with values from 1 to 5, so none points at column 0. Position
	/// 2, for example, holds 4 where CO_SPlevels holds 0.
	/// </summary>
	protected int[] RIG_SPlevels = new int[]{2,1,4,3,4,5,2,1,2,3};
	
		/// <summary>
		/// Only the first two members have explicit values; the rest count on from ARKO, so CUFF is
		/// 2 and AUGURY is 9. Casting a member to int gives the row to read in CO_Attrs. For
		/// example, (int)COGROUP.JORA is 8, which selects the "Jora Busk" row.
		/// </summary>
		public enum COGROUP
	{
		NIKA=0,
		ARKO=1,
		CUFF,
		RHIKO,
		MORBIUS,
		SHERARA,
		CASSIUS,
		KORISHIYA,
		JORA,
		AUGURY
	}
        /// <summary>
        /// Ten rows, as many as COGROUP has values, and seven columns. Column 0 is 0 and every
        /// later column is 100, so the six paid entries of one row add up to 600. Being public
        /// static and mutable, any write to an element changes the value every reader sees for the
        /// rest of the run.
        /// </summary>
        public static int[,] COUpgradeCosts = new int[,]{
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                {0,100,100,100,100,100,100},
                                                };

        /// <summary>
        /// One row per CO in COGROUP order, with seven text columns: 0 the full name, 1 and 2 two
        /// short upper-case labels, 3 a biography, 4 a trivia line, 5 the active ability text and 6
        /// the passive text. Most column 6 texts end on a word such as "by" with no value after it.
        /// </summary>
        public static string[,] CO_Attrs = new string[,]{ 
                                                {"Nika Nielsen", "REGEN", "MANTRA", "Commander Nielsen began her career as a field medic, utilizing her instinctive talent in pain manipulation to save lives. These skills enabled her to endure imprisonment by the Rheiden; after two years, she successfully engineered her escape.", "Spends her free time harnessing her Qi.", "Recharge health of units and towers.","Increases health recharge of all units by" },
                                                {"Arko Sen", "RECON", "TACTICS", "Sen enlisted at age 14, quickly rising up the ranks. His boldness and bravery led some to label him a tactical prodigy - and others as a liability.", "As a young CO he was captured along with his best friend Major Niels Thorsson. He survived 11 years of imprisonment, but returned alone.", "All land units move at 3X speed taking no damage", "Decreases respawn time of units to" },
                                                {"Cuff Decker", "AUDACITY", "VISION", "Young, charismatic, and an amazing marksman, Decker is the youngest Commanding Officer in the Alliance army. He relishes his reputation as a risk-taker, and the fact that all of his gambles have paid off...thus far.", "Cuff is the scion of Cassius Decker, head of the wealthy trade bloc, Gempeitokitsu. Their parting did not go well.", "X2 Damage dealt and halve damage recieved","Increases range of all towers by" },
                                                {"Maha Rhiko", "SWARM", "RADAR", "An unorthodox leader who often fails to follow protocol, Rhiko Commands not by choice, but because  the Air Brigades will follow no other. He shuns any form of title, insisting on being called simply Rhiko.", "Aloft, his inherent leadership traits push to the foreground; on the ground, he acts the clown.", "All air units fly to targeted area at 3X speed", "Increases Range for all air units by" },
                                                {"Morbius Theff", "IMPASS", "HAVOC", "In the eyes of the enigmatic Morbius Theff, Sacrifice and duty are one and the same. He believes any cost is acceptable, so long as victory is achieved.  Not that he does not care for the lives he is so willing to risk; rather, he knows the price of peace.", "Raised on vodou, the occult feeds his soul.", "All units and Rigs take NO damage","Increases Damage for all ground units by" },
                                                {"Shehara Zane", "RELOAD", "BOMBARD", "Grew up a street rat earning her stripes the hard way - kicking in the teeth of anyone that stood in her way.  Seeks vengeance for her fallen CO, Commander Khai, who rescued her from the slums.", "She enjoys a good cage fight.", "Doubles rate of fire for all under her command" ,"Increases range of ground units by"},
                                                {"Cassius Decker", "COLLATERAL", "DEPLOYMENT", "Head of the Gempeitokitsu and father to Cuff Decker. Spends vast amounts of his fortune experimenting in cybernetics. Beleives humanity will be overrun by the Rheiden unless a forced evolution occurs.", "Will sacrifice a thousand lives to save a million.", "Turn a unit into a bomb. Bigger units do more damage. " ,"Reduces the cost of tower upgrades by "},
                                                {"Korishiya", "TARGET", "CRITICAL", "An assassin general of the Gempeitokitsu. She is 'on loan' as tribute but Cuff suspects she is there to kill him should he expose any weakness of his father.", "Has no qualms bedding her victims before she kills them."  , "All Rigs and Towers focus their attacks on the Target","Increases the chance of critical attacks by "}, 
                                                {"Jora Busk", "FROZEN VALE", "SPLASH DAMAGE", "If he wasn't a CO he'd be a rockstar. Being a demolitions expert, Jora uses his toys in the battlefield to explosive effect.", "Parties harder than you.", "Summons an ice field slowing enemy movement inflicting freeze damage","Increase all splash damage effects" }, 
                                                {"The Augury", "INVISIBLE HAND", "DEPLOYMENT", "Known only by title, controls the black market. Until recenly her identity was a mystery, she has brought her resources to the front lines to fight for humanity.", "Holds an uneasy alliance with the Gempeitokitsu -- a ruthless crime syndicate posing as a mercantile group.", "Grants an automatic upgrade or heal to a tower", "Reduces cost of upgrades"} 
                                                };

    /// <summary>
    /// The per-level effect arrays share one layout: seven entries, with index 0 a heading and
    /// indexes 1 to 6 the values for levels 1 to 6. For example, NikaNiles_Effects_Cool[3] is "52
    /// SEC". All entries are display strings, not numbers to compute with.
    /// </summary>
    public static string[] NikaNiles_Effects_heal = new string[]{"HEALTH BOOST","50%","60%","70%","80%","90%","100%"};
    public static string[] NikaNiles_Effects_range = new string[]{"COVERAGE","100 M","120 M","140 M","160 M","180 M","200 M"};    
    public static string[] NikaNiles_Effects_Cool = new string[]{"COOLDOWN","60 SEC","56 SEC","52 SEC","47 SEC","43 SEC","39 SEC"}; 
    /// <summary>
    /// Passive arrays differ from that layout: they have six entries and no heading, so the same
    /// level sits one index lower. Level 3 is NikaNiles_Effects_passive[2], "3% PER SEC", while its
    /// cooldown is NikaNiles_Effects_Cool[3].
    /// </summary>
    public static string[] NikaNiles_Effects_passive = new string[]{"1% PER SEC","2% PER SEC","3% PER SEC","4% PER SEC","5% PER SEC","6% PER SEC"};

    public static string[] ArkoSen_Effects_speed = new string[]{"SPEED BOOST","x250%","x275%","x300%","x325%","x350%","x375%"};   
    /// <summary>
    /// Every level holds the same "100%", so the shown text does not change with level.
    /// </summary>
    public static string[] ArkoSen_Effects_shield = new string[]{"SHIELD BOOST","100%","100%","100%","100%","100%","100%"};   
    /// <summary>
    /// The cooldown drops by one second per level down to 1 SEC, then by half a second to 0.5 SEC
    /// at level 6.
    /// </summary>
    public static string[] ArkoSen_Effects_cool = new string[]{"COOLDOWN","5 SEC","4 SEC","3 SEC","2 SEC","1 SEC","0.5 SEC"};
    public static string[] ArkoSen_Effects_passive = new string[]{"10% FASTER","25% FASTER","40% FASTER","55% FASTER","70% FASTER","90% FASTER"};
    

    public static string[] CuffDecker_Effects_boost = new string[]{"DAMAGE BOOST","50%","60%","70%","80%","90%","100%"};   
    public static string[] CuffDecker_Effects_shield = new string[]{"SHIELD BOOST","50%","54%","57%","60%","64%","68%"};    
    public static string[] CuffDecker_Effects_cool = new string[]{"COOLDOWN","30 SEC","28 SEC","26 SEC","24 SEC","22 SEC","20 SEC"}; 
    public static string[] CuffDecker_Effects_passive = new string[]{"5% MORE","10% MORE","20% MORE","30% MORE","40% MORE","50% MORE"}; 


    /// <summary>
    /// The speed, shield and cooldown arrays match ArkoSen's entry for entry but are separate
    /// arrays, so editing one set leaves the other unchanged; only the passive texts differ.
    /// </summary>
    public static string[] MahaRhiko_Effects_speed = new string[]{"SPEED BOOST","x250%","x275%","x300%","x325%","x350%","x375%"};   
    public static string[] MahaRhiko_Effects_shield = new string[]{"SHIELD BOOST","100%","100%","100%","100%","100%","100%"};    
    public static string[] MahaRhiko_Effects_cool = new string[]{"COOLDOWN","5 SEC","4 SEC","3 SEC","2 SEC","1 SEC","0.5 SEC"}; 
    public static string[] MahaRhiko_Effects_passive = new string[]{"5% MORE","10% MORE","20% MORE","30% MORE","40% MORE","50% MORE"}; 

    public static string[] MorbiusTheft_Effects_range = new string[]{"COVERAGE","100 M","125 M","150 M","175 M","200 M","225 M"};
    public static string[] MorbiusTheft_Effects_duration = new string[]{"DURATION","6.5 SEC","7 SEC","7.5 SEC","8 SEC","8.5 SEC","9 SEC"}; 
    public static string[] MorbiusTheft_Effects_cool = new string[]{"COOLDOWN","45 SEC","42 SEC","39 SEC","36 SEC","32 SEC","29 SEC"}; 
    public static string[] MorbiusTheft_Effects_passive = new string[]{"5% MORE","10% MORE","15% MORE","20% MORE","25% MORE","33% MORE"}; 

    public static string[] SheharaZane_Effects_range = new string[]{"COVERAGE","300 M","330 M","360 M","390 M","420 M","450 M"}; 
    public static string[] SheharaZane_Effects_duration = new string[]{"DURATION","6.5 SEC","7 SEC","7.5 SEC","8 SEC","8.5 SEC","9 SEC"}; 
    public static string[] SheharaZane_Effects_cool = new string[]{"COOLDOWN","30 SEC","28 SEC","26 SEC","24 SEC","22 SEC","20 SEC"}; 
    public static string[] SheharaZane_Effects_passive = new string[]{"5% MORE","10% MORE","20% MORE","30% MORE","40% MORE","50% MORE"}; 

    public static string[] CassiusDecker_Effects_range = new string[]{"COVERAGE","300 M","330 M","360 M","390 M","420 M","450 M"}; 
    /// <summary>
    /// The factor rises by 0.15 per level, from X 1.5 at level 1 to X 2.25 at level 6. It exists
    /// only as text, with no numeric copy.
    /// </summary>
    public static string[] CassiusDecker_Effects_damagePercentage = new string[]{"DMG. FACTOR ","X 1.5","X 1.65","X 1.8","X 1.95","X 2.1","X 2.25"}; 
    public static string[] CassiusDecker_Effects_cool = new string[]{"COOLDOWN","20 SEC","19 SEC","17 SEC","16 SEC","14 SEC","13 SEC"}; 
    /// <summary>
    /// Like the other passive arrays it has six entries and no heading; its values are bare
    /// percentages, as are Korishiya's, with two decimals from the second entry on.
    /// </summary>
    public static string[] CassiusDecker_Effects_passive = new string[]{"2.5%","5.00%","10.00%","15.00%","20.00%","25.00%"}; 

    public static string[] Korishiya_Effects_duration = new string[]{"DURATION","6.5 SEC","7 SEC","7.5 SEC","8 SEC","8.5 SEC","9 SEC"}; 
    public static string[] Korishiya_Effects_shield = new string[]{"SHIELD BOOST","100%","100%","100%","100%","100%","100%"};  
    public static string[] Korishiya_Effects_cool = new string[]{"COOLDOWN","30 SEC","28 SEC","26 SEC","24 SEC","22 SEC","20 SEC"}; 
    public static string[] Korishiya_Effects_passive = new string[]{"1%","2.5%","4.5%","6%","8%","10%"}; 
    /// <summary>
    /// Numeric twin of Korishiya_Effects_passive: index i holds the number printed in the string at
    /// index i, e.g. index 2 is 4.5f for "4.5%". This lets code compute with the value while
    /// showing the text, so the two arrays must be edited together to stay in step.
    /// </summary>
    public static float[] Korishiya_Effects_passive_val = new float[]{1.0f,2.5f,4.5f,6.0f,8.0f,10.0f}; 

    /// <summary>
    /// The text spans three lines through the embedded \n, and the final \n means anything appended
    /// to it starts on a fresh line.
    /// </summary>
    public static string criticalStrikeMessage = "NEW SKILLS EARNED \nEVERY 10 LEVELS \n";
}
