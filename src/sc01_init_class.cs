/*
 * Builds the starting board of a level in the shared array Buf_Index, which belongs to the control
 * component found on ObjCtrlMinigame. Start caches that component and allocates camera_direction,
 * so sc01_new_level must not run before Start has run. sc01_new_level picks a layout routine from
 * Pcntr.level. sc01_init_level_01 writes fixed tile codes in layers, where a later write replaces
 * an earlier one. It then runs passes over indices 0 to 934 that randomise plain cells, turn the
 * placeholder 99 into 91, sprinkle 71 and 72, and clear 72 next to 67. Last, it fills
 * camera_direction and sets the sub-level count, the sunduk position and max_index on the control
 * component.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;

public partial class sc01_init_class : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start; every level routine writes its board and limits through it, so it must be
	/// set before sc01_new_level is called.
	/// </summary>
	private sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
	/// <summary>
	/// i is a field used as the loop counter by every pass in the level routine, so it holds the
	/// last index reached after a routine returns.
	/// </summary>
	private int i, index_temp;
	/// <summary>
	/// Start replaces it with a fresh 300-entry array of zeros; level 01 writes only entries 1 to
	/// 45.
	/// </summary>
	public int[] camera_direction;
	/// <summary>
	/// Holds the latest Random.Range draw; both random passes reuse it.
	/// </summary>
	private int rand;
	
	// Присваивание переменной Pcntr обращения к классу управления миниигрой
	void Start ()
	{
		// GetComponent returns null if ObjCtrlMinigame has no sc01_control_class, and every later
		// use of Pcntr would then fail.
		Pcntr = ObjCtrlMinigame.GetComponent<sc01_control_class>();
		// Replaces any array set in the Inspector, so each run starts from a zeroed camera path.
		camera_direction = new int[300];
	}
	
	/// <summary>
	/// Must be called after Start, because the level routines use both Pcntr and camera_direction.
	/// </summary>
	public void sc01_new_level()
	{
		// A level outside 1 to 25 matches no case, so the board and limits keep whatever they held
		// before.
		switch (Pcntr.level)
		{
		case 1:
			sc01_init_level_01();
			break;
		case 2:
			sc01_init_level_02();
			break;
		case 3:
			sc01_init_level_03();
			break;
		case 4:
			sc01_init_level_04();
			break;
		case 5:
			sc01_init_level_05();
			break;
		case 6:
			sc01_init_level_06();
			break;
		case 7:
			sc01_init_level_07();
			break;
		case 8:
			sc01_init_level_08();
			break;
		case 9:
			sc01_init_level_09();
			break;
		case 10:
			sc01_init_level_10();
			break;
		case 11:
			sc01_init_level_11();
			break;
		case 12:
			sc01_init_level_12();
			break;
		case 13:
			sc01_init_level_13();
			break;
		case 14:
			sc01_init_level_14();
			break;
		case 15:
			sc01_init_level_15();
			break;
		case 16:
			sc01_init_level_16();
			break;
		case 17:
			sc01_init_level_17();
			break;
		case 18:
			sc01_init_level_18();
			break;
		case 19:
			sc01_init_level_19();
			break;
		case 20:
			sc01_init_level_20();
			break;
		case 21:
			sc01_init_level_21();
			break;
		case 22:
			sc01_init_level_22();
			break;
		case 23:
			sc01_init_level_23();
			break;
		case 24:
			sc01_init_level_24();
			break;
		case 25:
			sc01_init_level_25();
			break;
		}
	}
	
	/// <summary>
	/// Lays out level 01 in stages: board size and colour count, a base fill, hand-placed regions,
	/// then the random and cleanup passes. Order matters because each write replaces the cell's
	/// value. For example, cell 136 gets 85, then 99 from the stride loop 0, 17, … 136, then 85
	/// again near the end of the layout.
	/// </summary>
	public void sc01_init_level_01()
	{
		Pcntr.num_screens_x = 1;
		Pcntr.num_screens_y = 5;
		// Only stored here; the colour pass below picks among 60, 64 and 65 by itself.
		Pcntr.num_random_colors=5;
		
		//world_1
		Pcntr.start_1 = 23;
		Pcntr.start_2 = 24;
		// Base fill: cells 87 to 929 start as 60, the value the colour pass randomises; cells
		// outside this range keep their old value unless set by hand below.
		for (i=87;i<=929;i++)
		{
			Pcntr.Buf_Index[i] = 60;
		}
		//top-left
		for (i=6;i<=10;i++)
		{
			Pcntr.Buf_Index[i] = 81;
		}
		//top-center-1
		for (i=375;i<=379;i++)
		{
			Pcntr.Buf_Index[i] = 81;
		}
		//top-center-2
		for (i=385;i<=389;i++)
		{
			Pcntr.Buf_Index[i] = 81;
		}
		//top-right
		for (i=923;i<=929;i++)
		{
			Pcntr.Buf_Index[i] = 81;
		}
		//forest-1-left
		for (i=86;i<=120;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-1-right
		for (i=100;i<=134;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-2-left
		for (i=153;i<=289;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-2-right
		for (i=169;i<=305;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-3-left
		for (i=391;i<=544;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-3-right
		for (i=407;i<=560;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-4-left
		for (i=143;i<=177;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-4-right
		for (i=145;i<=179;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-5-left
		for (i=731;i<=833;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		//forest-5-right
		for (i=747;i<=849;i=i+17)
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		//top-1
		Pcntr.Buf_Index[22] = 83;
		Pcntr.Buf_Index[38] = 83;
		Pcntr.Buf_Index[54] = 83;
		Pcntr.Buf_Index[70] = 83;
		Pcntr.Buf_Index[137] = 83;
		Pcntr.Buf_Index[232] = 83;
		Pcntr.Buf_Index[194] = 83;
		Pcntr.Buf_Index[353] = 83;
		Pcntr.Buf_Index[322] = 83;
		Pcntr.Buf_Index[380] = 83;
		Pcntr.Buf_Index[368] = 83;
		Pcntr.Buf_Index[617] = 83;
		
		Pcntr.Buf_Index[685] = 83;
		Pcntr.Buf_Index[592] = 83;
		
		Pcntr.Buf_Index[608] = 83;
		Pcntr.Buf_Index[660] = 83;
		Pcntr.Buf_Index[700] = 83;
		Pcntr.Buf_Index[715] = 83;
		Pcntr.Buf_Index[866] = 83;
		Pcntr.Buf_Index[882] = 83;
		Pcntr.Buf_Index[898] = 83;
		Pcntr.Buf_Index[914] = 83;		
		Pcntr.Buf_Index[930] = 83;
		
		Pcntr.Buf_Index[264] = 83;
		Pcntr.Buf_Index[577] = 83;
		
		//top-2
		Pcntr.Buf_Index[5] = 85;
		Pcntr.Buf_Index[21] = 85;
		Pcntr.Buf_Index[37] = 85;
		Pcntr.Buf_Index[53] = 85;
		Pcntr.Buf_Index[69] = 85;
		Pcntr.Buf_Index[136] = 85;
		Pcntr.Buf_Index[126] = 85;
		Pcntr.Buf_Index[192] = 85;
		Pcntr.Buf_Index[230] = 85;
		Pcntr.Buf_Index[319] = 85;
		Pcntr.Buf_Index[351] = 85;
		Pcntr.Buf_Index[367] = 85;
		Pcntr.Buf_Index[575] = 85;
		Pcntr.Buf_Index[591] = 85;
		Pcntr.Buf_Index[606] = 85;
		Pcntr.Buf_Index[658] = 85;
		Pcntr.Buf_Index[674] = 85;
		Pcntr.Buf_Index[614] = 85;
		Pcntr.Buf_Index[683] = 85;
		Pcntr.Buf_Index[698] = 85;
		Pcntr.Buf_Index[714] = 85;
		Pcntr.Buf_Index[865] = 85;
		Pcntr.Buf_Index[881] = 85;
		Pcntr.Buf_Index[897] = 85;
		Pcntr.Buf_Index[913] = 85;		
		Pcntr.Buf_Index[374] = 85;
		
		//top-3
		Pcntr.Buf_Index[11] = 84;
		Pcntr.Buf_Index[29] = 84;
		Pcntr.Buf_Index[47] = 84;
		Pcntr.Buf_Index[65] = 84;
		Pcntr.Buf_Index[83] = 84;
		Pcntr.Buf_Index[152] = 84;
		Pcntr.Buf_Index[128] = 84;
		Pcntr.Buf_Index[198] = 84;
		Pcntr.Buf_Index[228] = 84;
		Pcntr.Buf_Index[309] = 84;
		Pcntr.Buf_Index[345] = 84;
		Pcntr.Buf_Index[363] = 84;
		Pcntr.Buf_Index[390] = 84;
		Pcntr.Buf_Index[563] = 84;
		Pcntr.Buf_Index[581] = 84;
		Pcntr.Buf_Index[600] = 84;
		Pcntr.Buf_Index[650] = 84;
		Pcntr.Buf_Index[668] = 84;
		Pcntr.Buf_Index[626] = 84;
		Pcntr.Buf_Index[693] = 84;
		Pcntr.Buf_Index[712] = 84;
		Pcntr.Buf_Index[730] = 84;		
		Pcntr.Buf_Index[851] = 84;
		Pcntr.Buf_Index[869] = 84;
		Pcntr.Buf_Index[887] = 84;
		Pcntr.Buf_Index[905] = 84;
		
		//top-4
		Pcntr.Buf_Index[28] = 82;
		Pcntr.Buf_Index[46] = 82;
		Pcntr.Buf_Index[64] = 82;
		Pcntr.Buf_Index[82] = 82;
		Pcntr.Buf_Index[151] = 82;
		Pcntr.Buf_Index[226] = 82;
		Pcntr.Buf_Index[262] = 82;
		Pcntr.Buf_Index[196] = 82;
		Pcntr.Buf_Index[384] = 82;
		Pcntr.Buf_Index[306] = 82;
		Pcntr.Buf_Index[343] = 82;
		Pcntr.Buf_Index[362] = 82;
		Pcntr.Buf_Index[623] = 82;
		Pcntr.Buf_Index[691] = 82;
		Pcntr.Buf_Index[710] = 82;
		Pcntr.Buf_Index[729] = 82;
		Pcntr.Buf_Index[561] = 82;
		Pcntr.Buf_Index[580] = 82;
		Pcntr.Buf_Index[598] = 82;
		Pcntr.Buf_Index[648] = 82;
		Pcntr.Buf_Index[667] = 82;
		Pcntr.Buf_Index[850] = 82;
		Pcntr.Buf_Index[868] = 82;
		Pcntr.Buf_Index[886] = 82;
		Pcntr.Buf_Index[904] = 82;
		Pcntr.Buf_Index[922] = 82;
		
		//net-1

		Pcntr.Buf_Index[209] = 80;
		Pcntr.Buf_Index[215] = 80;
		Pcntr.Buf_Index[326] = 80;
		Pcntr.Buf_Index[336] = 80;
		Pcntr.Buf_Index[245] = 80;
		Pcntr.Buf_Index[247] = 80;
		Pcntr.Buf_Index[631] = 80;
		Pcntr.Buf_Index[643] = 80;
		
		//net-2
		Pcntr.Buf_Index[127] = 81;
		Pcntr.Buf_Index[263] = 81;
		Pcntr.Buf_Index[307] = 81;
		Pcntr.Buf_Index[308] = 81;
		Pcntr.Buf_Index[320] = 81;
		Pcntr.Buf_Index[321] = 81;
		Pcntr.Buf_Index[562] = 81;
		Pcntr.Buf_Index[576] = 81;
		Pcntr.Buf_Index[699] = 81;
		Pcntr.Buf_Index[711] = 81;
		
		Pcntr.Buf_Index[193] = 81;
		Pcntr.Buf_Index[197] = 81;
		Pcntr.Buf_Index[227] = 81;
		Pcntr.Buf_Index[231] = 81;
		Pcntr.Buf_Index[344] = 81;
		Pcntr.Buf_Index[352] = 81;
		Pcntr.Buf_Index[599] = 81;
		Pcntr.Buf_Index[607] = 81;
		Pcntr.Buf_Index[615] = 81;
		Pcntr.Buf_Index[616] = 81;
		Pcntr.Buf_Index[624] = 81;
		Pcntr.Buf_Index[625] = 81;
		Pcntr.Buf_Index[649] = 81;
		Pcntr.Buf_Index[659] = 81;
		Pcntr.Buf_Index[684] = 81;
		Pcntr.Buf_Index[692] = 81;
		//net-3
		for (i=144;i<=246;i=i+17)
		{
			// 99 is a placeholder: a later pass turns every 99 in 0 to 934 into 91 after
			// colouring, so these cells get neither a random colour nor a special.
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=210;i<=214;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=323;i<=325;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=340;i<=342;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=357;i<=361;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=337;i<=339;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=354;i<=356;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=369;i<=373;i++)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=0;i<=136;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=16;i<=135;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		for (i=1;i<=52;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=15;i<=66;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=2;i<=36;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=14;i<=48;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		Pcntr.Buf_Index[3] = 99;
		Pcntr.Buf_Index[4] = 99;
		Pcntr.Buf_Index[20] = 99;
		Pcntr.Buf_Index[12] = 99;
		Pcntr.Buf_Index[13] = 99;
		Pcntr.Buf_Index[30] = 99;
		for (i=578;i<=697;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=579;i<=681;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		for (i=593;i<=695;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		for (i=594;i<=713;i=i+17)
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		Pcntr.Buf_Index[867] = 99;
		Pcntr.Buf_Index[883] = 99;
		Pcntr.Buf_Index[884] = 99;
		Pcntr.Buf_Index[885] = 99;

		
		Pcntr.Buf_Index[899] = 99;
		Pcntr.Buf_Index[900] = 99;
		Pcntr.Buf_Index[901] = 99;
		Pcntr.Buf_Index[902] = 99;
		Pcntr.Buf_Index[903] = 99;

		Pcntr.Buf_Index[915] = 99;
		Pcntr.Buf_Index[916] = 99;
		Pcntr.Buf_Index[917] = 99;
		Pcntr.Buf_Index[918] = 99;
		Pcntr.Buf_Index[919] = 99;
		Pcntr.Buf_Index[920] = 99;
		Pcntr.Buf_Index[921] = 99;

		Pcntr.Buf_Index[931] = 99;
		Pcntr.Buf_Index[932] = 99;
		Pcntr.Buf_Index[933] = 99;
		Pcntr.Buf_Index[934] = 99;

		//other-1
		Pcntr.Buf_Index[786] = 92;
		Pcntr.Buf_Index[787] = 92;
		Pcntr.Buf_Index[790] = 92;
		Pcntr.Buf_Index[793] = 92;
		Pcntr.Buf_Index[794] = 92;

		Pcntr.Buf_Index[803] = 92;
		Pcntr.Buf_Index[804] = 92;
		Pcntr.Buf_Index[807] = 92;
		Pcntr.Buf_Index[810] = 92;
		Pcntr.Buf_Index[811] = 92;

		Pcntr.Buf_Index[824] = 92;
		Pcntr.Buf_Index[841] = 92;

		Pcntr.Buf_Index[443] = 92;
		Pcntr.Buf_Index[444] = 92;
		Pcntr.Buf_Index[445] = 92;
		
		Pcntr.Buf_Index[455] = 92;
		Pcntr.Buf_Index[456] = 92;
		Pcntr.Buf_Index[457] = 92;
		
		Pcntr.Buf_Index[484] = 92;
		Pcntr.Buf_Index[501] = 92;
		Pcntr.Buf_Index[518] = 92;
		
		for (i=465;i<=550;i=i+17)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=469;i<=554;i=i+17)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		//other-2
		Pcntr.Buf_Index[138] = 61;
		Pcntr.Buf_Index[140] = 61;
		Pcntr.Buf_Index[156] = 61;
		Pcntr.Buf_Index[158] = 61;
		Pcntr.Buf_Index[164] = 61;
		Pcntr.Buf_Index[148] = 61;
		Pcntr.Buf_Index[166] = 61;
		Pcntr.Buf_Index[150] = 61;
		
		for (i=273;i<=287;i++)
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=223;i<=303;i++)
		{
			// Selects indices whose remainder by 17 is 2 or 14, for example 223 and 235, 240 and
			// 252, up to 291 and 303; 223, 235, 240 and 252 are later overwritten with 92.
			if ((i % 17 == 2)||(i % 17 == 14)) 
			{
				Pcntr.Buf_Index[i] = 61;
			}
			
		}
		
		for (i=461;i<=558;i++)
		{
			if ((i % 17 == 2)||(i % 17 == 14)) 
			{
				Pcntr.Buf_Index[i] = 61;
			}
			
		}
		
		for (i=398;i<=400;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=701;i<=709;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=835;i<=847;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=855;i<=861;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=873;i<=877;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=772;i<=774;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=789;i<=791;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=806;i<=808;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=823;i<=825;i++)	
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		for (i=327;i<=335;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=346;i<=350;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=364;i<=366;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=601;i<=605;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=618;i<=622;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=635;i<=639;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=652;i<=656;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=669;i<=673;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=766;i<=768;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		for (i=778;i<=780;i++)	
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		//other-3
		Pcntr.Buf_Index[548] = 63;
		Pcntr.Buf_Index[556] = 63;
		Pcntr.Buf_Index[734] = 63;
		Pcntr.Buf_Index[739] = 63;
		Pcntr.Buf_Index[744] = 63;
		Pcntr.Buf_Index[818] = 63;
		Pcntr.Buf_Index[830] = 63;
		
		for (i=567;i<=571;i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i=752;i<=755;i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}

		for (i=757;i<=760;i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}

		// 637 was 62 from the 635 to 639 run; it becomes 69 here and then 92 in the later stride
		// loop from 620, so only the last write counts.
		Pcntr.Buf_Index[637] = 69;
		Pcntr.Buf_Index[705] = 69;
		
		// Puts 136 back to 85 after the stride loop from 0 to 136 changed it to 99.
		Pcntr.Buf_Index[136] = 85;
		
		Pcntr.Buf_Index[597] = 99;
		Pcntr.Buf_Index[609] = 99;
		Pcntr.Buf_Index[665] = 99;
		Pcntr.Buf_Index[666] = 99;
		Pcntr.Buf_Index[682] = 99;
		
		Pcntr.Buf_Index[676] = 99;
		Pcntr.Buf_Index[677] = 99;
		Pcntr.Buf_Index[694] = 99;
		
		Pcntr.Buf_Index[675] = 83;
		
		Pcntr.Buf_Index[139] = 92;
		// 140 and 148 held 61 from the earlier group; 92 now replaces them.
		Pcntr.Buf_Index[140] = 92;
		Pcntr.Buf_Index[148] = 92;
		Pcntr.Buf_Index[149] = 92;
		
		Pcntr.Buf_Index[223] = 92;
		Pcntr.Buf_Index[240] = 92;
		
		Pcntr.Buf_Index[235] = 92;
		Pcntr.Buf_Index[252] = 92;
		
		Pcntr.Buf_Index[294] = 92;
		Pcntr.Buf_Index[311] = 92;
		
		Pcntr.Buf_Index[300] = 92;
		Pcntr.Buf_Index[317] = 92;
		
		Pcntr.Buf_Index[296] = 72;
		Pcntr.Buf_Index[297] = 72;
		Pcntr.Buf_Index[298] = 72;
		
		for (i=462;i<=547;i=i+17)
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		for (i=472;i<=557;i=i+17)
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		for (i=733;i<=745;i++)
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		for (i=620;i<=671;i=i+17)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i=852;i<=864;i++)
		{
			Pcntr.Buf_Index[i] = 91;
		}
		
		for (i=870;i<=880;i++)
		{
			Pcntr.Buf_Index[i] = 91;
		}
		
		for (i=888;i<=896;i++)
		{
			Pcntr.Buf_Index[i] = 91;
		}
		
		for (i=906;i<=912;i++)
		{
			Pcntr.Buf_Index[i] = 91;
		}
		
		for (i=171;i<=176;i++)
		{
			Pcntr.Buf_Index[i] = 72;
		}
		for (i=163;i<=168;i++)
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		Pcntr.Buf_Index[130] = 71;
		
		//other-4
		for (i=834;i<=840;i++)
		{
			// 835 to 840 held 61 from the 835 to 847 run; resetting them to 60 lets the colour
			// pass randomise them.
			Pcntr.Buf_Index[i] = 60;
		}
		
		//---------------------------------
		//обработка массива и установка случайных цветов для выбранных ячеек
		for (i=0;i<=934;i++)
		{
			// Only cells exactly equal to 60 are coloured. Random.Range(0,9) gives 0 to 8: 0 to 2
			// keep 60, 3 to 5 give 64, and 6 to 8 give 65, one third each.
			if (Pcntr.Buf_Index[i] == 60)
			{
				rand = Random.Range(0,9);
				if (rand <= 2)
				{
					Pcntr.Buf_Index[i] = 60;
				}
				else
				{
					if (rand <= 5)
					{
						Pcntr.Buf_Index[i] = 64;
					}
					else
					{
						Pcntr.Buf_Index[i] = 65;
					}
				}
			}
		}
		
		//обработка массива и постановка основных спецсимволов royals для выбранных ячеек
		for (i=0;i<=934;i++)
		{
			// Runs after colouring, so placeholder cells never receive a colour; once it finishes,
			// no 99 is left in 0 to 934.
			if (Pcntr.Buf_Index[i] == 99)
			{
				Pcntr.Buf_Index[i] = 91;
			}
		}
		
		for (i=0;i<=934;i++)
		{
			// Cells holding 60 to 63 qualify; the 64 and 65 written by the colour pass do not, so
			// about two thirds of the base fill is skipped. Random.Range(0,100) gives 0 to 99: 0
			// to 5 (6 in 100) become 71, 6 to 15 (10 in 100) become 72, and the rest keep their
			// value.
			if ((Pcntr.Buf_Index[i] >= 60)&&(Pcntr.Buf_Index[i] <= 63))
			{
				rand = Random.Range(0,100);
				if (rand <= 5)
				{
					Pcntr.Buf_Index[i] = 71;
				}
				else
				{
					if ((rand > 5)&&(rand <= 15))
					{
						Pcntr.Buf_Index[i] = 72;
					}
				}
			}
		}
		//FIXING TIMES OF BOMBS IF BOMB LINES BEFORE OTHER BOMB
		for (i=0;i<=934;i++)
		{
			// Each 67 cell checks its neighbours at offsets of 1 and of one row width, and resets
			// any 72 there to 60. Because this runs after the colour pass, a reset neighbour stays
			// 60 with no random colour.
			if (Pcntr.Buf_Index[i] == 67)
			{
				//НА ЧЕТЫРЕ СТОРОНЫ
				if (Pcntr.Buf_Index[i+1] == 72)
					{
					Pcntr.Buf_Index[i+1] = 60;
					}
				
				if (Pcntr.Buf_Index[i-1] == 72)
				{
					Pcntr.Buf_Index[i-1] = 60;
				}
				
				// The row width is screen_size_x times num_screens_x; with num_screens_x set to 1
				// above, it equals screen_size_x.
				if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] == 72)
				{
					Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
				}
				
				if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] == 72)
				{
					Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
				}
			}
		}
		// Entries 1 to 45 get 3, one for each sub-level up to max_sub_level; entry 0 is not
		// written.
		for (i=1;i<=45;i++)
		{
			camera_direction[i] = 3;
		}
		
		// Kept equal to the last camera_direction entry filled above, so changing one means
		// changing the other.
		Pcntr.max_sub_level = 45;
		
		// Moves the sunduk object held by the control component to this level's fixed spot.
		Pcntr.sunduk.transform.position = new Vector3(0,-28.8f,170);
		Pcntr.index_trava_1 = 88;
		Pcntr.index_trava_2 = 99;
		
		// Matches the last index that every pass in this routine scans, so the board for level 01
		// spans 0 to 934.
		Pcntr.max_index = 934;
	}
}
