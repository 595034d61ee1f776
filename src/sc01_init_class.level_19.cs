/*
 * Fills the tile buffer held by Pcntr with the layout for level 19 as a grid 51 cells wide (index
 * = row*51 + column, cells 0..3365, so 66 rows), then writes per-section camera codes and the
 * level limits into the same objects. Painting depends on order: every cell first gets 99, then
 * runs, columns and diagonals of codes are written, and a later write replaces an earlier one.
 * After the fixed layout, random passes turn some 60 cells into 64 or 65, some 60–63 cells into 71
 * or 72, and every remaining 99 into 91. All of it happens in one call, which needs Pcntr assigned
 * and its arrays sized beforehand.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Buf_Index must have at least 3366 entries, because every full pass reads and writes cells 0
	/// through 3365.
	/// </summary>
	public void sc01_init_level_19() {

		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 6;

		Pcntr.num_random_colors=6;

		// Both start cells, 52 and 53, lie in the short run that stays 0 after the 60 runs below
		// overwrite cells 56 and up.
		Pcntr.start_1=52;
		Pcntr.start_2=53;

		// Every cell starts as 99, so a cell that no later write touches ends up as 91 after the
		// conversion pass.
		for (i=0; i<=3365; i++)
			Pcntr.Buf_Index[i] = 99;

			Pcntr.Buf_Index[52] = 0; Pcntr.Buf_Index[53] = 0;
		// The runs 52..66 and 103..117 are zeroed first and then mostly overwritten with 60,
		// leaving only 52..55 and 103..106 at 0.
		for (i=52; i<=66; i++) 
			Pcntr.Buf_Index[i] = 0;
		for (i=103; i<=117; i++) 
			Pcntr.Buf_Index[i] = 0;
		for (i=56; i<=66; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=107; i<=117; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=155; i<=167; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=207; i<=217; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=259; i<=267; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=311; i<=317; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=363; i<=367; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=415; i<=417; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=466; i<=467; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=517; i<=518; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=567; i<=570; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=618; i<=621; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=669; i<=672; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=721; i<=723; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=868; i<=873; i++) 
			Pcntr.Buf_Index[i] = 60;

		// Step 51 moves one row down in the same column: 772 is row 15, column 7, and the loop
		// reaches row 22 at 1129, giving three parallel columns (7, 8, 9) of 62.
		for (i=772; i<=1129; i+=51) 
			Pcntr.Buf_Index[i] = 62;
		for (i=773; i<=1130; i+=51) 
			Pcntr.Buf_Index[i] = 62;
		for (i=774; i<=1131; i+=51) 
			Pcntr.Buf_Index[i] = 62;
		for (i=869; i<=873; i++) 
			Pcntr.Buf_Index[i] = 60;
		int a;
		// Fills columns 1..49 of rows 23..42, leaving columns 0 and 50 untouched; for row 23 that
		// is cells 1174..1222.
		for (int row=23; row<= 42; row++) {
			for (a=1; a<=49; a++) {
				i = row*51 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
			// These 99 writes must come after the block fill above, because they cut holes back
			// into the 60 area.
			Pcntr.Buf_Index[1174] = 99; Pcntr.Buf_Index[1175] = 99; Pcntr.Buf_Index[1176] = 99;
			Pcntr.Buf_Index[1225] = 99; Pcntr.Buf_Index[1226] = 99; Pcntr.Buf_Index[1276] = 99;
			for (i=1198; i<=1203; i++) 
				Pcntr.Buf_Index[i] = 99;
			for (i=1250; i<=1253; i++) 
				Pcntr.Buf_Index[i] = 99;
			for (i=1301; i<=1304; i++) 
				Pcntr.Buf_Index[i] = 99;
			for (i=2066; i<=2069; i++) 
				Pcntr.Buf_Index[i] = 99;
			for (i=2117; i<=2120; i++) 
				Pcntr.Buf_Index[i] = 99;
			for (i=2167; i<=2172; i++) 
				Pcntr.Buf_Index[i] = 99;
			Pcntr.Buf_Index[1353] = 99; Pcntr.Buf_Index[1354] = 99; Pcntr.Buf_Index[1404] = 99; Pcntr.Buf_Index[1405] = 99; Pcntr.Buf_Index[1965] = 99;
			Pcntr.Buf_Index[1966] = 99; Pcntr.Buf_Index[2016] = 99; Pcntr.Buf_Index[2017] = 99;
			Pcntr.Buf_Index[2140] = 99; Pcntr.Buf_Index[2190] = 99; Pcntr.Buf_Index[2191] = 99;
			for (i=1584; i<=1839; i+=51) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1585; i<=1840; i+=51) 
				Pcntr.Buf_Index[i] = 92;
			// Step 50 is one row down and one column left, so this is a diagonal: 1281 is row 25,
			// column 6, and 1331 is row 26, column 5.
			for (i=1281; i<=1531; i+=50) 
				Pcntr.Buf_Index[i] = 72;
			for (i=1388; i<=1396; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1441; i<=1445; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1643; i<=1651; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1849; i<=1853; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1898; i<=1906; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=2005; i<=2011; i++) 
				Pcntr.Buf_Index[i] = 69;
			for (i=2056; i<=2062; i++) 
				Pcntr.Buf_Index[i] = 69;
			for (i=2107; i<=2113; i++) 
				Pcntr.Buf_Index[i] = 69;
			for (i=2158; i<=2164; i++) 
				Pcntr.Buf_Index[i] = 69;
			for (i=1453; i<=1912; i+=51) 
				Pcntr.Buf_Index[i] = 72;
			for (i=1814; i<=1817; i++) 
				Pcntr.Buf_Index[i] = 72;
			for (i=1415; i<=1418; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1466; i<=1469; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1874; i<=1877; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1925; i<=1928; i++) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1515; i<=1821; i+=51) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1618; i<=1720; i+=51) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1623; i<=1725; i+=51) 
				Pcntr.Buf_Index[i] = 92;
			for (i=1522; i<=1828; i+=51) 
				Pcntr.Buf_Index[i] = 92;
		
		for (i=2228; i<=2237; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2280; i<=2287; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2332; i<=2337; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2383; i<=2387; i++) 
			Pcntr.Buf_Index[i] = 68;
		for (i=2433; i<=2437; i++) 
			Pcntr.Buf_Index[i] = 68;
		for (i=2483; i<=2487; i++) 
			Pcntr.Buf_Index[i] = 68;
		for (i=2533; i<=2537; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2585; i<=2588; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2637; i<=2639; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2689; i<=2690; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2740; i<=2741; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2790; i<=2792; i++) 
			Pcntr.Buf_Index[i] = 60;
		for (i=2840; i<=2844; i++) 
			Pcntr.Buf_Index[i] = 60;
		// Same block fill as above for rows 56..64; the 99, 62 and 92 writes that follow carve
		// shapes out of it.
		for (int row=56; row<= 64; row++) {
			for (a=1; a<=49; a++) {
				i = row*51 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
		for (i=2899; i<=2905; i++) 
			Pcntr.Buf_Index[i] = 99;
		for (i=2951; i<=2956; i++) 
			Pcntr.Buf_Index[i] = 99;
		for (i=3003; i<=3007; i++) 
			Pcntr.Buf_Index[i] = 99;
		for (i=3055; i<=3058; i++) 
			Pcntr.Buf_Index[i] = 99;
		for (i=3107; i<=3109; i++) 
			Pcntr.Buf_Index[i] = 99;
		
			Pcntr.Buf_Index[3159] = 99; Pcntr.Buf_Index[3160] = 99; Pcntr.Buf_Index[3211] = 99;
		for (i=3244; i<=3260; i++) 
			Pcntr.Buf_Index[i] = 62;
		for (i=3295; i<=3312; i++) 
			Pcntr.Buf_Index[i] = 62;
		for (i=2980; i<=2988; i++) 
			Pcntr.Buf_Index[i] = 92;
		for (i=3031; i<=3039; i++) 
			Pcntr.Buf_Index[i] = 92;
		for (i=3186; i<=3288; i+=51) 
			Pcntr.Buf_Index[i] = 92;
		for (i=3189; i<=3291; i+=51) 
			Pcntr.Buf_Index[i] = 92;
		for (i=3192; i<=3294; i+=51) 
			Pcntr.Buf_Index[i] = 92;
		for (i=2976; i<=3176; i+=50) 
			Pcntr.Buf_Index[i] = 92;
		for (i=2977; i<=3177; i+=50) 
			Pcntr.Buf_Index[i] = 92;
		for (i=2915; i<=3221; i+=51) 
			Pcntr.Buf_Index[i] = 92;
		for (i=2967; i<=3171; i+=51) 
			Pcntr.Buf_Index[i] = 92;
		for (i=3019; i<=3121; i+=51) 
			Pcntr.Buf_Index[i] = 92;
				Pcntr.Buf_Index[3071] = 92;
		
		// Row 0, columns 1..15, takes 81, with cell 0 later set to 85 and cell 16 to 84 at the
		// ends of the run.
		for (i=1; i<=15; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=817; i<=821; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=919; i<=923; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1133; i<=1145; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1335; i<=1347; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1947; i<=1959; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=2194; i<=2216; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1154; i<=1171; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1360; i<=1371; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=1972; i<=1983; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=3316; i<=3363; i++) 
			Pcntr.Buf_Index[i] = 81;
		for (i=2806; i<=2837; i++) 
			Pcntr.Buf_Index[i] = 81;
		// Vertical run of 80 down column 10 from row 11 (cell 571) to row 21 (cell 1081).
		for (i=571; i<=1081; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=975; i<=1077; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1428; i<=2142; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1385; i<=1895; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1399; i<=1909; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1410; i<=1920; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1423; i<=1933; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1223; i<=1988; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=2589; i<=2742; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=2890; i<=3145; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=2889; i<=3144; i+=51) 
			Pcntr.Buf_Index[i] = 80;
		for (i=2856; i<=3264; i+=51) 
			Pcntr.Buf_Index[i] = 80;
				Pcntr.Buf_Index[51] = 80;
				Pcntr.Buf_Index[67] = 80;
				Pcntr.Buf_Index[102] = 80;
				Pcntr.Buf_Index[118] = 80;
				Pcntr.Buf_Index[465] = 80;
				Pcntr.Buf_Index[516] = 83;
				Pcntr.Buf_Index[515] = 85;
				Pcntr.Buf_Index[566] = 80;
				Pcntr.Buf_Index[617] = 80;
				Pcntr.Buf_Index[668] = 80;
				Pcntr.Buf_Index[719] = 82;
				Pcntr.Buf_Index[720] = 84;
				Pcntr.Buf_Index[771] = 80;
				Pcntr.Buf_Index[822] = 83;
				Pcntr.Buf_Index[816] = 85;
				Pcntr.Buf_Index[867] = 80;
				Pcntr.Buf_Index[918] = 82;
				Pcntr.Buf_Index[924] = 84;
				Pcntr.Buf_Index[519] = 82;
				Pcntr.Buf_Index[520] = 84;
				Pcntr.Buf_Index[0] = 85;
				Pcntr.Buf_Index[16] = 84;
		// Step 52 is one row down and one column right: from 154 (row 3, column 1) to 414 (row 8,
		// column 6); the 82 run beside it starts one column to the left.
		for (i=154; i<=414; i+=52) 
			Pcntr.Buf_Index[i] = 84;
		for (i=153; i<=413; i+=52) 
			Pcntr.Buf_Index[i] = 82;
		// Step 50 runs the opposite diagonal, from 168 (row 3, column 15) down-left to 468 (row 9,
		// column 9).
		for (i=168; i<=468; i+=50) 
			Pcntr.Buf_Index[i] = 85;
		for (i=169; i<=469; i+=50) 
			Pcntr.Buf_Index[i] = 83;
		for (i=1127; i<=1377; i+=50) 
			Pcntr.Buf_Index[i] = 85;
		for (i=1128; i<=1378; i+=50) 
			Pcntr.Buf_Index[i] = 83;
				Pcntr.Buf_Index[1132] = 82;
				Pcntr.Buf_Index[2193] = 82;
				Pcntr.Buf_Index[1334] = 85;
				Pcntr.Buf_Index[1348] = 84;
				Pcntr.Buf_Index[1960] = 83;
				Pcntr.Buf_Index[1946] = 82;
				Pcntr.Buf_Index[1359] = 85;
				Pcntr.Buf_Index[1372] = 84;
				Pcntr.Buf_Index[1971] = 82;
				Pcntr.Buf_Index[1984] = 83;
		// Step 101 is two rows down and one column left (1812 is row 35, column 27; 1913 is row
		// 37, column 26), and step 103 in the loops below is two rows down and one column right.
		for (i=1812; i<=2115; i+=101) 
			Pcntr.Buf_Index[i] = 85;
		for (i=1863; i<=2166; i+=101) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1204; i<=1507; i+=101) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1197; i<=1506; i+=103) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1864; i<=2173; i+=103) 
			Pcntr.Buf_Index[i] = 80;
		for (i=1914; i<=2217; i+=101) 
			Pcntr.Buf_Index[i] = 83;
		for (i=1255; i<=1558; i+=101) 
			Pcntr.Buf_Index[i] = 83;
		for (i=1153; i<=1456; i+=101) 
			Pcntr.Buf_Index[i] = 85;
		for (i=1146; i<=1455; i+=103) 
			Pcntr.Buf_Index[i] = 84;
		for (i=1248; i<=1557; i+=103) 
			Pcntr.Buf_Index[i] = 82;
		for (i=1915; i<=2224; i+=103) 
			Pcntr.Buf_Index[i] = 82;
		for (i=1813; i<=2122; i+=103) 
			Pcntr.Buf_Index[i] = 84;
				Pcntr.Buf_Index[2225] = 81;
				Pcntr.Buf_Index[2226] = 81;
				Pcntr.Buf_Index[2227] = 84;
				Pcntr.Buf_Index[2279] = 84;
				Pcntr.Buf_Index[2331] = 84;
				Pcntr.Buf_Index[2278] = 82;
				Pcntr.Buf_Index[2330] = 82;
				Pcntr.Buf_Index[2382] = 83;
				Pcntr.Buf_Index[2432] = 83;
				Pcntr.Buf_Index[2482] = 83;
				Pcntr.Buf_Index[2381] = 85;
				Pcntr.Buf_Index[2431] = 85;
				Pcntr.Buf_Index[2481] = 85;
				Pcntr.Buf_Index[2532] = 80;
				Pcntr.Buf_Index[2583] = 82;
				Pcntr.Buf_Index[2635] = 82;
				Pcntr.Buf_Index[2687] = 82;
				Pcntr.Buf_Index[2584] = 84;
				Pcntr.Buf_Index[2636] = 84;
				Pcntr.Buf_Index[2688] = 84;
				Pcntr.Buf_Index[2739] = 83;
				Pcntr.Buf_Index[2789] = 83;
				Pcntr.Buf_Index[2738] = 85;
				Pcntr.Buf_Index[2788] = 85;
				Pcntr.Buf_Index[1172] = 84;
				Pcntr.Buf_Index[2839] = 80;
		for (i=2038; i<=2538; i+=50) 
			Pcntr.Buf_Index[i] = 85;
		for (i=2039; i<=2539; i+=50) 
			Pcntr.Buf_Index[i] = 83;
		for (i=2793; i<=3261; i+=52) 
			Pcntr.Buf_Index[i] = 82;
		for (i=2794; i<=3262; i+=52) 
			Pcntr.Buf_Index[i] = 84;
				Pcntr.Buf_Index[3313] = 80;
				Pcntr.Buf_Index[3364] = 83;
				Pcntr.Buf_Index[3196] = 83;
				Pcntr.Buf_Index[3195] = 82;
				Pcntr.Buf_Index[2838] = 84;
				Pcntr.Buf_Index[2805] = 85;
				Pcntr.Buf_Index[3315] = 82;
		
				// The 67 cells overwrite whatever was painted there (619 was 60), and the
				// neighbour pass below keeps 72 away from them.
				Pcntr.Buf_Index[619] = 67;
				Pcntr.Buf_Index[1992] = 67;
				Pcntr.Buf_Index[2130] = 67;
				Pcntr.Buf_Index[3046] = 67;
				Pcntr.Buf_Index[3182] = 67;
		
				Pcntr.Buf_Index[1711] = 70;
				Pcntr.Buf_Index[117] = 70;
				Pcntr.Buf_Index[467] = 70;
				Pcntr.Buf_Index[868] = 70;
				Pcntr.Buf_Index[1319] = 70;
				Pcntr.Buf_Index[2037] = 70;
				Pcntr.Buf_Index[3205] = 70;
		// Columns 47, 48 and 49 of rows 23..38 take 61, 62 and 63, which skips them in the
		// 60/64/65 pass but still lets them roll 71 or 72.
		for (i=1220; i<=1985; i+=51) 
			Pcntr.Buf_Index[i] = 61;
		for (i=1221; i<=1986; i+=51) 
			Pcntr.Buf_Index[i] = 62;
		for (i=1222; i<=1987; i+=51) 
			Pcntr.Buf_Index[i] = 63;
		// Replaces the 60s written earlier for these same cells, so they also take part only in
		// the 71/72 pass.
		for (i=2228; i<=2237; i++) 
			Pcntr.Buf_Index[i] = 61;
		for (i=2280; i<=2287; i++) 
			Pcntr.Buf_Index[i] = 62;
		for (i=1539; i<=1551; i++) 
			Pcntr.Buf_Index[i] = 61;
		for (i=1743; i<=1755; i++) 
			Pcntr.Buf_Index[i] = 62;
		
		// Random.Range with int arguments excludes the upper bound, so rand is 0..8: 0–2 keeps 60,
		// 3–5 gives 64, 6–8 gives 65, each with chance 3/9.
		for (i=0; i<=3365; i++) {
			if (Pcntr.Buf_Index[i] == 60) {
				rand = Random.Range (0, 9);
				if (rand <= 2) {
					Pcntr.Buf_Index [i] = 60;
				} else {
					if (rand <= 5) {
						Pcntr.Buf_Index [i] = 64;
					} else {
						Pcntr.Buf_Index [i] = 65;
					}
				}
			}
		}
		
		// качество отображения пола
		for (i=0; i<=3365; i++) {
			// Runs before the 71/72 pass, so cells left as 99 become 91, which lies outside
			// 60..63, and never receive 71 or 72.
			if (Pcntr.Buf_Index[i] == 99) {
				Pcntr.Buf_Index[i] = 91;
			}
		}
		
		// rand 0..10 (11 of 100 values) gives 71 and 11..30 (20 values) gives 72; cells already
		// turned into 64 or 65 are outside 60..63 and are skipped.
		for (i=0; i<=3365; i++) {
			if ((Pcntr.Buf_Index[i] >= 60)&&(Pcntr.Buf_Index[i] <= 63)) {
				rand = Random.Range (0, 100);
				if (rand <= 10) {
					Pcntr.Buf_Index [i] = 71;
				}
				if ((rand > 10)&&(rand <= 30)) {
					Pcntr.Buf_Index [i] = 72;
				}
			}
		}

		// Each 67 cell turns its left, right, upper and lower neighbours from 72 back to 60,
		// including 72s written directly in the layout; the vertical step is
		// screen_size_x*num_screens_x, and the restored 60s are not rolled again.
		for (i=0; i<=3365; i++) {
			if (Pcntr.Buf_Index [i] == 67) {
				if (Pcntr.Buf_Index [i+1] == 72) 
					Pcntr.Buf_Index [i+1] = 60;
				if (Pcntr.Buf_Index [i-1] == 72) 
					Pcntr.Buf_Index [i-1] = 60;
				if (Pcntr.Buf_Index [i+Pcntr.screen_size_x*Pcntr.num_screens_x] == 72) 
					Pcntr.Buf_Index [i+Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
				if (Pcntr.Buf_Index [i-Pcntr.screen_size_x*Pcntr.num_screens_x] == 72) 
					Pcntr.Buf_Index [i-Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
			}
		}
		
		for (i=0; i<=3365; i++) {
			if (Pcntr.Buf_Index[i] == 99) {
				Pcntr.Buf_Index[i] = 91;
			}
		}
		
		// боковые верняя и нижняя
		for (i=2857; i<=3265; i+=51) 
			Pcntr.Buf_Index[i] = 91;
		// These six column loops cover columns 1..6 of rows 56..64 and run after both random
		// passes, so those cells end as plain 91 with no variation.
		for (i=2858; i<=3266; i+=51) 
			Pcntr.Buf_Index[i] = 91;
		for (i=2859; i<=3267; i+=51) 
			Pcntr.Buf_Index[i] = 91;
		for (i=2860; i<=3268; i+=51) 
			Pcntr.Buf_Index[i] = 91;	
		for (i=2861; i<=3269; i+=51) 
			Pcntr.Buf_Index[i] = 91;
		for (i=2862; i<=3270; i+=51) 
			Pcntr.Buf_Index[i] = 91;	
		
		// инициализация матрицы расположения камер на уровне
		// боковые, передняя и задняя = camera_direction = 3
		for (i=1; i<=34; i++) 
			camera_direction[i] = 3;
		// левая и боковые левый, правый	= camera_direction = 2
		for (i=35; i<=51; i++) 
			camera_direction[i] = 2; //left
		// камера справа = camera_direction = 1
		for (i=52; i<=62; i++) 
			camera_direction[i] = 1; //camera right
		// левая и боковые левый, правый	= camera_direction = 2
		for (i=63; i<=79; i++) 
			camera_direction[i] = 2;
		// боковые, передняя и задняя = camera_direction = 3
		for (i=80; i<=112; i++) 
			camera_direction[i] = 3;
		// Sections 113..146 take code 4, and 146 is also the value given to max_sub_level below.
		for (i=113; i<=146; i++) 
			camera_direction[i] = 4;
		
		Pcntr.max_sub_level = 146;
		
		// определяем координаты сундука для уровня 19
		Pcntr.sunduk.transform.position = new Vector3 (-3.48f,-35.33f,170f);

			// Both cells lie in the 155..167 run that was painted 60 and then randomly varied.
			Pcntr.index_trava_1 = 155;
			Pcntr.index_trava_2 = 157;

		// Last valid cell index, matching the upper bound that every full pass in this method
		// uses.
		Pcntr.max_index=3365;
	}
}
