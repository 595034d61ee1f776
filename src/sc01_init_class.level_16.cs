/*
 * Builds one level's tile map by writing codes into Pcntr.Buf_Index cells 0 to 2991, then sets the
 * camera route, the sub-level count and the chest position. Every cell is first marked 99.
 * Hand-placed runs, single cells, columns (step 68) and diagonals (steps 66, 67, 69 and 70) are
 * then written in source order, so a later write replaces an earlier one at the same index. Two
 * random passes vary the cells still holding 60 and those in 60 to 63, a pass clears 72 beside
 * each 67, and every cell still at 99 becomes 91. The camera_direction table and scalar Pcntr
 * fields are filled last.
 */
using UnityEngine;
using System;
 public partial class sc01_init_class : MonoBehaviour
{
/// <summary>
/// Takes no arguments and returns nothing; its results land in Pcntr's fields and in this class's
/// camera_direction array, and the counter i and the rand value are class fields, not locals.
/// Because the blocks run strictly in order, moving one above or below another can change which
/// value wins at a shared cell.
/// </summary>
public void sc01_init_level_16()
{

	// The level spans four screens across and four down; num_screens_x is reused by the neighbour
	// cleanup pass below to compute its vertical stride.
	Pcntr.num_screens_x = 4;
	Pcntr.num_screens_y = 4;
	Pcntr.num_random_colors = 6;
	// start_1 and start_2 both fall inside the run 69 to 76 that is set to 0 just below.
	Pcntr.start_1=69;
	Pcntr.start_2=70;
	
	// 99 marks a cell nothing has written yet; the pass near the end turns every remaining 99 into
	// 91, so an index left out of every block ends up as 91.
	for (i=0;i<=2991;i++)//ALL screens
	Pcntr.Buf_Index[i]=99;
	
	for (i=69;i<=76;i++)//таракан
	Pcntr.Buf_Index[i]=0;
	for (i=138;i<=144;i++) 
	Pcntr.Buf_Index[i]=0;
	
	// This first grass run, 207 to 212, is the same span stored later in index_trava_1 and
	// index_trava_2; changing these bounds without those two fields would put them out of step.
	for (i=207;i<=212;i++)//(+7 траве) 
	Pcntr.Buf_Index[i]=60;
	for (i=276;i<=280;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=345;i<=348;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=414;i<=416;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=483;i<=491;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=552;i<=559;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=621;i<=627;i++) 
	Pcntr.Buf_Index[i]=60;
	// A 72 written here sits outside both random ranges (exactly 60, and 60 to 63), so it keeps
	// its value unless the 67 neighbour cleanup reaches it.
	for (i=690;i<=695;i++) 
	Pcntr.Buf_Index[i]=72;
	for (i=759;i<=763;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=828;i<=831;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=897;i<=899;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=966;i<=967;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1034;i<=1035;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1101;i<=1103;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1168;i<=1171;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1235;i<=1239;i++) 
	Pcntr.Buf_Index[i]=60;
	// 61 lies inside 60 to 63, so these root cells can still be rolled into 71 or 72 by the second
	// random pass.
	for (i=1302;i<=1307;i++) 
	Pcntr.Buf_Index[i]=61;/// root 
	for (i=1369;i<=1375;i++) 
	Pcntr.Buf_Index[i]=61;
	for (i=1436;i<=1443;i++) 
	Pcntr.Buf_Index[i]=61;
	for (i=1503;i<=1506;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1570;i<=1574;i++) 
	Pcntr.Buf_Index[i]=72;
	for (i=1637;i<=1647;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1704;i<=1715;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1771;i<=1776;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1838;i<=1844;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1905;i<=1919;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1973;i<=1987;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2041;i<=2046;i++) 
	Pcntr.Buf_Index[i]=68;/// root 
	for (i=2109;i<=2114;i++) 
	Pcntr.Buf_Index[i]=68;/// root 
	// Both writes come after the grass runs that cover them (276 from 276..280, 1987 from
	// 1973..1987) and replace the 60 there; moving them above those loops would let the grass
	// value win.
	Pcntr.Buf_Index[276]=70;/// glass 
	Pcntr.Buf_Index[1987]=70;/// glass 
	
	for (i=2177;i<=2191;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2245;i<=2259;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2313;i<=2316;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2381;i<=2384;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2449;i<=2463;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2517;i<=2531;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2585;i<=2586;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2653;i<=2654;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2721;i<=2752;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2789;i<=2820;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2857;i<=2888;i++) 
	Pcntr.Buf_Index[i]=60;
	
	// These 61 and 62 runs, and the 72 singles after them, land inside the 2721 to 2888 grass rows
	// written just above and overwrite part of them.
	for (i=2727;i<=2729;i++) 
	Pcntr.Buf_Index[i]=61;//// root
	for (i=2795;i<=2797;i++) 
	Pcntr.Buf_Index[i]=61;//// root
	for (i=2863;i<=2865;i++) 
	Pcntr.Buf_Index[i]=61;//// root
	
	for (i=2730;i<=2732;i++) 
	Pcntr.Buf_Index[i]=62;
	for (i=2798;i<=2800;i++) 
	Pcntr.Buf_Index[i]=62;
	for (i=2866;i<=2868;i++) 
	Pcntr.Buf_Index[i]=62;
	
	Pcntr.Buf_Index[2726]=72;/// . 
	Pcntr.Buf_Index[2794]=72;/// . 
	Pcntr.Buf_Index[2862]=72;/// . 
	
	for (i=2672;i<=2677;i++) 
	Pcntr.Buf_Index[i]=62;
	for (i=2540;i<=2545;i++) 
	Pcntr.Buf_Index[i]=62;
	for (i=2408;i<=2412;i++) 
	Pcntr.Buf_Index[i]=62;
	
	for (i=2606;i<=2611;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2474;i<=2480;i++) 
	Pcntr.Buf_Index[i]=60;
	// Stepping by 68 visits one index per row, the same row width the j*68+k loop uses further
	// down; 1798 to 2342 gives (2342-1798)/68+1 = 9 cells, and the next two loops fill the
	// neighbouring columns, with 72 in the middle one.
	for (i=1798;i<=2342;i+=68) 
	Pcntr.Buf_Index[i]=60;
	for (i=1799;i<=2343;i+=68) 
	Pcntr.Buf_Index[i]=72;
	for (i=1800;i<=2344;i+=68) 
	Pcntr.Buf_Index[i]=60;
	for (i=1854;i<=1865;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1786;i<=1797;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1718;i<=1725;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1650;i<=1657;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1584;i<=1589;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1518;i<=1528;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1452;i<=1460;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1386;i<=1392;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1320;i<=1321;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1252;i<=1253;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1182;i<=1188;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1112;i<=1120;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1042;i<=1051;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=972;i<=978;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=983;i<=990;i++) 
	Pcntr.Buf_Index[i]=60;
	// A step of 67 moves one row on and one cell back, which lays a diagonal: 985 to 1856 is
	// 871/67 = 13 steps, so 14 cells.
	for (i=985;i<=1856;i+=67) 
	Pcntr.Buf_Index[i]=72;
	for (i=1096;i<=1498;i+=67) 
	Pcntr.Buf_Index[i]=60;
	for (i=902;i<=910;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=834;i<=842;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=915;i<=933;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=847;i<=865;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=171;i<=182;i++) 
	Pcntr.Buf_Index[i]=60;
	
	for (i=115;i<=999;i+=68) 
	Pcntr.Buf_Index[i]=60;
	for (i=116;i<=1068;i+=68) 
	Pcntr.Buf_Index[i]=60;
	for (i=117;i<=1137;i+=68) 
	Pcntr.Buf_Index[i]=60;
	
	// 69 replaces part of the grass written above, and because it lies outside 60 to 63 it escapes
	// both random passes.
	for (i=850;i<=854;i++) 
	Pcntr.Buf_Index[i]=69;///// destr trava shadow 
	for (i=918;i<=922;i++) 
	Pcntr.Buf_Index[i]=69;
	for (i=986;i<=990;i++) 
	Pcntr.Buf_Index[i]=69;
	
	// A step of 69 moves one row on and one cell forward, the opposite diagonal to the step-67
	// loops.
	for (i=1058;i<=1334;i+=69) 
	Pcntr.Buf_Index[i]=60;
	for (i=1057;i<=1402;i+=69) 
	Pcntr.Buf_Index[i]=60;
	for (i=1056;i<=1470;i+=69) 
	Pcntr.Buf_Index[i]=60;
	for (i=1335;i<=1341;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1403;i<=1409;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1471;i<=1477;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=1335;i<=1471;i+=68) 
	Pcntr.Buf_Index[i]=72; 
	for (i=1340;i<=1476;i+=68) 
	Pcntr.Buf_Index[i]=72; 
	Pcntr.Buf_Index[1263]=71;
	
	// Fills a rectangle: rows 1 to 33 times cells 52 to 66 of each row is 33*15 = 495 writes, from
	// 1*68+52 = 120 up to 33*68+66 = 2310.
	for(int j=1;j<=33;j++)//// Фон колекторов ., kol_888
	for(int k=52;k<=66;k++)
	{
		i=j*68+k;
		Pcntr.Buf_Index[i]=60;
	}
	
	for (i=1015;i<=1551;i+=67) 
	Pcntr.Buf_Index[i]=72;
	
	///////////yelka root
	Pcntr.Buf_Index[121]=92;
	// 92 is outside both random ranges, so these hand-placed cells keep their value through the
	// random passes.
	Pcntr.Buf_Index[192]=92;
	Pcntr.Buf_Index[196]=92;
	Pcntr.Buf_Index[202]=92;
	Pcntr.Buf_Index[268]=92;
	Pcntr.Buf_Index[326]=92;
 	Pcntr.Buf_Index[328]=92;
	Pcntr.Buf_Index[334]=92;
	Pcntr.Buf_Index[398]=92;
	Pcntr.Buf_Index[400]=92;
	Pcntr.Buf_Index[404]=92;
	Pcntr.Buf_Index[529]=92;
	Pcntr.Buf_Index[532]=92;
	Pcntr.Buf_Index[537]=92;
	Pcntr.Buf_Index[540]=92;
	Pcntr.Buf_Index[542]=92;
	Pcntr.Buf_Index[666]=92;
	Pcntr.Buf_Index[671]=92;
	Pcntr.Buf_Index[1765]=92;
	Pcntr.Buf_Index[1766]=92;
	Pcntr.Buf_Index[2037]=92;
	Pcntr.Buf_Index[2038]=92;
	Pcntr.Buf_Index[2241]=92;
	Pcntr.Buf_Index[2242]=92;
	
	// 1137 was set to 60 by the column loop 117..1137 step 68 ((1137-117)/68 = 15 steps); this
	// write replaces it, and the same overwrite-by-order applies to the next two.
	Pcntr.Buf_Index[1137]=70;//// glases root
	Pcntr.Buf_Index[1960]=70;//// glases root
	Pcntr.Buf_Index[2174]=70;//// glases root
	
	for (i=870;i<=874;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=948;i<=950;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=1072;i<=1074;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=1077;i<=1079;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=1219;i<=1222;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=1278;i<=1281;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=1759;i<=1761;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=2024;i<=2029;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=2231;i<=2235;i++) 
	Pcntr.Buf_Index[i]=92;
	for (i=742;i<=1014;i+=68) 
	Pcntr.Buf_Index[i]=92;
	for (i=1482;i<=1754;i+=68) 
	Pcntr.Buf_Index[i]=92;
	for (i=1553;i<=1825;i+=68) 
	Pcntr.Buf_Index[i]=92;
	for (i=1284;i<=1556;i+=68) 
	Pcntr.Buf_Index[i]=92;
	for (i=1423;i<=1627;i+=68) 
	Pcntr.Buf_Index[i]=92;
	for (i=1966;i<=2238;i+=68) 
	Pcntr.Buf_Index[i]=92;
///////end yelka root
	
	///////sunduk left
	for (i=1825;i<=2166;i+=68) 
	Pcntr.Buf_Index[i]=62;
	for (i=1827;i<=2167;i+=68) 
	Pcntr.Buf_Index[i]=62;
	for (i=1828;i<=2168;i+=68) 
	Pcntr.Buf_Index[i]=62;
	for (i=1829;i<=2169;i+=68) 
	Pcntr.Buf_Index[i]=62;
	///////end sunduk left

	for (i=2365;i<=2378;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2434;i<=2445;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2503;i<=2512;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2572;i<=2579;i++) 
	Pcntr.Buf_Index[i]=60;
	
	// These 68 runs shrink row by row (6, then 4, then 2 cells) just under the grass rows written
	// above.
	for (i=2641;i<=2646;i++) 
	Pcntr.Buf_Index[i]=68;/// root
	for (i=2710;i<=2713;i++) 
	Pcntr.Buf_Index[i]=68;/// root
	for (i=2779;i<=2780;i++) 
	Pcntr.Buf_Index[i]=68;/// root
	
	for (i=2891;i<=2922;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2823;i<=2854;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2755;i<=2769;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2687;i<=2700;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2619;i<=2631;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2551;i<=2562;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2483;i<=2493;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2415;i<=2424;i++) 
	Pcntr.Buf_Index[i]=60;
	for (i=2347;i<=2355;i++) 
	Pcntr.Buf_Index[i]=60;
	Pcntr.Buf_Index[118]=60;
	Pcntr.Buf_Index[119]=60;
	Pcntr.Buf_Index[186]=60;
	Pcntr.Buf_Index[187]=60;
	Pcntr.Buf_Index[254]=60;
	Pcntr.Buf_Index[255]=60;
	
	// With the 68-cell row width, 0 to 67 is the top row: this run and 47..66 cover most of it,
	// and later single writes at 0, 9, 46 and 67 finish the ends.
	for (i=1;i<=8;i++) //// border
	Pcntr.Buf_Index[i]=81;
	for (i=418;i<=423;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1508;i<=1511;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1576;i<=1579;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1778;i<=1783;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1846;i<=1851;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2048;i<=2055;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2116;i<=2123;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2318;i<=2327;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2386;i<=2395;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2588;i<=2599;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2656;i<=2669;i++) 
	Pcntr.Buf_Index[i]=81;
	// 2925 to 2990 is the last row minus its two end cells, 2924 and 2991, which are set
	// individually further down.
	for (i=2925;i<=2990;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2747;i<=2752;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1922;i<=1932;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1727;i<=1732;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1591;i<=1596;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=766;i<=774;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=779;i<=793;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=992;i<=997;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1267;i<=1272;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=1538;i<=1545;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=239;i<=249;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=103;i<=113;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=47;i<=66;i++) 
	Pcntr.Buf_Index[i]=81;
	for (i=2771;i<=2776;i++) 
	Pcntr.Buf_Index[i]=81;
	
	Pcntr.Buf_Index[2778]=68;/// правая верхняя точка
	for (i=2850;i<=2854;i++) 
	Pcntr.Buf_Index[i]=81;
	
	// Columns of 80 with step 68: 77 to 349 is 272/68 = 4 steps, so 5 cells. Since they come after
	// the grass and root blocks, they replace those values where they cross.
	for (i=77;i<=349;i+=68) //// РћСЃС‚Р°РЅРѕРІРєР° permanent
	Pcntr.Buf_Index[i]=80;
	for (i=492;i<=1444;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=1904;i<=2856;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=1801;i<=2481;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=2001;i<=2273;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=1649;i<=1853;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=1393;i<=1529;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=1342;i<=1478;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=390;i<=1138;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=318;i<=726;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=391;i<=2295;i+=68) 
	Pcntr.Buf_Index[i]=80;
	// 135 to 2379 is 2244/68 = 33 steps, 34 cells, the longest column in this block.
	for (i=135;i<=2379;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=2760;i<=2896;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=2761;i<=2897;i+=68) 
	Pcntr.Buf_Index[i]=80;
	for (i=2346;i<=2890;i+=68) 
	Pcntr.Buf_Index[i]=80;
	/// РћСЃС‚Р°РЅРѕРІРєР° обрезка РЅР° 4 наружу
	
	for (i=137;i<=965;i+=69) //// правый верх
	Pcntr.Buf_Index[i]=84;
	
	for (i=136;i<=964;i+=69) //// правый низ
	Pcntr.Buf_Index[i]=82;
	
	for (i=1033;i<=1837;i+=67) //// левый РЅРёР· 
	Pcntr.Buf_Index[i]=83;
	for (i=1032;i<=1836;i+=67) //// левый РІРµСЂС… 
	Pcntr.Buf_Index[i]=85;
	
	// Single corner cells go after the runs and columns, so they replace run ends or column cells
	// at the same index; e.g. 417 and 424 sit just outside the 418..423 run.
	Pcntr.Buf_Index[0]=85;/// 4 точки верх лево
	Pcntr.Buf_Index[68]=80;
	Pcntr.Buf_Index[9]=84;/// 4 точки верх право
	Pcntr.Buf_Index[417]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[424]=84;
	
	Pcntr.Buf_Index[1512]=83;/// 4 точки низ право
	Pcntr.Buf_Index[1507]=85;/// 4 точки низ лево
	Pcntr.Buf_Index[1575]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[1580]=84;/// 4 точки низ лево
	Pcntr.Buf_Index[1784]=83;/// 4 точки низ право
	Pcntr.Buf_Index[1777]=85;/// 4 точки низ лево
	Pcntr.Buf_Index[1845]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[1852]=84;/// 4 точки низ лево
	Pcntr.Buf_Index[2056]=83;/// 4 точки низ право
	Pcntr.Buf_Index[2047]=85;/// 4 точки низ лево
	Pcntr.Buf_Index[2115]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[2124]=84;/// 4 точки низ лево
	Pcntr.Buf_Index[2328]=83;/// 4 точки низ право
	Pcntr.Buf_Index[2317]=85;/// 4 точки низ лево
	Pcntr.Buf_Index[2385]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[2396]=84;/// 4 точки низ лево
	Pcntr.Buf_Index[2600]=83;/// 4 точки низ право
	Pcntr.Buf_Index[2587]=85;/// 4 точки низ лево
	Pcntr.Buf_Index[2655]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[2924]=82;/// 4 точки низ лево
	Pcntr.Buf_Index[2957]=83;/// 4 точки низ лево
	Pcntr.Buf_Index[2753]=84;/// 4 точки низ право
	Pcntr.Buf_Index[2746]=82;/// 4 точки низ лево
	
	Pcntr.Buf_Index[2821]=80;/// левый
	Pcntr.Buf_Index[2889]=80;/// левый
	Pcntr.Buf_Index[1648]=80;/// левый
	Pcntr.Buf_Index[1716]=80;/// левый
	Pcntr.Buf_Index[1920]=80;/// левый
	Pcntr.Buf_Index[1988]=80;/// левый
	Pcntr.Buf_Index[2192]=80;/// левый
	Pcntr.Buf_Index[2260]=80;/// левый
	Pcntr.Buf_Index[2464]=80;/// левый
	Pcntr.Buf_Index[2532]=80;/// левый
	
	for (i=2279;i<=2287;i++) //// самая правая нижняя
	Pcntr.Buf_Index[i]=81;
	
	// Step 66 moves one row on and two cells back: 2341 to 2671 is 330/66 = 5 steps, 6 cells. The
	// two loops after it repeat the slope one cell further left each.
	for (i=2341;i<=2671;i+=66) //// слива нижняя
	Pcntr.Buf_Index[i]=83;
	for (i=2340;i<=2670;i+=66) //// средняя
	Pcntr.Buf_Index[i]=81;
	for (i=2339;i<=2603;i+=66) //// верхняя
	Pcntr.Buf_Index[i]=85;
	for (i=1319;i<=1583;i+=66) //// слива нижняя
	Pcntr.Buf_Index[i]=83;
	for (i=1318;i<=1582;i+=66) //// средняя
	Pcntr.Buf_Index[i]=81;
	for (i=1317;i<=1581;i+=66) //// верхняя
	Pcntr.Buf_Index[i]=85;
	
	Pcntr.Buf_Index[2549]=83;/// слива правая
	Pcntr.Buf_Index[1733]=84;/// нижний право
	Pcntr.Buf_Index[1726]=82;/// нижний лево
	Pcntr.Buf_Index[1658]=80;/// левый наружу
	Pcntr.Buf_Index[1590]=85;/// верхний лево
	Pcntr.Buf_Index[1597]=83;/// верхний право
	Pcntr.Buf_Index[1325]=84;/// нижний право
	Pcntr.Buf_Index[1322]=82;/// нижний лево
	Pcntr.Buf_Index[1254]=85;/// верхний лево
	Pcntr.Buf_Index[1257]=83;/// верхний право
	Pcntr.Buf_Index[1933]=84;/// нижний право
	Pcntr.Buf_Index[1921]=82;/// нижний лево
	Pcntr.Buf_Index[1189]=80;/// левый обрез
	Pcntr.Buf_Index[1121]=80;/// левый обрез
	Pcntr.Buf_Index[1053]=85;/// верхний обрез
	Pcntr.Buf_Index[1054]=81;/// верхний обрез
	// Step 70 is the mirror slope, one row on and two cells forward: 969 to 1249 is 280/70 = 4
	// steps, 5 cells.
	for (i=969;i<=1249;i+=70) //// слива нижняя
	Pcntr.Buf_Index[i]=82;
	for (i=970;i<=1250;i+=70) //// средняя
	Pcntr.Buf_Index[i]=81;
	for (i=971;i<=1251;i+=70) //// верхняя
	Pcntr.Buf_Index[i]=84;
	
	Pcntr.Buf_Index[901]=80;/// левый
	Pcntr.Buf_Index[833]=80;/// левый
	Pcntr.Buf_Index[765]=85;/// верхний
	Pcntr.Buf_Index[775]=84;/// верхний
	Pcntr.Buf_Index[843]=80;/// левый обрез
	Pcntr.Buf_Index[846]=80;/// левый обрез
	Pcntr.Buf_Index[911]=80;/// левый обрез
	Pcntr.Buf_Index[914]=80;/// левый обрез
	Pcntr.Buf_Index[979]=82;/// круг
	Pcntr.Buf_Index[980]=81;/// круг
	Pcntr.Buf_Index[981]=81;/// круг
	Pcntr.Buf_Index[982]=83;/// круг
	Pcntr.Buf_Index[778]=85;/// круг
	Pcntr.Buf_Index[794]=83;/// круг
	
	// These diagonals cross the grass and 72 diagonals written earlier; being later, the edge
	// values 84 and 82 win at shared cells.
	for (i=1055;i<=1469;i+=69) //// диагональ вверх правее обрез!!!
	Pcntr.Buf_Index[i]=84;
	for (i=1123;i<=1537;i+=69) //// диагональ вниз levee obrez
	Pcntr.Buf_Index[i]=82;
	for (i=998;i<=1136;i+=69) //// диагональ вверх правее обрез!!!
	Pcntr.Buf_Index[i]=84;
	for (i=1066;i<=1204;i+=69) //// диагональ вниз levee obrez
	Pcntr.Buf_Index[i]=82;
	for (i=1129;i<=1198;i+=69) //// диагональ вверх правее обрез!!!
	Pcntr.Buf_Index[i]=84;
	for (i=1059;i<=1266;i+=69) //// диагональ вниз levee obrez
	Pcntr.Buf_Index[i]=82;
	Pcntr.Buf_Index[991]=85;/// верхний
	Pcntr.Buf_Index[1205]=81;/// круг
	Pcntr.Buf_Index[1206]=83;/// круг
	Pcntr.Buf_Index[1274]=84;/// круг
	Pcntr.Buf_Index[1546]=83;/// круг
	
	Pcntr.Buf_Index[250]=84;/// круг
	Pcntr.Buf_Index[238]=82;/// круг
	Pcntr.Buf_Index[170]=80;/// круг
	Pcntr.Buf_Index[102]=85;/// круг
	Pcntr.Buf_Index[114]=83;/// круг
	Pcntr.Buf_Index[46]=85;/// круг
	Pcntr.Buf_Index[322]=85;/// круг
	Pcntr.Buf_Index[323]=84;/// круг
	Pcntr.Buf_Index[67]=84;/// круг
	Pcntr.Buf_Index[2777]=83;//// правый низ теневой под сливом
	for (i=2364;i<=2709;i+=69) ////под сливой
	Pcntr.Buf_Index[i]=84;
	for (i=2363;i<=2708;i+=69) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=82;
	for (i=2288;i<=2702;i+=69) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=84;
	for (i=2356;i<=2770;i+=69) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=82;
	
	for (i=2446;i<=2781;i+=67) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=85;
	for (i=2447;i<=2782;i+=67) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=83;
	
	Pcntr.Buf_Index[2849]=82;//// диагональ вниз под сливой
	Pcntr.Buf_Index[2855]=84;//// диагональ вниз под сливой
	Pcntr.Buf_Index[2923]=80;//// диагональ вниз под сливой
	Pcntr.Buf_Index[2991]=83;//// диагональ вниз под сливой
	
	Pcntr.Buf_Index[2969]=82;/// правый низ
	Pcntr.Buf_Index[2765]=84;/// левый уГол
	Pcntr.Buf_Index[2764]=85;/// левый уГол
	Pcntr.Buf_Index[2968]=83;/// правый низ
	Pcntr.Buf_Index[2965]=82;/// правый низ
	Pcntr.Buf_Index[2693]=84;/// левый уГол
	Pcntr.Buf_Index[2692]=85;/// левый уГол
	Pcntr.Buf_Index[2964]=83;/// правый низ
	Pcntr.Buf_Index[2832]=80;/// левый обрез
	Pcntr.Buf_Index[2833]=80;/// левый обрез
	Pcntr.Buf_Index[2900]=80;/// левый обрез
	Pcntr.Buf_Index[2901]=80;/// левый обрез
	Pcntr.Buf_Index[2352]=80;/// левый обрез
	Pcntr.Buf_Index[2420]=80;/// левый обрез
	Pcntr.Buf_Index[2421]=80;/// левый обрез
	Pcntr.Buf_Index[2353]=80;/// левый обрез
	
	Pcntr.Buf_Index[2285]=85;/// верхний обрез
	Pcntr.Buf_Index[2489]=83;/// нижний обрез
	Pcntr.Buf_Index[2488]=82;/// нижний обрез
	Pcntr.Buf_Index[2284]=84;/// верхний обрез
	Pcntr.Buf_Index[2278]=85;/// верхний обрез
	Pcntr.Buf_Index[2958]=82;/// нижний обрез
	Pcntr.Buf_Index[1273]=81;/// круг
	// The loops starting at 2546 and 2547 touch different cells, so their order between each other
	// does not change the result.
	for (i=2546;i<=2678;i+=66) //// правый низ теневой под сливом
	Pcntr.Buf_Index[i]=85;

	for (i=2547;i<=2679;i+=66) //// диагональ вниз под сливой
	Pcntr.Buf_Index[i]=81;
	for (i=2546;i<=2678;i+=66) //// правый низ теневой под сливом
	Pcntr.Buf_Index[i]=85;
	
	/// остальной маленький обрез !
	Pcntr.Buf_Index[1060]=84;
	Pcntr.Buf_Index[1255]=81;
	Pcntr.Buf_Index[1256]=81;
	Pcntr.Buf_Index[1323]=81;
	Pcntr.Buf_Index[1324]=81;
	Pcntr.Buf_Index[2548]=81;
	Pcntr.Buf_Index[2614]=83;
	Pcntr.Buf_Index[2680]=83;
	
	
	/////РћСЃС‚Р°РЅРѕРІРєР° tochki
	Pcntr.Buf_Index[279]=67;
	// These 67 cells are the anchors for the cleanup pass after randomisation, which turns any 72
	// directly beside, above or below them into 60.
	Pcntr.Buf_Index[1170]=67;
	Pcntr.Buf_Index[1910]=67;
	Pcntr.Buf_Index[2383]=67;
	Pcntr.Buf_Index[2743]=67;
	Pcntr.Buf_Index[1045]=67;
	Pcntr.Buf_Index[187]=67;
	Pcntr.Buf_Index[744]=67;
	Pcntr.Buf_Index[1653]=67;
	Pcntr.Buf_Index[2367]=67;
/////RRРћСЃС‚Р°РЅРѕРІРєР°
	
	/// outsider 
	Pcntr.Buf_Index[2336]=62;/// outsider p cloud
	
	// Values 61 to 63 here are still inside the 60 to 63 range, so the second random pass can turn
	// some of these cells into 71 or 72.
	for (i=732;i<=741;i++) //// точки ромашки нижняя
	Pcntr.Buf_Index[i]=61;
	
	for (i=800;i<=809;i++) //// точки ромашки нижняя
	Pcntr.Buf_Index[i]=62;
	
	/// outsider 
	for (i=936;i<=945;i++) //// точки ромашки верхняя
	Pcntr.Buf_Index[i]=62;
	
	for (i=1004;i<=1013;i++) //// точки ромашки верхняя
	Pcntr.Buf_Index[i]=63;
	
	/// outsider p cloud
	for (i=2354;i<=2898;i+=68) //// outsider под сливой
	Pcntr.Buf_Index[i]=62;
	for (i=2355;i<=2899;i+=68) //// outsider под сливой
	Pcntr.Buf_Index[i]=62;
	// 69 keeps these cells out of both random passes.
	for (i=2733;i<=2739;i++) //// outsider под сливой РЛС cloud
	Pcntr.Buf_Index[i]=69;
	for (i=2801;i<=2807;i++) 
	Pcntr.Buf_Index[i]=69;
	for (i=2869;i<=2875;i++) 
	Pcntr.Buf_Index[i]=69;
	
	
	// 70 is outside both random ranges, so these single cells keep their value.
	Pcntr.Buf_Index[2859]=70;/// glass cloud
	Pcntr.Buf_Index[2884]=70;/// glass cloud
	Pcntr.Buf_Index[1862]=70;/// glass cloud
	Pcntr.Buf_Index[198]=70;/// glass cloud
	Pcntr.Buf_Index[1151]=70;/// glass cloud
	
	// Only cells holding exactly 60 are rolled. Random.Range with int arguments excludes the upper
	// bound, so rand is 0 to 8: 0..2 keep 60, 3..5 give 64, 6..8 give 65, one third each.
	for (i=0;i<=2991;i++)
	if (Pcntr.Buf_Index[i]==60)
	{
	rand = UnityEngine.Random.Range(0, 9);
	if (rand <= 2) Pcntr.Buf_Index[i]=60;
	else if (rand <= 5) Pcntr.Buf_Index[i]=64;
	else Pcntr.Buf_Index[i]=65;
	}
	
	// rand is 0 to 99: 0..10 (11 values) give 71, 11..30 (20 values) give 72, and the other 69
	// leave the cell as it is. The 64 and 65 from the pass above fall outside 60 to 63, so a cell
	// that started at 60 ends as 64 or 65 with one third each, stays 60 with 3/9*69/100 = 23%,
	// becomes 72 about 6.7% and 71 about 3.7%.
	for (i=0;i<=2991;i++)
	if ((Pcntr.Buf_Index[i]>=60)&&(Pcntr.Buf_Index[i]<=63))
	{
	rand = UnityEngine.Random.Range(0, 100);
	if (rand <= 10) Pcntr.Buf_Index[i]=71;
	else if ((rand>10)&&(rand <=30)) Pcntr.Buf_Index[i]=72;
	}
	
	// Runs after the random passes, so a 72 they placed beside a 67 is removed, and the 60 written
	// here is not rolled again. The vertical neighbours use screen_size_x*num_screens_x as the row
	// stride rather than the literal 68 used by the loops.
	for (i=0;i<=2991;i++)
	if (Pcntr.Buf_Index[i]==67)
	{
	if (Pcntr.Buf_Index[i+1]==72) Pcntr.Buf_Index[i+1]=60;
	if (Pcntr.Buf_Index[i-1]==72) Pcntr.Buf_Index[i-1]=60;
	if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
	if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
	}
	
	// Runs after all placement and random passes, so 91 cells are not rolled; any block added
	// after this line is not affected by it.
	for (i=0;i<=2991;i++)
	if (Pcntr.Buf_Index[i]==99) Pcntr.Buf_Index[i]=91;
	
	// Written after the 99-to-91 pass, so these five columns overwrite whatever was there, such as
	// the start of the grass run 2347..2355; 2347 to 2891 is 544/68 = 8 steps, 9 cells per column.
	for (i=2347;i<=2891;i+=68) Pcntr.Buf_Index[i]=91;////¦SLEEP 7
	for (i=2348;i<=2892;i+=68) Pcntr.Buf_Index[i]=91;////¦SLEEP 7
	for (i=2349;i<=2893;i+=68) Pcntr.Buf_Index[i]=91;////¦SLEEP 7
	for (i=2350;i<=2894;i+=68) Pcntr.Buf_Index[i]=91;////¦SLEEP 8
	for (i=2351;i<=2895;i+=68) Pcntr.Buf_Index[i]=91;////¦SLEEP 8
	
	// camera_direction is filled from index 1. Adjacent loops share the end indices 35, 102 and
	// 152, and the later loop wins, so those steps hold 2, 2 and 4.
	for (i=1;i<=35;i++) camera_direction[i]=3;// right scr0
	for (i=35;i<=51;i++)camera_direction[i]=2;// down col0
	for (i=52;i<=73;i++)camera_direction[i]=1; // left scr1
	for (i=74;i<=90;i++)camera_direction[i]=2; // vniz
	for (i=91;i<=102;i++)camera_direction[i]=1; // left scr2
	for (i=102;i<=118;i++)camera_direction[i]=2; // vniz
	for (i=119;i<=152;i++)camera_direction[i]=3; // vpravo k doske
	for (i=152;i<=169;i++)camera_direction[i]=4; // vverch k ruchke
	
	
	// Equals the last camera_direction index written above (169), which keeps the sub-level count
	// and the route table in step.
	Pcntr.max_sub_level = 169;
	// Sets the chest object's world position, so Pcntr.sunduk must already refer to an object when
	// this method runs.
	Pcntr.sunduk.transform.position = new Vector3(16.87f, -22.16f, 170.0f);///////
	
	// Same bounds as the first grass run, 207..212, written near the top.
	Pcntr.index_trava_1=207;
	Pcntr.index_trava_2=212;
	// 2991 is the last index every full-grid loop here visits, so the grid holds 2992 cells.
	Pcntr.max_index=2991;
}
}
