/*
 * Builds level 17 by writing integer tile codes into the shared Pcntr.Buf_Index array, read as a
 * grid 17 cells wide where index = row * 17 + column, so cells 0..2804 form rows 0..164. Every
 * cell starts at 99, then regions, columns, slopes and items are stamped in source order, so a
 * later write to a cell replaces any earlier one. Four whole-grid passes follow: cells at 60 are
 * recoloured, some 60–63 cells become 71 or 72, any 72 beside a 67 toggle is reset to 60, and
 * leftover 99 becomes 91. Last, a few bottom rows are rewritten, camera_direction is filled, and
 * the chest position and index limits are set on Pcntr.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	/// <summary>
	/// Indexes Pcntr.Buf_Index up to 2804 and camera_direction up to 155, so those arrays need at
	/// least 2805 and 156 entries; the layout exists only in this shared state and nothing is
	/// returned.
	/// </summary>
	public void sc01_init_level_17 () 
    {
        // num_screens_x also sets the vertical neighbour step of the toggle pass (screen_size_x *
        // num_screens_x), so changing it moves which cells that pass checks.
        Pcntr.num_screens_x = 1;
        Pcntr.num_screens_y = 15;
        Pcntr.num_random_colors = 5;
        /*INIT PLAYERS*/
        /* ..... 29 30 31 ....... (17)
         * ..... 46 47 48	
         * ..... 63 64 65	
1*/
        Pcntr.start_1 = 29; /*player_1-from*/
        // Both starts lie in the 3x3 pocket cleared to 0 below: 29 is row 1, column 12 (1 * 17 +
        // 12) and 30 is column 13 of the same row.
        Pcntr.start_2 = 30; /*player_2-from*/
                        
                        
        //SHRINK
        for (i = 0; i <= 2804; i++)
        {
            // 99 is the default for any cell nothing else writes, for example cell 0; the pass
            // near the end turns all remaining 99 into 91.
            Pcntr.Buf_Index[i] = 99;
        }

        for (i = 29; i <= 31; i += 1)
        {
            // 29–31, 46–48 and 63–65 are rows 1–3, columns 12–14, the pocket drawn in the comment
            // above.
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 46; i <= 48; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 63; i <= 65; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 80; i <= 82; i += 1)
        {
            // 80–82 is row 4, columns 12–14, the cells directly under the start pocket.
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 86; i <= 100; i += 1)
        {
            // Rows 5 and 6 run from column 1 to 15 (86 = 5 * 17 + 1, 100 = 5 * 17 + 15), leaving
            // columns 0 and 16 for the pieces written later.
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 103; i <= 117; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 121; i <= 133; i += 1)
        {
            // The rows narrow going down: row 7 covers columns 2–14 and row 8 (138–149) columns
            // 2–13.
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 138; i <= 149; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 156; i <= 165; i += 1)
        {
            // Cells written as 61 or 62 skip the first recolour pass, which matches only 60, but
            // stay open to the later pass that converts cells in 60–63.
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 173; i <= 181; i += 1)
        {
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 191; i <= 197; i += 1)
        {
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 208; i <= 213; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 224; i <= 229; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 241; i <= 245; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 257; i <= 261; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 274; i <= 277; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 290; i <= 293; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 307; i <= 309; i += 1) /* empty vertical line */
        {
            // 307–309 are three adjacent cells of row 18 (columns 1–3); with 324–325 and 341–342
            // (rows 19 and 20, columns 1–2) they form a small block of 69.
            Pcntr.Buf_Index[i] = 69;
        }

        Pcntr.Buf_Index[324] = 69;
        Pcntr.Buf_Index[325] = 69;
        Pcntr.Buf_Index[341] = 69;
        Pcntr.Buf_Index[342] = 69;


        // all stones
        for (var j = 21; j <= 70; j += 1)
            for (var k = 1; k <= 15; k += 1)
            {
                // Worked example: j = 21, k = 1 gives 358 and j = 70, k = 15 gives 1205; columns 0
                // and 16 are skipped and receive the 80 columns starting at cells 289 and 373.
                i = j * 17 + k;
                Pcntr.Buf_Index[i] = 60;
            }

        /* top and bottom stone bounds*/
        for (i = 437; i <= 440; i += 1) // top
        {
            // 437–440 is row 25, columns 12–15; the loops below repeat the same four columns every
            // third row, from 488 (row 28) to 692 (row 40).
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 488; i <= 491; i += 1)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 539; i <= 542; i += 1)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 590; i <= 593; i += 1)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 641; i <= 644; i += 1)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 692; i <= 695; i += 1)
        {
            Pcntr.Buf_Index[i] = 92;
        }

        /* hole for opener */
        for (i = 392; i <= 446; i += 18)
        {
            // Step 18 moves one row down and one column right: 392, 410, 428 and 446 are rows
            // 23–26, columns 1–4.
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 477; i <= 531; i += 18)
        {
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 562; i <= 616; i += 18)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 819; i <= 945; i += 18)
        {
            // Same diagonal step: from 819 (row 48, column 3) to 945 (row 55, column 10), eight
            // cells.
            Pcntr.Buf_Index[i] = 72;
        }

        // 387 is row 22, column 13; cells holding 67 are the ones the neighbour pass near the end
        // searches around.
        Pcntr.Buf_Index[387] = 67;

        Pcntr.Buf_Index[114] = 67; // toggles
        Pcntr.Buf_Index[760] = 67;
        Pcntr.Buf_Index[1006] = 67;
        // 1266 (row 74, column 8) is overwritten with 60 by the 1263–1269 run further down, and
        // 1788, 1933, 2215 and 2504 fall inside later full stone blocks, so these values do not
        // survive to the end on their own.
        Pcntr.Buf_Index[1266] = 67;
        Pcntr.Buf_Index[1788] = 67;
        Pcntr.Buf_Index[1933] = 67;
        Pcntr.Buf_Index[2215] = 67;
        Pcntr.Buf_Index[2504] = 67;

        for (i = 647; i <= 732; i += 17) //openers
        {
            // Step 17 stays in one column: 647, 664, …, 732 is column 1 over rows 38–43; with the
            // next three loops this gives a block of 69 four columns wide and six rows tall.
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 648; i <= 733; i += 17)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 649; i <= 734; i += 17)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 650; i <= 735; i += 17)
        {
            Pcntr.Buf_Index[i] = 69;
        }


        for (i = 1089; i <= 1092; i += 1)//platforms
        {
            // 1089–1092 is row 64, columns 1–4, and 1100–1103 is columns 12–15 of the same row;
            // the following pairs mirror each other the same way and shrink, down to columns 1–2
            // and 14–15 on row 66.
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 1100; i <= 1103; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 1106; i <= 1108; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 1118; i <= 1120; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 1123; i <= 1124; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 1136; i <= 1137; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }



        /* gap for lift */

        for (i = 1209; i <= 1221; i += 1)
        {
            // 1209–1221 is row 71, columns 2–14; each following run starts one column further
            // right and is shorter, down to columns 7–10 on row 76 (1299–1302).
            Pcntr.Buf_Index[i] = 60;
        }


        for (i = 1227; i <= 1237; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1245; i <= 1253; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1263; i <= 1269; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1281; i <= 1285; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1299; i <= 1302; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 1317; i <= 1443; i += 18)
        {
            // Step-18 diagonals from 1317 (row 77, column 8) to 1443 (row 84, column 15); with the
            // three loops after it they fill a wedge on the right, and 1442 adds row 84, column
            // 14.
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1318; i <= 1426; i += 18)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1319; i <= 1409; i += 18)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1320; i <= 1392; i += 18)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        Pcntr.Buf_Index[1442] = 60;

        for (i = 1458; i <= 1623; i += 33)
        {
            // Step 33 is two rows down and one column left (2 * 17 - 1): 1458 (row 85, column 13),
            // 1491 (row 87, column 12), up to 1623 (row 95, column 8).
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1459; i <= 1624; i += 33)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1460; i <= 1625; i += 33)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1475; i <= 1640; i += 33)
        {
            // These three start one row lower (1475 is row 86, column 13), so each step-33 line is
            // two rows thick.
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1476; i <= 1641; i += 33)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1477; i <= 1642; i += 33)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 1320; i <= 1371; i += 17)
        {
            // 1320, 1337, 1354 and 1371 are column 11, rows 77–80; only 1320 was also on the
            // diagonal above, and this later 72 is what remains there.
            Pcntr.Buf_Index[i] = 72;
        }


        for (i = 1491; i <= 1576; i += 17)
        {
            // Column 12, rows 87–92 (1491 = 87 * 17 + 12); 1491 also got 60 from the step-33 loop
            // above and now ends as 72.
            Pcntr.Buf_Index[i] = 72;

        }

        for (var j = 97; j <= 114; j += 1)
            for (var k = 1; k <= 15; k += 1)
            {
                i = j * 17 + k;
                // Rows 97–114, columns 1–15 (1650–1953); this also replaces the toggles at 1788
                // and 1933 with 60.
                Pcntr.Buf_Index[i] = 60;
            }


        for (i = 1910; i <= 1978; i += 17)
        {
            // Columns 6 and 10 (1910 = 112 * 17 + 6, 1914 = 112 * 17 + 10) over rows 112–116; the
            // row-115 and row-116 cells are set back to 60 by the next runs.
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 1914; i <= 1982; i += 17)
        {
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 1672; i <= 1677; i += 1)
        {
            // Row 98, columns 6–11, and row 105, columns 10–15 (1795–1800), become 72 inside the
            // stone block.
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 1795; i <= 1800; i += 1)
        {
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 1957; i <= 1969; i += 1)
        {
            // Rows 115 and 116 narrow like rows 71–76; the 68 runs after them continue the shape
            // to columns 7–9 on row 120 and stay three cells wide down to row 123 (2098–2100).
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 1975; i <= 1985; i += 1)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 1993; i <= 2001; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2011; i <= 2017; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2029; i <= 2033; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2047; i <= 2049; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2064; i <= 2066; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2081; i <= 2083; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 2098; i <= 2100; i += 1)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        // 853 (row 50, column 3), 949 (row 55, column 14) and 1861 (row 109, column 8) get 70, a
        // code also written under the locks heading.
        Pcntr.Buf_Index[853] = 70;
        Pcntr.Buf_Index[949] = 70;
        Pcntr.Buf_Index[1861] = 70;
        for (var j = 124; j <= 156; j += 1)
            for (var k = 1; k <= 15; k += 1)
            {
                i = j * 17 + k;
                // Rows 124–156 (2109–2667) become 60 before the spikes, diagonals and openers
                // below are cut into them; this replaces toggles 2215 and 2504.
                Pcntr.Buf_Index[i] = 60;
            }

        // Large spikes
        Pcntr.Buf_Index[2120] = 92;
        // Single 92 cells on rows 124–140 inside the block just filled; the random passes match
        // only 60–63 and the toggle pass only 72, so these stay 92.
        Pcntr.Buf_Index[2145] = 92;
        Pcntr.Buf_Index[2150] = 92;
        Pcntr.Buf_Index[2177] = 92;
        Pcntr.Buf_Index[2181] = 92;
        Pcntr.Buf_Index[2187] = 92;
        Pcntr.Buf_Index[2196] = 92;
        Pcntr.Buf_Index[2202] = 92;
        Pcntr.Buf_Index[2217] = 92;
        Pcntr.Buf_Index[2222] = 92;
        Pcntr.Buf_Index[2224] = 92;
        Pcntr.Buf_Index[2237] = 92;
        Pcntr.Buf_Index[2246] = 92;
        Pcntr.Buf_Index[2249] = 92;
        Pcntr.Buf_Index[2269] = 92;
        Pcntr.Buf_Index[2273] = 92;
        Pcntr.Buf_Index[2281] = 92;

        Pcntr.Buf_Index[2292] = 92;
        Pcntr.Buf_Index[2300] = 92;
        Pcntr.Buf_Index[2302] = 92;
        Pcntr.Buf_Index[2304] = 92;
        Pcntr.Buf_Index[2324] = 92;
        Pcntr.Buf_Index[2331] = 92;
        Pcntr.Buf_Index[2335] = 92;
        Pcntr.Buf_Index[2355] = 92;
        Pcntr.Buf_Index[2391] = 92;
        Pcntr.Buf_Index[2392] = 92;
        Pcntr.Buf_Index[2393] = 92;

        //putems

        for (i = 2140; i <= 2252; i += 16)
        {
            // Step 16 moves one row down and one column left: 2140 (row 125, column 15) to 2252
            // (row 132, column 8).
            Pcntr.Buf_Index[i] = 72;
        }

        for (i = 2262; i <= 2268; i += 1)
        {
            // Runs of 62 on rows 133 (columns 1–7), 134 (4–13), 136 (6–11) and 137 (7–15).
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 2282; i <= 2291; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 2318; i <= 2323; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 2336; i <= 2344; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        // longs vert

        for (i = 2405; i <= 2412; i += 1) //2400s openers
        {
            // 2405 is row 141, column 8; the five runs form a 69 block over columns 8–15, rows
            // 141–145.
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2422; i <= 2429; i += 1)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2439; i <= 2446; i += 1)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2456; i <= 2463; i += 1)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2473; i <= 2480; i += 1)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2675; i <= 2679; i += 1)
        {
            // Row 157, columns 6–10; the 91 rows below cover rows 158–163 at the same columns, and
            // rows 158 and 159 become 69 at the end of the method.
            Pcntr.Buf_Index[i] = 69;
        }


        for (i = 2692; i <= 2696; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2709; i <= 2713; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2726; i <= 2730; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }


        for (i = 2743; i <= 2747; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }


        for (i = 2760; i <= 2764; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2777; i <= 2781; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 12; i <= 14; i += 1)//4
        {
            // Row 0, columns 12–14, directly above the start pocket; 69–78 below is row 4, columns
            // 1–10.
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 69; i <= 78; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 344; i <= 355; i += 1)//18
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 431; i <= 433; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 703; i <= 705; i += 1)//32
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 749; i <= 753; i += 1) //34
        {
            Pcntr.Buf_Index[i] = 81;
        }


        for (i = 800; i <= 804; i += 1) //35
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 961; i <= 967; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 995; i <= 1001; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 1633; i <= 1638; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }


        for (i = 1644; i <= 1647; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 1687; i <= 1695; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 1891; i <= 1899; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2092; i <= 2096; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2101; i <= 2106; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2381; i <= 2386; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2432; i <= 2437; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2491; i <= 2497; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2542; i <= 2548; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2609; i <= 2616; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2626; i <= 2633; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2670; i <= 2671; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2681; i <= 2684; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        for (i = 2794; i <= 2798; i += 1)
        {
            Pcntr.Buf_Index[i] = 81;
        }


        for (i = 28; i <= 62; i += 17) //vertical long stone columns, left(37) //right(26)
        {
            // Column 11 (28, 45, 62) and column 15 (32, 49, 66) over rows 1–3, on either side of
            // the start pocket.
            Pcntr.Buf_Index[i] = 80;
        }
        //далее
        for (i = 32; i <= 66; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 289; i <= 1190; i += 17)
        {
            // 289 = 17 * 17 is column 0 over rows 17–70, and 373 = 21 * 17 + 16 is column 16 over
            // rows 21–70, the edge columns the row 21–70 fill left out.
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 373; i <= 1206; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        // 985 is row 57, column 16, and 765 and 782 are column 0 on rows 45 and 46; setting them
        // back to 99 takes them out of the 80 columns just written, and the final pass makes them
        // 91.
        Pcntr.Buf_Index[985] = 99; //top white spit
        Pcntr.Buf_Index[765] = 99;
        Pcntr.Buf_Index[782] = 99;
        for (i = 1393; i <= 1478; i += 17)
        {
            // Column 16, rows 81–86 (1393 = 81 * 17 + 16 to 1478).
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1775; i <= 1809; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1777; i <= 1811; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1649; i <= 1938; i += 17)
        {
            // 1649 = 97 * 17 is column 0 and 1665 is column 16, both over rows 97–114.
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1665; i <= 1954; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2108; i <= 2652; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2124; i <= 2688; i += 17)
        {
            // Column 16 from row 124; the last cell reached is 2685 (row 157), since the next step
            // would pass 2688.
            Pcntr.Buf_Index[i] = 80;
        }

        // 2397 and 2414 are column 0 on rows 141 and 142, and 2515 and 2532 are column 16 on rows
        // 147 and 148; like 985, they end as 91.
        Pcntr.Buf_Index[2397] = 99;//2400s white spits
        Pcntr.Buf_Index[2414] = 99;
        Pcntr.Buf_Index[2515] = 99;
        Pcntr.Buf_Index[2532] = 99;

        for (i = 2691; i <= 2776; i += 17)
        {
            // 2691 is row 158, column 5, and 2697 is column 11, giving 80 on both sides of the
            // columns 6–10 block down to row 163.
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2697; i <= 2782; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        // triangles

        Pcntr.Buf_Index[11] = 85;
        // Codes 82–85 sit at the ends of runs; 11 and 15 (row 0, columns 11 and 15) bracket the 81
        // run at 12–14.
        Pcntr.Buf_Index[15] = 84;

        Pcntr.Buf_Index[79] = 83;
        Pcntr.Buf_Index[83] = 82;
        Pcntr.Buf_Index[84] = 84;
        Pcntr.Buf_Index[68] = 85;
        Pcntr.Buf_Index[85] = 80;
        Pcntr.Buf_Index[102] = 80;

        Pcntr.Buf_Index[101] = 80;
        Pcntr.Buf_Index[118] = 80;


        for (i = 119; i <= 189; i += 35)
        {
            // Step 35 is two rows down and one column right: 119 (row 7, column 0), 154 (row 9,
            // column 1), 189 (row 11, column 2).
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 120; i <= 190; i += 35)
        {
            // 120, 155 and 190 get 87 here, but all three are set to 84 further down, so 87 does
            // not survive.
            Pcntr.Buf_Index[i] = 87;
        }

        for (i = 137; i <= 172; i += 35)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 207; i <= 273; i += 33)
        {
            // Step 33 from 207 (row 12, column 3) to 273 (row 16, column 1); the 206 loop runs one
            // column to its left.
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 206; i <= 272; i += 33)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 223; i <= 256; i += 33)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 134; i <= 326; i += 16)
        {
            // Step 16 from 134 (row 7, column 15) to 326 (row 19, column 3), thirteen cells; 135
            // runs parallel one column to the right.
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 135; i <= 327; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        // 343 (row 20, column 3) and 356 (row 20, column 16) bracket the 81 run 344–355; 430/434
        // and 702/706 do the same for 431–433 and 703–705.
        Pcntr.Buf_Index[343] = 82;
        Pcntr.Buf_Index[356] = 84;
        Pcntr.Buf_Index[430] = 85;
        Pcntr.Buf_Index[434] = 84;
        Pcntr.Buf_Index[706] = 83;
        Pcntr.Buf_Index[702] = 82;
        Pcntr.Buf_Index[748] = 82;
        Pcntr.Buf_Index[799] = 85;
        // 951 is set to 80 by the later "slope spawn" assignment, and that value is the one that
        // stays.
        Pcntr.Buf_Index[951] = 83;
        Pcntr.Buf_Index[1002] = 84;

        for (i = 754; i <= 880; i += 18)
        {
            // Step-18 diagonals: 754 (row 44, column 6) to 880 (row 51, column 13) as 84, and 771
            // one row lower to 879 as 82, a slanted band two cells thick.
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 771; i <= 879; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 871; i <= 943; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 888; i <= 960; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 822; i <= 912; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 904; i <= 994; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 805; i <= 895; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 905; i <= 977; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        Pcntr.Buf_Index[897] = 80;
        Pcntr.Buf_Index[914] = 83;
        Pcntr.Buf_Index[913] = 81;
        Pcntr.Buf_Index[870] = 85;
        Pcntr.Buf_Index[887] = 80;

        for (i = 1061; i <= 1125; i += 16)
        {
            // 1061 and 1063 (row 62, columns 7 and 9) start lines sloping down-left (step 16) and
            // down-right (step 18) to row 66, forming a peak.
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1168; i <= 1216; i += 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1078; i <= 1126; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 1169; i <= 1233; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 1063; i <= 1135; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1160; i <= 1214; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1080; i <= 1134; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 1159; i <= 1231; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }


        // 1062 (row 62, column 8) sits between the two peak lines, and 1232 (row 72, column 8) is
        // where the lines from 1159/1160 and 1168/1169 meet; 1142 and 1152 are the row-67 ends of
        // the 61 run at 1143–1151.
        Pcntr.Buf_Index[1062] = 81;
        Pcntr.Buf_Index[1232] = 81;
        Pcntr.Buf_Index[1142] = 80;
        Pcntr.Buf_Index[1152] = 80;

        for (i = 1208; i <= 1424; i += 18)
        {
            // 1208 (row 71, column 1) runs down-right to 1424 (row 83, column 13), with 1207 one
            // column to the left as 82.
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1207; i <= 1423; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 1303; i <= 1375; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 1304; i <= 1376; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1222; i <= 1286; i += 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1223; i <= 1287; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        // big triangles

        for (i = 1441; i <= 1639; i += 33)
        {
            // One column per two rows, matching the step-33 stone lines from 1458 that these
            // border.
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 1440; i <= 1606; i += 33)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1457; i <= 1622; i += 33)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1511; i <= 1610; i += 33)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1494; i <= 1626; i += 33)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1495; i <= 1627; i += 33)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        // 1632 and 1643/1648 on row 96 bracket the 81 runs 1633–1638 and 1644–1647; 1686/1696 and
        // 1890/1900 bracket 1687–1695 and 1891–1899.
        Pcntr.Buf_Index[1643] = 82;
        Pcntr.Buf_Index[1648] = 84;
        Pcntr.Buf_Index[1632] = 85;
        Pcntr.Buf_Index[1686] = 85;
        Pcntr.Buf_Index[1696] = 84;
        Pcntr.Buf_Index[1890] = 82;
        Pcntr.Buf_Index[1900] = 83;

        for (i = 1704; i <= 1758; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1829; i <= 1833; i += 18)
        {
            // Runs once: 1829 is written, then 1847 exceeds the bound 1833; 1847, 1865 and 1883
            // get 84 by single assignments further down.
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1703; i <= 1757; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 1828; i <= 1882; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 1712; i <= 1760; i += 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1825; i <= 1873; i += 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 1713; i <= 1761; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 1826; i <= 1874; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 1956; i <= 2046; i += 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 1955; i <= 2045; i += 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 1970; i <= 2050; i += 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 1971; i <= 2051; i += 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        Pcntr.Buf_Index[2063] = 80;
        Pcntr.Buf_Index[2080] = 80;
        Pcntr.Buf_Index[2067] = 80;
        Pcntr.Buf_Index[2084] = 80;
        Pcntr.Buf_Index[2097] = 83;
        // 2101 was written as 81 by the 2101–2106 run; this 82 replaces it, so that run stays 81
        // only on 2102–2106.
        Pcntr.Buf_Index[2101] = 82;
        Pcntr.Buf_Index[2091] = 85;
        Pcntr.Buf_Index[2107] = 84;
        Pcntr.Buf_Index[2380] = 82;
        Pcntr.Buf_Index[2337] = 84;
        Pcntr.Buf_Index[2404] = 84;
        Pcntr.Buf_Index[2421] = 84;
        Pcntr.Buf_Index[2438] = 83;
        Pcntr.Buf_Index[2431] = 85;
        Pcntr.Buf_Index[2498] = 83;
        Pcntr.Buf_Index[2490] = 85;
        Pcntr.Buf_Index[2541] = 82;
        Pcntr.Buf_Index[2549] = 84;
        Pcntr.Buf_Index[2617] = 83;
        Pcntr.Buf_Index[2608] = 85;
        Pcntr.Buf_Index[2625] = 82;
        Pcntr.Buf_Index[2634] = 84;
        Pcntr.Buf_Index[2507] = 80;
        Pcntr.Buf_Index[2524] = 80;
        Pcntr.Buf_Index[2685] = 83;
        Pcntr.Buf_Index[2680] = 85;
        Pcntr.Buf_Index[2799] = 83;
        Pcntr.Buf_Index[2793] = 82;
        Pcntr.Buf_Index[2674] = 84;
        Pcntr.Buf_Index[2673] = 82;
        Pcntr.Buf_Index[2554] = 84;
        Pcntr.Buf_Index[2553] = 85;
        Pcntr.Buf_Index[2672] = 83;
        Pcntr.Buf_Index[2669] = 82;
        Pcntr.Buf_Index[1847] = 84;
        Pcntr.Buf_Index[1865] = 84;
        Pcntr.Buf_Index[1883] = 84;
        Pcntr.Buf_Index[2387] = 84;
        // Second write to 2404 and 2421: the 84 written just above is replaced, and both end as
        // 80.
        Pcntr.Buf_Index[2404] = 80;
        Pcntr.Buf_Index[2421] = 80;
        // Sets the step-35 cells 120, 155 and 190, replacing the 87 from their loop.
        Pcntr.Buf_Index[120] = 84;
        Pcntr.Buf_Index[155] = 84;
        Pcntr.Buf_Index[190] = 84;

        for (i = 447; i <= 685; i += 17) //verts right
        {
            // Column 5 (447 = 26 * 17 + 5) and column 9 (451) over rows 26–40.
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 451; i <= 689; i += 17) //verts left
        {
            Pcntr.Buf_Index[i] = 80;
        }

        // Overrides the 83 written to 951 earlier; 968 (row 56, column 16) takes 83.
        Pcntr.Buf_Index[951] = 80; //slope spawn
        Pcntr.Buf_Index[968] = 83;
        for (i = 2570; i <= 2655; i += 17)
        {
            // Columns 3 and 4 over rows 151–156 (2570 = 151 * 17 + 3).
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 2571; i <= 2656; i += 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }






        //shrink width	disappears

        Pcntr.Buf_Index[1266] = 67; //toggles
        Pcntr.Buf_Index[1788] = 67;
        Pcntr.Buf_Index[1933] = 67;
        Pcntr.Buf_Index[2215] = 67;
        Pcntr.Buf_Index[2504] = 67;



        /*triangle stones*/

        /*hole existing
			<-54*/
        for (i = 554; i <= 559; i += 1)
        {
            // Rows 32–33, 35–36 and 38–39, columns 10–15 (554 = 32 * 17 + 10), get 61, 62 and 63,
            // between the 92 rows at columns 12–15.
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 571; i <= 576; i += 1)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        /* 54-5*/
        for (i = 605; i <= 610; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }


        for (i = 622; i <= 627; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        /*60*2-5*/
        for (i = 656; i <= 661; i += 1)
        {
            Pcntr.Buf_Index[i] = 63;
        }

        for (i = 673; i <= 678; i += 1)
        {
            Pcntr.Buf_Index[i] = 63;
        }

        /* small triangles*/

        for (i = 1143; i <= 1151; i += 1)
        {
            // A narrowing stack: row 67 columns 4–12, row 68 5–11, row 69 6–10, row 70 7–9, ending
            // at the single cell 1215 (row 71, column 8), above 1232.
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 1161; i <= 1167; i += 1)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 1179; i <= 1183; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 1197; i <= 1199; i += 1)
        {
            Pcntr.Buf_Index[i] = 63;
        }

        Pcntr.Buf_Index[1215] = 63;

        // big
        for (i = 2640; i <= 2650; i += 1)
        {
            // Rows 155 and 156, columns 5–15 (2640 = 155 * 17 + 5).
            Pcntr.Buf_Index[i] = 62;
        }


        for (i = 2657; i <= 2667; i += 1)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        /*locks*/

        Pcntr.Buf_Index[1372] = 71;
        // Written after every stone fill so nothing later in the layout replaces them; 70 and 71
        // are outside 60–63, so no random pass touches them.
        Pcntr.Buf_Index[1526] = 71;
        Pcntr.Buf_Index[1426] = 70;
        Pcntr.Buf_Index[1640] = 71;
        Pcntr.Buf_Index[1664] = 71;
        Pcntr.Buf_Index[2326] = 71;
        // Only cells exactly 60 are recoloured; cells set to 61–63 or any other code keep their
        // value in this pass.
        for (i = 0; i <= 2804; i++)
        {
            if ((Pcntr.Buf_Index[i] == 60))
            {
                // Random.Range(int, int) excludes its upper bound, so rand is 0–8 and 60, 64 and
                // 65 each get a 1 in 3 chance; for example rand = 4 gives 64.
                rand = Random.Range(0, 9);
                if (rand <= 2) Pcntr.Buf_Index[i] = 60;
                if ((rand > 2) && (rand <= 5)) Pcntr.Buf_Index[i] = 64;
                if ((rand > 5) && (rand <= 8)) Pcntr.Buf_Index[i] = 65;
            }
        }

        for (i = 0; i <= 2804; i++)
        {
            if ((Pcntr.Buf_Index[i] >= 60) && (Pcntr.Buf_Index[i] <= 63))
            {
                // rand is 0–99: 0–10 (11 values) gives 71, 11–30 (20 values) gives 72, and 31–99
                // leaves the cell as it is; cells recoloured to 64 or 65 are outside 60–63 and
                // never reach this step.
                rand = Random.Range(0, 100);
                if (rand <= 10) Pcntr.Buf_Index[i] = 71;
                if ((rand > 10) && (rand <= 30)) Pcntr.Buf_Index[i] = 72;
            }

        }

        for (i = 0; i <= 2804; i++)
        {
            // After the hazard pass, so any 72 it placed beside a toggle is cleared too; the 60
            // written here is not recoloured because recolouring has already run.
            if (Pcntr.Buf_Index[i] == 67)
            {
                if (Pcntr.Buf_Index[i + 1] == 72) Pcntr.Buf_Index[i + 1] = 60;
                if (Pcntr.Buf_Index[i - 1] == 72) Pcntr.Buf_Index[i - 1] = 60;
                // The vertical neighbour is one grid row away using screen_size_x * num_screens_x
                // rather than the literal 17 used by the layout loops.
                if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
            };
        }
        for (i = 0; i <= 2804; i++)
        {
            // Converts every remaining 99, both the initial fill and cells like 985 or 2397 that
            // were set back to 99, into 91.
            if (Pcntr.Buf_Index[i] == 99) Pcntr.Buf_Index[i] = 91;
        }




        for (i = 2726; i <= 2730; i += 1)
        {
            // Rows 160–163, columns 6–10, written as 91 after all passes, so no random pass can
            // alter them.
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2743; i <= 2747; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }



        for (i = 2760; i <= 2764; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2777; i <= 2781; i += 1)
        {
            Pcntr.Buf_Index[i] = 91;
        }

        for (i = 2692; i <= 2696; i += 1)
        {
            // Rows 158 and 159, columns 6–10, change from 91 to 69; with 2675–2679 on row 157 this
            // gives three rows of 69 above four rows of 91.
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2709; i <= 2713; i += 1)
        {
            Pcntr.Buf_Index[i] = 69;
        }


        /*camerafixing*/
        for (i = 1; i <= 155; i += 1)
        {
            // Only indices 1–155 are set and index 0 is left as it was; max_sub_level is given the
            // same upper value.
            camera_direction[i] = 3;
        }
        Pcntr.max_sub_level = 155;

        // A fixed world position given directly, not derived from the grid.
        Pcntr.sunduk.transform.position = new Vector3(-0.07f, -94.7100f, 170.00f);
        // 80 and 82 are two of the codes used for the column and slope cells above.
        Pcntr.index_trava_1 = 80;
        Pcntr.index_trava_2 = 82;
        // 2804 is the last index every whole-grid loop visits; 2805 cells make 165 rows of 17.
        Pcntr.max_index = 2804;
    }
};
