/*
 * Builds one level's tile layout in the shared Pcntr.Buf_Index array, cells 0 through 2804, and
 * sets the level's size, start cells, camera directions and limits. Every cell is first filled
 * with 60, then fixed runs, columns and diagonals overwrite cells in sequence, so when two writes
 * hit the same cell the later one wins. After the fixed layout, two random passes vary cells that
 * still hold 60 or 61 to 63, a cleanup clears 72 next to each 67, and the marker value 99 is
 * turned into 91. The method only writes shared state on Pcntr and returns nothing.
 */
using UnityEngine;
using System;
using uTools;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class sc01_init_class : MonoBehaviour {

    /// <summary>
    /// Writes Buf_Index up to index 2804 and camera_direction up to index 155, so both arrays must
    /// already exist with at least 2805 and 156 elements before this is called.
    /// </summary>
    public void sc01_init_level_21()
    {

        int i;
        int rand;


        // Arrays are reference types, so this local is the same array as this.camera_direction,
        // and the writes near the end change the shared array.
        int[] camera_direction = this.camera_direction;

        // num_screens_x is read again in the cleanup around 67 to get the row stride, so it has to
        // be set before that pass runs.
        Pcntr.num_screens_x = 1;
        Pcntr.num_screens_y = 15;
        Pcntr.num_random_colors = 6;
        // Cells 24 and 25 lie inside the 3 by 3 block that is cleared to 0 just below.
        Pcntr.start_1 = 24;
        Pcntr.start_2 = 25;



        // Base fill of all 2805 cells with 60, the only value the first random pass changes, so
        // any cell not overwritten later ends up as 60, 64 or 65.
        for (i = 0; i <= 2804; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        // With a row width of 17, as the full-height edge columns further down assume, cells
        // 24-26, 41-43 and 58-60 are rows 1 to 3, columns 7 to 9; 0 is outside both random ranges,
        // so this block keeps its value.
        for (i = 24; i <= 26; i++)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 41; i <= 43; i++)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 58; i <= 60; i++)
        {
            Pcntr.Buf_Index[i] = 0;
        }


        // Top-left staircase of 99: column 0 covers rows 0 to 9 (153 = 9 × 17), and each next
        // column ends one row higher, down to column 5 with rows 0 to 4.
        for (i = 0; i <= 153; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1; i <= 137; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2; i <= 121; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 3; i <= 105; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 4; i <= 89; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 5; i <= 73; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        // Mirror staircase on the right: column 11 covers rows 0 to 4 (79 = 11 + 4 × 17), growing
        // by one row per column up to column 16 with rows 0 to 9.
        for (i = 11; i <= 79; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 12; i <= 97; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 13; i <= 115; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 14; i <= 133; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 15; i <= 151; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 16; i <= 169; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }


        // 72 cells placed by hand; step 17 gives a vertical run, while steps 16 and 18 give
        // diagonals going down-left and down-right. The cleanup around 67 later also removes
        // hand-placed 72s next to a 67.
        for (i = 296; i <= 347; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 360; i <= 396; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 369; i <= 401; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 210; i <= 214; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 552; i <= 620; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 1100; i <= 1103; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        Pcntr.Buf_Index[1005] = 72;
        Pcntr.Buf_Index[1008] = 72;
        Pcntr.Buf_Index[1022] = 72;
        Pcntr.Buf_Index[1025] = 72;
        // Step 18 from 1466 to 1664 gives a twelve-cell diagonal, moving one row down and one
        // column right each time.
        for (i = 1466; i <= 1664; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 1744; i <= 1808; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 1990; i <= 1993; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 2037; i <= 2071; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 2403; i <= 2412; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 2646; i <= 2650; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }


        // Two-column band: 218 is row 12, column 14, and the run goes down to row 18; the second
        // loop draws column 15 over the same rows.
        for (i = 218; i <= 320; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 219; i <= 321; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        // 783 to 814 spans two rows (row 46 column 1 to row 47 column 15); the two writes after it
        // put 60 back in column 8 of both rows, which leaves a one-cell gap.
        for (i = 783; i <= 814; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        Pcntr.Buf_Index[790] = 60;
        Pcntr.Buf_Index[807] = 60;
        for (i = 1507; i <= 1511; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1524; i <= 1528; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1542; i <= 1545; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        // Block of 68, four rows high and columns 5 to 11 wide, starting at row 37 (634 = 37 × 17
        // + 5).
        for (i = 634; i <= 640; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 651; i <= 657; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 668; i <= 674; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 685; i <= 691; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        // Staircase that narrows to the right: row 145 covers columns 9 to 15, and each following
        // row starts one column later, ending with columns 13 to 15 on row 149.
        for (i = 2474; i <= 2480; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 2492; i <= 2497; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 2510; i <= 2514; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 2528; i <= 2531; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 2546; i <= 2548; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }


        // Three full-width rows of 61, 62 and 63 (rows 43 to 45, columns 1 to 15); these values
        // fall in the 60 to 63 range of the second random pass, so some of these cells can become
        // 71 or 72.
        for (i = 732; i <= 746; i++)
        {
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 749; i <= 763; i++)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 766; i <= 780; i++)
        {
            Pcntr.Buf_Index[i] = 63;
        }

        // Two adjacent columns of 62, columns 7 and 8 on rows 62 to 66, also open to the second
        // random pass.
        for (i = 1061; i <= 1129; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 1062; i <= 1130; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        // Four parallel diagonals of six cells; step 16 moves one row down and one column left, so
        // 2268 (row 133, column 7) ends at 2348 (row 138, column 2).
        for (i = 2268; i <= 2348; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 2269; i <= 2349; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 2270; i <= 2350; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 63;
        }
        for (i = 2271; i <= 2351; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        Pcntr.Buf_Index[222] = 70;
        Pcntr.Buf_Index[525] = 70;
        Pcntr.Buf_Index[1731] = 70;

        // These eight cells are the only 67s in the grid, since no later step writes 67; all lie
        // between 549 and 2341, so the neighbour checks of the cleanup pass stay inside the array.
        Pcntr.Buf_Index[549] = 67;
        Pcntr.Buf_Index[892] = 67;
        Pcntr.Buf_Index[1226] = 67;
        Pcntr.Buf_Index[1569] = 67;
        Pcntr.Buf_Index[1719] = 67;
        Pcntr.Buf_Index[1901] = 67;
        Pcntr.Buf_Index[2166] = 67;
        Pcntr.Buf_Index[2341] = 67;


        for (i = 721; i <= 723; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        Pcntr.Buf_Index[739] = 99;

        Pcntr.Buf_Index[374] = 99;
        Pcntr.Buf_Index[391] = 99;
        Pcntr.Buf_Index[392] = 99;
        Pcntr.Buf_Index[373] = 99;
        Pcntr.Buf_Index[389] = 99;
        Pcntr.Buf_Index[390] = 99;

        Pcntr.Buf_Index[919] = 99;
        Pcntr.Buf_Index[936] = 99;
        Pcntr.Buf_Index[937] = 99;
        Pcntr.Buf_Index[933] = 99;
        Pcntr.Buf_Index[949] = 99;
        Pcntr.Buf_Index[950] = 99;

        // Left side of a funnel: rows 24 to 28 start at column 0 and grow by one column per row,
        // from columns 0-2 to 0-6.
        for (i = 408; i <= 410; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 425; i <= 428; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 442; i <= 446; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 459; i <= 464; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 476; i <= 482; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        // Right side of the same funnel, written from the bottom row up: row 28 covers columns 11
        // to 16, shrinking to columns 14 to 16 on row 23.
        for (i = 487; i <= 492; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        for (i = 470; i <= 475; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 453; i <= 458; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 437; i <= 441; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 421; i <= 424; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 405; i <= 407; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        // Left bulge: column 0 covers rows 32 to 41, and each column further in loses one row at
        // both ends, down to column 3 with rows 35 to 38; the next three loops mirror it in
        // columns 13 to 15.
        for (i = 544; i <= 697; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 562; i <= 681; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 580; i <= 665; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 598; i <= 649; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 608; i <= 659; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 592; i <= 677; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 576; i <= 695; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        // Full-height edge columns 0 (0 to 2788) and 16 (16 to 2804), written after the shapes
        // above; later loops of 80 replace parts of both columns.
        for (i = 0; i <= 2788; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 16; i <= 2804; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }


        // 99 runs hugging the sides on rows 56 to 64, widening row by row on the right from
        // columns 13-15 to 10-15, then a five-wide block on the left for rows 62 to 64.
        for (i = 953; i <= 955; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 970; i <= 973; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 965; i <= 967; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 981; i <= 984; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 997; i <= 1001; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1013; i <= 1018; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1030; i <= 1035; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1047; i <= 1052; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1055; i <= 1059; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1072; i <= 1076; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1089; i <= 1093; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        // Alternating rows: 99 from column 1 to 12 on rows 68, 76 and 84, and 92 from column 3 to
        // 15 on rows 72 and 80, leaving an opening at alternate ends.
        for (i = 1157; i <= 1168; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1227; i <= 1239; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1363; i <= 1375; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1293; i <= 1304; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 1429; i <= 1440; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        // Pairs of step-18 loops draw two-wide diagonals of 92 going down-right; the later step-16
        // pairs draw them going down-left.
        for (i = 1482; i <= 1572; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1481; i <= 1571; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1504; i <= 1594; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1505; i <= 1595; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1566; i <= 1674; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1567; i <= 1675; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1607; i <= 1679; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1608; i <= 1680; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1651; i <= 1723; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1652; i <= 1724; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1710; i <= 1764; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1711; i <= 1765; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1787; i <= 1841; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1788; i <= 1842; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1739; i <= 1771; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1740; i <= 1772; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1780; i <= 1844; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1781; i <= 1845; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        // Triples of step-17 loops form three-column strips four rows tall; 1873 to 1924 is column
        // 3, rows 110 to 113, next to columns 4 and 5.
        for (i = 1873; i <= 1924; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1874; i <= 1925; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1875; i <= 1926; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1913; i <= 1964; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1914; i <= 1965; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1915; i <= 1966; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1968; i <= 2019; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1969; i <= 2020; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1970; i <= 2021; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1960; i <= 2011; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1961; i <= 2012; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1962; i <= 2013; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1998; i <= 2049; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1999; i <= 2050; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2000; i <= 2051; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2042; i <= 2093; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2043; i <= 2094; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2044; i <= 2095; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2081; i <= 2089; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        // Single 92 cells, none sharing an index, so their order does not matter.
        Pcntr.Buf_Index[2128] = 92;
        Pcntr.Buf_Index[2131] = 92;
        Pcntr.Buf_Index[2135] = 92;
        Pcntr.Buf_Index[2139] = 92;
        Pcntr.Buf_Index[2150] = 92;
        Pcntr.Buf_Index[2163] = 92;
        Pcntr.Buf_Index[2171] = 92;
        Pcntr.Buf_Index[2190] = 92;
        Pcntr.Buf_Index[2195] = 92;
        Pcntr.Buf_Index[2198] = 92;
        Pcntr.Buf_Index[2200] = 92;
        Pcntr.Buf_Index[2203] = 92;
        Pcntr.Buf_Index[2223] = 92;
        Pcntr.Buf_Index[2231] = 92;
        Pcntr.Buf_Index[2235] = 92;
        Pcntr.Buf_Index[2250] = 92;
        Pcntr.Buf_Index[2254] = 92;
        Pcntr.Buf_Index[2258] = 92;
        Pcntr.Buf_Index[243] = 92;
        Pcntr.Buf_Index[248] = 92;
        Pcntr.Buf_Index[262] = 92;
        Pcntr.Buf_Index[263] = 92;
        Pcntr.Buf_Index[279] = 92;
        Pcntr.Buf_Index[280] = 92;
        Pcntr.Buf_Index[294] = 92;
        Pcntr.Buf_Index[299] = 92;
        // Bottom-left staircase: column 1 runs from row 140 to row 164 (2789 = 164 × 17 + 1), and
        // each next column starts 18 cells on, one row lower, so column 11 covers only rows 150 to
        // 152.
        for (i = 2381; i <= 2789; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2399; i <= 2739; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2417; i <= 2723; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2435; i <= 2707; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2453; i <= 2691; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2471; i <= 2675; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2489; i <= 2659; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2507; i <= 2643; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2525; i <= 2627; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2543; i <= 2611; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }
        for (i = 2561; i <= 2595; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 99;
        }

        for (i = 7; i <= 9; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 494; i <= 499; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 504; i <= 508; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 703; i <= 707; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        // Same two-row run with a reopened column-8 gap as the 69 band above, here on rows 48 and
        // 49.
        for (i = 817; i <= 848; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        Pcntr.Buf_Index[824] = 60;
        Pcntr.Buf_Index[841] = 60;
        for (i = 987; i <= 991; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1038; i <= 1042; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1106; i <= 1110; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1064; i <= 1069; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1140; i <= 1151; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1174; i <= 1185; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1276; i <= 1287; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1310; i <= 1321; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1412; i <= 1423; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1446; i <= 1457; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        // Bottom row 164, columns 3 to 15; the corner cells 2790 and 2804 get other values in the
        // single-cell writes below.
        for (i = 2791; i <= 2803; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }

        // Columns of 80: 23 to 74 is column 6 on rows 1 to 4, and 27 to 78 is column 10, so they
        // flank the start block at columns 7 to 9.
        for (i = 23; i <= 74; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 27; i <= 78; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 187; i <= 221; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 234; i <= 302; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 306; i <= 340; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 203; i <= 339; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 599; i <= 650; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 607; i <= 658; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 731; i <= 799; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 747; i <= 815; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1012; i <= 1046; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1060; i <= 1094; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        // 1087 is row 63, column 16, so this loop replaces the edge column's 99 with 80 from there
        // to row 163; the loop from 1462 to 2329 does the same for column 0 on rows 86 to 137.
        for (i = 1087; i <= 2787; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1190; i <= 1258; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1326; i <= 1394; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1462; i <= 2329; i = i + 17)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        // Step-16 diagonals of 83, each with a matching diagonal of 85 one cell to the left; the
        // step-18 loops below pair 82 and 84 the same way on down-right diagonals.
        for (i = 91; i <= 171; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 90; i <= 170; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 667; i <= 715; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 666; i <= 714; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 725; i <= 757; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 724; i <= 740; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 2597; i <= 2757; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 2596; i <= 2756; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 319; i <= 383; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 318; i <= 366; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 95; i <= 185; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 96; i <= 186; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 308; i <= 380; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 291; i <= 363; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 675; i <= 729; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 676; i <= 730; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 719; i <= 755; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 720; i <= 738; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 143; i <= 223; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 160; i <= 240; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 355; i <= 435; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 356; i <= 436; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 542; i <= 590; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 543; i <= 591; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }
        for (i = 899; i <= 995; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 85;
        }
        for (i = 900; i <= 996; i = i + 16)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 145; i <= 217; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 162; i <= 216; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 358; i <= 466; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 357; i <= 465; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 528; i <= 582; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 527; i <= 581; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 885; i <= 975; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 884; i <= 974; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }
        for (i = 2347; i <= 2563; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 2346; i <= 2562; i = i + 18)
        {
            Pcntr.Buf_Index[i] = 82;
        }


        // Single-cell writes placed after all the runs, so each replaces whatever a run left at
        // that index; for example 6 and 10 flank the row of 81 at cells 7 to 9.
        Pcntr.Buf_Index[6] = 85;
        Pcntr.Buf_Index[10] = 84;
        Pcntr.Buf_Index[238] = 82;
        Pcntr.Buf_Index[239] = 81;
        Pcntr.Buf_Index[290] = 81;
        Pcntr.Buf_Index[289] = 85;
        Pcntr.Buf_Index[306] = 80;
        Pcntr.Buf_Index[323] = 80;
        Pcntr.Buf_Index[340] = 80;
        Pcntr.Buf_Index[483] = 80;
        Pcntr.Buf_Index[510] = 80;
        Pcntr.Buf_Index[526] = 80;
        Pcntr.Buf_Index[500] = 83;
        Pcntr.Buf_Index[503] = 82;
        Pcntr.Buf_Index[493] = 85;
        Pcntr.Buf_Index[509] = 84;
        Pcntr.Buf_Index[702] = 85;
        Pcntr.Buf_Index[708] = 84;
        Pcntr.Buf_Index[846] = 82;
        Pcntr.Buf_Index[823] = 84;
        Pcntr.Buf_Index[840] = 83;
        Pcntr.Buf_Index[833] = 85;
        Pcntr.Buf_Index[825] = 85;
        Pcntr.Buf_Index[842] = 82;
        Pcntr.Buf_Index[832] = 83;
        Pcntr.Buf_Index[849] = 84;
        Pcntr.Buf_Index[866] = 80;
        Pcntr.Buf_Index[883] = 80;
        Pcntr.Buf_Index[850] = 80;
        Pcntr.Buf_Index[867] = 80;
        Pcntr.Buf_Index[992] = 83;
        Pcntr.Buf_Index[986] = 85;
        Pcntr.Buf_Index[1063] = 82;
        Pcntr.Buf_Index[1070] = 84;
        Pcntr.Buf_Index[1037] = 82;
        Pcntr.Buf_Index[1043] = 84;
        Pcntr.Buf_Index[1111] = 83;
        Pcntr.Buf_Index[1105] = 85;
        Pcntr.Buf_Index[1139] = 82;
        Pcntr.Buf_Index[1152] = 84;
        Pcntr.Buf_Index[1186] = 83;
        Pcntr.Buf_Index[1173] = 85;
        Pcntr.Buf_Index[1275] = 82;
        Pcntr.Buf_Index[1288] = 84;
        Pcntr.Buf_Index[1322] = 83;
        Pcntr.Buf_Index[1309] = 85;
        Pcntr.Buf_Index[1411] = 82;
        Pcntr.Buf_Index[1424] = 84;
        Pcntr.Buf_Index[1458] = 83;
        Pcntr.Buf_Index[1445] = 85;
        Pcntr.Buf_Index[1441] = 80;
        Pcntr.Buf_Index[1305] = 80;
        Pcntr.Buf_Index[1169] = 80;
        Pcntr.Buf_Index[2580] = 80;
        Pcntr.Buf_Index[2773] = 80;
        Pcntr.Buf_Index[2790] = 82;
        Pcntr.Buf_Index[1003] = 80;
        Pcntr.Buf_Index[1020] = 80;
        Pcntr.Buf_Index[1122] = 80;
        Pcntr.Buf_Index[144] = 81;
        Pcntr.Buf_Index[381] = 81;
        Pcntr.Buf_Index[382] = 81;
        Pcntr.Buf_Index[452] = 80;
        Pcntr.Buf_Index[469] = 80;
        Pcntr.Buf_Index[486] = 80;
        Pcntr.Buf_Index[756] = 81;
        Pcntr.Buf_Index[816] = 82;
        Pcntr.Buf_Index[846] = 81;
        Pcntr.Buf_Index[2804] = 83;

        // 70 cells written after the runs, so they take precedence over earlier values at these
        // indices.
        Pcntr.Buf_Index[432] = 70;
        Pcntr.Buf_Index[716] = 70;
        Pcntr.Buf_Index[728] = 70;
        Pcntr.Buf_Index[1188] = 70;
        Pcntr.Buf_Index[1259] = 70;
        Pcntr.Buf_Index[1324] = 70;
        Pcntr.Buf_Index[1361] = 70;
        Pcntr.Buf_Index[1494] = 70;
        Pcntr.Buf_Index[1944] = 70;

        Pcntr.Buf_Index[2371] = 71;





        // First random pass over cells still at 60: integer Random.Range(0, 9) returns 0 to 8, so
        // 0-2 keep 60, 3-5 give 64 and 6-8 give 65, one third each.
        for (i = 0; i <= 2804; i++)
        {
            if (Pcntr.Buf_Index[i] == 60)
            {
                rand = UnityEngine.Random.Range(0, 9);
                if (rand <= 2)
                {
                    Pcntr.Buf_Index[i] = 60;
                }
                else if (rand <= 5)
                {
                    Pcntr.Buf_Index[i] = 64;
                }
                else
                {
                    Pcntr.Buf_Index[i] = 65;
                }
            }
        }


        // Runs after the first pass, so among plain cells it only sees the third that stayed 60;
        // 64 and 65 are outside its range. Range(0, 100) returns 0 to 99: 0-10 gives 71 (11 in
        // 100), 11-30 gives 72 (20 in 100), and the other 69 in 100 keep their value.
        for (i = 0; i <= 2804; i++)
        {
            if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63)
            {
                rand = UnityEngine.Random.Range(0, 100);
                if (rand <= 10)
                {
                    Pcntr.Buf_Index[i] = 71;
                }
                else if (rand > 10 && rand <= 30)
                {
                    Pcntr.Buf_Index[i] = 72;
                }
            }
        }

        // Any of the four orthogonal neighbours of a 67 that holds 72, whether placed by hand or
        // by the random pass, is set back to 60; as this runs after both random passes, those
        // cells stay plain 60.
        for (i = 0; i <= 2804; i++)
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
                // The row stride is screen_size_x times num_screens_x; with num_screens_x set to 1
                // above, it equals screen_size_x.
                if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
                {
                    Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                }
                if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
                {
                    Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                }
            }
        }

        // 99 marks cells during layout and becomes 91 here; neither value is in the range of
        // either random pass, so these cells keep their shape through the variation.
        for (i = 0; i <= 2804; i++)
        {
            if (Pcntr.Buf_Index[i] == 99)
            {
                Pcntr.Buf_Index[i] = 91;
            }
        }
        // Bottom rows written straight as 91 after the random passes, replacing whatever those
        // passes left: row 160 from column 6, then rows 161 to 163 each starting one column
        // further left, all ending at column 15.
        for (i = 2726; i <= 2735; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2742; i <= 2752; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2758; i <= 2769; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2774; i <= 2786; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }



        // Sets direction 3 for entries 1 to 155, the same count as max_sub_level below; entry 0
        // keeps whatever value it had.
        for (i = 1; i <= 155; i++)
        {
            camera_direction[i] = 3;
        }






        Pcntr.max_sub_level = 155;

        // Moves the Pcntr.sunduk object to a fixed world position for this level.
        Pcntr.sunduk.transform.position = new Vector3((float)2.8, (float)-94.7, (float)170);
        Pcntr.index_trava_1 = 75;
        Pcntr.index_trava_2 = 77;
        // max_index equals the last index written by every full-grid loop above.
        Pcntr.max_index = 2804;



    }
}
