/*
 * Builds one level map as tile codes in Pcntr.Buf_Index, a flat array of 3740 cells read as row *
 * 68 + column (55 rows of 68 columns). Every cell starts as 99. The method then paints rectangles,
 * row runs, columns (step 68), diagonals (step 67 or 69) and three-cell stairs (step 207 or 201)
 * in a fixed order, so later writes win and moving a block changes the map. Whole-grid passes then
 * vary cells of 60 at random, scatter 71 and 72, clear 72 next to 67 and turn leftover 99 into 91.
 * It ends by filling camera_direction and setting Pcntr limits and positions.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{






	/// <summary>
	/// Takes no input and has no return value; every result is written into Pcntr fields,
	/// camera_direction and the shared i and rand. The whole grid is rebuilt from the 99 fill, so
	/// calling it again discards the old map and rolls new random ground. It has to run before
	/// anything reads Buf_Index, camera_direction, max_sub_level or max_index for this map.
	/// </summary>
	public void sc01_init_level_25()
	{
		// In the nested rectangle loops a is the column and b the row, and each cell index is b *
		// 68 + a.
		int a;
		int b;



		// The literal indices below assume 68 columns and 55 rows. The neighbour pass near the end
		// uses screen_size_x * num_screens_x as its row offset, so it only lines up with this
		// indexing when that product is 68.
		Pcntr.num_screens_x = 4;
		Pcntr.num_screens_y = 5;
		

		Pcntr.num_random_colors = 5;

		
		
		// 69 is row 1 column 1 and 70 is row 1 column 2, the top cells of the two short columns
		// set to 0 just below.
		Pcntr.start_1 = 69;
		Pcntr.start_2 = 70;




		
		
		
		// 3740 cells = 55 rows × 68 columns. Any cell still holding 99 after the hand-placed
		// layout becomes 91 in the conversion pass near the end.
		for (i = 0; i <= 3739; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		
		// Rows 1 to 10, columns 1 to 66. Row 0 and columns 0 and 67 stay 99 here, and the border
		// runs written later fill them.
		for (b = 1; b <= 10; b++) 
		{
			for (a = 1; a <= 66; a++) 
			{
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
		
		
		// Step 68 walks one column downward: 69, 137, 205 and 273 are rows 1 to 4 of column 1. The
		// next loop does the same for column 2. The value 0 is outside every range the whole-grid
		// passes test, so these cells keep it.
		for (i = 69; i <= 273; i += 68) 
		{
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 70; i <= 274; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}

		
		
		
		
		// A tapering staircase hangs from column 9: row 3 holds columns 9–14 (213 = 3 × 68 + 9),
		// rows 4, 5 and 6 each lose one column on the right, and the single cells below finish it
		// at row 7 (485, 486) and row 8 (553).
		for (i = 213; i <= 218; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 281; i <= 285; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 349; i <= 352; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 417; i <= 419; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}


		Pcntr.Buf_Index[485] = 92;
		Pcntr.Buf_Index[486] = 92;
		Pcntr.Buf_Index[553] = 92;


		
		
		
		// An inverted triangle of 99: row 1 columns 18–28 (86 = 68 + 18), narrowing by one cell on
		// each side per row down to row 5 columns 22–24 (362).
		for (i = 86; i <= 96; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 155; i <= 163; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 224; i <= 230; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 293; i <= 297; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		

		for (i = 362; i <= 364; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		


		
		
		
		// Columns 33 and 36 hold 92 from row 1 to row 9 (101 to 645, 104 to 648), and column 39
		// holds 92 from row 1 to row 8 (107 to 583).
		for (i = 101; i <= 645 ; i += 68) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		
		for (i = 104; i <= 648 ; i += 68) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		
		for (i = 107; i <= 583 ; i += 68) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		

		// 343 is row 5 column 3 and 172 is row 2 column 36. The second write opens a gap in the
		// column-36 run painted just above.
		Pcntr.Buf_Index[343] = 60;
		Pcntr.Buf_Index[172] = 60;

		Pcntr.Buf_Index[324] = 99;
		Pcntr.Buf_Index[431] = 99;

		
		// A widening triangle of 99: row 5 columns 51–53 (391 = 5 × 68 + 51), growing by one cell
		// on each side per row to row 10 columns 46–58 (726–738).
		for (i = 391; i <= 393; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 458; i <= 462; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		
		for (i = 525; i <= 531; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		
		for (i = 592; i <= 600; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		
		for (i = 659; i <= 669; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		for (i = 726; i <= 738; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		Pcntr.Buf_Index[607] = 92;
		


		



		
		// A diamond-like patch of 92 at the right edge: row 1 columns 62–63 (130 = 68 + 62),
		// widening to columns 59–64 at row 4 (331), then narrowing to columns 62–64 at row 7
		// (538).
		for (i = 130; i <= 131; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		

		
		for (i = 197; i <= 200; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 264; i <= 268; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 331; i <= 336; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 400; i <= 404; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 469; i <= 472; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 538; i <= 540; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		





		
		// Step 67 moves one row down and one column left: 812 is row 11 column 64 and 1616 is row
		// 23 column 52. The three loops with adjacent starts make a three-cell-wide diagonal band
		// of 60 that meets the rectangle at rows 24–32 painted next.
		for (i = 812; i <= 1616; i += 67) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 813; i <= 1617; i += 67) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 814; i <= 1618; i += 67) {
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		
		
		for (b = 24; b <= 32; b++) 
		{
			for (a = 52; a <= 66; a++) 
			{
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
		
		
		// Rows 33 to 38 from column 52 get 61, 61, 62, 62, 63, 63 (2296 = 33 × 68 + 52). The run
		// for row 37 ends at 2583, which is column 67, so it is one cell wider than the others.
		for (i = 2296; i <= 2310; i++) 
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		
		for (i = 2364; i <= 2378; i++) {
			Pcntr.Buf_Index[i] = 61;
		}
		
		
		for (i = 2432; i <= 2446; i++) {
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		for (i = 2500; i <= 2514; i++) {
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		for (i = 2568; i <= 2583; i++) {
			Pcntr.Buf_Index[i] = 63;
		}
		
		
		for (i = 2636; i <= 2650; i++) {
			Pcntr.Buf_Index[i] = 63;
		}
		
		
		
		
		
		// Pairs of 92 scattered over rows 25 to 37 on the right side, written over the 60 ground;
		// for example 1759 is row 25 column 59.
		Pcntr.Buf_Index[1759] = 92;
		Pcntr.Buf_Index[1760] = 92;

		Pcntr.Buf_Index[1821] = 92;
		Pcntr.Buf_Index[1822] = 92;

		Pcntr.Buf_Index[1827] = 92;
		Pcntr.Buf_Index[1828] = 92;

		Pcntr.Buf_Index[1831] = 92;
		Pcntr.Buf_Index[1832] = 92;

		Pcntr.Buf_Index[1889] = 92;
		Pcntr.Buf_Index[1890] = 92;

		Pcntr.Buf_Index[1892] = 92;
		Pcntr.Buf_Index[1893] = 92;

		Pcntr.Buf_Index[1899] = 92;
		Pcntr.Buf_Index[1900] = 92;

		Pcntr.Buf_Index[1960] = 92;
		Pcntr.Buf_Index[1961] = 92;


		Pcntr.Buf_Index[1964] = 92;
		Pcntr.Buf_Index[1965] = 92;

		Pcntr.Buf_Index[2024] = 92;
		Pcntr.Buf_Index[2025] = 92;

		Pcntr.Buf_Index[2032] = 92;
		Pcntr.Buf_Index[2033] = 92;

		Pcntr.Buf_Index[2036] = 92;
		Pcntr.Buf_Index[2037] = 92;

		Pcntr.Buf_Index[2092] = 92;
		Pcntr.Buf_Index[2093] = 92;

		Pcntr.Buf_Index[2097] = 92;
		Pcntr.Buf_Index[2098] = 92;

		Pcntr.Buf_Index[2104] = 92;
		Pcntr.Buf_Index[2105] = 92;

		Pcntr.Buf_Index[2165] = 92;
		Pcntr.Buf_Index[2166] = 92;

		Pcntr.Buf_Index[2169] = 92;
		Pcntr.Buf_Index[2170] = 92;


		Pcntr.Buf_Index[2230] = 92;
		
		Pcntr.Buf_Index[2231] = 92;
		Pcntr.Buf_Index[2237] = 92;
		Pcntr.Buf_Index[2238] = 92;
		Pcntr.Buf_Index[2241] = 92;
		Pcntr.Buf_Index[2242] = 92;
		
		Pcntr.Buf_Index[2298] = 92;
		Pcntr.Buf_Index[2299] = 92;
		Pcntr.Buf_Index[2301] = 92;
		Pcntr.Buf_Index[2302] = 92;
		Pcntr.Buf_Index[2309] = 92;
		Pcntr.Buf_Index[2310] = 92;
		
		Pcntr.Buf_Index[2369] = 92;
		Pcntr.Buf_Index[2370] = 92;
		Pcntr.Buf_Index[2372] = 92;
		Pcntr.Buf_Index[2373] = 92;
		
		Pcntr.Buf_Index[2433] = 92;
		Pcntr.Buf_Index[2434] = 92;
		Pcntr.Buf_Index[2440] = 92;
		Pcntr.Buf_Index[2441] = 92;
		Pcntr.Buf_Index[2443] = 92;
		Pcntr.Buf_Index[2444] = 92;
		
		Pcntr.Buf_Index[2501] = 92;
		Pcntr.Buf_Index[2502] = 92;
		Pcntr.Buf_Index[2505] = 92;
		Pcntr.Buf_Index[2506] = 92;
		Pcntr.Buf_Index[2511] = 92;
		Pcntr.Buf_Index[2512] = 92;
		
		Pcntr.Buf_Index[2573] = 92;
		Pcntr.Buf_Index[2574] = 92;
		
		
		
		// Single cells of 60: 2714 is row 39 column 62, 2782 is row 40 column 62, and 2981 is row
		// 43 column 57.
		Pcntr.Buf_Index[2714] = 60;
		Pcntr.Buf_Index[2782] = 60;
		Pcntr.Buf_Index[2981] = 60;
		
		
		
		for (b = 41; b <= 53; b++) 
		{
			for (a = 35; a <= 66; a++) 
			{
				i = b * 68 + a;				
				Pcntr.Buf_Index[i] = 60;				
			}
		}
		
		
		// A triangle of 99 in the bottom-right corner of the rectangle above: row 44 columns 60–66
		// (3052 = 44 × 68 + 60), shrinking by one on the left per row down to row 50 column 66
		// (3466).
		for (i = 3052; i <= 3058; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 3121; i <= 3126; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		for (i = 3190; i <= 3194; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		for (i = 3259; i <= 3262; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		for (i = 3328; i <= 3330; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}

		Pcntr.Buf_Index[3397] = 99;
		Pcntr.Buf_Index[3398] = 99;

		Pcntr.Buf_Index[3466] = 99;
		// 3503 is row 51 column 35. With the cells that follow it forms a small wedge of 99 at the
		// rectangle's left edge that grows to three cells by row 53 (3639–3641).
		Pcntr.Buf_Index[3503] = 99;

		Pcntr.Buf_Index[3571] = 99;
		Pcntr.Buf_Index[3572] = 99;

		Pcntr.Buf_Index[3639] = 99;
		Pcntr.Buf_Index[3640] = 99;
		Pcntr.Buf_Index[3641] = 99;
		

		
		// Single 92 cells scattered inside the rows 41–53 rectangle.
		Pcntr.Buf_Index[3095] = 92;
		Pcntr.Buf_Index[3101] = 92;

		Pcntr.Buf_Index[3172] = 92;
		Pcntr.Buf_Index[3174] = 92;
		Pcntr.Buf_Index[3177] = 92;

		Pcntr.Buf_Index[3233] = 92;
		Pcntr.Buf_Index[3236] = 92;

		Pcntr.Buf_Index[3306] = 92;
		Pcntr.Buf_Index[3310] = 92;
		Pcntr.Buf_Index[3314] = 92;

		Pcntr.Buf_Index[3370] = 92;
		Pcntr.Buf_Index[3376] = 92;
		Pcntr.Buf_Index[3380] = 92;
		Pcntr.Buf_Index[3384] = 92;

		Pcntr.Buf_Index[3440] = 92;

		Pcntr.Buf_Index[3510] = 92;
		Pcntr.Buf_Index[3514] = 92;
		Pcntr.Buf_Index[3519] = 92;

		Pcntr.Buf_Index[3580] = 92;
		Pcntr.Buf_Index[3585] = 92;

		Pcntr.Buf_Index[3645] = 92;
		Pcntr.Buf_Index[3651] = 92;

		Pcntr.Buf_Index[3030] = 92;
		Pcntr.Buf_Index[3038] = 92;

		// Two downward-pointing triangles side by side: row 41 columns 35–41 and 43–49 (2823 = 41
		// × 68 + 35), narrowing to columns 37–39 and 45–47 in row 43.
		for (i = 2823; i <= 2829; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 2831; i <= 2837; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		

		for (i = 2892; i <= 2896; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 2900; i <= 2904; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}


		for (i = 2961; i <= 2963; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 2969; i <= 2971; i++) 
		{
			Pcntr.Buf_Index[i] = 92;
		}
		

		
		// Rows 39 and 40, columns 35–49 (2687 = 39 × 68 + 35).
		for (i = 2687; i <= 2701; i++) 
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		for (i = 2755; i <= 2769; i++) 
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		// This run crosses a row boundary: 2882 is row 42 column 26 and 2990 is row 43 column 66.
		// It therefore resets to 60 the 92 cells of the two triangles' lower rows written just
		// above, as well as the border cells at row 42 column 67 and row 43 column 0 until later
		// writes replace them.
		for (i = 2882; i <= 2990; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		// Stepped edges in rows 34 to 36: row 34 columns 37–47 (2349 = 34 × 68 + 37), then two
		// short runs per row that move outward.
		for (i = 2349; i <= 2359; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2416; i <= 2419; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2425; i <= 2428; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2483; i <= 2486; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2494; i <= 2497; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}

		Pcntr.Buf_Index[2551] = 60;
		Pcntr.Buf_Index[2552] = 60;

		Pcntr.Buf_Index[2619] = 60;
		Pcntr.Buf_Index[2620] = 60;

		Pcntr.Buf_Index[2564] = 60;
		Pcntr.Buf_Index[2565] = 60;

		Pcntr.Buf_Index[2632] = 60;
		Pcntr.Buf_Index[2633] = 60;

		Pcntr.Buf_Index[2218] = 60;
		Pcntr.Buf_Index[2219] = 60;

		Pcntr.Buf_Index[2150] = 60;
		Pcntr.Buf_Index[2151] = 60;

		Pcntr.Buf_Index[2082] = 60;
		Pcntr.Buf_Index[2083] = 60;

		Pcntr.Buf_Index[1735] = 60;
		Pcntr.Buf_Index[1736] = 60;

		Pcntr.Buf_Index[1803] = 60;
		Pcntr.Buf_Index[1804] = 60;

		Pcntr.Buf_Index[1871] = 60;
		Pcntr.Buf_Index[1872] = 60;

		for (i = 1939; i <= 1947; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2007; i <= 2015; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}

		for (i = 1668; i <= 1681; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1601; i <= 1604; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1534; i <= 1536; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		





		
		
		
		// Rectangle of ground covering rows 12 to 21, columns 1 to 49.
		for (b = 12; b <= 21; b++) 
		{
			for (a = 1; a <= 49; a++) 
			{
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
		
		
		
		
		// Two small 92 shapes at columns 29 and 33 over rows 13 to 18; for example 913 = 13 × 68 +
		// 29 and 1049–1051 are row 15 columns 29–31.
		Pcntr.Buf_Index[913] = 92;
		Pcntr.Buf_Index[981] = 92;
		Pcntr.Buf_Index[982] = 92;

		Pcntr.Buf_Index[917] = 92;
		Pcntr.Buf_Index[985] = 92;
		Pcntr.Buf_Index[986] = 92;

		Pcntr.Buf_Index[1049] = 92;
		Pcntr.Buf_Index[1050] = 92;
		Pcntr.Buf_Index[1051] = 92;
		Pcntr.Buf_Index[1053] = 92;
		Pcntr.Buf_Index[1054] = 92;
		Pcntr.Buf_Index[1055] = 92;



		Pcntr.Buf_Index[1117] = 92;
		Pcntr.Buf_Index[1118] = 92;
		Pcntr.Buf_Index[1119] = 92;
		Pcntr.Buf_Index[1121] = 92;
		Pcntr.Buf_Index[1122] = 92;
		Pcntr.Buf_Index[1123] = 92;
		
		Pcntr.Buf_Index[1185] = 92;
		Pcntr.Buf_Index[1186] = 92;
		Pcntr.Buf_Index[1189] = 92;
		Pcntr.Buf_Index[1190] = 92;
		
		Pcntr.Buf_Index[1253] = 92;
		Pcntr.Buf_Index[1257] = 92;
		
		Pcntr.Buf_Index[1497] = 60;
		Pcntr.Buf_Index[1498] = 60;
		
		
		for (i = 1585; i <= 1570; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1633; i <= 1638; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1701; i <= 1706; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1772; i <= 1774; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1840; i <= 1845; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1908; i <= 1913; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 1979; i <= 1981; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2047; i <= 2052; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2115; i <= 2120; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2186; i <= 2188; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		// Runs of 69 in rows 33 to 39 near columns 10–15 (2254 = 33 × 68 + 10). Rows 35 and 36
		// only cover columns 13–15.
		for (i = 2254; i <= 2259; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 2322; i <= 2327; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 2393; i <= 2395; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 2461; i <= 2463; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2526; i <= 2531; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2594; i <= 2599; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 2662; i <= 2667; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		// Uneven runs of 60 from row 40 (2727 = 40 × 68 + 7) down to row 53 (3613–3636, columns
		// 9–32), shaping the lower-left ground.
		for (i = 2727; i <= 2732; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2795; i <= 2800; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2863; i <= 2868; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2928; i <= 2933; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2996; i <= 3001; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3064; i <= 3073; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3129; i <= 3142; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3197; i <= 3211; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 3273; i <= 3280; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		// Row 48 columns 1–6 (3265 = 48 × 68 + 1) get 68, next to the run of 60 at columns 9–16 of
		// the same row.
		for (i = 3265; i <= 3270; i++) 
		{
			Pcntr.Buf_Index[i] = 68;
		}
		
		for (i = 3333; i <= 3349; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		for (i = 3401; i <= 3418; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3477; i <= 3487; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3545; i <= 3568; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3613; i <= 3636; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		





		for (i = 3493; i <= 3500; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3425; i <= 3427; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3357; i <= 3359; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3289; i <= 3296; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3221; i <= 3228; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 3153; i <= 3160; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		// Rows 51, 52 and 53, columns 1–8 (3469 = 51 × 68 + 1), get 61, 62 and 63 in turn, like
		// the bands at the right side of rows 33–38.
		for (i = 3469; i <= 3476; i++) 
		{
			Pcntr.Buf_Index[i] = 61;
		}
		
		
		for (i = 3537; i <= 3544; i++) 
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		for (i = 3605; i <= 3612; i++) 
		{
			Pcntr.Buf_Index[i] = 63;
		}
		
		
		// Rows 52 and 53, columns 20–24 (3556 = 52 × 68 + 20), overwrite the 60 runs just written
		// with 69.
		for (i = 3556; i <= 3560; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 3624; i <= 3628; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		Pcntr.Buf_Index[3091] = 60;
		Pcntr.Buf_Index[3092] = 60;
		
		Pcntr.Buf_Index[3023] = 60;
		Pcntr.Buf_Index[3024] = 60;
		
		Pcntr.Buf_Index[2955] = 60;
		Pcntr.Buf_Index[2956] = 60;
		
		Pcntr.Buf_Index[2130] = 60;
		
		
		
		// Step 69 moves one row down and one column right: 2127 is row 31 column 19 and 2886 is
		// row 42 column 30. The three adjacent starts give a three-wide diagonal band.
		for (i = 2127; i <= 2886; i += 69) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2128; i <= 2887; i += 69) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		for (i = 2129; i <= 2888; i += 69) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		
		
		
		
		
		// Rectangle rows 23–30, columns 18–32. Rows 23 to 27 of it are rewritten to 91 at the very
		// end, after the random passes, so only rows 28 to 30 keep randomized ground.
		for (b = 23; b <= 30; b++) 
		{
			for (a = 18; a <= 32; a++) 
			{
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 60;
			}
		}
		
		
		
		// Columns 30 (rows 2–9), 31 and 32 (rows 1–9) get 69, and columns 37 and 38 get 62,
		// between the 92 columns at 36 and 39.
		for (i = 166; i <= 642; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 99; i <= 643; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 100; i <= 644; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 105; i <= 649; i += 68) 
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		
		for (i = 106; i <= 650; i += 68) 
		{
			Pcntr.Buf_Index[i] = 62;
		}
		
		
		
		// Column 45, rows 2–6, gets 72 by hand. These cells are cleared by the 67-neighbour pass
		// just like randomly placed 72.
		for (i = 181; i <= 453; i += 68) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		// A small block of 68: row 1 and row 2 columns 49–53 (117 = 68 + 49), row 3 columns 49–50
		// and row 4 column 49.
		for (i = 117; i <= 121; i++) 
		{
			Pcntr.Buf_Index[i] = 68;
		}
		
		
		
		for (i = 185; i <= 189; i++) 
		{
			Pcntr.Buf_Index[i] = 68;
		}
		
		Pcntr.Buf_Index[253] = 68;
		Pcntr.Buf_Index[254] = 68;
		
		Pcntr.Buf_Index[321] = 68;
		
		
		
		
		// A three-wide step-67 diagonal of 69 from row 12 column 63 (879) down to row 15 column 60
		// (1080).
		for (i = 879; i <= 1080; i += 67) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 880; i <= 1081; i += 67) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 881; i <= 1082; i += 67) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		


		
		
		// 72 along a step-69 diagonal from row 43 column 55 (2979) to row 46 column 58 (3186).
		for (i = 2979; i <= 3186; i += 69) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		// Columns 53, 54 and 55 start at rows 47, 48 and 49 and all run to row 53, giving a
		// stepped wedge of 69.
		for (i = 3249; i <= 3657; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 3318; i <= 3658; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 3387; i <= 3659; i += 68) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		for (i = 3036; i <= 3438; i += 67) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		for (i = 1401; i <= 1602; i += 67) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		for (i = 853; i <= 1125; i += 68) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		for (i = 1230; i <= 1234; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		for (i = 1298; i <= 1302; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		

		for (i = 1366; i <= 1370; i++) 
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		
		
		
		// Columns 1 and 2, rows 16–22 (1089 = 16 × 68 + 1), become 68. This overwrites the two 60
		// cells at 1497 and 1498 set earlier.
		for (i = 1089; i <= 1497; i += 68) 
		{
			Pcntr.Buf_Index[i] = 68;
		}
		
		
		
		for (i = 1090; i <= 1498; i += 68) 
		{
			Pcntr.Buf_Index[i] = 68;
		}
		
		
		
		
		for (i = 2797; i <= 3132; i += 67) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		for (i = 3499; i <= 3633; i += 67) 
		{
			Pcntr.Buf_Index[i] = 72;
		}
		
		
		
		// 152 is row 2 column 16 and 129 is row 1 column 61. Four more 70 cells are placed just
		// before the random passes.
		Pcntr.Buf_Index[152] = 70;
		Pcntr.Buf_Index[129] = 70;
		
		
		
		
		// Ten scattered cells get 67. The pass after randomization looks at the four neighbours of
		// each 67 and turns any 72 among them back to 60.
		Pcntr.Buf_Index[571] = 67;
		Pcntr.Buf_Index[261] = 67;
		
		
		Pcntr.Buf_Index[2095] = 67;
		Pcntr.Buf_Index[3599] = 67;
		
		
		Pcntr.Buf_Index[3449] = 67;
		Pcntr.Buf_Index[1201] = 67;
		
		
		Pcntr.Buf_Index[1251] = 67;
		Pcntr.Buf_Index[1980] = 67;
		
		
		Pcntr.Buf_Index[3413] = 67;
		Pcntr.Buf_Index[3290] = 67;
		
		
		
		
		
		// Row 0 gets 81 except at columns 16–30. The diagonal loops that start at 16 (84) and 30
		// (85) begin in that gap.
		for (i = 1; i <= 15; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 31; i <= 66; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		

		// 681 is row 10 column 1, so this covers row 10 columns 1–44, and 740–741 are columns
		// 60–61 of the same row.
		for (i = 681; i <= 724; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 740; i <= 741; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1688; i <= 1698; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2704; i <= 2712; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2772; i <= 2780; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2716; i <= 2718; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2784; i <= 2786; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 2983; i <= 2990; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		// Row 54 is the last row: 3712–3738 is columns 40–66, and a later run covers columns 1–32
		// (3673–3704).
		for (i = 3712; i <= 3738; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2622; i <= 2630; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}

		for (i = 2421; i <= 2423; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 2214; i <= 2216; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2075; i <= 2080; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1874; i <= 1879; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1738; i <= 1749; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1605; i <= 1613; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1538; i <= 1545; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1405; i <= 1409; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1337; i <= 1341; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1453; i <= 1462; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1243; i <= 1247; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1432; i <= 1445; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1041; i <= 1045; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 749; i <= 767; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 775; i <= 797; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 3404; i <= 3407; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 3673; i <= 3704; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 3489; i <= 3491; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 3429; i <= 3432; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 3361; i <= 3364; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 3085; i <= 3089; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 2132; i <= 2140; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 1514; i <= 1528; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 208; i <= 210; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 480; i <= 482; i++) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		
		// Step 68 puts 80 down column 0 for rows 1–9. The next two loops do columns 3 and 7 for
		// rows 4–6 (275 = 4 × 68 + 3).
		for (i = 68; i <= 612; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 275; i <= 411; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 279; i <= 415; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		





		
		// Column 67 gets 80 from row 1 to row 11 (135 = 68 + 67). Later loops do the same for
		// other stretches of columns 0, 51 and 67 and for inner column runs.
		for (i = 135; i <= 815; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 1615; i <= 2635; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 1767; i <= 2651; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 2498; i <= 2974; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 2482; i <= 2398; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 1948; i <= 2152; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 1734; i <= 2006; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 2482; i <= 3298; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 836; i <= 972; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 842; i <= 978; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 822; i <= 1162; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 823; i <= 1163; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 825; i <= 1165; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 826; i <= 1166; i += 68) 
		{
			
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 828; i <= 1168; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 829; i <= 1169; i += 68) 
		{
			
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 831; i <= 1171; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 832; i <= 1172; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 816; i <= 1700; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 3128; i <= 3604; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 3152; i <= 3424; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 3501; i <= 3637; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 2889; i <= 3297; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		for (i = 1581; i <= 2057; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 1597; i <= 2073; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		// 82 is placed on a step-69 diagonal from row 1 column 16 (84) to row 7 column 22 (498),
		// and 84 on the parallel diagonal one row higher, from row 0 column 16 to row 6 column 22.
		// The later 82/84 loops pair up the same way.
		for (i = 84; i <= 498; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		for (i = 16; i <= 430; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		for (i = 3050; i <= 3602; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		for (i = 3051; i <= 3603; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		for (i = 3112; i <= 3526; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		for (i = 3044; i <= 3458; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		for (i = 2291; i <= 2429; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		for (i = 2223; i <= 2430; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		

		for (i = 3074; i <= 3488; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		for (i = 3006; i <= 3420; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		for (i = 2199; i <= 2820; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		
		for (i = 2200; i <= 2821; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		
		// 83 runs on a step-67 diagonal from row 1 column 30 (98) to row 7 column 24 (500), and 85
		// on the parallel one a row higher from row 0 column 30. The later 83/85 loops follow this
		// pairing.
		for (i = 98; i <= 500; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		
		for (i = 30; i <= 432; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		
		for (i = 811; i <= 1548; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 810; i <= 1547; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 2281; i <= 2415; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 2213; i <= 2414; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 1064; i <= 1667; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 1063; i <= 1666; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 255; i <= 657; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 323; i <= 725; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 882; i <= 1619; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 883; i <= 1620; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 993; i <= 1395; i += 67) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 1061; i <= 1463; i += 67) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		for (i = 257; i <= 671; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		for (i = 325; i <= 739; i += 69) 
		{	
			Pcntr.Buf_Index[i] = 82;
		}
		





		
		for (i = 2908; i <= 3460; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		for (i = 2907; i <= 3459; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		for (i = 3367; i <= 3643; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		for (i = 3366; i <= 3711; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		for (i = 2126; i <= 2954; i += 69) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		for (i = 2125; i <= 2953; i += 69) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		// Single cells where runs meet: 0 is the top-left corner and 67 the top-right. The corner
		// values differ from the run values next to them.
		Pcntr.Buf_Index[0] = 85;
		Pcntr.Buf_Index[207] = 85;
		
		
		Pcntr.Buf_Index[680] = 82;
		Pcntr.Buf_Index[479] = 82;
		
		Pcntr.Buf_Index[211] = 84;
		Pcntr.Buf_Index[483] = 83;
		
		Pcntr.Buf_Index[256] = 81;
		Pcntr.Buf_Index[67] = 84;
		
		Pcntr.Buf_Index[740] = 81;
		Pcntr.Buf_Index[741] = 81;
		Pcntr.Buf_Index[742] = 81;
		Pcntr.Buf_Index[743] = 84;
		
		Pcntr.Buf_Index[1687] = 82;
		Pcntr.Buf_Index[1699] = 84;
		
		Pcntr.Buf_Index[2703] = 82;
		Pcntr.Buf_Index[2713] = 84;
		
		Pcntr.Buf_Index[2781] = 83;
		Pcntr.Buf_Index[2771] = 85;
		
		Pcntr.Buf_Index[2719] = 83;
		Pcntr.Buf_Index[2715] = 85;
		
		Pcntr.Buf_Index[2783] = 82;
		Pcntr.Buf_Index[2787] = 84;
		
		Pcntr.Buf_Index[2839] = 80;
		Pcntr.Buf_Index[2855] = 80;
		Pcntr.Buf_Index[2923] = 80;
		
		Pcntr.Buf_Index[3671] = 80;
		// 3739 is the bottom-right corner (row 54 column 67), and 3671 is row 53 column 67, the
		// end of the right-edge run.
		Pcntr.Buf_Index[2991] = 83;
		Pcntr.Buf_Index[2982] = 85;
		Pcntr.Buf_Index[3739] = 83;

		Pcntr.Buf_Index[3528] = 83;
		Pcntr.Buf_Index[3527] = 81;

		Pcntr.Buf_Index[3043] = 81;
		Pcntr.Buf_Index[3042] = 82;


		Pcntr.Buf_Index[2222] = 81;
		Pcntr.Buf_Index[2221] = 81;
		Pcntr.Buf_Index[2220] = 82;
		Pcntr.Buf_Index[2217] = 83;
		
		Pcntr.Buf_Index[2149] = 80;
		Pcntr.Buf_Index[2081] = 84;
		
		
		Pcntr.Buf_Index[1880] = 84;
		Pcntr.Buf_Index[2074] = 82;
		Pcntr.Buf_Index[1873] = 82;
		
		Pcntr.Buf_Index[1737] = 85;
		Pcntr.Buf_Index[1537] = 85;
		Pcntr.Buf_Index[1336] = 85;
		Pcntr.Buf_Index[1135] = 85;
		Pcntr.Buf_Index[932] = 85;
		
		Pcntr.Buf_Index[1805] = 80;
		
		
		Pcntr.Buf_Index[1682] = 80;
		
		Pcntr.Buf_Index[1478] = 80;
		Pcntr.Buf_Index[1274] = 80;
		Pcntr.Buf_Index[1070] = 80;
		Pcntr.Buf_Index[866] = 80;
		
		Pcntr.Buf_Index[1605] = 82;
		Pcntr.Buf_Index[1404] = 82;
		Pcntr.Buf_Index[1203] = 82;
		Pcntr.Buf_Index[1000] = 82;
		
		Pcntr.Buf_Index[1750] = 83;
		Pcntr.Buf_Index[1546] = 83;
		Pcntr.Buf_Index[1342] = 83;
		Pcntr.Buf_Index[1138] = 83;
		Pcntr.Buf_Index[934] = 83;
		
		Pcntr.Buf_Index[1614] = 84;
		Pcntr.Buf_Index[1410] = 84;
		Pcntr.Buf_Index[1206] = 84;
		Pcntr.Buf_Index[1002] = 84;
		Pcntr.Buf_Index[798] = 84;





		
		Pcntr.Buf_Index[996] = 84;
		Pcntr.Buf_Index[995] = 81;
		Pcntr.Buf_Index[994] = 81;
		
		Pcntr.Buf_Index[774] = 85;
		Pcntr.Buf_Index[768] = 84;
		Pcntr.Buf_Index[748] = 85;
		
		Pcntr.Buf_Index[1046] = 83;
		Pcntr.Buf_Index[1040] = 82;
		
		Pcntr.Buf_Index[1452] = 82;
		
		Pcntr.Buf_Index[1248] = 84;
		Pcntr.Buf_Index[1242] = 85;
		Pcntr.Buf_Index[1446] = 83;
		
		Pcntr.Buf_Index[1162] = 82;
		Pcntr.Buf_Index[1165] = 82;
		Pcntr.Buf_Index[1168] = 82;
		Pcntr.Buf_Index[1171] = 82;
		
		Pcntr.Buf_Index[1163] = 83;
		Pcntr.Buf_Index[1166] = 83;
		Pcntr.Buf_Index[1169] = 83;
		Pcntr.Buf_Index[1172] = 83;
		
		Pcntr.Buf_Index[754] = 84;
		Pcntr.Buf_Index[757] = 84;
		Pcntr.Buf_Index[760] = 84;
		Pcntr.Buf_Index[763] = 84;
		
		Pcntr.Buf_Index[755] = 85;
		Pcntr.Buf_Index[758] = 85;
		Pcntr.Buf_Index[761] = 85;
		Pcntr.Buf_Index[764] = 85;
		
		Pcntr.Buf_Index[1431] = 85;
		Pcntr.Buf_Index[1499] = 80;
		
		
		
		
		
		Pcntr.Buf_Index[1567] = 82;
		Pcntr.Buf_Index[1568] = 81;
		
		
		
		// Step 207 is three rows down plus three columns right: 1569 (row 23 column 5), 1776, 1983
		// and 2190 (row 32 column 14) give four steps of a staircase. The loops that follow fill
		// in the other cells of each step.
		for (i = 1569; i <= 2190; i += 207) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1570; i <= 2191; i += 207) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		
		for (i = 1571; i <= 2192; i += 207) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		for (i = 1639; i <= 2053; i += 207) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 1707; i <= 2121; i += 207) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 1775; i <= 2189; i += 207) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		
		
		for (i = 1769; i <= 2390; i += 207) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1770; i <= 2391; i += 207) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 1771; i <= 2392; i += 207) 
		{
			Pcntr.Buf_Index[i] = 84;
		}
		
		
		for (i = 1839; i <= 2253; i += 207) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		
		for (i = 1907; i <= 2321; i += 207) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		
		
		for (i = 1768; i <= 2389; i += 207) 
		{
			Pcntr.Buf_Index[i] = 82;
		}
		
		

		
		// Step 201 is three rows down and three columns left: 2460 (row 36 column 12), 2661, 2862
		// and 3063 (row 45 column 3) make a staircase that descends to the left.
		for (i = 2460; i <= 3063; i += 201) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		
		

		
		for (i = 2458; i <= 3061; i += 201) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 2459; i <= 3062; i += 201) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		for (i = 2457; i <= 3060; i += 201) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		for (i = 2525; i <= 2927; i += 201) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 2593; i <= 2995; i += 201) 
		{
			Pcntr.Buf_Index[i] = 80;
		}





		
		for (i = 2736; i <= 3339; i += 201) 
		{
			Pcntr.Buf_Index[i] = 83;
		}
		
		// Each of these three loops stops after three cells, because its bound is one below the
		// fourth index (3338, 3337, 3336). Those fourth-step cells are written directly further
		// down.
		for (i = 2735; i <= 3337; i += 201) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2734; i <= 3336; i += 201) 
		{
			Pcntr.Buf_Index[i] = 81;
		}
		
		
		for (i = 2733; i <= 3335; i += 201) 
		{
			Pcntr.Buf_Index[i] = 85;
		}
		
		
		for (i = 2801; i <= 2302; i += 201) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		for (i = 2869; i <= 3271; i += 201) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		
		Pcntr.Buf_Index[3335] = 60;
		Pcntr.Buf_Index[3403] = 60;
		
		Pcntr.Buf_Index[3672] = 82;
		Pcntr.Buf_Index[3408] = 83;
		
		
		Pcntr.Buf_Index[3340] = 80;
		Pcntr.Buf_Index[3272] = 80;
		
		Pcntr.Buf_Index[3139] = 80;
		Pcntr.Buf_Index[3071] = 80;
		
		Pcntr.Buf_Index[3204] = 85;
		Pcntr.Buf_Index[3003] = 85;
		
		Pcntr.Buf_Index[3205] = 81;
		Pcntr.Buf_Index[3206] = 81;
		
		Pcntr.Buf_Index[3004] = 81;
		Pcntr.Buf_Index[3005] = 81;
		
		Pcntr.Buf_Index[3492] = 83;
		Pcntr.Buf_Index[3705] = 83;
		
		Pcntr.Buf_Index[3501] = 80;
		Pcntr.Buf_Index[3569] = 80;
		Pcntr.Buf_Index[3637] = 80;
		
		Pcntr.Buf_Index[3084] = 85;
		
		
		
		Pcntr.Buf_Index[3090] = 83;
		
		Pcntr.Buf_Index[3022] = 80;
		
		
		Pcntr.Buf_Index[3433] = 84;
		Pcntr.Buf_Index[3428] = 82;
		
		Pcntr.Buf_Index[3360] = 85;
		Pcntr.Buf_Index[3365] = 83;
		
		Pcntr.Buf_Index[2131] = 85;
		Pcntr.Buf_Index[2141] = 83;
		
		Pcntr.Buf_Index[1529] = 84;
		Pcntr.Buf_Index[1513] = 85;
		
		Pcntr.Buf_Index[2420] = 85;
		Pcntr.Buf_Index[2487] = 85;
		Pcntr.Buf_Index[2553] = 85;

		Pcntr.Buf_Index[2492] = 82;
		Pcntr.Buf_Index[2561] = 82;

		Pcntr.Buf_Index[2488] = 83;
		Pcntr.Buf_Index[2555] = 83;

		Pcntr.Buf_Index[2554] = 81;
		Pcntr.Buf_Index[2562] = 81;

		Pcntr.Buf_Index[2424] = 84;
		Pcntr.Buf_Index[2493] = 84;
		Pcntr.Buf_Index[2563] = 84;
		

		
		// Row 33 columns 38–46 (2282 = 33 × 68 + 38) go back to 60 after the border runs.
		for (i = 2282; i <= 2290; i++) 
		{
			Pcntr.Buf_Index[i] = 60;
		}
		
		




		
		Pcntr.Buf_Index[1204] = 81;
		Pcntr.Buf_Index[1205] = 81;
		
		
		
		Pcntr.Buf_Index[1136] = 81;
		Pcntr.Buf_Index[1137] = 81;
		
		
		
		Pcntr.Buf_Index[1001] = 81;
		
		
		Pcntr.Buf_Index[933] = 81;
		
		
		
		// 1447–1451 is row 21 columns 19–23. Setting 99 here means these cells end as 91 in the
		// final conversion.
		for (i = 1447; i <= 1451; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		

		Pcntr.Buf_Index[1310] = 80;
		Pcntr.Buf_Index[1378] = 80;
		Pcntr.Buf_Index[1316] = 80;
		Pcntr.Buf_Index[1384] = 80;

		
		
		
		
		Pcntr.Buf_Index[1565] = 60;
		Pcntr.Buf_Index[1566] = 60;
		

		Pcntr.Buf_Index[2801] = 80;
		
		Pcntr.Buf_Index[3002] = 80;
		Pcntr.Buf_Index[3203] = 80;
		


		// These are the fourth-step cells of the three short staircase loops: 3338 and 3337 become
		// 81 and 3336 becomes 85.
		Pcntr.Buf_Index[3338] = 81;
		Pcntr.Buf_Index[3337] = 81;
		Pcntr.Buf_Index[3336] = 85;
		Pcntr.Buf_Index[3404] = 82;




		
		// Column 16, rows 33 to 39 (2260 = 33 × 68 + 16), gets 80.
		for (i = 2260; i <= 2668; i += 68) 
		{
			Pcntr.Buf_Index[i] = 80;
		}
		
		Pcntr.Buf_Index[499] = 81;
		
		
		
		// 2924 is row 43 column 0 and 2882 is row 42 column 26. These cells, with row 43 columns
		// 14–28 below, return to 99 after the long cross-row run of 60 and will end as 91.
		Pcntr.Buf_Index[2924] = 99;
		Pcntr.Buf_Index[2925] = 99;
		Pcntr.Buf_Index[2926] = 99;
		
		
		Pcntr.Buf_Index[2882] = 99;
		Pcntr.Buf_Index[2883] = 99;
		

		for (i = 2938; i <= 2952; i++) 
		{
			Pcntr.Buf_Index[i] = 99;
		}
		
		
		
		Pcntr.Buf_Index[2621] = 82;
		Pcntr.Buf_Index[2631] = 83;
		
		Pcntr.Buf_Index[3207] = 83;
		

		
		
		
		// 373 is row 5 column 33. It opens a gap in the 92 column painted down column 33.
		Pcntr.Buf_Index[373] = 60;
		
		
		
		Pcntr.Buf_Index[2174] = 70;
		Pcntr.Buf_Index[2905] = 70;
		Pcntr.Buf_Index[2007] = 70;
		Pcntr.Buf_Index[2886] = 70;
		
		


		// Random.Range with int arguments excludes the upper bound, so rand is 0 to 8: values 0–2
		// keep 60, 3–5 give 64, and 6–8 give 65, about a third each. This must run before the next
		// pass, because 64 and 65 fall outside its 60–63 test.
		for (i = 0; i <= 3739; i++)
		{
			if (Pcntr.Buf_Index[i] == 60)
			{
				rand = Random.Range(0, 9);

				if(rand <= 2)
				{
					Pcntr.Buf_Index[i] = 60;
				} 
				else
				{
					if(rand <= 5)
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

		// Each cell from 60 to 63, including the third of former 60 cells that stayed 60, draws
		// rand from 0 to 99. Values 0–10 (11%) give 71, values 11–30 (20%) give 72, and the other
		// 69% keep their value.
		for (i = 0; i <= 3739; i++)
		{
			if ((Pcntr.Buf_Index[i] >= 60) && (Pcntr.Buf_Index[i] <= 63)) 
			{
				rand = Random.Range(0, 100);

				if(rand <= 10)
				{
					Pcntr.Buf_Index[i] = 71;
				} 
				else
				{
					if((rand > 10) && (rand <= 30))
					{
						Pcntr.Buf_Index[i] = 72;
					}
				}
			}
		}


        // Runs after both random passes, so any 72 to the left, right, above or below a 67 becomes
        // plain 60 and is not varied again. The vertical neighbour uses screen_size_x *
        // num_screens_x as the row offset.
        for (i = 0; i <= 3739; i++)
        {

            if (Pcntr.Buf_Index[i] == 67)
            {

                if (Pcntr.Buf_Index[i + 1] == 72)
                {
                    Pcntr.Buf_Index[i + 1] = 60;
                }

                if (Pcntr.Buf_Index[i - 1] == 72)
                {
                    Pcntr.Buf_Index[i - 1] = 60;
                }

                if (Pcntr.Buf_Index[i + (Pcntr.screen_size_x*Pcntr.num_screens_x)] == 72)
                {
                    Pcntr.Buf_Index[i + (Pcntr.screen_size_x * Pcntr.num_screens_x)] = 60;
                }

                if (Pcntr.Buf_Index[i - (Pcntr.screen_size_x * Pcntr.num_screens_x)] == 72)
                {
                    Pcntr.Buf_Index[i - (Pcntr.screen_size_x * Pcntr.num_screens_x)] = 60;
                }
            }

        }

		// After this pass no cell holds 99, because nothing later writes 99.
		for (i = 0; i <= 3739; i++)
		{
			if (Pcntr.Buf_Index[i] == 99)
			{
				Pcntr.Buf_Index[i] = 91;
			}
		}


		// Rows 23 to 27, columns 18–32 (1582 = 23 × 68 + 18), get 91 directly. They are written
		// after every random pass and after the 99 conversion, so they stay unchanged.
		for (i = 1582; i <= 1596; i++) 
		{
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 1650; i <= 1664; i++) 
		{
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 1718; i <= 1732; i++) 
		{
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 1786; i <= 1800; i++) 
		{
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 1854; i <= 1868; i++) 
		{
			Pcntr.Buf_Index[i] = 91;
		}




		// Entries 1 to 252 of camera_direction are filled in consecutive runs of the values 1 to 4
		// (52, 44, 17, 33, 34, 33, 17 and 22 entries). Entry 0 is not written here.
		for (i = 1; i <= 52; i++) 
		{
			camera_direction[i] = 2; 
		}

		for (i = 53; i <= 96; i++) 
		{
			camera_direction[i] = 3;
		}

		for (i = 97; i <= 113; i++) 
		{
			camera_direction[i] = 4;
		}

		for (i = 114; i <= 146; i++) 
		{
			camera_direction[i] = 1; 
		}

		for (i = 147; i <= 180; i++) 
		{
			camera_direction[i] = 4;
		}
	
		for (i = 181; i <= 213; i++) 
		{
			camera_direction[i] = 3;
		}

		for (i = 214; i <= 230; i++) 
		{
			camera_direction[i] = 2;
		}

		for (i = 231; i <= 252; i++) 
		{
			camera_direction[i] = 1;
		}


		// 252 is the last camera_direction entry filled above, so the two must change together.
		Pcntr.max_sub_level = 252;
		


		// A fixed world position for Pcntr.sunduk, given directly in world units rather than as a
		// Buf_Index cell.
		Pcntr.sunduk.transform.position = new Vector3 (10.19f, -12.16f, 170);
		
		
		// 71 is the value the second random pass writes, and 83 is the value placed along the
		// step-67 diagonals.
		Pcntr.index_trava_1 = 71;
		Pcntr.index_trava_2 = 83;
		
		
		// 3739 is the last cell index, the same upper bound every whole-grid loop above uses.
		Pcntr.max_index = 3739;







	}
	





}
