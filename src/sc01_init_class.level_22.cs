/*
 * Builds level 22 by writing tile codes into Pcntr.Buf_Index, a flat row-major grid of 3366 cells
 * that the block loops address as row*51+column. Every cell starts as 99, then regions of 60 are
 * carved out and later runs of other codes overwrite earlier ones, so statement order decides the
 * final map. Random passes then split 60 into 60, 64 and 65 and sprinkle 71 and 72, a cleanup
 * clears 72 beside each 67, and a final block forces 91. Camera directions per sub-level, the
 * sub-level count, the chest position, two grass indices and the last index are then stored.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
//----------------------------------------------------------------------
public void sc01_init_level_22(){
	// The index arithmetic below hard-codes 51 cells per row; only the neighbour check near the
	// end derives the row stride, from screen_size_x times num_screens_x.
	Pcntr.num_screens_x = 3;
	Pcntr.num_screens_y = 6;
	Pcntr.num_random_colors = 5;
	
	// These are cell indices, not tile codes: 59 and 60 are row 1, columns 8 and 9, inside the run
	// 59..62 cleared to 0 just below.
	Pcntr.start_1 = 59;
	Pcntr.start_2 = 60;

	// Everything starts as 99, so any cell not carved out later ends up as 91 after the conversion
	// pass.
	for (i=0;i<=3365;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=59;i<=62;i++)
		Pcntr.Buf_Index[i]=0;

	for (i=111;i<=114;i++)
		Pcntr.Buf_Index[i]=0;

	// A step of 52 moves one row down and one column right, so 163, 215, 267, 319 form a diagonal;
	// the next three loops lay parallel diagonals beside it.
	for (i=163;i<=319;i+=52)
		Pcntr.Buf_Index[i]=60;

	for (i=164;i<=320;i+=52)
		Pcntr.Buf_Index[i]=60;

	for (i=165;i<=321;i+=52)
		Pcntr.Buf_Index[i]=60;

	for (i=166;i<=270;i+=52)
		Pcntr.Buf_Index[i]=60;


	// A step of 51 moves straight down: 370 is row 7, column 13, and the loop stops at 574 because
	// 625 exceeds 620, giving five cells.
	for (i=370;i<=620;i+=51)
		Pcntr.Buf_Index[i]=60;

	for (i=371;i<=621;i+=51)
		Pcntr.Buf_Index[i]=60;

	for (i=372;i<=622;i+=51)
		Pcntr.Buf_Index[i]=60;

	for (i=423;i<=623;i+=51)
		Pcntr.Buf_Index[i]=60;

	int j;
	// Rows 12 to 20, columns 1 to 32, a 9 by 32 block of 60; column 0 stays 99.
	for (j=12;j<=20;j++) 
		for (int k=1;k<=32;k++) 
		{
			i=j*51+k;
			Pcntr.Buf_Index[i]=60;
	}



	// A notch of 99 in rows 16 to 20 that widens by one column on each side per row, from columns
	// 19..20 (835 = 16*51+19) to columns 15..24.
	for (i=835;i<=836;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=885;i<=888;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=935;i<=940;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=985;i<=992;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1035;i<=1044;i++)
		Pcntr.Buf_Index[i]=99;

	Pcntr.Buf_Index[1001]=99;

	Pcntr.Buf_Index[1051]=99;
	Pcntr.Buf_Index[1052]=99;



	// Rows 23 to 43, columns 18 to 49; plain assignments, so this replaces whatever was there.
	for (j=23;j<=43;j++) 
		for (int k=18;k<=49;k++) 
		{
			i=j*51+k;
			Pcntr.Buf_Index[i]=60;
	}



	// A staircase of 99 in rows 23 to 27, each starting at column 17 and shrinking by one cell per
	// row, from 8 cells to 4.
	for (i=1190;i<=1197;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1241;i<=1247;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1292;i<=1297;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1343;i<=1347;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1394;i<=1397;i++)
		Pcntr.Buf_Index[i]=99;

	// A wedge of 99 starting at column 25 in rows 38 to 42, one cell wider each row (1963 =
	// 38*51+25).
	Pcntr.Buf_Index[1963]=99;

	Pcntr.Buf_Index[2014]=99;
	Pcntr.Buf_Index[2015]=99;

	for (i=2065;i<=2067;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2116;i<=2119;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2167;i<=2171;i++)
		Pcntr.Buf_Index[i]=99;

	// Row 44, columns 18 to 21, the only row between the block above and the block starting at row
	// 45.
	for (i=2262;i<=2265;i++)
		Pcntr.Buf_Index[i]=60;



	for (j=45;j<=54;j++) 
		for (int k=1;k<=32;k++) 
		{
			i=j*51+k;
			Pcntr.Buf_Index[i]=60;
	}



	// An inverted triangle of 99 in rows 45 to 49, narrowing by one column on each side per row,
	// from columns 6..15 down to 10..11.
	for (i=2301;i<=2310;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2353;i<=2360;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2405;i<=2410;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2457;i<=2460;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=2509;i<=2510;i++)
		Pcntr.Buf_Index[i]=99;

	// Row 55, columns 1 and 2, between the blocks ending at row 54 and starting at row 56.
	Pcntr.Buf_Index[2806]=60;
	Pcntr.Buf_Index[2807]=60;



	for (j=56;j<=64;j++) 
		for (int k=1;k<=49;k++) 
		{
			i=j*51+k;
			Pcntr.Buf_Index[i]=60;
	}

	Pcntr.Buf_Index[2890]=99;

	Pcntr.Buf_Index[3298]=99;



	// Four-cell runs in rows 8 to 11, each starting one column further left than the row above
	// (420 = 8*51+12, 470 = 9*51+11).
	for (i=420;i<=423;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=470;i<=473;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=520;i<=523;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=570;i<=573;i++)
		Pcntr.Buf_Index[i]=69;



	// Row 19, columns 1 to 13, then row 20, columns 1 to 12.
	for (i=970;i<=982;i++)
		Pcntr.Buf_Index[i]=61;

	for (i=1021;i<=1032;i++)
		Pcntr.Buf_Index[i]=62;




	Pcntr.Buf_Index[720]=67;
	Pcntr.Buf_Index[894]=67;
	Pcntr.Buf_Index[1423]=67;
	Pcntr.Buf_Index[2037]=67;
	Pcntr.Buf_Index[1865]=67;
	Pcntr.Buf_Index[2682]=67;
	Pcntr.Buf_Index[3092]=67;

	Pcntr.Buf_Index[1222]=70;
	Pcntr.Buf_Index[2608]=70;
	Pcntr.Buf_Index[3084]=70;



	for (i=1021;i<=1032;i+=51)
		Pcntr.Buf_Index[i]=72;

	for (i=735;i<=738;i++)
		Pcntr.Buf_Index[i]=72;

	for (i=1402;i<=1602;i+=51)
		Pcntr.Buf_Index[i]=72;

	for (i=1047;i<=1302;i+=51)
		Pcntr.Buf_Index[i]=69;

	for (i=1048;i<=1303;i+=51)
		Pcntr.Buf_Index[i]=69;

	for (i=1573;i<=1579;i++)
		Pcntr.Buf_Index[i]=61;

	for (i=1624;i<=1630;i++)
		Pcntr.Buf_Index[i]=61;

	for (i=1679;i<=1681;i++)
		Pcntr.Buf_Index[i]=62;

	for (i=1730;i<=1732;i++)
		Pcntr.Buf_Index[i]=62;

	for (i=1777;i<=1783;i++)
		Pcntr.Buf_Index[i]=63;

	for (i=2160;i<=2165;i++)
		Pcntr.Buf_Index[i]=72;

	// Three columns of 68 starting at row 49, columns 1 to 3; the first two reach 2806 and 2807
	// and replace the two 60 cells placed in row 55.
	for (i=2500;i<=2806;i+=51)
		Pcntr.Buf_Index[i]=68;

	for (i=2501;i<=2807;i+=51)
		Pcntr.Buf_Index[i]=68;

	for (i=2502;i<=2706;i+=51)
		Pcntr.Buf_Index[i]=68;

	for (i=3067;i<=3069;i++)
		Pcntr.Buf_Index[i]=72;

	for (i=3071;i<=3073;i++)
		Pcntr.Buf_Index[i]=72;

	for (i=2899;i<=3307;i+=51)
		Pcntr.Buf_Index[i]=72;

	for (i=717;i<=921;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=921;i<=922;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=739;i<=744;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=790;i<=795;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1352;i<=1355;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1403;i<=1406;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1454;i<=1457;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1505;i<=1508;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1255;i<=1257;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1306;i<=1308;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1460;i<=1462;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1511;i<=1513;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1562;i<=1564;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1311;i<=1313;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1362;i<=1364;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1413;i<=1415;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1464;i<=1466;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1265;i<=1267;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1316;i<=1318;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1367;i<=1369;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1468;i<=1470;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1519;i<=1521;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1570;i<=1572;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1820;i<=2126;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1870;i<=2074;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1920;i<=2022;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1825;i<=2131;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1875;i<=2079;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1925;i<=2027;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1830;i<=2136;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1880;i<=2084;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1930;i<=2032;i+=51)
		Pcntr.Buf_Index[i]=92;

	Pcntr.Buf_Index[1970]=92;

	Pcntr.Buf_Index[1975]=92;

	Pcntr.Buf_Index[1980]=92;

	for (i=1856;i<=2111;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=1857;i<=2112;i+=51)
		Pcntr.Buf_Index[i]=92;

	// Steps of 52 run down-right; the step-50 loops further down run down-left, one row down and
	// one column left per cell.
	for (i=2314;i<=2574;i+=52)
		Pcntr.Buf_Index[i]=92;

	for (i=2315;i<=2575;i+=52)
		Pcntr.Buf_Index[i]=92;

	Pcntr.Buf_Index[2372]=92;

	Pcntr.Buf_Index[2373]=92;

	Pcntr.Buf_Index[2423]=92;

	Pcntr.Buf_Index[2424]=92;

	Pcntr.Buf_Index[2427]=92;

	Pcntr.Buf_Index[2428]=92;

	Pcntr.Buf_Index[2478]=92;

	Pcntr.Buf_Index[2479]=92;

	Pcntr.Buf_Index[2526]=92;

	Pcntr.Buf_Index[2527]=92;

	Pcntr.Buf_Index[2529]=92;

	Pcntr.Buf_Index[2530]=92;

	Pcntr.Buf_Index[2577]=92;

	Pcntr.Buf_Index[2578]=92;

	Pcntr.Buf_Index[2992]=92;

	Pcntr.Buf_Index[2993]=92;

	Pcntr.Buf_Index[3044]=92;

	Pcntr.Buf_Index[3146]=92;

	Pcntr.Buf_Index[3196]=92;

	Pcntr.Buf_Index[3197]=92;


	for (i=2910;i<=3066;i+=52)
		Pcntr.Buf_Index[i]=92;

	for (i=2914;i<=3070;i+=52)
		Pcntr.Buf_Index[i]=92;

	for (i=2918;i<=3074;i+=52)
		Pcntr.Buf_Index[i]=92;

	for (i=3116;i<=3216;i+=50)
		Pcntr.Buf_Index[i]=92;

	for (i=3120;i<=3220;i+=50)
		Pcntr.Buf_Index[i]=92;

	for (i=3124;i<=3224;i+=50)
		Pcntr.Buf_Index[i]=92;

	for (i=2997;i<=3201;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=2998;i<=3202;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=2999;i<=3203;i+=51)
		Pcntr.Buf_Index[i]=92;

	for (i=2888;i<=2891;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=2940;i<=2942;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=3246;i<=3248;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=3296;i<=3299;i++)
		Pcntr.Buf_Index[i]=92;


	// Horizontal runs of 81; the later step-51 loops lay vertical runs of 80.
	for (i=8;i<=11;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=1072;i<=1083;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=578;i<=593;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=562;i<=568;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=1152;i<=1171;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=1650;i<=1677;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=1701;i<=1728;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=2225;i<=2242;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=2772;i<=2786;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=2758;i<=2769;i++)
		Pcntr.Buf_Index[i]=81;


	for (i=2809;i<=2821;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=3316;i<=3331;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=2809;i<=2821;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=2824;i<=2836;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=2979;i<=2986;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=3183;i<=3190;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=3334;i<=3346;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=2841;i<=2854;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=3351;i<=3364;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=2267;i<=2277;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=2837;i<=2840;i++)
		Pcntr.Buf_Index[i]=81;
	for (i=3347;i<=3350;i++)
		Pcntr.Buf_Index[i]=81;


	Pcntr.Buf_Index[926]=81;
	Pcntr.Buf_Index[927]=81;


	for (i=271;i<=424;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=612;i<=1020;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=652;i<=658;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=645;i<=849;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=1496;i<=1598;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=1223;i<=2192;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=1911;i<=2166;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=1751;i<=2261;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=2328;i<=2736;i+=51)
		Pcntr.Buf_Index[i]=80;
		
	for (i=2567;i<=2720;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=2566;i<=2719;i+=51)
		Pcntr.Buf_Index[i]=80;


	for (i=2295;i<=3264;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=3029;i<=3131;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=3038;i<=3140;i+=51)
		Pcntr.Buf_Index[i]=80;

	for (i=2906;i<=3314;i+=51)
		Pcntr.Buf_Index[i]=80;



	// Each 82 diagonal lies directly beneath its 84 diagonal: 785 is 734+51, and 109 sits on the
	// same diagonal as 161, the cell below 110.
	for (i=110;i<=318;i+=52)
		Pcntr.Buf_Index[i]=84;

	for (i=109;i<=317;i+=52)
		Pcntr.Buf_Index[i]=82;

	for (i=734;i<=1046;i+=52)
		Pcntr.Buf_Index[i]=84;

	for (i=785;i<=1045;i+=52)
		Pcntr.Buf_Index[i]=82;

	for (i=1861;i<=2173;i+=52)
		Pcntr.Buf_Index[i]=84;

	for (i=1912;i<=2224;i+=52)
		Pcntr.Buf_Index[i]=82;

	for (i=63;i<=219;i+=52)
		Pcntr.Buf_Index[i]=82;

	for (i=12;i<=220;i+=52)
		Pcntr.Buf_Index[i]=84;

	for (i=2299;i<=2611;i+=52)
		Pcntr.Buf_Index[i]=82;

	for (i=2248;i<=2560;i+=52)
		Pcntr.Buf_Index[i]=84;



	// 83 and 85 go on neighbouring down-left diagonals; the group after this swaps which code
	// takes the left-hand one.
	for (i=369;i<=569;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=368;i<=518;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=628;i<=928;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=577;i<=877;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=1199;i<=1449;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=1198;i<=1398;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=2312;i<=2612;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=2311;i<=2561;i+=50)
		Pcntr.Buf_Index[i]=85;



	for (i=474;i<=874;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=475;i<=875;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=733;i<=1033;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=784;i<=1084;i+=50)
		Pcntr.Buf_Index[i]=83;

	for (i=899;i<=1049;i+=50)
		Pcntr.Buf_Index[i]=85;

	for (i=900;i<=1050;i+=50)
		Pcntr.Buf_Index[i]=83;


	// Single cells placed at the ends of the runs above, e.g. 7 just left of the 81 run at 8..11
	// and 58 directly below 7.
	Pcntr.Buf_Index[7]=85;
	Pcntr.Buf_Index[58]=80;
	Pcntr.Buf_Index[561]=85;
	Pcntr.Buf_Index[925]=82;
	Pcntr.Buf_Index[594]=84;

	Pcntr.Buf_Index[1071]=82;
	Pcntr.Buf_Index[1097]=80;
	Pcntr.Buf_Index[1148]=80;
	Pcntr.Buf_Index[1100]=80;
	Pcntr.Buf_Index[1151]=82;

	Pcntr.Buf_Index[1448]=81;
	Pcntr.Buf_Index[1447]=81;
	Pcntr.Buf_Index[1446]=81;
	Pcntr.Buf_Index[1445]=85;
	Pcntr.Buf_Index[1649]=82;
	Pcntr.Buf_Index[1678]=84;
	Pcntr.Buf_Index[1172]=84;

	Pcntr.Buf_Index[1729]=83;
	Pcntr.Buf_Index[2243]=83;
	Pcntr.Buf_Index[1860]=85;
	Pcntr.Buf_Index[1700]=85;

	Pcntr.Buf_Index[2217]=83;
	Pcntr.Buf_Index[2216]=81;
	Pcntr.Buf_Index[2215]=85;
	Pcntr.Buf_Index[2266]=82;
	Pcntr.Buf_Index[2277]=84;

	Pcntr.Buf_Index[2787]=83;
	Pcntr.Buf_Index[2771]=82;
	Pcntr.Buf_Index[2516]=84;
	Pcntr.Buf_Index[2515]=85;
	Pcntr.Buf_Index[2770]=83;
	Pcntr.Buf_Index[2757]=85;
	Pcntr.Buf_Index[2244]=85;
	Pcntr.Buf_Index[2245]=81;
	Pcntr.Buf_Index[2246]=81;
	Pcntr.Buf_Index[2247]=81;
	Pcntr.Buf_Index[3315]=82;

	Pcntr.Buf_Index[2822]=84;
	Pcntr.Buf_Index[2975]=82;
	Pcntr.Buf_Index[2976]=83;
	Pcntr.Buf_Index[2823]=85;
	Pcntr.Buf_Index[3332]=83;
	Pcntr.Buf_Index[3179]=85;
	Pcntr.Buf_Index[3180]=84;
	Pcntr.Buf_Index[3333]=82;
	Pcntr.Buf_Index[3230]=80;
	Pcntr.Buf_Index[3231]=80;
	Pcntr.Buf_Index[3281]=80;
	Pcntr.Buf_Index[3282]=80;
	Pcntr.Buf_Index[2873]=80;
	Pcntr.Buf_Index[2874]=80;
	Pcntr.Buf_Index[2924]=80;
	Pcntr.Buf_Index[2925]=80;
	Pcntr.Buf_Index[2978]=85;
	Pcntr.Buf_Index[2987]=84;
	Pcntr.Buf_Index[3191]=83;
	Pcntr.Buf_Index[3182]=82;
	Pcntr.Buf_Index[2855]=84;
	Pcntr.Buf_Index[3365]=83;
	Pcntr.Buf_Index[2808]=82;


	// Rows 49 to 53, columns 18 to 22 (2517 = 49*51+18), in bands of 61, 62, 61, 62 and 63.
	for (i=2517;i<=2521;i++)
		Pcntr.Buf_Index[i]=61;
	for (i=2568;i<=2572;i++)
		Pcntr.Buf_Index[i]=62;
	for (i=2619;i<=2623;i++)
		Pcntr.Buf_Index[i]=61;
	for (i=2670;i<=2674;i++)
		Pcntr.Buf_Index[i]=62;
	for (i=2721;i<=2725;i++)
		Pcntr.Buf_Index[i]=63;


	// Columns 15 and 16 down rows 56 to 64, then rows 63 and 64 across columns 19 to 31.
	for (i=2871;i<=3279;i+=51)
		Pcntr.Buf_Index[i]=61;
	for (i=2872;i<=3280;i+=51)
		Pcntr.Buf_Index[i]=62;
	for (i=3232;i<=3244;i++)
		Pcntr.Buf_Index[i]=62;
	for (i=3283;i<=3295;i++)
		Pcntr.Buf_Index[i]=63;

	// Row 43, columns 25 to 30; like every 99 these become 91 in the conversion pass.
	for (i=2218;i<=2223;i++)
		Pcntr.Buf_Index[i]=99;



	Pcntr.Buf_Index[372]=70;
	Pcntr.Buf_Index[746]=70;
	Pcntr.Buf_Index[1612]=70;
	Pcntr.Buf_Index[2083]=70;
	Pcntr.Buf_Index[1758]=70;
	Pcntr.Buf_Index[2319]=70;
	Pcntr.Buf_Index[2728]=70;
	Pcntr.Buf_Index[3219]=70;


	// Random.Range with int arguments excludes the upper bound, so rand is 0..8: 0-2 keep 60, 3-5
	// give 64, 6-8 give 65, a third each. This must follow every 60 write above; the 60s written
	// later by the 67 cleanup stay plain.
	for (i=0;i<=3365;i++)
		if (Pcntr.Buf_Index[i]==60) 
		{
			rand=Random.Range(0, 9);

			if ((rand>=0)&(rand<=2)) Pcntr.Buf_Index[i]=60;
			else if ((rand>2)&(rand<=5)) Pcntr.Buf_Index[i]=64;
			else Pcntr.Buf_Index[i]=65;
			
		}



	// After this pass no cell holds 99; the passes after it only write 71, 72, 60 and 91.
	for (i=0;i<=3365;i++)
		if (Pcntr.Buf_Index[i]==99) Pcntr.Buf_Index[i]=91;




	// Only codes 60 to 63 qualify, so the 64 and 65 variants just made are left alone. rand is
	// 0..99: 0-10 (11%) gives 71, 11-30 (20%) gives 72, and the rest keep their code, e.g. a 61
	// drawing 25 becomes 72.
	for (i=0;i<=3365;i++)
		if ((Pcntr.Buf_Index[i]>=60)&(Pcntr.Buf_Index[i]<=63)) 
		{
			rand=Random.Range(0, 100);

			if (rand<=10) Pcntr.Buf_Index[i]=71; else if ((rand>10)&(rand<=30)) Pcntr.Buf_Index[i]=72;					
		}



	// Every 72 directly left, right, above or below a 67 becomes a plain 60, whether it was placed
	// by hand or drawn at random. The vertical offsets use screen_size_x*num_screens_x, which
	// lines up with the 51-wide rows only when that product is 51.
	for (i=0;i<=3365;i++)
		if (Pcntr.Buf_Index[i]==67) 
		{
			if (Pcntr.Buf_Index[i+1]==72) Pcntr.Buf_Index[i+1]=60;
			if (Pcntr.Buf_Index[i-1]==72) Pcntr.Buf_Index[i-1]=60;
			if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
			if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;			
		}


	
	for (i=0;i<=3365;i++)
		if (Pcntr.Buf_Index[i]==99) Pcntr.Buf_Index[i]=91;


	// Columns 42 to 49 of rows 56 to 64 (2898 = 56*51+42) are forced to 91 last. This overrides
	// the 72 column laid at 2899 and anything the random passes put there.
	for (i=2898;i<=3306;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2899;i<=3307;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2900;i<=3308;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2901;i<=3309;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2902;i<=3310;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2903;i<=3311;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2904;i<=3312;i+=51)
		Pcntr.Buf_Index[i]=91;

	for (i=2905;i<=3313;i+=51)
		Pcntr.Buf_Index[i]=91;





	// camera_direction is indexed by sub-level starting at 1, and entry 0 is not set here. The
	// runs switch between 3 and either 2 or 4, and the last run ends at 158, the value stored in
	// max_sub_level.
	for (i=1;i<=12;i++)
		camera_direction[i]=3;

	for (i=13;i<=29;i++)
		camera_direction[i]=2;

	for (i=30;i<=40;i++)
		camera_direction[i]=3;

	for (i=41;i<=57;i++)
		camera_direction[i]=2;

	for (i=58;i<=68;i++)
		camera_direction[i]=3;

	for (i=69;i<=85;i++)
		camera_direction[i]=4;

	for (i=86;i<=96;i++)
		camera_direction[i]=3;

	for (i=97;i<=113;i++)
		camera_direction[i]=4;

	for (i=114;i<=124;i++)
		camera_direction[i]=3;

	for (i=125;i<=158;i++)
		camera_direction[i]=2;


	Pcntr.max_sub_level=158;
	// The chest gets a fixed world position that is not derived from any tile index.
	Pcntr.sunduk.transform.position=new Vector3(22.52f, -34.89f, 170f);

	// 163 and 166 are row 3, columns 10 and 13, the first cells of the first and fourth 60
	// diagonals carved near the top, though the random passes may have changed their codes.
	Pcntr.index_trava_1=163;
	Pcntr.index_trava_2=166;

	// 3365 is the last index that the whole-map loops here visit.
	Pcntr.max_index=3365;
}




}
