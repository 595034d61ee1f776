/*
 * Writes a hand-laid tile map for one level into the flat int buffer Pcntr.Buf_Index (indices 0 to
 * 2991), then sets screen counts, start cells, camera directions and limits on the same shared
 * Pcntr object. The map is built in layers: every cell is first marked 99, then runs, columns and
 * diagonals are written over it. A later write to a cell replaces an earlier one, so the order of
 * the statements decides the final map. Three whole-buffer passes then vary values at random and
 * tidy cells beside value 67, and only after them are untouched 99 cells turned into 91. The
 * counter i and the value rand are not declared in the method, so they are members rather than
 * locals and keep their last values afterwards.
 */
using UnityEngine; 


public partial class sc01_init_class : MonoBehaviour {
    /// <summary>
    /// Takes no input and returns nothing; every result lands in Pcntr fields or in
    /// camera_direction. Calling it again rebuilds the whole map, because the first loop resets
    /// every cell before anything else is written, but the random passes give different variation
    /// each time.
    /// </summary>
    public void sc01_init_level_15() {
		// num_screens_x is read again in the clean-up pass near the end: screen_size_x *
		// num_screens_x is the row stride used there to find the cells above and below a 67 tile.
		Pcntr.num_screens_x=2; Pcntr.num_screens_y=8;
		// start_1 and start_2 are 35 and 36, which lie inside the three-cell run 35..37 that is
		// set to 0 just below.
		Pcntr.num_random_colors=5; Pcntr.start_1=35; Pcntr.start_2=36;
		
		// Every cell starts as 99 so that unwritten cells can be told apart; a pass near the end
		// turns whatever is still 99 into 91. This upper bound of 2991 is repeated in each
		// whole-buffer loop and in max_index.
		for (i=0;i<=2991;i++) {Pcntr.Buf_Index[i]=99;}
		
		// Loops with step 1 lay horizontal runs of consecutive indices; a run written later over
		// the same cells replaces these values.
		for (i=35;i<=37;i++) {Pcntr.Buf_Index[i]=0;}
		// Values 60..63 are the ones the random passes vary later: 60 is rerolled first, and any
		// of 60..63 can then become 71 or 72.
		for (i=47;i<=49;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=69;i<=71;i++) {Pcntr.Buf_Index[i]=0;}
		for (i=81;i<=83;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=103;i<=107;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=113;i<=117;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=138;i<=141;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=147;i<=150;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=173;i<=176;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=180;i<=183;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=208;i<=210;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=214;i<=216;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=243;i<=249;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=278;i<=282;i++) {Pcntr.Buf_Index[i]=72;}
		for (i=313;i<=315;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=347;i<=349;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=381;i<=383;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=415;i<=417;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=448;i<=452;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=481;i<=487;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=514;i<=516;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=547;i<=550;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=520;i<=522;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=554;i<=557;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=580;i<=583;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=589;i<=592;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=613;i<=617;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=623;i<=627;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=647;i<=649;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=659;i<=661;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=681;i<=683;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=693;i<=695;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=715;i<=717;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=727;i<=729;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=749;i<=763;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=783;i<=797;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=817;i<=831;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=851;i<=865;i++) {Pcntr.Buf_Index[i]=63;}
		// These two runs overwrite part of the 63 row laid just above with 92, leaving 817..818,
		// 823..825 and 830..831 at 63.
		for (i=819;i<=822;i++) {Pcntr.Buf_Index[i]=92;}
		for (i=826;i<=829;i++) {Pcntr.Buf_Index[i]=92;}
		// Fills a rectangle of rows b = 26..40 and columns a = 1..15 in a 34-wide layout, so i
		// runs from 26*34+1 = 885 to 40*34+15 = 1375. b and a are locals, unlike i. Several loops
		// below write into this rectangle and replace its 60s.
		for (int b=26;b<=40;b++) { for (int a=1;a<=15;a++) { i=b*34+a; Pcntr.Buf_Index[i]=60; }; }
		for (i=924;i<=928;i++) {Pcntr.Buf_Index[i]=92;}
		// A step of 34 moves straight down one row of the 34-wide layout, so this writes a short
		// column: 955, 989, 1023, 1057.
		for (i=955;i<=1057;i+=34) {Pcntr.Buf_Index[i]=92;}
		for (i=965;i<=1067;i+=34) {Pcntr.Buf_Index[i]=92;}
		for (i=1123;i<=1127;i++) {Pcntr.Buf_Index[i]=72;}
		Pcntr.Buf_Index[1025]=92; Pcntr.Buf_Index[1128]=92; Pcntr.Buf_Index[994]=92;
		for (i=1157;i<=1171;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=1191;i<=1196;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=1200;i<=1205;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=1225;i<=1229;i++) {Pcntr.Buf_Index[i]=62;}
		for (i=1234;i<=1238;i++) {Pcntr.Buf_Index[i]=62;}
		// A ten-cell column of 72 from 1031 to 1337; (1337 - 1031) / 34 = 9 steps. It passes
		// through the 60 rectangle and overwrites those cells.
		for (i=1031;i<=1337;i+=34) {Pcntr.Buf_Index[i]=72;}
		Pcntr.Buf_Index[1193]=92; Pcntr.Buf_Index[1168]=92; Pcntr.Buf_Index[1338]=92;
		// 69 is outside 60..63, so these cells keep their value through both random passes.
		for (i=1399;i<=1401;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=1432;i<=1435;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=1465;i<=1470;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=1498;i<=1505;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=1405;i<=1409;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1440;i<=1443;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1475;i<=1477;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1510;i<=1511;i++) {Pcntr.Buf_Index[i]=60;}
		Pcntr.Buf_Index[1545]=70;
		for (i=1531;i<=1540;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=1565;i<=1575;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=1599;i<=1610;i++) {Pcntr.Buf_Index[i]=61;}
		for (i=1642;i<=1645;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1676;i<=1680;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1710;i<=1715;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1744;i<=1749;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1778;i<=1783;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1735;i<=1740;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1769;i<=1774;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1804;i<=1808;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1839;i<=1842;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1874;i<=1879;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1909;i<=1915;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1944;i<=1948;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1979;i<=1981;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1812;i<=1816;i++) {Pcntr.Buf_Index[i]=68;}
		for (i=1846;i<=1849;i++) {Pcntr.Buf_Index[i]=68;}
		for (i=1880;i<=1882;i++) {Pcntr.Buf_Index[i]=68;}
		Pcntr.Buf_Index[2014]=60;
		Pcntr.Buf_Index[2048]=60;
		for (i=2081;i<=2083;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2114;i<=2118;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2147;i<=2153;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2180;i<=2188;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2213;i<=2216;i++) {Pcntr.Buf_Index[i]=72;}
		for (i=2220;i<=2223;i++) {Pcntr.Buf_Index[i]=72;}
		for (i=2246;i<=2250;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2254;i<=2258;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2279;i<=2281;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2291;i<=2293;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2313;i<=2315;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2325;i<=2327;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2347;i<=2351;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2357;i<=2361;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2382;i<=2385;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2391;i<=2394;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2417;i<=2420;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2424;i<=2427;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2452;i<=2454;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2458;i<=2460;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2487;i<=2493;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2522;i<=2526;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2557;i<=2559;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2591;i<=2593;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2625;i<=2627;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=2659;i<=2661;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=2693;i<=2695;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=2727;i<=2729;i++) {Pcntr.Buf_Index[i]=69;}
		for (i=2758;i<=2760;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2791;i<=2794;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2824;i<=2827;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2857;i<=2861;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2891;i<=2893;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2925;i<=2927;i++) {Pcntr.Buf_Index[i]=60;}
		Pcntr.Buf_Index[2692]=60;
		Pcntr.Buf_Index[2725]=60; Pcntr.Buf_Index[2726]=60; Pcntr.Buf_Index[2696]=60;
		Pcntr.Buf_Index[2730]=60; Pcntr.Buf_Index[2731]=60;
		for (i=2764;i<=2766;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2798;i<=2801;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2833;i<=2836;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2867;i<=2871;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2903;i<=2915;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2937;i<=2948;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2874;i<=2882;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2842;i<=2849;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2810;i<=2816;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2778;i<=2783;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2746;i<=2750;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2714;i<=2717;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2513;i<=2649;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=2548;i<=2650;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=2478;i<=2580;i+=34) {Pcntr.Buf_Index[i]=60;}
		// A step of 35 moves one row down and one column right, so these loops draw parallel
		// diagonals; 2160 to 2580 is 13 cells, since (2580 - 2160) / 35 = 12 steps.
		for (i=2160;i<=2580;i+=35) {Pcntr.Buf_Index[i]=60;}
		for (i=2161;i<=2581;i+=35) {Pcntr.Buf_Index[i]=60;}
		for (i=2162;i<=2582;i+=35) {Pcntr.Buf_Index[i]=60;}
		for (i=2163;i<=2548;i+=35) {Pcntr.Buf_Index[i]=60;}
		for (i=2443;i<=2545;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=2303;i<=2405;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=2163;i<=2265;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=2126;i<=2128;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2092;i<=2106;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2058;i<=2072;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=2024;i<=2038;i++) {Pcntr.Buf_Index[i]=60;}
		Pcntr.Buf_Index[2064]=72; Pcntr.Buf_Index[2067]=72; Pcntr.Buf_Index[2038]=72; Pcntr.Buf_Index[2071]=72; Pcntr.Buf_Index[2104]=72;
		// A step of 33 moves one row down and one column left, giving diagonals that lean the
		// other way; 1528 to 1990 covers 15 cells.
		for (i=1528;i<=1990;i+=33) {Pcntr.Buf_Index[i]=60;}
		for (i=1562;i<=1991;i+=33) {Pcntr.Buf_Index[i]=60;}
		for (i=1596;i<=1992;i+=33) {Pcntr.Buf_Index[i]=60;}
		for (i=1458;i<=1560;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1459;i<=1527;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1460;i<=1494;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1455;i<=1523;i+=34) {Pcntr.Buf_Index[i]=69;}
		for (i=1456;i<=1524;i+=34) {Pcntr.Buf_Index[i]=69;}
		for (i=1457;i<=1525;i+=34) {Pcntr.Buf_Index[i]=69;}
		for (i=1446;i<=1454;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1480;i<=1488;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1514;i<=1522;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1174;i<=1514;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1277;i<=1413;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1176;i<=1516;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=1447;i<=1515;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=1175;i<=1243;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=1177;i<=1188;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1211;i<=1222;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1245;i<=1256;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=1186;i<=1254;i+=34) {Pcntr.Buf_Index[i]=72;}
		for (i=943;i<=1174;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=944;i<=1148;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=834;i<=848;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=868;i<=882;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=902;i<=916;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=562;i<=800;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=563;i<=801;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=564;i<=802;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=574;i<=812;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=575;i<=813;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=576;i<=814;i+=34) {Pcntr.Buf_Index[i]=60;}
		for (i=528;i<=542;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=495;i<=507;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=462;i<=472;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=429;i<=437;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=396;i<=402;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=363;i<=367;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=330;i<=332;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=296;i<=298;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=600;i<=606;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=634;i<=640;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=668;i<=674;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=702;i<=708;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=736;i<=742;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=770;i<=776;i++) {Pcntr.Buf_Index[i]=63;}
		for (i=256;i<=270;i++) {Pcntr.Buf_Index[i]=60;}
		for (i=222;i<=236;i++) {Pcntr.Buf_Index[i]=60;}
		Pcntr.Buf_Index[1993]=60;
		for (i=188;i<=202;i++) {Pcntr.Buf_Index[i]=0;}
		for (i=154;i<=168;i++) {Pcntr.Buf_Index[i]=0;}
		for (i=120;i<=134;i++) {Pcntr.Buf_Index[i]=0;}
		for (i=86;i<=100;i++) {Pcntr.Buf_Index[i]=0;}
		for (i=52;i<=66;i++) {Pcntr.Buf_Index[i]=0;}
		// From here values 80..85 are drawn over the terrain: runs of 81, columns of 80, paired
		// diagonals and single corner cells, each replacing whatever an earlier line put there.
		Pcntr.Buf_Index[0]=85;
		for (i=1;i<=3;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=13;i<=15;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1633;i<=1640;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1701;i<=1706;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=2959;i<=2961;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=2971;i<=2982;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=2130;i<=2140;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1995;i<=2004;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1548;i<=1558;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1416;i<=1426;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1280;i<=1290;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1140;i<=1145;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=1150;i<=1154;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=936;i<=941;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=719;i<=725;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=946;i<=950;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=566;i<=572;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=804;i<=810;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=290;i<=294;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=300;i<=304;i++) {Pcntr.Buf_Index[i]=81;}
		for (i=18;i<=32;i++) {Pcntr.Buf_Index[i]=81;}
		// Columns of 80 use step 34; for example 34, 68 and 102 set column 0 of rows 1 to 3.
		for (i=34;i<=102;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=50;i<=118;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=612;i<=1360;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=628;i<=1546;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1530;i<=1598;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1716;i<=1784;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1675;i<=1811;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1741;i<=1809;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=2278;i<=2346;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=2294;i<=2362;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=2856;i<=2924;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=2549;i<=2685;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1989;i<=2159;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=2039;i<=2107;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1461;i<=1597;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1173;i<=1513;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=1189;i<=1257;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=976;i<=1112;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=979;i<=1115;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=527;i<=901;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=543;i<=917;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=599;i<=769;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=607;i<=777;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=51;i<=255;i+=34) {Pcntr.Buf_Index[i]=80;}
		for (i=67;i<=271;i+=34) {Pcntr.Buf_Index[i]=80;}
		// Each diagonal is laid as a pair of adjacent cells: 84 on 137, 172, ..., 312 and 82 on
		// the cell just left of each, 136 .. 311. The step-33 pairs that follow put 85 on the left
		// cell and 83 on the right.
		for (i=137;i<=312;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=136;i<=311;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=151;i<=316;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=152;i<=317;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=414;i<=579;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=413;i<=578;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=418;i<=593;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=419;i<=594;i+=35) {Pcntr.Buf_Index[i]=84;}
		
		// Single-cell writes that patch corners where runs and diagonals meet; several of them
		// overwrite cells set by the loops above.
		Pcntr.Buf_Index[38] = 80; Pcntr.Buf_Index[72] = 82; Pcntr.Buf_Index[73] = 81; Pcntr.Buf_Index[74] = 84;
		Pcntr.Buf_Index[78] = 85; Pcntr.Buf_Index[79] = 81; Pcntr.Buf_Index[80] = 83;
		Pcntr.Buf_Index[46] = 80;
		Pcntr.Buf_Index[12] = 85; Pcntr.Buf_Index[16] = 84; Pcntr.Buf_Index[4] = 84;
		Pcntr.Buf_Index[108] = 80; Pcntr.Buf_Index[142] = 82; Pcntr.Buf_Index[143] = 84;
		Pcntr.Buf_Index[177] = 80; Pcntr.Buf_Index[211] = 82; Pcntr.Buf_Index[212] = 81; Pcntr.Buf_Index[213] = 83;
		Pcntr.Buf_Index[179] = 80; Pcntr.Buf_Index[145] = 85; Pcntr.Buf_Index[146] = 83;
		Pcntr.Buf_Index[112] = 80;
		Pcntr.Buf_Index[346] = 80;
		Pcntr.Buf_Index[380] = 80;
		Pcntr.Buf_Index[350] = 80;
		Pcntr.Buf_Index[384] = 80;
		Pcntr.Buf_Index[517] = 85;
		Pcntr.Buf_Index[584] = 85;
		Pcntr.Buf_Index[650] = 85;
		Pcntr.Buf_Index[551] = 80;
		Pcntr.Buf_Index[618] = 80;
		Pcntr.Buf_Index[684] = 80;
		Pcntr.Buf_Index[585] = 83;
		Pcntr.Buf_Index[652] = 83;
		// Cell 651 is written 81, then 80 on the next line, and once more 81 further down; the
		// last write, 81, is the value that stays.
		Pcntr.Buf_Index[651] = 81;
		Pcntr.Buf_Index[651] = 80;
		Pcntr.Buf_Index[718] = 82; Pcntr.Buf_Index[726] = 83;
		Pcntr.Buf_Index[692] = 80; Pcntr.Buf_Index[622] = 80; Pcntr.Buf_Index[553] = 80;
		Pcntr.Buf_Index[518] = 81; Pcntr.Buf_Index[657] = 81; Pcntr.Buf_Index[519] = 84;
		Pcntr.Buf_Index[588] = 84; Pcntr.Buf_Index[658] = 84; Pcntr.Buf_Index[587] = 82;
		Pcntr.Buf_Index[656] = 82;
		for (i=1197;i<=1362;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=1231;i<=1396;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=1233;i<=1497;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=1232;i<=1496;i+=33) {Pcntr.Buf_Index[i]=85;}
		Pcntr.Buf_Index[1198]=81; Pcntr.Buf_Index[1395]=81; Pcntr.Buf_Index[1394]=82;
		Pcntr.Buf_Index[1199]=84;
		for (i=1404;i<=1544;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=1438;i<=1578;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=1436;i<=1681;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=1437;i<=1681;i+=35) {Pcntr.Buf_Index[i]=84;}
		Pcntr.Buf_Index[1403]=81; Pcntr.Buf_Index[1579]=81; Pcntr.Buf_Index[1402]=85; Pcntr.Buf_Index[1580]=83;
		Pcntr.Buf_Index[1632]=82;
		Pcntr.Buf_Index[1641]=84; Pcntr.Buf_Index[1845]=83; Pcntr.Buf_Index[1844]=81;Pcntr.Buf_Index[1843]=82;
		Pcntr.Buf_Index[1707]=84; Pcntr.Buf_Index[1700]=85;
		Pcntr.Buf_Index[1734]=80;
		Pcntr.Buf_Index[1768]=80;
		for (i=1803;i<=2013;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=1802;i<=2012;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2049;i<=2259;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2050;i<=2260;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=1817;i<=2015;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=1818;i<=2016;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=2047;i<=2245;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=2046;i<=2244;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=2381;i<=2556;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=2380;i<=2555;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2662;i<=2872;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2663;i<=2838;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=2395;i<=2560;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=2396;i<=2561;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=2658;i<=2823;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=2657;i<=2822;i+=33) {Pcntr.Buf_Index[i]=85;}
		Pcntr.Buf_Index[2251]=80; Pcntr.Buf_Index[2253]=80;
		Pcntr.Buf_Index[2352]=80; Pcntr.Buf_Index[2356]=80;
		Pcntr.Buf_Index[2421]=80; Pcntr.Buf_Index[2423]=80;
		Pcntr.Buf_Index[2590]=80; Pcntr.Buf_Index[2594]=80;
		Pcntr.Buf_Index[2624]=80; Pcntr.Buf_Index[2628]=80;
		Pcntr.Buf_Index[2795]=80; Pcntr.Buf_Index[2797]=80;
		Pcntr.Buf_Index[2862]=80; Pcntr.Buf_Index[2866]=80;
		Pcntr.Buf_Index[2928]=80; Pcntr.Buf_Index[2936]=80;	

		Pcntr.Buf_Index[2218]=81; Pcntr.Buf_Index[2283]=81;
		
		Pcntr.Buf_Index[2284]=81; Pcntr.Buf_Index[2288]=81;
		Pcntr.Buf_Index[2289]=81; Pcntr.Buf_Index[2317]=81;
		Pcntr.Buf_Index[2323]=81; Pcntr.Buf_Index[2456]=81;
		Pcntr.Buf_Index[2762]=81; Pcntr.Buf_Index[2895]=81;
		Pcntr.Buf_Index[2901]=81; Pcntr.Buf_Index[2217]=85;
		Pcntr.Buf_Index[2282]=85; Pcntr.Buf_Index[2761]=85;
		Pcntr.Buf_Index[2828]=85; Pcntr.Buf_Index[2894]=85;

		Pcntr.Buf_Index[2285]=83; Pcntr.Buf_Index[2316]=82;
		Pcntr.Buf_Index[2386]=82; Pcntr.Buf_Index[2455]=82;
		Pcntr.Buf_Index[2318]=84; Pcntr.Buf_Index[2387]=84;
		Pcntr.Buf_Index[2457]=83; Pcntr.Buf_Index[2390]=83;
		Pcntr.Buf_Index[2324]=83; Pcntr.Buf_Index[2290]=84;
		Pcntr.Buf_Index[2322]=85; Pcntr.Buf_Index[2389]=85;
		Pcntr.Buf_Index[2829]=83; Pcntr.Buf_Index[2896]=83;
		Pcntr.Buf_Index[2962]=83; Pcntr.Buf_Index[2763]=84;
		Pcntr.Buf_Index[2832]=84; Pcntr.Buf_Index[2902]=84;
		Pcntr.Buf_Index[2831]=82; Pcntr.Buf_Index[2900]=82;
		Pcntr.Buf_Index[2970]=82;
		// 2163 goes back to 60 after the vertical 72 column that starts there, and 2129 becomes 60
		// terrain.
		Pcntr.Buf_Index[2129]=60; Pcntr.Buf_Index[2163]=60;

		// A step of 32 moves one row down and two columns left; the three loops lay 85, 81 and 83
		// side by side, starting at 2679, 2680 and 2681.
		for (i=2681;i<=2873;i+=32) {Pcntr.Buf_Index[i]=83;}
		for (i=2680;i<=2840;i+=32) {Pcntr.Buf_Index[i]=81;}
		for (i=2679;i<=2839;i+=32) {Pcntr.Buf_Index[i]=85;}
		Pcntr.Buf_Index[2647]=85; Pcntr.Buf_Index[2648]=83;
		for (i=2718;i<=2949;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=2719;i<=2983;i+=33) {Pcntr.Buf_Index[i]=83;}		
		for (i=2194;i<=2614;i+=35) {Pcntr.Buf_Index[i]=84;}
		for (i=2193;i<=2613;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2164;i<=2514;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=2165;i<=2515;i+=35) {Pcntr.Buf_Index[i]=84;}
		
		Pcntr.Buf_Index[2130]=85; Pcntr.Buf_Index[2141]=83; Pcntr.Buf_Index[2005]=84;
		Pcntr.Buf_Index[1994]=82;

		for (i=1593;i<=1956;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=1592;i<=1955;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=1630;i<=1960;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=1631;i<=1961;i+=33) {Pcntr.Buf_Index[i]=83;}
		Pcntr.Buf_Index[1559]=84; Pcntr.Buf_Index[1427]=84; Pcntr.Buf_Index[1415]=82;
		Pcntr.Buf_Index[1279]=85; Pcntr.Buf_Index[1547]=82; Pcntr.Buf_Index[1139]=85; Pcntr.Buf_Index[1291]=83;
		Pcntr.Buf_Index[1155]=84; Pcntr.Buf_Index[1146]=83; Pcntr.Buf_Index[1149]=82; Pcntr.Buf_Index[942]=84;
		Pcntr.Buf_Index[945]=85; Pcntr.Buf_Index[935]=82; Pcntr.Buf_Index[951]=83; Pcntr.Buf_Index[565]=85;
		Pcntr.Buf_Index[573]=84; Pcntr.Buf_Index[811]=83; Pcntr.Buf_Index[803]=82; Pcntr.Buf_Index[295]=84;
		Pcntr.Buf_Index[299]=85; Pcntr.Buf_Index[305]=83; Pcntr.Buf_Index[289]=82; Pcntr.Buf_Index[17]=85;
		Pcntr.Buf_Index[33]=84;
		for (i=329;i<=494;i+=33) {Pcntr.Buf_Index[i]=83;}
		for (i=328;i<=493;i+=33) {Pcntr.Buf_Index[i]=85;}
		for (i=333;i<=508;i+=35) {Pcntr.Buf_Index[i]=82;}
		for (i=334;i<=509;i+=35) {Pcntr.Buf_Index[i]=84;}

		Pcntr.Buf_Index[651]=81; Pcntr.Buf_Index[2219]=84; Pcntr.Buf_Index[2287]=82;
		Pcntr.Buf_Index[2958]=82;

		for (i=2682;i<=2684;i++) {Pcntr.Buf_Index[i]=60;}
		// A step-33 diagonal of 72 from 2714 to 2945; it overwrites 60 cells laid earlier,
		// including 2714 itself.
		for (i=2714;i<=2945;i+=33) {Pcntr.Buf_Index[i]=72;}

		// These fixed 71 cells are written before the random passes. 71 is not in 60..63, so
		// neither pass changes them.
		Pcntr.Buf_Index[1522]=71; Pcntr.Buf_Index[1246]=71; Pcntr.Buf_Index[2099]=71;
		Pcntr.Buf_Index[2475]=71; Pcntr.Buf_Index[2882]=71; Pcntr.Buf_Index[2842]=71;

		Pcntr.Buf_Index[1682]=84;

		for (i=1313;i<=1381;i+=34) {Pcntr.Buf_Index[i]=80;}
		
		// Cells set to 67 are the anchors for the clean-up pass after the random passes: any 72
		// directly left, right, above or below one of them becomes 60.
		Pcntr.Buf_Index[515]=67; Pcntr.Buf_Index[399]=67; Pcntr.Buf_Index[835]=67; Pcntr.Buf_Index[1024]=67;
		Pcntr.Buf_Index[1408]=67; Pcntr.Buf_Index[1806]=67; Pcntr.Buf_Index[2025]=67; Pcntr.Buf_Index[2314]=67;
		Pcntr.Buf_Index[2904]=67;

		// Single 70 and 71 cells; 522 replaces the last cell of the 520..522 run of 60 laid near
		// the top.
		Pcntr.Buf_Index[522]=70; Pcntr.Buf_Index[933]=70; Pcntr.Buf_Index[1096]=71; Pcntr.Buf_Index[1946]=70;
		Pcntr.Buf_Index[1606]=70; Pcntr.Buf_Index[2861]=70; Pcntr.Buf_Index[1793]=70; Pcntr.Buf_Index[1046]=70;

		// These rewrite rows 52..168 to 91 and 188..202 to 60. They are the last layout writes, so
		// these are the values the random passes see.
		for (i=52;i<=66;i++) {Pcntr.Buf_Index[i]=91;}
		for (i=86;i<=100;i++) {Pcntr.Buf_Index[i]=91;}
		for (i=120;i<=134;i++) {Pcntr.Buf_Index[i]=91;}
		for (i=154;i<=168;i++) {Pcntr.Buf_Index[i]=91;}
		for (i=188;i<=202;i++) {Pcntr.Buf_Index[i]=60;}
		
		// First random pass: every 60 is rerolled, and the 64 and 65 values made here are outside
		// 60..63, so the next pass leaves them alone.
		for (i=0;i<=2991;i++) {
			if (Pcntr.Buf_Index[i] == 60) {
				// Random.Range(int, int) excludes its upper bound, so rand is 0..8 and each value
				// has a chance of one in nine: 0..2 keep 60, 3..5 give 64 and 6..8 give 65, a
				// third each.
				rand=Random.Range(0,9);
				if (rand <= 2) { Pcntr.Buf_Index[i] = 60; }
				else if (rand <= 5) { Pcntr.Buf_Index[i] = 64; }
				else { Pcntr.Buf_Index[i] = 65; }
			};
		}

		// Second random pass over 60..63. This now covers only the 60s kept by the first pass,
		// plus every 61, 62 and 63.
		for (i=0;i<=2991;i++) {
			if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63) {
				// rand is 0..99: 0..10 (11 of 100) gives 71, 11..30 (20 of 100) gives 72, and
				// 31..99 leave the cell as it is. For a cell laid as 60, the end result is about
				// 33% 64, 33% 65, 23% 60, 6.7% 72 and 3.7% 71.
				rand=Random.Range(0,100);
				if (rand <= 10) { Pcntr.Buf_Index[i] = 71; }
				else if (rand > 10 && rand <= 30) { Pcntr.Buf_Index[i] = 72; }
			};
		}

		// Runs after both random passes, so the 60s it writes stay plain 60, and any 72 beside a
		// 67, fixed or random, is cleared. Only 72 is touched, and a cleared cell becomes 60
		// rather than 67, so one change never starts another.
		for (i=0;i<=2991;i++) {
			if (Pcntr.Buf_Index[i] == 67) {
				if (Pcntr.Buf_Index[i+1] == 72) { Pcntr.Buf_Index[i+1] = 60; }
				if (Pcntr.Buf_Index[i-1] == 72) { Pcntr.Buf_Index[i-1] = 60; }
				// Above and below are found with the row stride screen_size_x * num_screens_x. The
				// neighbours are the intended cells only while that product equals the 34-wide row
				// used by the layout loops.
				if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] == 72) { Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] = 60; }
				if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] == 72) { Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] = 60; }
			};
		}

		// Cells that no layout write reached still hold 99 and become 91 here. Doing this after
		// the random passes changes nothing for them, since those passes only match 60..63, 67 and
		// 72.
		for (i=0;i<=2991;i++) { if (Pcntr.Buf_Index[i] == 99) { Pcntr.Buf_Index[i] = 91; } }

		// camera_direction gets 3 for entries 1..78, 2 for 79..95 and 1 for 96..171, which is 171
		// entries in all; entry 0 is not set here.
		for (i=1;i<=78;i++) { camera_direction[i] = 3; }
		for (i=79;i<=95;i++) { camera_direction[i] = 2; }
		for (i=96;i<=171;i++) { camera_direction[i] = 1; }

		// Equal to the last camera_direction entry written above; changing one without the other
		// leaves the two out of step.
		Pcntr.max_sub_level = 171;

		// The transform of Pcntr.sunduk is set to fixed world coordinates, whatever position it
		// held before; this does not depend on the tile buffer.
		Pcntr.sunduk.transform.position = new Vector3 (10.17f,1.02f,170f);
		
		// 103 and 107 are the two ends of the 103..107 run of 60 laid near the top of the map.
		Pcntr.index_trava_1 = 103; Pcntr.index_trava_2 = 107;
		// 2991 is the last index that every whole-buffer loop here visits; those loops hard-code
		// the same bound rather than reading this field.
		Pcntr.max_index=2991;
	} // конец sc01_init_level_15()
} // конец класса
