/*
 * Builds one fixed level layout into the shared Pcntr.Buf_Index array of 2805 cells, then sets the
 * level's camera steps, sub-level count, marker cells, chest position and last cell index on
 * Pcntr. The single method writes the cells in layers: a placeholder fill of 99, runs of 60, a
 * sweep turning leftover 99 into 91, the values 80–85 and 92, fixed 71/72 spots, and blocks of
 * 61–63, 67, 69 and 70. Two random passes then rewrite the 60 cells and the 60–63 cells, and a
 * last pass clears 72 from cells touching a 67. Later writes replace earlier ones, so moving any
 * step changes which value some cells end with.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public partial class sc01_init_class : MonoBehaviour {



	/// <summary>
	/// Takes no input and returns nothing. It writes Pcntr fields, the camera_direction array,
	/// Pcntr.sunduk's position and the loop variables i and rand. Pcntr.Buf_Index must hold at
	/// least 2805 entries and camera_direction at least 191, because indices 0–2804 and 1–190 are
	/// written.
	/// </summary>
	public void sc01_init_level_12(){

		// 5 by 3 screens; the final neighbour pass uses screen_size_x * num_screens_x as the
		// offset between vertically adjacent cells, so these counts must agree with the stride the
		// stepped loops below assume.
		Pcntr.num_screens_x = 5;
		Pcntr.num_screens_y = 3;
		Pcntr.num_random_colors = 6;
		
		// Cells 86 and 87 are first covered by the 81 run over 86–89 and only get their final
		// value 0 near the end, so that later write must stay after the run.
		Pcntr.start_1 = 86;
		Pcntr.start_2 = 87;

		// Every cell starts as the placeholder 99. Cells that nothing below overwrites are turned
		// into 91 by the conversion sweeps, so no 99 should survive the method.
		for (i = 0; i <= 2804; i++) {
			Pcntr.Buf_Index[i] = 99;
		}

		// These three runs of four cells start 85 apart (171, 256, 341), the same stride the
		// stepped loops use, so together they form one block of zeros.
		for (i = 171; i <= 174; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 256; i <= 259; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 341; i <= 344; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		// The runs of 60 from here on overlap and repeat in places. Writing 60 twice changes
		// nothing, so their order among themselves does not matter. What matters is which later
		// steps overwrite them, because every cell still at 60 when the first random pass runs
		// gets re-rolled.
		for (i = 345; i <= 346; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 429; i <= 431; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 514; i <= 526; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 602; i <= 608; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 687; i <= 693; i++) {
			Pcntr.Buf_Index[i] = 60;
		}



		for (i = 439; i <= 441; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 354; i <= 372; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 272; i <= 278; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 187; i <= 193; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 282; i <= 287; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 197; i <= 202; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 445; i <= 456; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 531; i <= 540; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 617; i <= 624; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 703; i <= 708; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 789; i <= 792; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 875; i <= 876; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 953; i <= 967; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 941; i <= 950; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1026; i <= 1035; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1038; i <= 1052; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1026; i <= 1035; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1111; i <= 1120; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1196; i <= 1205; i++) {
			Pcntr.Buf_Index[i] = 60;
		}


		for (i = 1281; i <= 1290; i++) {
			Pcntr.Buf_Index[i] = 60;
		}


		// A step of 85 writes one cell per stride: 1366, 1451, …, 1791 is (1791 − 1366) / 85 + 1 =
		// 6 cells. The two loops after it shift the start by one to widen the strip to three
		// cells.
		for (i = 1366; i <= 1791; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1367; i <= 1792; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		
		for (i = 1368; i <= 1793; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1875; i <= 1878; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1959; i <= 1963; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2043; i <= 2048; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2127; i <= 2133; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2212; i <= 2218; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2298; i <= 2303; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2384; i <= 2388; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2470; i <= 2473; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2556; i <= 2561; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2642; i <= 2645; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2475; i <= 2477; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2391; i <= 2393; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2307; i <= 2327; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2223; i <= 2048; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2229; i <= 2048; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2139; i <= 2143; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2055; i <= 2057; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		// 1971 and 1979 are written again later: both get fixed 72s, and 1971 ends as 63 from a
		// column fill of 63 before either random pass.
		Pcntr.Buf_Index[1971] =60;
		Pcntr.Buf_Index[1979] =60;

		
		for (i = 2395; i <= 2412; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2481; i <= 2484; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2567; i <= 2568; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2486; i <= 2492; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2572; i <= 2576; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2658; i <= 2660; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2231; i <= 2237; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2147; i <= 2151; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2063; i <= 2065; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		// Four 85-step loops of 9 cells each ((2666 − 1986) / 85 + 1 = 9), plus the single cells
		// that join them. The same columns and the top two joining cells are later rewritten to
		// 69. Neither random pass touches 69, so that block ends without random values.
		for (i = 1986; i <= 2666; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1987; i <= 2667; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1990; i <= 2670; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1991; i <= 2671; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		Pcntr.Buf_Index[1988] = 60;
		Pcntr.Buf_Index[1989] = 60;
		Pcntr.Buf_Index[2073] = 60;
		Pcntr.Buf_Index[2074] = 60;
		Pcntr.Buf_Index[2587] = 60;
		Pcntr.Buf_Index[2588] = 60;
		Pcntr.Buf_Index[2672] = 60;
		Pcntr.Buf_Index[2673] = 60;
		
		for (i = 1994; i <= 2674; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1995; i <= 2675; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}


		for (i = 2251; i <= 2257; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2336; i <= 2342; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2424; i <= 2427; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2509; i <= 2512; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2591; i <= 2597; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2676; i <= 2682; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2085; i <= 2095; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2001; i <= 2010; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 2179; i <= 2180; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		// 1130 and 1057 stand alone between the longer runs and are not rewritten by the later
		// steps.
		Pcntr.Buf_Index[1130] =60;
		Pcntr.Buf_Index[1057] =60;
		
		for (i = 1214; i <= 1216; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1299; i <= 1315; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1141; i <= 1143; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1299; i <= 1315; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1384; i <= 1401; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1463; i <= 1471; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1548; i <= 1556; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1641; i <= 1650; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1726; i <= 1734; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1225; i <= 1229; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1479; i <= 1505; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1564; i <= 1566; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1570; i <= 1589; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1656; i <= 1673; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1742; i <= 1757; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1403; i <= 1421; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1062; i <= 1076; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1147; i <= 1161; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 1232; i <= 1246; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1333; i <= 1337; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1248; i <= 1253; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1163; i <= 1169; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1078; i <= 1085; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		// The falling end limits give a staircase: columns 143 and 144 get 11 cells, 145 gets 6,
		// 146 gets 5, 147 gets 4 and 148 gets 3. For example, (570 − 145) / 85 + 1 = 6.
		for (i = 143; i <= 993; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 144; i <= 994; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 145; i <= 570; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 146; i <= 486; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 147; i <= 402; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 148; i <= 318; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 149; i <= 155; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 234; i <= 240; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 323; i <= 328; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 411; i <= 413; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 496; i <= 505; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		
		// 162–168 is written with 60 here and again twice near the end. The later writes restore
		// 60 after the 80–85 loops have passed over nearby cells.
		for (i = 162; i <= 168; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 247; i <= 253; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 332; i <= 338; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 417; i <= 420; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 584; i <= 593; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 669; i <= 678; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 757; i <= 760; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 842; i <= 845; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 927; i <= 933; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1013; i <= 1018; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1099; i <= 1103; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1185; i <= 1188; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 1271; i <= 1273; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1357; i <= 2717; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1358; i <= 2718; i += 85) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1610; i <= 1611; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1694; i <= 1697; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1778; i <= 1783; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1862; i <= 1864; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1946; i <= 1948; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2030; i <= 2032; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2114; i <= 2116; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2169; i <= 2172; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 2198; i <= 2200; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2223; i <= 2229; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2282; i <= 2284; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2366; i <= 2368; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2450; i <= 2452; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2534; i <= 2536; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2611; i <= 2631; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2700; i <= 2716; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2264; i <= 2266; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2349; i <= 2354; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2435; i <= 2442; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 2523; i <= 2530; i++) {
			Pcntr.Buf_Index[i] = 60;
		}

		// Five cells spaced 85 apart. 265 is later overwritten with 70 in the single-cell
		// placements.
		Pcntr.Buf_Index[95] = 60;
		Pcntr.Buf_Index[180] = 60;
		Pcntr.Buf_Index[265] = 60;
		Pcntr.Buf_Index[350] = 60;
		Pcntr.Buf_Index[435] = 60;


		// First conversion sweep. Every cell still holding 99 becomes 91, so the value writes that
		// follow are applied over a grid holding only 0, 60 and 91.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] == 99) {
						Pcntr.Buf_Index[i] = 91;
				}
		}

		// Land

		for (i = 86; i <= 89; i++) {
				Pcntr.Buf_Index[i] = 81;
		}
		// 85 and 84 close the two ends of the 81 run 86–89. Most groups below repeat this shape: a
		// run of 81 with 85, 84, 82 or 83 at its ends and 80 at single cells between rows.
		Pcntr.Buf_Index[85] = 85;
		Pcntr.Buf_Index[90] = 84;

		Pcntr.Buf_Index[175] = 80;

		Pcntr.Buf_Index[260] = 82;

		Pcntr.Buf_Index[261] = 81;

		Pcntr.Buf_Index[262] = 84;

		Pcntr.Buf_Index[347] = 80;

		Pcntr.Buf_Index[432] = 82;

		Pcntr.Buf_Index[433] = 81;
		Pcntr.Buf_Index[434] = 83;

		Pcntr.Buf_Index[9] = 85;

		Pcntr.Buf_Index[10] = 81;

		Pcntr.Buf_Index[11] = 84;

		Pcntr.Buf_Index[436] = 82;

		Pcntr.Buf_Index[437] = 81;

		Pcntr.Buf_Index[438] = 83;

		Pcntr.Buf_Index[353] = 80;

		Pcntr.Buf_Index[268] = 85;

		Pcntr.Buf_Index[269] = 81;
		Pcntr.Buf_Index[270] = 81;

		Pcntr.Buf_Index[271] = 83;

		Pcntr.Buf_Index[186] = 80;

		Pcntr.Buf_Index[101] = 85;

		// Three 85-step loops of three cells each, for example 179, 264, 349.
		for (i = 179; i <= 349; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 181; i <= 351; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 170; i <= 340; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 102; i <= 108; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 112; i <= 117; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 772; i <= 778; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		Pcntr.Buf_Index[109] = 84;

		Pcntr.Buf_Index[194] = 80;

		Pcntr.Buf_Index[279] = 82;

		Pcntr.Buf_Index[280] = 81;
		
		Pcntr.Buf_Index[281] = 83;

		Pcntr.Buf_Index[196] = 80;

		Pcntr.Buf_Index[111] = 85;

		Pcntr.Buf_Index[118] = 84;

		Pcntr.Buf_Index[425] = 82;

		Pcntr.Buf_Index[426] = 81;

		Pcntr.Buf_Index[428] = 81;

		// This write replaces the 81 put into 428 just before, so 428 ends as 84.
		Pcntr.Buf_Index[428] = 84;

		Pcntr.Buf_Index[513] = 80;

		Pcntr.Buf_Index[598] = 82;

		Pcntr.Buf_Index[599] = 81;

		Pcntr.Buf_Index[600] = 81;

		Pcntr.Buf_Index[601] = 84;

		Pcntr.Buf_Index[686] = 80;

		Pcntr.Buf_Index[771] = 82;

		Pcntr.Buf_Index[779] = 83;
		Pcntr.Buf_Index[694] = 80;

		Pcntr.Buf_Index[609] = 85;

		Pcntr.Buf_Index[610] = 81;
		Pcntr.Buf_Index[611] = 81;

		Pcntr.Buf_Index[612] = 83;

		Pcntr.Buf_Index[527] = 80;

		Pcntr.Buf_Index[442] = 85;

		Pcntr.Buf_Index[443] = 81;

		// Single 92 cells. 874 and 877 sit at the two ends of the 60 run 875–876.
		Pcntr.Buf_Index[874] = 92;
		Pcntr.Buf_Index[877] = 92;
		Pcntr.Buf_Index[1129] = 92;
		Pcntr.Buf_Index[1131] = 92;

		// A step of 86 moves one cell further than the 85 stride per row, giving a slanted line.
		// Here 444, 530, 616, 702, 788 is five cells. Steps of 84 slant the other way.
		for (i = 444; i <= 788; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 529; i <= 787; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}

		for (i = 457; i <= 793; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 542; i <= 794; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 868; i <= 872; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 878; i <= 882; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		Pcntr.Buf_Index[867] = 85;

		Pcntr.Buf_Index[952] = 80;

		Pcntr.Buf_Index[883] = 84;

		Pcntr.Buf_Index[968] = 80;
		Pcntr.Buf_Index[1037] = 80;

		Pcntr.Buf_Index[1053] = 80;

		Pcntr.Buf_Index[1122] = 82;

		Pcntr.Buf_Index[1138] = 83;

		for (i = 1123; i <= 1127; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1133; i <= 1138; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		Pcntr.Buf_Index[1128] = 84;
		Pcntr.Buf_Index[1132] = 85;

		Pcntr.Buf_Index[1213] = 80;


		Pcntr.Buf_Index[1298] = 80;

		Pcntr.Buf_Index[1383] = 83;

		Pcntr.Buf_Index[1217] = 82;

		Pcntr.Buf_Index[1377] = 85;

		Pcntr.Buf_Index[1462] = 80;

		Pcntr.Buf_Index[1547] = 80;

		Pcntr.Buf_Index[1632] = 82;

		Pcntr.Buf_Index[1640] = 84;

		Pcntr.Buf_Index[1725] = 80;

		Pcntr.Buf_Index[1810] = 82;

		for (i = 1378; i <= 1382; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1218; i <= 1223; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1633; i <= 1639; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1811; i <= 1819; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1473; i <= 1477; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1558; i <= 1562; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		Pcntr.Buf_Index[1472] = 85;

		Pcntr.Buf_Index[1557] = 82;

		Pcntr.Buf_Index[1478] = 84;

		Pcntr.Buf_Index[1563] = 83;

		for (i = 1056; i <= 1244; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 971; i <= 1139; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 1058; i <= 1316; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}

		for (i = 973; i <= 1231; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 1567; i <= 1735; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 1652; i <= 1820; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1589; i <= 1741; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 1654; i <= 1826; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}

		// These single writes follow the slanted loops and replace some of the values they left,
		// for example 972, which was 84 from the 973-based loop's neighbour run.
		Pcntr.Buf_Index[972] = 81;
		Pcntr.Buf_Index[1402] = 92;
		Pcntr.Buf_Index[1568] = 81;

		for (i = 977; i <= 991; i++) {
				Pcntr.Buf_Index[i] = 92;
		}

		Pcntr.Buf_Index[976] = 92;
		Pcntr.Buf_Index[1061] = 92;
		Pcntr.Buf_Index[1146] = 92;


		for (i = 1317; i <= 1331; i++) {
				Pcntr.Buf_Index[i] = 81;
		}
		for (i = 1827; i <= 1842; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 996; i <= 1000; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 58; i <= 70; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		Pcntr.Buf_Index[1332] = 83;

		Pcntr.Buf_Index[57] = 85;

		Pcntr.Buf_Index[995] = 82;

		Pcntr.Buf_Index[1001] = 84;

		Pcntr.Buf_Index[1086] = 80;

		for (i = 1170; i <= 1758; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 1171; i <= 1843; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		// 142 to 1247 in steps of 85 is 14 cells of 80. 142 is rewritten to 60 and then back to 80
		// near the end, so that later pair of writes must stay in order.
		for (i = 142; i <= 1247; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 740; i <= 910; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 319; i <= 655; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 404; i <= 565; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		Pcntr.Buf_Index[57] = 85;

		Pcntr.Buf_Index[70] = 84;

		Pcntr.Buf_Index[156] = 80;

		Pcntr.Buf_Index[320] = 81;

		Pcntr.Buf_Index[321] = 81;

		Pcntr.Buf_Index[322] = 84;

		Pcntr.Buf_Index[407] = 82;

		Pcntr.Buf_Index[408] = 81;

		Pcntr.Buf_Index[409] = 81;

		Pcntr.Buf_Index[410] = 84;

		Pcntr.Buf_Index[495] = 80;

		Pcntr.Buf_Index[580] = 82;

		Pcntr.Buf_Index[581] = 81;

		Pcntr.Buf_Index[582] = 81;

		Pcntr.Buf_Index[583] = 84;

		Pcntr.Buf_Index[668] = 80;

		Pcntr.Buf_Index[753] = 82;

		Pcntr.Buf_Index[754] = 81;

		Pcntr.Buf_Index[755] = 81;

		Pcntr.Buf_Index[756] = 84;

		Pcntr.Buf_Index[841] = 80;

		Pcntr.Buf_Index[926] = 80;

		Pcntr.Buf_Index[241] = 82;

		Pcntr.Buf_Index[242] = 81;

		Pcntr.Buf_Index[243] = 81;

		Pcntr.Buf_Index[244] = 84;

		Pcntr.Buf_Index[329] = 80;

		Pcntr.Buf_Index[414] = 82;

		Pcntr.Buf_Index[415] = 81;

		Pcntr.Buf_Index[416] = 83;

		Pcntr.Buf_Index[331] = 80;

		Pcntr.Buf_Index[246] = 80;

		Pcntr.Buf_Index[161] = 80;

		Pcntr.Buf_Index[76] = 85;

		Pcntr.Buf_Index[84] = 84;

		Pcntr.Buf_Index[169] = 80;

		Pcntr.Buf_Index[254] = 80;

		Pcntr.Buf_Index[339] = 80;

		Pcntr.Buf_Index[424] = 83;

		Pcntr.Buf_Index[422] = 81;
		Pcntr.Buf_Index[423] = 81;

		Pcntr.Buf_Index[421] = 85;

		Pcntr.Buf_Index[506] = 82;

		Pcntr.Buf_Index[507] = 81;

		Pcntr.Buf_Index[508] = 81;

		Pcntr.Buf_Index[509] = 84;
		Pcntr.Buf_Index[594] = 80;
		Pcntr.Buf_Index[679] = 80;
		Pcntr.Buf_Index[764] = 83;
		Pcntr.Buf_Index[762] = 81;
		Pcntr.Buf_Index[763] = 81;
		Pcntr.Buf_Index[761] = 85;
		Pcntr.Buf_Index[846] = 82;
		Pcntr.Buf_Index[847] = 81;
		Pcntr.Buf_Index[848] = 81;
		Pcntr.Buf_Index[849] = 84;

		// Two 86-step loops five cells long ((1356 − 1012) / 86 + 1 = 5), placed side by side one
		// cell apart.
		for (i = 1012; i <= 1356; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 1011; i <= 1355; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}

		// 934 to 2719 in steps of 85 gives 22 cells of 80, the longest single line written.
		for (i = 934; i <= 2719; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 1951; i <= 2461; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 2538; i <= 2545; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2785; i <= 2803; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2696; i <= 2698; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		// 1441 to 2533 in steps of 84 is 14 cells of 83. The 85 loop beside it starting at 1440
		// stops one step short, at 2448 (13 cells).
		for (i = 1441; i <= 2533; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1440; i <= 2448; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 1865; i <= 2453; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 1950; i <= 2454; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		Pcntr.Buf_Index[1866] = 84;

		Pcntr.Buf_Index[2538] = 82;

		Pcntr.Buf_Index[2546] = 83;

		Pcntr.Buf_Index[2537] = 92;

		Pcntr.Buf_Index[2532] = 81;

		Pcntr.Buf_Index[2804] = 83;

		Pcntr.Buf_Index[2784] = 82;

		Pcntr.Buf_Index[2699] = 84;

		Pcntr.Buf_Index[2695] = 82;

		Pcntr.Buf_Index[2610] = 84;

		Pcntr.Buf_Index[2608] = 81;

		Pcntr.Buf_Index[2609] = 81;

		Pcntr.Buf_Index[2607] = 82;

		Pcntr.Buf_Index[2522] = 84;

		Pcntr.Buf_Index[2520] = 81;

		Pcntr.Buf_Index[2521] = 81;

		Pcntr.Buf_Index[2519] = 82;

		Pcntr.Buf_Index[2434] = 84;

		Pcntr.Buf_Index[2433] = 82;

		Pcntr.Buf_Index[2348] = 80;

		Pcntr.Buf_Index[2263] = 80;

		Pcntr.Buf_Index[2178] = 84;

		Pcntr.Buf_Index[2531] = 82;

		Pcntr.Buf_Index[2446] = 84;
		Pcntr.Buf_Index[2444] = 81;
		Pcntr.Buf_Index[2445] = 81;

		Pcntr.Buf_Index[2443] = 82;

		Pcntr.Buf_Index[2358] = 84;
		Pcntr.Buf_Index[2356] = 81;
		Pcntr.Buf_Index[2357] = 81;

		Pcntr.Buf_Index[2355] = 82;

		Pcntr.Buf_Index[2270] = 84;
		Pcntr.Buf_Index[2269] = 81;
		Pcntr.Buf_Index[2268] = 81;

		Pcntr.Buf_Index[2267] = 82;

		Pcntr.Buf_Index[2182] = 84;

		Pcntr.Buf_Index[2181] = 82;

		Pcntr.Buf_Index[2096] = 80;

		Pcntr.Buf_Index[2011] = 80;

		Pcntr.Buf_Index[1926] = 84;

		// The single writes from here to the end of this block place the ends and corners of the
		// runs around them. 2178 and 2494 are each written twice with the same value.
		Pcntr.Buf_Index[1915] = 85;
		Pcntr.Buf_Index[1999] = 85;
		Pcntr.Buf_Index[2083] = 85;

		Pcntr.Buf_Index[2000] = 83;
		Pcntr.Buf_Index[2084] = 83;
		Pcntr.Buf_Index[2168] = 83;
		Pcntr.Buf_Index[2178] = 84;

		Pcntr.Buf_Index[2173] = 85;
		Pcntr.Buf_Index[2768] = 83;
		Pcntr.Buf_Index[2754] = 82;
		Pcntr.Buf_Index[2159] = 84;
		Pcntr.Buf_Index[2158] = 85;
		Pcntr.Buf_Index[2753] = 83;
		Pcntr.Buf_Index[2752] = 81;
		Pcntr.Buf_Index[2751] = 81;
		Pcntr.Buf_Index[2750] = 82;
		Pcntr.Buf_Index[2665] = 80;
		Pcntr.Buf_Index[2580] = 80;
		Pcntr.Buf_Index[2495] = 84;
		Pcntr.Buf_Index[2494] = 81;
		Pcntr.Buf_Index[2167] = 81;
		Pcntr.Buf_Index[2166] = 82;
		Pcntr.Buf_Index[2081] = 80;
		Pcntr.Buf_Index[1996] = 80;
		Pcntr.Buf_Index[1911] = 84;
		Pcntr.Buf_Index[1910] = 81;
		Pcntr.Buf_Index[1909] = 81;
		Pcntr.Buf_Index[1908] = 85;
		Pcntr.Buf_Index[2503] = 83;
		Pcntr.Buf_Index[2502] = 82;
		Pcntr.Buf_Index[1907] = 84;
		Pcntr.Buf_Index[1900] = 85;
		Pcntr.Buf_Index[2240] = 83;
		Pcntr.Buf_Index[2239] = 81;
		Pcntr.Buf_Index[2494] = 81;

		for (i = 1916; i <= 1925; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2174; i <= 2177; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2755; i <= 2767; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1901; i <= 1906; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2258; i <= 2683; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 1993; i <= 2418; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 1992; i <= 2417; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 2244; i <= 2669; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 2243; i <= 2668; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 1985; i <= 2155; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}
		
		// Two three-cell rows, 2421–2423 and 2506–2508, capped with 85/84 and 82/83.
		Pcntr.Buf_Index[2421] = 85;
		Pcntr.Buf_Index[2422] = 81;
		Pcntr.Buf_Index[2423] = 84;
		Pcntr.Buf_Index[2508] = 83;
		Pcntr.Buf_Index[2507] = 81;
		Pcntr.Buf_Index[2506] = 82;
		
		for (i = 1978; i <= 2146; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1893; i <= 2061; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 2493; i <= 2661; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 2578; i <= 2746; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1970; i <= 2390; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1969; i <= 2305; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 2478; i <= 2643; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		for (i = 2563; i <= 2731; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1980; i <= 2238; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}
		
		for (i = 1895; i <= 2153; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 1972; i <= 2144; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}
		
		for (i = 1887; i <= 2059; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		Pcntr.Buf_Index[1894] = 81;
		Pcntr.Buf_Index[2742] = 82;
		Pcntr.Buf_Index[2657] = 84;
		Pcntr.Buf_Index[2656] = 82;
		Pcntr.Buf_Index[2571] = 84;
		Pcntr.Buf_Index[2570] = 81;
		Pcntr.Buf_Index[2485] = 92;
		Pcntr.Buf_Index[2145] = 81;
		Pcntr.Buf_Index[2230] = 92;
		Pcntr.Buf_Index[2569] = 85;
		Pcntr.Buf_Index[2654] = 83;
		Pcntr.Buf_Index[2653] = 81;
		Pcntr.Buf_Index[2652] = 81;
		Pcntr.Buf_Index[2651] = 82;
		Pcntr.Buf_Index[2566] = 84;
		Pcntr.Buf_Index[2565] = 82;
		Pcntr.Buf_Index[2480] = 84;
		Pcntr.Buf_Index[1886] = 81;
		Pcntr.Buf_Index[2394] = 92;
		Pcntr.Buf_Index[2479] = 81;
		Pcntr.Buf_Index[2478] = 85;
		Pcntr.Buf_Index[2563] = 83;
		Pcntr.Buf_Index[2562] = 85;
		Pcntr.Buf_Index[2647] = 83;
		Pcntr.Buf_Index[2646] = 85;
		Pcntr.Buf_Index[2731] = 83;
		Pcntr.Buf_Index[2474] = 92;
		Pcntr.Buf_Index[2389] = 82;
		// These four cells cap the runs 1370–1375 and 856–865 that are filled right after them.
		Pcntr.Buf_Index[1369] = 85;
		Pcntr.Buf_Index[1376] = 83;
		Pcntr.Buf_Index[866] = 84;
		Pcntr.Buf_Index[855] = 85;
		for (i = 2743; i <= 2745; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2727; i <= 2730; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 1370; i <= 1375; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 856; i <= 865; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		for (i = 940; i <= 1705; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 951; i <= 1291; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 1454; i <= 2304; i += 85) {
				Pcntr.Buf_Index[i] = 80;
		}

		for (i = 2297; i <= 2641; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		for (i = 2296; i <= 2726; i += 86) {
				Pcntr.Buf_Index[i] = 82;
		}

		for (i = 1790; i <= 2042; i += 84) {
				Pcntr.Buf_Index[i] = 83;
		}

		for (i = 1789; i <= 2041; i += 84) {
				Pcntr.Buf_Index[i] = 85;
		}

		// 2126 and 2211 get 85 and 83 here but are rewritten to 80 after the second conversion
		// sweep, so 80 is their final value.
		Pcntr.Buf_Index[2126] = 85;
		Pcntr.Buf_Index[2211] = 83;

		Pcntr.Buf_Index[427] = 81;

		Pcntr.Buf_Index[94] = 80;

		Pcntr.Buf_Index[96] = 80;

		Pcntr.Buf_Index[873] = 83;

		Pcntr.Buf_Index[878] = 82;

		Pcntr.Buf_Index[203] = 80;

		Pcntr.Buf_Index[288] = 80;

		Pcntr.Buf_Index[373] = 80;

		Pcntr.Buf_Index[458] = 83;

		Pcntr.Buf_Index[1138] = 83;

		for (i = 1569; i <= 1741; i += 86) {
				Pcntr.Buf_Index[i] = 84;
		}

		// Returns 1589, which the earlier 86-step loop had set to 84, and 1526 to 60. Both are
		// therefore re-rolled by the first random pass.
		Pcntr.Buf_Index[1589] = 60;
		Pcntr.Buf_Index[1526] = 60;

		Pcntr.Buf_Index[656] = 83;

		Pcntr.Buf_Index[572] = 83;
		Pcntr.Buf_Index[70] = 81;
		Pcntr.Buf_Index[71] = 84;

		for (i = 77; i <= 83; i++) {
				Pcntr.Buf_Index[i] = 81;
		}

		// Puts the placeholder back into 2664, so the sweep below turns it into 91 like every
		// other untouched cell.
		Pcntr.Buf_Index[2664] = 99;
		Pcntr.Buf_Index[2662] = 83;
		Pcntr.Buf_Index[2746] = 83;
		for (i = 162; i <= 168; i++) {
				Pcntr.Buf_Index[i] = 60;
		}

		// Restores 60 over 142–155, which the 85-step loops starting at 142 and 319 had partly
		// covered. 142 is set back to 80 right after the sweep.
		for (i = 142; i <= 155; i++) {
				Pcntr.Buf_Index[i] = 60;
		}

		// Second conversion sweep of 99 into 91, run after the placeholder write above.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] == 99) {
						Pcntr.Buf_Index[i] = 91;
				}
		}

		Pcntr.Buf_Index[1885] = 85;

		Pcntr.Buf_Index[2126] = 80;
		Pcntr.Buf_Index[2211] = 80;
		Pcntr.Buf_Index[142] = 80;

		for (i = 143; i <= 155; i++) {
				Pcntr.Buf_Index[i] = 60;
		}

		for (i = 162; i <= 168; i++) {
				Pcntr.Buf_Index[i] = 60;
		}

		// The two start cells 86 and 87 become 0 after the earlier 81 run. Cells 0–3, 85 and 88
		// are rewritten around them.
		for (i = 86; i <= 87; i++) {
				Pcntr.Buf_Index[i] = 0;
		}

		Pcntr.Buf_Index[85] = 80;

		Pcntr.Buf_Index[0] = 85;

		Pcntr.Buf_Index[1] = 81;
		Pcntr.Buf_Index[2] = 81;

		Pcntr.Buf_Index[3] = 84;

		Pcntr.Buf_Index[88] = 82;

		// Fixed 71/72 cells. Neither random pass reads these values, so they stay unless a later
		// fill overwrites them. Some cells are written more than once and the last write wins: 143
		// ends as 71 and 148 as 72. The block fills below replace others: 604 and 608 become 69,
		// 1729 and 1734 become 63, and 1986, 1991 and 2670 become 69.
		Pcntr.Buf_Index[143] = 71;

		Pcntr.Buf_Index[515] = 71;

		Pcntr.Buf_Index[274] = 71;

		Pcntr.Buf_Index[198] = 71;

		Pcntr.Buf_Index[958] = 71;

		Pcntr.Buf_Index[148] = 71;

		Pcntr.Buf_Index[240] = 71;

		Pcntr.Buf_Index[586] = 71;

		Pcntr.Buf_Index[1386] = 71;

		Pcntr.Buf_Index[1734] = 72;

		Pcntr.Buf_Index[1489] = 71;

		Pcntr.Buf_Index[1748] = 71;

		Pcntr.Buf_Index[1413] = 71;

		Pcntr.Buf_Index[1504] = 71;

		Pcntr.Buf_Index[1102] = 71;

		Pcntr.Buf_Index[2123] = 71;

		Pcntr.Buf_Index[2450] = 71;

		Pcntr.Buf_Index[2527] = 71;

		Pcntr.Buf_Index[2350] = 71;

		Pcntr.Buf_Index[2087] = 72;

		Pcntr.Buf_Index[2509] = 72;

		Pcntr.Buf_Index[2670] = 71;

		Pcntr.Buf_Index[2327] = 72;

		Pcntr.Buf_Index[2573] = 71;

		Pcntr.Buf_Index[2482] = 71;
		Pcntr.Buf_Index[2645] = 72;

		Pcntr.Buf_Index[2044] = 71;
		Pcntr.Buf_Index[1986] = 71;
		Pcntr.Buf_Index[2324] = 71;
		Pcntr.Buf_Index[570] = 71;
		Pcntr.Buf_Index[604] = 72;
		Pcntr.Buf_Index[277] = 72;
		Pcntr.Buf_Index[705] = 72;
		Pcntr.Buf_Index[608] = 72;
		Pcntr.Buf_Index[401] = 72;
		Pcntr.Buf_Index[398] = 72;
		Pcntr.Buf_Index[148] = 72;
		Pcntr.Buf_Index[440] = 72;
		Pcntr.Buf_Index[533] = 72;
		Pcntr.Buf_Index[536] = 72;
		Pcntr.Buf_Index[539] = 72;
		Pcntr.Buf_Index[286] = 72;
		
		Pcntr.Buf_Index[143] = 72;
		Pcntr.Buf_Index[315] = 72;
		Pcntr.Buf_Index[412] = 72;
		Pcntr.Buf_Index[249] = 72;
		Pcntr.Buf_Index[253] = 72;
		Pcntr.Buf_Index[675] = 72;
		Pcntr.Buf_Index[1039] = 72;
		Pcntr.Buf_Index[1051] = 72;
		Pcntr.Buf_Index[1214] = 72;
		Pcntr.Buf_Index[1464] = 72;
		Pcntr.Buf_Index[1553] = 72;
		Pcntr.Buf_Index[1306] = 72;
		Pcntr.Buf_Index[1729] = 71;
		Pcntr.Buf_Index[1396] = 72;
		Pcntr.Buf_Index[1142] = 72;
		Pcntr.Buf_Index[1400] = 72;
		Pcntr.Buf_Index[1744] = 72;
		Pcntr.Buf_Index[1494] = 72;
		Pcntr.Buf_Index[1868] = 72;
		Pcntr.Buf_Index[1453] = 71;
		Pcntr.Buf_Index[1233] = 72;
		Pcntr.Buf_Index[1075] = 72;
		Pcntr.Buf_Index[1669] = 72;
		Pcntr.Buf_Index[1167] = 72;
		Pcntr.Buf_Index[1612] = 71;
		Pcntr.Buf_Index[1863] = 72;
		Pcntr.Buf_Index[2115] = 72;
		Pcntr.Buf_Index[2367] = 72;
		Pcntr.Buf_Index[2462] = 72;
		Pcntr.Buf_Index[2622] = 72;
		Pcntr.Buf_Index[2711] = 72;
		Pcntr.Buf_Index[2718] = 71;
		Pcntr.Buf_Index[2439] = 72;
		Pcntr.Buf_Index[2094] = 72;
		Pcntr.Buf_Index[2090] = 71;
		Pcntr.Buf_Index[2512] = 72;
		Pcntr.Buf_Index[2252] = 71;
		Pcntr.Buf_Index[2676] = 72;
		Pcntr.Buf_Index[2079] = 72;
		Pcntr.Buf_Index[2321] = 72;
		Pcntr.Buf_Index[1979] = 72;
		Pcntr.Buf_Index[2315] = 72;
		Pcntr.Buf_Index[2226] = 72;
		Pcntr.Buf_Index[1971] = 72;
		Pcntr.Buf_Index[2392] = 71;
		Pcntr.Buf_Index[2388] = 71;
		Pcntr.Buf_Index[2215] = 72;
		Pcntr.Buf_Index[1962] = 72;
		Pcntr.Buf_Index[1706] = 72;
		Pcntr.Buf_Index[1538] = 72;
		Pcntr.Buf_Index[1047] = 72;
		Pcntr.Buf_Index[1394] = 72;
		Pcntr.Buf_Index[1150] = 72;
		Pcntr.Buf_Index[1157] = 72;
		Pcntr.Buf_Index[1577] = 72;
		Pcntr.Buf_Index[1667] = 72;
		Pcntr.Buf_Index[1502] = 72;
		Pcntr.Buf_Index[909] = 72;
		Pcntr.Buf_Index[237] = 72;
		Pcntr.Buf_Index[928] = 72;
		Pcntr.Buf_Index[1358] = 72;
		Pcntr.Buf_Index[2702] = 72;
		Pcntr.Buf_Index[2340] = 71;
		Pcntr.Buf_Index[2504] = 72;
		Pcntr.Buf_Index[1991] = 72;
		Pcntr.Buf_Index[2318] = 72;
		Pcntr.Buf_Index[2484] = 72;
		Pcntr.Buf_Index[2217] = 72;
		Pcntr.Buf_Index[363] = 72;
		Pcntr.Buf_Index[703] = 72;
		Pcntr.Buf_Index[143] = 71;

		// Runs of 69 are skipped by both random passes, so these cells keep 69. The 61, 62 and 63
		// fills are skipped by the first pass, which only reads exactly 60, but they join the
		// second pass.
		for (i = 517; i <= 523; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 602; i <= 608; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 687; i <= 693; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		// 953–967 and 1038–1052 are full rows of 61 and 62, overwriting the 60 runs written there
		// at the start.
		for (i = 953; i <= 967; i++) {
				Pcntr.Buf_Index[i] = 61;
		}

		for (i = 1038; i <= 1052; i++) {
				Pcntr.Buf_Index[i] = 62;
		}

		for (i = 1302; i <= 1308; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 1387; i <= 1393; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 1641; i <= 1649; i++) {
				Pcntr.Buf_Index[i] = 62;
		}

		for (i = 1726; i <= 1734; i++) {
				Pcntr.Buf_Index[i] = 63;
		}

		for (i = 2619; i <= 2633; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 2704; i <= 2718; i++) {
				Pcntr.Buf_Index[i] = 69;
		}

		// Column fills stepping 85: 2002 to 2682 is 9 cells of 61. The 2085 and 2169 columns give
		// 8 and 7 cells of 63.
		for (i = 2002; i <= 2682; i += 85) {
				Pcntr.Buf_Index[i] = 61;
		}

		for (i = 2001; i <= 2681; i += 85) {
				Pcntr.Buf_Index[i] = 62;
		}

		for (i = 2085; i <= 2680; i += 85) {
				Pcntr.Buf_Index[i] = 63;
		}
	
		for (i = 2169; i <= 2679; i += 85) {
				Pcntr.Buf_Index[i] = 63;
		}

		for (i = 1991; i <= 2671; i += 85) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 1990; i <= 2670; i += 85) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 1987; i <= 2667; i += 85) {
				Pcntr.Buf_Index[i] = 69;
		}

		for (i = 1986; i <= 2666; i += 85) {
				Pcntr.Buf_Index[i] = 69;
		}

		// The same four joining cells as in the earlier 60 block, now 69, so the whole block is
		// 69.
		Pcntr.Buf_Index[1988] = 69;
		Pcntr.Buf_Index[1989] = 69;
		Pcntr.Buf_Index[2073] = 69;
		Pcntr.Buf_Index[2074] = 69;

		// 85-step columns of 61, 62 and 63 drawn over the earlier 60 runs in the same area.
		for (i = 2229; i <= 2484; i += 85) {
				Pcntr.Buf_Index[i] = 61;
		}

		for (i = 2143; i <= 2568; i += 85) {
				Pcntr.Buf_Index[i] = 61;
		}

		for (i = 2057; i <= 2567; i += 85) {
				Pcntr.Buf_Index[i] = 62;
		}

		for (i = 1971; i <= 2481; i += 85) {
				Pcntr.Buf_Index[i] = 63;
		}

		for (i = 2055; i <= 2395; i += 85) {
				Pcntr.Buf_Index[i] = 63;
		}

		// Single 70 and 67 cells. 70 is outside both random ranges. Each 67 drives the neighbour
		// pass at the end, which clears 72 from the cells around it.
		Pcntr.Buf_Index[265] = 70;
		Pcntr.Buf_Index[368] = 67;
		Pcntr.Buf_Index[503] = 67;
		Pcntr.Buf_Index[1575] = 67;
		Pcntr.Buf_Index[1586] = 67;
		Pcntr.Buf_Index[2490] = 67;
		Pcntr.Buf_Index[2213] = 67;
		Pcntr.Buf_Index[345] = 70;
		Pcntr.Buf_Index[524] = 70;
		Pcntr.Buf_Index[1550] = 70;
		Pcntr.Buf_Index[1730] = 70;
		Pcntr.Buf_Index[146] = 70;
		Pcntr.Buf_Index[1783] = 70;
		Pcntr.Buf_Index[2615] = 70;
		Pcntr.Buf_Index[2338] = 70;
	
		// First random pass, only on cells holding exactly 60. UnityEngine.Random.Range with int
		// arguments returns 0–8 here, so rand 0–2 keeps 60, 3–5 gives 64 and 6–8 gives 65, each
		// with a chance of 3 in 9.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] == 60) {
						rand = UnityEngine.Random.Range (0, 9);
						if (rand <= 2) {
								Pcntr.Buf_Index[i] = 60;
						} else if (rand <= 5) {
								Pcntr.Buf_Index[i] = 64;
						} else {
								Pcntr.Buf_Index[i] = 65;
						}
				}
		}

		// Another sweep of any leftover 99 into 91, using the same rule as the earlier sweeps.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] == 99) {
						Pcntr.Buf_Index[i] = 91;
				}
		}

		// Five rows of 10 cells, starting 85 apart, are set to 91 after the first random pass.
		// Running before the second pass keeps 71 and 72 out of them, since that pass only reads
		// 60–63.
		for (i = 941; i <= 950; i++) {
				Pcntr.Buf_Index[i] = 91;
		} 
		for (i = 1026; i <= 1035; i++) {
				Pcntr.Buf_Index[i] = 91;
		} 
		for (i = 1111; i <= 1120; i++) {
				Pcntr.Buf_Index[i] = 91;
		} 
		for (i = 1196; i <= 1205; i++) {
				Pcntr.Buf_Index[i] = 91;
		} 
		for (i = 1281; i <= 1290; i++) {
				Pcntr.Buf_Index[i] = 91;
		}


		// Second random pass over 60–63. rand is 0–99: 0–10 gives 71 (11 in 100), 11–30 gives 72
		// (20 in 100), and 31–99 keeps the cell's value. A cell turned into 64 or 65 above is no
		// longer in range here.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63) {
						rand = UnityEngine.Random.Range (0, 100);
						if (rand <= 10) {
								Pcntr.Buf_Index[i] = 71;
						} else if (rand > 10 && rand <= 30) {
								Pcntr.Buf_Index[i] = 72;
						}
				}
		}

		// For each 67, any 72 in the cells before and after it, and at plus and minus
		// screen_size_x * num_screens_x, becomes 60. This runs after both random passes, so it
		// also catches 72s the draw just made. The 60s it leaves are not re-rolled.
		for (i = 0; i <= 2804; i++) {
				if (Pcntr.Buf_Index[i] == 67) {
						if (Pcntr.Buf_Index[i + 1] == 72) {
								Pcntr.Buf_Index[i + 1] = 60;
						}
						if (Pcntr.Buf_Index[i - 1] == 72) {
								Pcntr.Buf_Index[i - 1] = 60;
						}
						if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
								Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
						}
						if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
								Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
						}
	
				}
		}

		// camera_direction is filled by consecutive segments covering 1–190, with index 0 not
		// written. The lengths are 18, 11, 33, 11, 18, 22, 66 and 11 entries, using values 2, 3,
		// 2, 1, 2, 3, 4, 1.
		for (i = 1; i <= 18; i++) {
			camera_direction[i] = 2; 
		}
		
		for (i = 19; i <= 29; i++) {
			camera_direction[i] = 3;
		}
		
		for (i = 30; i <= 62; i++) {
			camera_direction[i] = 2; 
		}
		
		for (i = 63; i <= 73; i++) {
			camera_direction[i] = 1;
		}
		
		for (i = 74; i <= 91; i++) {
			camera_direction[i] = 2;
		}
		
		for (i = 92; i <= 113; i++) {
			camera_direction[i] = 3; 
		}
		
		for (i = 114; i <= 179; i++) {
			camera_direction[i] = 4; 
		}


		for (i = 180; i <= 190; i++) {
			camera_direction[i] = 1; 
		}
		
		// 190 is the last camera_direction index written above, so any change in segment lengths
		// has to keep these two in step.
		Pcntr.max_sub_level = 190;

		// Places Pcntr.sunduk at a fixed world position for this level.
		Pcntr.sunduk.transform.position= new  Vector3(3.08f, -4.97f, 170f); 

		// 345 holds 70 from the single-cell placements, which no random pass changes. 346 was in a
		// 60 run, so it holds whatever the two random passes left there.
		Pcntr.index_trava_1 = 345;
		Pcntr.index_trava_2 = 346;
		
		// The highest cell index, matching the 0–2804 bound of every sweep above.
		Pcntr.max_index = 2804;

		
	}


}
