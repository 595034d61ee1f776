/*
 * Builds one level's tile map in the shared array Pcntr.Buf_Index, cells 0 through 2991, and sets
 * the level's size, start, camera and end values on Pcntr. Every cell is first set to 99. Runs,
 * columns and diagonals of tile values are then written in layers, and each later write replaces
 * an earlier one, so the order of the blocks decides the final map. Four whole-buffer passes
 * follow in a fixed order: 60 is rolled into 60, 64 or 65; cells of 60 to 63 may become 71 or 72;
 * any 72 beside a 67 goes back to 60; leftover 99 becomes 91.
 */
using UnityEngine;
using System;

public partial class sc01_init_class : MonoBehaviour {
	/// <summary>
	/// Uses the class fields i and rand as loop counter and random roll. Reads Pcntr.screen_size_x
	/// in the neighbour pass, so that value must be set beforehand. Pcntr.sunduk must refer to an
	/// object, or the position write near the end throws a NullReferenceException.
	/// </summary>
	public void sc01_init_level_18()
	{
		// num_screens_x also appears in the row stride Pcntr.screen_size_x*num_screens_x, which
		// the pass that clears 72 cells around each 67 uses.
		Pcntr.num_screens_x=4;
		Pcntr.num_screens_y=4;
		Pcntr.num_random_colors=5;
		// start_1 and start_2 hold 69 and 70, which are also the first two indices of the 0-valued
		// run written just below.
		Pcntr.start_1=69;
		Pcntr.start_2=70;
		// Writes every index from 0 to 2991, so no value from an earlier fill survives. Any cell
		// still 99 after all the layers below becomes 91 in the late conversion pass.
		i=0;
		while (i <= 2991) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		// Two runs of four 0 cells, 69..72 and, 68 cells later, 137..140. Most vertical loops in
		// this method step by 68, which treats the buffer as rows of 68 cells, so these two runs
		// form a 4-by-2 block.
		i=69;
		while (i <= 72) 
		{
			Pcntr.Buf_Index[i]=0;
			i+=1;
		}
		i=137;
		while (i <= 140) 
		{
			Pcntr.Buf_Index[i]=0;
			i+=1;
		}
		// Each run of 60 starts 68 or 69 cells after the previous one, one run per row. 60 is the
		// base floor value that the first random pass later splits into 60, 64 and 65.
		i=73;
		while (i <= 128) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=141;
		while (i <= 197) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=209;
		while (i <= 266) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=278;
		while (i <= 335) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=347;
		while (i <= 404) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=416;
		while (i <= 473) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=485;
		while (i <= 542) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=554;
		while (i <= 610) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=623;
		while (i <= 678) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		// Setting cells back to 99 cuts holes into the floor just written. Because later writes
		// win, moving a block earlier or later changes which value survives in the overlapping
		// cells.
		i=290;
		while (i <= 292) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		Pcntr.Buf_Index[87]=99;
		Pcntr.Buf_Index[155]=99;
		Pcntr.Buf_Index[223]=99;
		i=557;
		while (i <= 569) 
		{
			Pcntr.Buf_Index[i]=61;
			i+=1;
		}
		i=374;
		while (i <= 378) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=575;
		while (i <= 585) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=642;
		while (i <= 654) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=709;
		while (i <= 723) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=388;
		while (i <= 392) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=457;
		while (i <= 459) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		// A step of 68 writes one cell per row down a single column: 526, 594, 662 and 730.
		i=526;
		while (i <= 730) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=68;
		}
		// The first random pass tests only for 60, so it skips 61. The second pass tests for 60 to
		// 63, so each of these 61 cells may still become 71 or 72.
		i=127;
		while (i <= 671) 
		{
			Pcntr.Buf_Index[i]=61;
			i+=68;
		}
		i=128;
		while (i <= 672) 
		{
			Pcntr.Buf_Index[i]=61;
			i+=68;
		}
		i=197;
		while (i <= 673) 
		{
			Pcntr.Buf_Index[i]=61;
			i+=68;
		}
		i=266;
		while (i <= 674) 
		{
			Pcntr.Buf_Index[i]=61;
			i+=68;
		}
		
		i=473;
		while (i <= 1425) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=68;
		}
		i=79;
		while (i <= 623) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=68;
		}
		// A step of 67 moves one row down and one cell left, tracing a diagonal: 168, 235, 302,
		// 369, 436, 503, 570.
		i=168;
		while (i <= 570) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=67;
		}
		i=588;
		while (i <= 592) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=1;
		}
		// Three runs of 69 on consecutive rows, 101..107, 169..175 and 237..243, form a 7-by-3
		// block. None of the whole-buffer passes tests for 69.
		i=101;
		while (i <= 107) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=1;
		}
		i=169;
		while (i <= 175) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=1;
		}
		i=237;
		while (i <= 243) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=1;
		}
		// The start 744 and bound 1424 give a column of eleven 60 cells, from 744 to 1424, that
		// extends the floor below the first band.
		i=744;
		while (i <= 1424) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=542;
		while (i <= 1426) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=817;
		while (i <= 862) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=885;
		while (i <= 930) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		
		i=953;
		while (i <= 1013) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1021;
		while (i <= 1083) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1089;
		while (i <= 1151) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1157;
		while (i <= 1217) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1225;
		while (i <= 1285) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1293;
		while (i <= 1353) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1361;
		while (i <= 1421) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		// These runs of 99 shrink from five cells to one cell down the rows, 830..834, 898..901,
		// 966..968, 1034..1035 and then 1102. They carve a stepped hole that later becomes 91.
		i=830;
		while (i <= 834) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=898;
		while (i <= 901) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=966;
		while (i <= 968) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=1034;
		while (i <= 1035) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		Pcntr.Buf_Index[1102]=99;
		Pcntr.Buf_Index[1111]=99;
		Pcntr.Buf_Index[1249]=99;
		Pcntr.Buf_Index[1317]=99;
		Pcntr.Buf_Index[1318]=99;
		Pcntr.Buf_Index[1385]=99;
		Pcntr.Buf_Index[1386]=99;
		Pcntr.Buf_Index[1387]=99;
		i=848;
		while (i <= 852) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=916;
		while (i <= 919) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=984;
		while (i <= 986) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=1052;
		while (i <= 1053) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		Pcntr.Buf_Index[1120]=99;
		// Single 92 cells. No whole-buffer pass tests for 92, so each keeps this value unless a
		// later direct write lands on the same index.
		Pcntr.Buf_Index[888]=92;
		Pcntr.Buf_Index[953]=92;
		Pcntr.Buf_Index[962]=92;
		Pcntr.Buf_Index[1091]=92;
		Pcntr.Buf_Index[1094]=92;
		Pcntr.Buf_Index[1097]=92;
		Pcntr.Buf_Index[1226]=92;
		Pcntr.Buf_Index[1299]=92;
		Pcntr.Buf_Index[1302]=92;
		Pcntr.Buf_Index[1003]=92;
		Pcntr.Buf_Index[1005]=92;
		Pcntr.Buf_Index[1007]=92;
		Pcntr.Buf_Index[1009]=92;
		Pcntr.Buf_Index[1011]=92;
		Pcntr.Buf_Index[1208]=92;
		Pcntr.Buf_Index[1210]=92;
		Pcntr.Buf_Index[1212]=92;
		Pcntr.Buf_Index[1214]=92;
		Pcntr.Buf_Index[1275]=92;
		Pcntr.Buf_Index[1277]=92;
		Pcntr.Buf_Index[1279]=92;
		Pcntr.Buf_Index[1281]=92;
		Pcntr.Buf_Index[1283]=92;
		i=895;
		while (i <= 877) 
		{
			Pcntr.Buf_Index[i]=62;
			i+=1;
		}
		// 62 is another floor value that only the second random pass can change.
		i=933;
		while (i <= 945) 
		{
			Pcntr.Buf_Index[i]=62;
			i+=1;
		}
		
		// A step of 69 moves one row down and one cell right: 927, 996, 1065 and so on to 1410,
		// eight cells.
		i=927;
		while (i <= 1410) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=69;
		}
		i=1123;
		while (i <= 1395) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=68;
		}
		// Four adjacent columns of 69, 1128 to 1131, each stepping 68 up to the 1400s. This makes
		// a block four cells wide and five rows high.
		i=1128;
		while (i <= 1400) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1129;
		while (i <= 1401) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1130;
		while (i <= 1402) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1131;
		while (i <= 1403) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1429;
		while (i <= 1565) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=1430;
		while (i <= 1566) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=1633;
		while (i <= 1635) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1701;
		while (i <= 1704) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1973;
		while (i <= 1980) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2041;
		while (i <= 2077) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2109;
		while (i <= 2120) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1769;
		while (i <= 1773) 
		{
			Pcntr.Buf_Index[i]=62;
			i+=1;
		}
		i=1837;
		while (i <= 1842) 
		{
			Pcntr.Buf_Index[i]=62;
			i+=1;
		}
		i=1905;
		while (i <= 1911) 
		{
			Pcntr.Buf_Index[i]=62;
			i+=1;
		}
		
		// The lower half of the map starts here with more 60 runs one row apart. Holes and other
		// values are later written over these runs.
		i=1575;
		while (i <= 1588) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1643;
		while (i <= 1656) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1711;
		while (i <= 1746) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1779;
		while (i <= 1834) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1847;
		while (i <= 1901) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1915;
		while (i <= 1968) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1983;
		while (i <= 2010) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2132;
		while (i <= 2144) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1600;
		while (i <= 1608) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1668;
		while (i <= 1677) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=1616;
		while (i <= 1752) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=1617;
		while (i <= 1753) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=2027;
		while (i <= 2163) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=2028;
		while (i <= 2164) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=1764;
		while (i <= 1766) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		Pcntr.Buf_Index[1697]=60;
		Pcntr.Buf_Index[1630]=60;
		Pcntr.Buf_Index[1852]=72;
		Pcntr.Buf_Index[1919]=72;
		Pcntr.Buf_Index[1986]=72;
		Pcntr.Buf_Index[1857]=72;
		Pcntr.Buf_Index[1924]=72;
		Pcntr.Buf_Index[1991]=72;
		Pcntr.Buf_Index[1727]=72;
		Pcntr.Buf_Index[1796]=72;
		Pcntr.Buf_Index[1865]=72;
		Pcntr.Buf_Index[1731]=72;
		Pcntr.Buf_Index[1800]=72;
		Pcntr.Buf_Index[1869]=72;
		i=1607;
		while (i <= 1743) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1608;
		while (i <= 1744) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1677;
		while (i <= 1813) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		i=1746;
		while (i <= 1882) 
		{
			Pcntr.Buf_Index[i]=69;
			i+=68;
		}
		// A step of 67 from 1698 gives 1698, 1765, 1832, 1899, 1966 and 2033, a six-cell diagonal
		// of 72.
		i=1698;
		while (i <= 2033) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=67;
		}
		i=2101;
		while (i <= 2305) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=2034;
		while (i <= 2306) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=2035;
		while (i <= 2307) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=68;
		}
		i=2334;
		while (i <= 2375) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2402;
		while (i <= 2426) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2470;
		while (i <= 2495) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2538;
		while (i <= 2564) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		
		i=2606;
		while (i <= 2633) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2674;
		while (i <= 2718) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2742;
		while (i <= 2786) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2810;
		while (i <= 2854) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2878;
		while (i <= 2922) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2440;
		while (i <= 2444) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2507;
		while (i <= 2513) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2574;
		while (i <= 2582) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2641;
		while (i <= 2650) 
		{
			Pcntr.Buf_Index[i]=60;
			i+=1;
		}
		i=2702;
		while (i <= 2906) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=68;
		}
		
		// These two loops repeat the 72 cells of the pair written earlier, after the layers in
		// between. Those cells therefore hold 72 at this point, whatever was written over them in
		// the meantime.
		i=1123;
		while (i <= 1395) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=68;
		}
		i=927;
		while (i <= 1410) 
		{
			Pcntr.Buf_Index[i]=72;
			i+=69;
		}
		
		i=2341;
		while (i <= 2344) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=2410;
		while (i <= 2411) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=2818;
		while (i <= 2819) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		i=2885;
		while (i <= 2888) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		
		// Cells of 70 and 67 are placed one by one. Each 67 later clears any 72 directly left,
		// right, above or below it.
		Pcntr.Buf_Index[1953]=70;
		Pcntr.Buf_Index[892]=70;
		Pcntr.Buf_Index[180]=70;
		Pcntr.Buf_Index[150]=67;
		Pcntr.Buf_Index[228]=67;
		Pcntr.Buf_Index[452]=67;
		Pcntr.Buf_Index[533]=67;
		Pcntr.Buf_Index[981]=67;
		Pcntr.Buf_Index[1141]=67;
		Pcntr.Buf_Index[1309]=67;
		Pcntr.Buf_Index[1161]=67;
		Pcntr.Buf_Index[1976]=67;
		Pcntr.Buf_Index[1806]=67;
		Pcntr.Buf_Index[1889]=67;
		Pcntr.Buf_Index[2845]=67;
		Pcntr.Buf_Index[2835]=67;
		
		
		
		// None of the values written from here on (80 to 85) is 60 to 63, 67 or 99, so the closing
		// passes leave these cells as they are.
		i=1;
		while (i <= 17) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=205;
		while (i <= 207) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=490;
		while (i <= 500) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		
		i=691;
		while (i <= 707) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=21;
		while (i <= 26) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=29;
		while (i <= 60) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=306;
		while (i <= 310) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=725;
		while (i <= 728) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=319;
		while (i <= 325) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=732;
		while (i <= 742) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		
		i=1492;
		while (i <= 1494) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=787;
		while (i <= 809) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1458;
		while (i <= 1489) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=769;
		while (i <= 778) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1432;
		while (i <= 1449) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=749;
		while (i <= 760) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2177;
		while (i <= 2188) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1782;
		while (i <= 1790) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2054;
		while (i <= 2062) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1658;
		while (i <= 1666) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1930;
		while (i <= 1938) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1532;
		while (i <= 1540) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1748;
		while (i <= 1750) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=1755;
		while (i <= 1762) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2019;
		while (i <= 2025) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		// The run 2959..2990 lies in the last row of the buffer. 2991, the last cell, is set
		// separately later.
		i=2959;
		while (i <= 2990) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2279;
		while (i <= 2289) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2485;
		while (i <= 2491) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2757;
		while (i <= 2763) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2266;
		while (i <= 2270) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		i=2946;
		while (i <= 2950) 
		{
			Pcntr.Buf_Index[i]=81;
			i+=1;
		}
		
		// The start 543 and bound 1427 give 543, 611, 679 and so on to 1427, a column of fourteen
		// 80 cells.
		i=543;
		while (i <= 1427) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=811;
		while (i <= 947) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		
		i=1287;
		while (i <= 1423) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1286;
		while (i <= 1422) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=864;
		while (i <= 1000) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=863;
		while (i <= 999) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=857;
		while (i <= 1061) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=858;
		while (i <= 1062) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1262;
		while (i <= 1398) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1263;
		while (i <= 1399) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1268;
		while (i <= 1404) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1269;
		while (i <= 1405) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=847;
		while (i <= 1187) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1042;
		while (i <= 1382) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=829;
		while (i <= 1169) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}

		
		i=816;
		while (i <= 2108) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1574;
		while (i <= 1914) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1577;
		while (i <= 1713) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1587;
		while (i <= 1723) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1997;
		while (i <= 2133) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2007;
		while (i <= 2143) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=1631;
		while (i <= 1835) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2100;
		while (i <= 2304) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2104;
		while (i <= 2308) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2583;
		while (i <= 2923) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2552;
		while (i <= 2688) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2560;
		while (i <= 2696) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}
		i=2333;
		while (i <= 2877) 
		{
			Pcntr.Buf_Index[i]=80;
			i+=68;
		}

		Pcntr.Buf_Index[0]=85;
		Pcntr.Buf_Index[204]=82;
		// Seven 84 cells on a down-right diagonal: 208, 277, 346, 415, 484, 553, 622.
		i=208;
		while (i <= 622) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		
		// 276 is 208 plus 68, so this 82 diagonal runs one row below the 84 diagonal, from 276 to
		// 690.
		i=276;
		
		while (i <= 690) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		Pcntr.Buf_Index[489]=82;
		Pcntr.Buf_Index[421]=85;
		Pcntr.Buf_Index[422]=81;
		Pcntr.Buf_Index[355]=85;
		Pcntr.Buf_Index[288]=85;
		Pcntr.Buf_Index[221]=85;
		Pcntr.Buf_Index[222]=83;
		Pcntr.Buf_Index[289]=83;
		Pcntr.Buf_Index[356]=83;
		Pcntr.Buf_Index[423]=83;
		
		Pcntr.Buf_Index[86]=80;
		Pcntr.Buf_Index[68]=80;
		Pcntr.Buf_Index[136]=80;
		Pcntr.Buf_Index[154]=80;
		Pcntr.Buf_Index[88]=80;
		Pcntr.Buf_Index[95]=80;
		Pcntr.Buf_Index[96]=80;
		Pcntr.Buf_Index[156]=80;
		
		Pcntr.Buf_Index[20]=85;
		Pcntr.Buf_Index[27]=84;
		Pcntr.Buf_Index[28]=85;
		Pcntr.Buf_Index[163]=82;
		Pcntr.Buf_Index[164]=83;
		Pcntr.Buf_Index[224]=82;
		Pcntr.Buf_Index[293]=82;
		Pcntr.Buf_Index[362]=82;
		Pcntr.Buf_Index[431]=82;
		Pcntr.Buf_Index[225]=84;
		Pcntr.Buf_Index[294]=84;
		Pcntr.Buf_Index[363]=84;
		Pcntr.Buf_Index[433]=84;
		Pcntr.Buf_Index[432]=81;
		Pcntr.Buf_Index[501]=83;
		
		Pcntr.Buf_Index[114]=92;
		Pcntr.Buf_Index[185]=92;
		Pcntr.Buf_Index[123]=92;
		Pcntr.Buf_Index[256]=92;
		
		// 305, 372, 439, 506, 573 and 640 form a down-left diagonal of 85. The 83 diagonal from
		// 373, which is 305 plus 68, runs one row below it and ends at 708.
		i=305;
		while (i <= 640) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=373;
		while (i <= 708) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=311;
		while (i <= 656) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		
		i=379;
		
		while (i <= 724) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		Pcntr.Buf_Index[386]=82;
		Pcntr.Buf_Index[455]=82;
		Pcntr.Buf_Index[524]=82;
		Pcntr.Buf_Index[387]=84;
		Pcntr.Buf_Index[456]=84;
		Pcntr.Buf_Index[525]=84;
		
		Pcntr.Buf_Index[593]=80;
		Pcntr.Buf_Index[661]=80;
		
		Pcntr.Buf_Index[595]=80;
		Pcntr.Buf_Index[663]=80;
		
		Pcntr.Buf_Index[318]=85;
		Pcntr.Buf_Index[326]=84;
		Pcntr.Buf_Index[394]=83;
		
		Pcntr.Buf_Index[461]=83;
		
		Pcntr.Buf_Index[528]=83;
		
		Pcntr.Buf_Index[527]=85;
		Pcntr.Buf_Index[460]=85;
		Pcntr.Buf_Index[393]=85;
		
		Pcntr.Buf_Index[729]=83;
		Pcntr.Buf_Index[731]=82;
		Pcntr.Buf_Index[474]=82;
		
		Pcntr.Buf_Index[878]=80;
		Pcntr.Buf_Index[946]=80;

		// The loop stops when the next step would pass the bound. Here 405 plus 69 is 474, which
		// exceeds 464, so this diagonal has five cells. The 84 diagonal from 61 reaches 475 with
		// seven cells.
		i=129;
		while (i <= 464) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=61;
		while (i <= 475) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		Pcntr.Buf_Index[743]=84;
		
		Pcntr.Buf_Index[1495]=83;
		Pcntr.Buf_Index[1491]=82;
		Pcntr.Buf_Index[1219]=84;
		Pcntr.Buf_Index[1218]=85;
		Pcntr.Buf_Index[1490]=83;
		
		Pcntr.Buf_Index[1015]=83;
		Pcntr.Buf_Index[1014]=82;
		Pcntr.Buf_Index[810]=84;
		
		Pcntr.Buf_Index[1473]=82;
		Pcntr.Buf_Index[1201]=84;
		Pcntr.Buf_Index[1200]=85;
		Pcntr.Buf_Index[1472]=83;
		
		Pcntr.Buf_Index[1467]=82;
		Pcntr.Buf_Index[1195]=84;
		Pcntr.Buf_Index[1194]=85;
		Pcntr.Buf_Index[1466]=83;
		
		
		Pcntr.Buf_Index[796]=85;
		Pcntr.Buf_Index[1068]=83;
		Pcntr.Buf_Index[1067]=82;
		Pcntr.Buf_Index[795]=84;
		Pcntr.Buf_Index[790]=85;
		Pcntr.Buf_Index[1062]=83;
		Pcntr.Buf_Index[1061]=82;
		Pcntr.Buf_Index[789]=84;
		
		Pcntr.Buf_Index[1255]=82;
		Pcntr.Buf_Index[779]=84;

		// 786 plus six steps of 67 lands exactly on the bound 1188, so this diagonal has seven
		// cells.
		i=786;
		while (i <= 1188) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=854;
		while (i <= 1256) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=975;
		while (i <= 1389) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		i=1043;
		while (i <= 1457) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=768;
		while (i <= 1170) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=836;
		while (i <= 1283) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		
		Pcntr.Buf_Index[1237]=82;
		Pcntr.Buf_Index[761]=84;
		Pcntr.Buf_Index[748]=85;
		
		Pcntr.Buf_Index[2176]=82;
		Pcntr.Buf_Index[2189]=83;
		Pcntr.Buf_Index[2121]=80;
		Pcntr.Buf_Index[2053]=85;
		Pcntr.Buf_Index[1431]=85;
		Pcntr.Buf_Index[1499]=80;
		
		// The 84 diagonal starts at 1568 and the 82 diagonal at 1567, one cell to its left.
		// Because of the different bounds, the 82 diagonal reaches 1981, and 1982 beside it gets
		// 83.
		i=1568;
		while (i <= 1913) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		i=1567;
		while (i <= 1981) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		Pcntr.Buf_Index[1982]=83;
		
		Pcntr.Buf_Index[1506]=85;
		Pcntr.Buf_Index[1507]=81;
		Pcntr.Buf_Index[1508]=81;
		Pcntr.Buf_Index[1509]=84;
		Pcntr.Buf_Index[1781]=82;
		Pcntr.Buf_Index[1791]=83;
	
		Pcntr.Buf_Index[1519]=85;
		Pcntr.Buf_Index[1520]=81;
		Pcntr.Buf_Index[1521]=84;
		Pcntr.Buf_Index[1589]=80;
		Pcntr.Buf_Index[1657]=82;
		Pcntr.Buf_Index[2063]=84;
		Pcntr.Buf_Index[2131]=80;
		Pcntr.Buf_Index[2199]=82;
		
		Pcntr.Buf_Index[2200]=81;
		Pcntr.Buf_Index[2201]=83;
		Pcntr.Buf_Index[1929]=85;
		Pcntr.Buf_Index[1939]=84;
		Pcntr.Buf_Index[2211]=82;
		Pcntr.Buf_Index[2212]=81;
		Pcntr.Buf_Index[1667]=83;
		Pcntr.Buf_Index[1599]=80;
		Pcntr.Buf_Index[1531]=85;
		
		i=1810;
		while (i <= 2145) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=1878;
		while (i <= 2213) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		Pcntr.Buf_Index[1811]=81;
		Pcntr.Buf_Index[1812]=84;
		Pcntr.Buf_Index[1881]=84;
		Pcntr.Buf_Index[1950]=84;
		Pcntr.Buf_Index[1880]=82;
		Pcntr.Buf_Index[1949]=82;
		Pcntr.Buf_Index[2018]=82;
		Pcntr.Buf_Index[1609]=82;
		Pcntr.Buf_Index[1678]=82;
		Pcntr.Buf_Index[1747]=82;
		Pcntr.Buf_Index[1541]=84;
		Pcntr.Buf_Index[1610]=84;
		Pcntr.Buf_Index[1679]=84;
		Pcntr.Buf_Index[1751]=83;
		Pcntr.Buf_Index[1683]=80;
		Pcntr.Buf_Index[1615]=80;
		Pcntr.Buf_Index[1618]=80;
		Pcntr.Buf_Index[1686]=80;
		Pcntr.Buf_Index[2094]=80;
		Pcntr.Buf_Index[2162]=80;
		Pcntr.Buf_Index[2097]=80;
		Pcntr.Buf_Index[2165]=80;
		Pcntr.Buf_Index[1548]=81;
		Pcntr.Buf_Index[1549]=81;
		Pcntr.Buf_Index[2231]=81;
		Pcntr.Buf_Index[2232]=81;
		Pcntr.Buf_Index[1547]=85;
		Pcntr.Buf_Index[1550]=84;
		Pcntr.Buf_Index[1754]=82;
		Pcntr.Buf_Index[2026]=84;
		Pcntr.Buf_Index[2230]=82;
		Pcntr.Buf_Index[2233]=83;
		Pcntr.Buf_Index[2029]=85;
		Pcntr.Buf_Index[2032]=84;
		Pcntr.Buf_Index[1562]=81;
		Pcntr.Buf_Index[1563]=84;
		Pcntr.Buf_Index[2773]=81;
		
		i=1902;
		while (i <= 2036) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=1903;
		while (i <= 2037) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=1629;
		while (i <= 1763) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=1561;
		while (i <= 1695) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		// 2372 plus six steps of 67 is 2774, giving a seven-cell 83 diagonal. The 85 diagonal
		// beside it from 2371 stops at 2706 after six cells.
		i=2372;
		while (i <= 2774) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=2371;
		while (i <= 2706) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=2376;
		while (i <= 2514) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=2377;
		while (i <= 2515) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		i=2358;
		while (i <= 2772) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=2290;
		while (i <= 2704) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}

		Pcntr.Buf_Index[2484]=85;
		Pcntr.Buf_Index[2492]=84;
		Pcntr.Buf_Index[2764]=83;
		Pcntr.Buf_Index[2756]=82;
			
		i=2683;
		while (i <= 2890) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		i=2751;
		while (i <= 2958) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=2271;
		while (i <= 2478) 
		{
			Pcntr.Buf_Index[i]=84;
			i+=69;
		}
		i=2339;
		while (i <= 2546) 
		{
			Pcntr.Buf_Index[i]=82;
			i+=69;
		}
		i=2346;
		while (i <= 2547) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=2278;
		while (i <= 2479) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}
		i=2750;
		while (i <= 2951) 
		{
			Pcntr.Buf_Index[i]=83;
			i+=67;
		}
		i=2682;
		while (i <= 2883) 
		{
			Pcntr.Buf_Index[i]=85;
			i+=67;
		}

		Pcntr.Buf_Index[2265]=85;
		Pcntr.Buf_Index[2945]=82;
		Pcntr.Buf_Index[18]=84;
		Pcntr.Buf_Index[974]=85;
		Pcntr.Buf_Index[1450]=83;
		
		Pcntr.Buf_Index[2030]=81;
		Pcntr.Buf_Index[2031]=81;
		Pcntr.Buf_Index[2991]=83;


		// These 99 cells become 91 in the conversion pass below, the same as cells left over from
		// the initial fill.
		i=2360;
		while (i <= 2370) 
		{
			Pcntr.Buf_Index[i]=99;
			i+=1;
		}
		// Four rows of eleven 68 cells, 2708..2718 down to 2912..2922. None of the whole-buffer
		// passes tests for 68.
		i=2708;
		while (i <= 2718) 
		{
			Pcntr.Buf_Index[i]=68;
			i+=1;
		}
		i=2776;
		while (i <= 2786) 
		{
			Pcntr.Buf_Index[i]=68;
			i+=1;
		}
		i=2844;
		while (i <= 2854) 
		{
			Pcntr.Buf_Index[i]=68;
			i+=1;
		}
		i=2912;
		while (i <= 2922) 
		{
			Pcntr.Buf_Index[i]=68;
			i+=1;
		}

		Pcntr.Buf_Index[626]=70;
		// 70+1 evaluates to 71, the same value that the second random pass writes.
		Pcntr.Buf_Index[144]=70+1;
		Pcntr.Buf_Index[744]=70+1;
		Pcntr.Buf_Index[1293]=70;
		Pcntr.Buf_Index[2307]=70;
		Pcntr.Buf_Index[2891]=70;
		
		// First pass. For an int range, Range(0, 8+1) returns 0 to 8. Rolls 0 to 2 keep 60, rolls
		// 3 to 5 give 64 and rolls 6 to 8 give 65, three in nine each; for example, a roll of 4
		// gives 64.
		i=0;
		while (i <= 2991) 
		{
			if (Pcntr.Buf_Index[i]==60)
			{
				
				rand=UnityEngine.Random.Range(0, 8+1);
				
				if (rand <= 2)
				{
					// Rewriting 60 leaves the cell unchanged. It gives the first third of the
					// rolls their own outcome.
					Pcntr.Buf_Index[i]=60;
				}
				else
				if (rand <= 5)
				{
					Pcntr.Buf_Index[i]=64;
				}
				else
				{
					Pcntr.Buf_Index[i]=65;
				}

			}
			i+=1;
		}
		
		// Second pass. Range(0, 99+1) returns 0 to 99, so rolls 0 to 10 (11 in 100) give 71 and
		// rolls 11 to 30 (20 in 100) give 72. Rolls of 31 or more leave the cell unchanged. Only
		// 60 cells that kept their value in the first pass, plus 61, 62 and 63 cells, are
		// eligible; a roll of 25 gives 72.
		i=0;
		while (i <= 2991) 
		{
			if (Pcntr.Buf_Index[i]>=60 && Pcntr.Buf_Index[i]<=63)
			{
				rand=UnityEngine.Random.Range(0, 99+1);
				
				if (rand <= 10)
				{
					Pcntr.Buf_Index[i]=70+1;
				}
				else
				if (rand > 10 && rand <= 30)
				{
					Pcntr.Buf_Index[i]=72;
				}
				
			}
			i+=1;
		}
		
		
		// Third pass. For each 67 cell, any of its four neighbours holding 72, whether written
		// directly or rolled, becomes 60. Left and right are ±1, and up and down are
		// ±screen_size_x*num_screens_x. Because this pass runs after both random passes, a cleared
		// cell stays plain 60 and is not rolled again.
		i=0;
		while (i <= 2991) 
		{
			if (Pcntr.Buf_Index[i]==67)
			{

				if (Pcntr.Buf_Index[i+1]==72) Pcntr.Buf_Index[i+1]=60;
				if (Pcntr.Buf_Index[i-1]==72) Pcntr.Buf_Index[i-1]=60;
				
				if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
				if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
				
			}
			i+=1;
		}
		
		
		// Fourth pass. Every cell that still holds 99, from the initial fill or from a hole
		// written later, becomes 91.
		i=0;
		while (i <= 2991) 
		{
			if (Pcntr.Buf_Index[i]==99)
			{
				Pcntr.Buf_Index[i]=91;
			}
			i+=1;
		}
		
	
		
		
		// These 91 columns come after the conversion, so they are written as 91 directly. Five
		// adjacent columns from 2334 to 2338 each take nine cells down to the 2870s, and 2407
		// takes seven cells down to 2815. They overwrite floor cells that were already rolled.
		i=2334;
		while (i <= 2878) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}
		i=2335;
		while (i <= 2879) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}
		i=2336;
		while (i <= 2880) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}
		i=2337;
		while (i <= 2881) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}
		i=2338;
		while (i <= 2882) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}
		i=2407;
		while (i <= 2815) 
		{
			Pcntr.Buf_Index[i]=91;
			i+=68;
		}

		//camera_staff
		
		i=1;
		// Fills camera_direction for steps 1 to 217 in runs: 52 of 2, 11 of 3, 51 of 4, 11 of 3,
		// 51 of 2, 11 of 3 and 30 of 4. Index 0 is not written here.
		while (i <= 52) 
		{
			camera_direction[i]=2;
			i+=1;
		}
		i=53;
		while (i <= 63) 
		{
			camera_direction[i]=3;
			i+=1;
		}
		i=64;
		while (i <= 114) 
		{
			camera_direction[i]=4;
			i+=1;
		}
		i=115;
		while (i <= 125) 
		{
			camera_direction[i]=3;
			i+=1;
		}
		i=126;
		while (i <= 176) 
		{
			camera_direction[i]=2;
			i+=1;
		}
		i=177;
		while (i <= 187) 
		{
			camera_direction[i]=3;
			i+=1;
		}
		i=188;
		while (i <= 217) 
		{
			camera_direction[i]=4;
			i+=1;
		}
		
		
		// 217 is the last camera_direction index written above, so any change to the runs must
		// also change this value.
		Pcntr.max_sub_level=217;

        // The position is given in world coordinates. Its z value, 170, is the depth along Unity's
        // forward axis.
        Pcntr.sunduk.transform.position = new Vector3(9.21f, -22.13f, 170f);
		
		// These evaluate to 73 and 85.
		Pcntr.index_trava_1=69+4;
		Pcntr.index_trava_2=69+16;
		// 2991 is the upper bound used by every whole-buffer loop in this method.
		Pcntr.max_index=2991;
		
		return;
	}
	
}
