/*
 * Lays out one level in the shared Pcntr.Buf_Index grid, indices 0 to 3365, read as rows of 51
 * cells. Cell (row, column) is row * 51 + column, so a loop step of 1 walks right, 51 walks down,
 * 52 walks down and right, and 50 walks down and left. The method works in layers: it fills every
 * cell with 99, paints terrain over regions, carves some cells back to 99, then stamps feature and
 * direction codes, and the last write to a cell replaces all earlier ones. Only after all hand
 * placement do the sweeps run: 60 is rerolled to 60, 64 or 65, remaining 99 becomes 91, 60 to 63
 * may become 71 or 72, and any 72 beside a 67 is reset to 60. The counter i, the roll rand and
 * camera_direction are fields of the partial class, not locals, so the method overwrites whatever
 * they held.
 */
using System;
using UnityEngine;
using System.IO;//File IO, File, StreamReader
using System.Xml;//xml



public partial class sc01_init_class : MonoBehaviour {

    /// <summary>
    /// Needs Buf_Index to hold at least 3366 entries and camera_direction at least 214. Calling it
    /// again rebuilds the grid from scratch, because the first loop resets every cell, but the
    /// random passes give a different layout on each call.
    /// </summary>
    public void sc01_init_level_23()
    {
        // The 67 neighbour pass near the end multiplies num_screens_x by screen_size_x to get its
        // row step. With the 3 set here, that product has to equal the 51 used in a * 51 + b, or
        // the above and below checks land on other cells.
        Pcntr.num_screens_x = 3;
        Pcntr.num_screens_y = 6;
        Pcntr.num_random_colors = 5;
        // Both start cells lie in row 1 (52 = 1 * 51 + 1 and 53 = 1 * 51 + 2), inside the 52..55
        // run that is given code 0 just below.
        Pcntr.start_1 = 52;
        Pcntr.start_2 = 53;

        // Resets all 3366 cells, 0 through 3365, to 99 so nothing from an earlier layout survives.
        // Cells still holding 99 when the sweeps run are turned into 91.
        i = 0;//0
        while (i <= 3365)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 1;
        }

        // 52..55 is row 1, columns 1 to 4, and 103..106 below is row 2, columns 1 to 4. Together
        // they form a 2 by 4 block of code 0 that holds start_1 and start_2. These are the only
        // writes of 0 in this method.
        i = 52;//1 LEFT
        while (i <= 55)
        {
            Pcntr.Buf_Index[i] = 0;
            i = i + 1;
        }

        i = 103;//1 RIGHT
        while (i <= 106)
        {
            Pcntr.Buf_Index[i] = 0;
            i = i + 1;
        }

        // 56..66 continues row 1 from column 5 to column 15 with base terrain 60, and 107..117
        // does the same on row 2.
        i = 56;//2 LEFT
        while (i <= 66)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 107;//2 RIGHT
        while (i <= 117)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        // A step of 51 walks straight down one column. 160 = 3 * 51 + 7 and 415 = 8 * 51 + 7, so
        // column 7 gets 60 from row 3 to row 8. The next loop does column 8 from row 3 to row 9.
        i = 160;//3 LEFT-
        while (i <= 415)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 51;
        }

        i = 161;//3 RIGHT
        while (i <= 467)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 51;
        }

        // A step of 52 moves one row down and one column right. 414 is row 8, column 6, and 1038
        // is row 20, column 18, a 13-cell diagonal. The loop from 413 lays the same diagonal one
        // column to the left, which makes the slope two cells wide.
        i = 414;//4 LEFT
        while (i <= 1038)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 413;//4 RIGHT
        while (i <= 1037)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 464;//5 LEFT
        while (i <= 1036)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        // The loop bound is only an upper limit. 463 + 7 * 52 = 827, so this diagonal stops seven
        // rows down, while its partner from 464 runs on to 1036.
        i = 463;//5 RIGHT
        while (i <= 827)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 514;//6 LEFT
        while (i <= 878)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 513;//6 RIGHT
        while (i <= 877)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 564;//7 LEFT
        while (i <= 928)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 563;//7 RIGHT
        while (i <= 927)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 614;//8 LEFT
        while (i <= 978)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 613;//8 RIGHT
        while (i <= 977)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 664;//9 LEFT
        while (i <= 1028)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        // Fills rows 1 to 42, columns 18 to 49 with 60 by computing the row-major index. The first
        // cell is 1 * 51 + 18 = 69 and the last is 42 * 51 + 49 = 2191.
        int a = 1;
        for (; a <= 42; a = a + 1)
        {
            int b = 18;
            for (; b <= 49; b = b + 1)
            {
                i = a * 51 + b;
                Pcntr.Buf_Index[i] = 60;
            }
        }

        // Carves 99 back into the 60 rectangle. 477..479, 528..529 and 579 are rows 9 to 11 at
        // column 18, narrowing from three cells to one. 489..491, 541..542 and 593 narrow the
        // other way and end at column 32.
        Pcntr.Buf_Index[477] = 99;
        Pcntr.Buf_Index[478] = 99;
        Pcntr.Buf_Index[479] = 99;//10 LU
        Pcntr.Buf_Index[528] = 99;
        Pcntr.Buf_Index[529] = 99;
        Pcntr.Buf_Index[579] = 99;
        Pcntr.Buf_Index[489] = 99;
        Pcntr.Buf_Index[490] = 99;
        Pcntr.Buf_Index[491] = 99;//10 LU
        Pcntr.Buf_Index[541] = 99;
        Pcntr.Buf_Index[542] = 99;
        Pcntr.Buf_Index[593] = 99;
        Pcntr.Buf_Index[324] = 99;
        Pcntr.Buf_Index[375] = 99;
        Pcntr.Buf_Index[376] = 99;//11 LU
        Pcntr.Buf_Index[426] = 99;
        Pcntr.Buf_Index[427] = 99;
        Pcntr.Buf_Index[428] = 99;//11 LU

        // 229 to 233 are row 4, columns 25 to 29. Stepping 52 from each carves a down-right band
        // of 99. The bounds differ, so the band ends unevenly: 229 reaches 593 (row 11, column
        // 32), while 231 stops at 491.
        i = 229;//9 RIGHT
        while (i <= 593)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 230;//8 RIGHT
        while (i <= 542)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 231;//7 RIGHT RIGHT
        while (i <= 491)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 232;//6 RIGHT
        while (i <= 492)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 233;//3 RIGHT RIGHT
        while (i <= 493)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        /////////////

        i = 1203;//9 LEFT
        // 1203 to 1207 are row 23, columns 30 to 34. Each runs four steps of 52 down to row 27 and
        // carves a second 99 band.
        while (i <= 1411)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 1204;//8 LEFT
        while (i <= 1412)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 1205;//7 LEFT
        while (i <= 1413)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 1206;//6 LEFT LEFT
        while (i <= 1414)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        i = 1207;//3 LEFT LEFT
        while (i <= 1415)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 52;
        }

        /////////////

        i = 1475;//3 LEFT
        // These three vertical runs start at row 28, columns 47 to 49 (1475 = 28 * 51 + 47) and go
        // down to row 31. They clear a 3 by 4 block of 99 next to the right edge.
        while (i <= 1628)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 51;
        }

        i = 1476;//3 CENTER CENTER
        while (i <= 1629)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 51;
        }

        i = 1477;//3 RIGHT
        while (i <= 1630)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 51;
        }

        i = 2236;//12 LEFT
        // A step of 50 goes one row down and one column left. 2236 is row 43, column 43, and 2636
        // is row 51, column 35. The three loops after it each start one column further right, so
        // the four together lay a four-cell-wide down-left slope of 60.
        while (i <= 2636)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 50;
        }

        i = 2237;//13 LEFT
        while (i <= 2637)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 50;
        }

        i = 2238;//14 LEFT
        while (i <= 2638)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 50;
        }

        i = 2239;//15 LEFT
        while (i <= 2639)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 50;
        }

        i = 2687;//12 RIGHT
        // This is the down-right counterpart. 2687 is row 52, column 35 (2652 + 35), and 3155 is
        // row 61, column 44. The starts 2688 to 2690 widen it to four cells.
        while (i <= 3155)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 2688;//13 RIGHT
        while (i <= 3156)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 2689;//14 RIGHT
        while (i <= 3157)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        i = 2690;//15 RIGHT RIGHT
        while (i <= 3158)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 52;
        }

        // Rows 62, 63 and 64 get horizontal runs of 60 from column 33 to column 48 or 49. 3195 =
        // 62 * 51 + 33, 3246 = 63 * 51 + 33 and 3297 = 64 * 51 + 33.
        i = 3195;//13 LEFT RIGHT
        while (i <= 3210)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 3246;//L
        while (i <= 3262)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 3297;//R
        while (i <= 3313)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        // These runs all start at column 34 and get shorter going up. 3145..3150 is row 61,
        // 3094..3098 row 60, 3043..3046 row 59 and 2992..2994 row 58. The single cells 2890, 2941
        // and 2942 carry the stair on to rows 56 and 57.
        i = 3145;//16 RIGHT RIGHT RIGHT
        while (i <= 3150)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 3094;//16 RIGHT RIGHT
        while (i <= 3098)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 3043;//16 RIGHT
        while (i <= 3046)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        i = 2992;//16
        while (i <= 2994)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        Pcntr.Buf_Index[2890] = 60;
        Pcntr.Buf_Index[2941] = 60;
        Pcntr.Buf_Index[2942] = 60;//17

        // Rows 45 to 63, columns 18 to 32 become 60. The first cell is 45 * 51 + 18 = 2313 and the
        // last is 63 * 51 + 32 = 3245.
        a = 45;
        for (; a <= 63; a = a + 1)
        {
            int b = 18;
            for (; b <= 32; b = b + 1)
            {
                i = a * 51 + b;
                Pcntr.Buf_Index[i] = 60;
            }
        }

        // 2622 is row 51, column 21, and steps of 50 reach 2772, row 54, column 18. With the loops
        // from 2623 and 2624, this carves a three-wide down-left band of 99.
        i = 2622;//20
        while (i <= 2772)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 50;
        }

        i = 2623;
        while (i <= 2773)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 50;
        }

        i = 2624;
        while (i <= 2774)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 50;
        }

        // Rows 23 to 53, columns 1 to 17 become 60. The first cell is 23 * 51 + 1 = 1174 and the
        // last is 53 * 51 + 17 = 2720. Later writes to this area replace the 60 in those cells.
        a = 23;
        for (; a <= 53; a = a + 1)
        {
            int b = 1;
            for (; b <= 17; b = b + 1)
            {
                i = a * 51 + b;
                Pcntr.Buf_Index[i] = 60;
            }
        }

        // 3282..3296 is row 64, columns 18 to 32, the row just below the rows 45 to 63 rectangle.
        i = 3282;
        while (i <= 3296)
        {
            Pcntr.Buf_Index[i] = 60;
            i = i + 1;
        }

        // Carves a 99 triangle at column 14 into the rows 23 to 53 block. It is four cells wide on
        // row 45 (2309 = 45 * 51 + 14), then three, two and one on rows 46, 47 and 48.
        Pcntr.Buf_Index[2309] = 99;
        Pcntr.Buf_Index[2310] = 99;
        Pcntr.Buf_Index[2311] = 99;
        Pcntr.Buf_Index[2312] = 99;
        Pcntr.Buf_Index[2360] = 99;
        Pcntr.Buf_Index[2361] = 99;
        Pcntr.Buf_Index[2362] = 99;
        Pcntr.Buf_Index[2411] = 99;
        Pcntr.Buf_Index[2412] = 99;
        Pcntr.Buf_Index[2462] = 99;

        ///////////////////////////////// trava
        i = 74;//10 CENTER
        // 74..81 and 125..132 make an 8 by 2 patch of 69 on rows 1 and 2, columns 23 to 30. No
        // sweep below tests for 69 (they look for 60, 99, 60 to 63 and 67), so 69 cells keep their
        // code unless a direct write replaces it.
        while (i <= 81)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 125;//11 CENTER
        while (i <= 132)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 599;//8 CENTER
        while (i <= 606)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 650;//7 CENTER
        while (i <= 657)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 1512;//9 CENTER
        while (i <= 1518)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 1563;//8 CENTER
        while (i <= 1569)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        i = 1614;//7 CENTER
        while (i <= 1620)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 1;
        }

        // 2843 is row 55, column 38, and 3051 is row 59, column 42. With the loops from 2844 to
        // 2846, this lays a four-wide down-right strip of 69.
        i = 2843;//4 RIGHT
        while (i <= 3051)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 52;
        }

        i = 2844;//5 RIGHT
        while (i <= 3052)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 52;
        }

        i = 2845;//6 RIGHT
        while (i <= 3053)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 52;
        }

        i = 2846;//7 RIGHT
        while (i <= 3054)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 52;
        }


        // Steps of 51 make two vertical columns of 69. Column 14 runs from 1799 (row 35) to 2156
        // (row 42), and the next loop does column 15.
        i = 1799;
        while (i <= 2156)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 51;
        }

        i = 1800;
        while (i <= 2157)
        {
            Pcntr.Buf_Index[i] = 69;
            i = i + 51;
        }

        /////////////////////////////// linza
        i = 872;
        // Code 68 forms a triangle here. It is eight cells wide on row 17 (872 = 17 * 51 + 5,
        // columns 5 to 12), then columns 6 to 10 on row 18 and columns 7 to 9 on row 19.
        while (i <= 879)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 924;
        while (i <= 928)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 976;
        while (i <= 978)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        // 1417, 1468, 1519, 1570 and 1621 all start at column 40 on rows 27 to 31. Each run covers
        // six cells, giving a 6 by 5 block of 68.
        i = 1417;
        while (i <= 1422)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 1468;
        while (i <= 1473)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 1519;
        while (i <= 1524)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 1570;
        while (i <= 1575)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        i = 1621;
        while (i <= 1626)
        {
            Pcntr.Buf_Index[i] = 68;
            i = i + 1;
        }

        ////////////////////
        i = 768;//20
        // 61 goes on row 15, columns 3 to 13, and 62 on row 16, columns 4 to 14. Codes 61 to 63
        // are skipped by the 60 reroll but are included in the 71 or 72 roll later, so each such
        // cell keeps its code with odds 69 in 100.
        while (i <= 778)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 820;
        while (i <= 830)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        // These six runs build a diamond from row 15 to row 20, two, four, six, six, four and two
        // cells wide around columns 39 to 44. It uses 61 on the top two rows, 62 in the middle and
        // 63 at the bottom.
        i = 806;//19
        while (i <= 807)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 856;
        while (i <= 859)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 906;
        while (i <= 911)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        i = 957;
        while (i <= 962)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        i = 1009;
        while (i <= 1012)
        {
            Pcntr.Buf_Index[i] = 63;
            i = i + 1;
        }

        i = 1061;
        while (i <= 1062)
        {
            Pcntr.Buf_Index[i] = 63;
            i = i + 1;
        }

        // 2124..2129 and 2175..2180 put 61 on rows 41 and 42, columns 33 to 38. The runs from
        // 2602, 2653 and 2704 then stack 61, 62 and 63 on rows 51, 52 and 53, columns 1 to 16.
        i = 2124;//LB
        while (i <= 2129)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 2175;
        while (i <= 2180)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 2602;//RB
        while (i <= 2617)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 2653;//GL
        while (i <= 2668)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        i = 2704;
        while (i <= 2719)
        {
            Pcntr.Buf_Index[i] = 63;
            i = i + 1;
        }

        ///////////////////////// LEFT
        i = 588;
        // These are hand-placed 72 cells, the same code the final roll gives to about 20 percent
        // of 60 to 63 cells. 588 is row 11, column 27, stepping 52 to 848 at row 16, column 32.
        // The 67 neighbour pass later resets any 72 beside a 67 to 60, whether it was placed here
        // or rolled.
        while (i <= 848)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 52;
        }

        i = 244;
        while (i <= 394)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 50;
        }

        i = 504;
        while (i <= 508)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 1;
        }

        i = 1056;
        while (i <= 1316)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 52;
        }

        i = 1820;
        while (i <= 2020)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 50;
        }

        // 3243..3245 is row 63, columns 30 to 32.
        i = 3243;//13 FIRST
        while (i <= 3245)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 1;
        }

        // 2298 is row 45, column 3, and 2506 is row 49, column 7, four steps of 52.
        i = 2298;//12 FIRST
        while (i <= 2506)
        {
            Pcntr.Buf_Index[i] = 72;
            i = i + 52;
        }
        /////////////////////////////////// CENTER
        Pcntr.Buf_Index[618] = 67;//9 CENTER
        Pcntr.Buf_Index[249] = 67;//9 CENTER
        Pcntr.Buf_Index[122] = 67;//10 CENTER
        Pcntr.Buf_Index[1169] = 67;//6 CENTER
        Pcntr.Buf_Index[1656] = 67;//10 LEFT-CENTER
        Pcntr.Buf_Index[2421] = 67;//11 LEFT-CENTER
        Pcntr.Buf_Index[1842] = 67;//11 LEFT-CENTER
        //////////
        Pcntr.Buf_Index[933] = 70;//18 CENTER
        Pcntr.Buf_Index[943] = 70;//18 CENTER
        Pcntr.Buf_Index[3313] = 70;//18 BACK RIGHT
        ////////////////////////////////// FREEZE
        i = 585;//5 LEFT
        // The ice shape widens going down. It covers columns 24 to 26 on rows 11 and 12 (585 = 11
        // * 51 + 24), columns 23 to 27 on rows 13 and 14, and columns 21 to 29 on rows 15 and 16.
        while (i <= 587)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 636;
        while (i <= 638)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 686;
        while (i <= 690)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 737;
        while (i <= 741)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 786;
        while (i <= 794)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 837;
        while (i <= 845)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        // Two 4 by 2 blocks of 92 sit on rows 17 and 18. 886 starts at column 19 and 895 at column
        // 28.
        i = 886;//6 LEFT
        while (i <= 889)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 937;
        while (i <= 940)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 895;//7 RIGHT
        while (i <= 898)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        i = 946;
        while (i <= 949)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 1;
        }

        // These are single 92 cells on rows 2 and 3. Skipped indices such as 138, between 137 and
        // 139, keep whatever the earlier layers left there.
        Pcntr.Buf_Index[136] = 92;
        Pcntr.Buf_Index[137] = 92;
        Pcntr.Buf_Index[139] = 92;
        Pcntr.Buf_Index[140] = 92;//1 LEFT and RIGHT
        Pcntr.Buf_Index[143] = 92;
        Pcntr.Buf_Index[148] = 92;
        Pcntr.Buf_Index[149] = 92;

        Pcntr.Buf_Index[187] = 92;
        Pcntr.Buf_Index[188] = 92;
        Pcntr.Buf_Index[190] = 92;
        Pcntr.Buf_Index[191] = 92;//2 LEFT and RIGHT
        Pcntr.Buf_Index[194] = 92;
        Pcntr.Buf_Index[196] = 92;
        Pcntr.Buf_Index[197] = 92;
        Pcntr.Buf_Index[199] = 92;
        Pcntr.Buf_Index[200] = 92;

        Pcntr.Buf_Index[245] = 92;
        Pcntr.Buf_Index[247] = 92;
        Pcntr.Buf_Index[248] = 92;//3 LEFT and RIGHT

        Pcntr.Buf_Index[291] = 92;
        Pcntr.Buf_Index[292] = 92;//4 LEFT
        Pcntr.Buf_Index[295] = 92;
        Pcntr.Buf_Index[296] = 92;
        Pcntr.Buf_Index[302] = 92;
        Pcntr.Buf_Index[303] = 92;

        Pcntr.Buf_Index[342] = 92;
        Pcntr.Buf_Index[343] = 92;//4 RIGHT
        Pcntr.Buf_Index[346] = 92;
        Pcntr.Buf_Index[347] = 92;
        Pcntr.Buf_Index[350] = 92;
        Pcntr.Buf_Index[351] = 92;
        Pcntr.Buf_Index[353] = 92;
        Pcntr.Buf_Index[354] = 92;

        Pcntr.Buf_Index[401] = 92;
        Pcntr.Buf_Index[402] = 92;//5 LEFT
        Pcntr.Buf_Index[447] = 92;
        Pcntr.Buf_Index[448] = 92;
        Pcntr.Buf_Index[498] = 92;
        Pcntr.Buf_Index[499] = 92;
        Pcntr.Buf_Index[501] = 92;
        Pcntr.Buf_Index[502] = 92;
        Pcntr.Buf_Index[552] = 92;
        Pcntr.Buf_Index[553] = 92;

        // Each loop is a vertical run. 1244 covers column 20 from row 24 to row 30, 1296 covers
        // column 21 from rows 25 to 29, and 1348 covers column 22 from rows 26 to 28, so the 92
        // shape gets shorter toward its middle. The three loops from 1249 repeat the pattern at
        // columns 25 to 27.
        i = 1244;
        while (i <= 1550)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 1296;
        while (i <= 1500)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 1348;
        while (i <= 1450)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 1249;
        while (i <= 1555)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 1301;
        while (i <= 1505)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 1353;
        while (i <= 1455)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        // 1400 (row 27, column 23) and 1405 (row 27, column 28) are the single cells that end the
        // two nested column shapes above.
        Pcntr.Buf_Index[1400] = 92;
        Pcntr.Buf_Index[1405] = 92;
        Pcntr.Buf_Index[1653] = 92;
        Pcntr.Buf_Index[1658] = 92;

        Pcntr.Buf_Index[1753] = 92;
        Pcntr.Buf_Index[1756] = 92;
        Pcntr.Buf_Index[1758] = 92;
        Pcntr.Buf_Index[1761] = 92;
        Pcntr.Buf_Index[1764] = 92;
        Pcntr.Buf_Index[1857] = 92;
        Pcntr.Buf_Index[1859] = 92;
        Pcntr.Buf_Index[1905] = 92;
        Pcntr.Buf_Index[1913] = 92;
        Pcntr.Buf_Index[1915] = 92;
        Pcntr.Buf_Index[1918] = 92;
        Pcntr.Buf_Index[1962] = 92;

        Pcntr.Buf_Index[2010] = 92;
        Pcntr.Buf_Index[2066] = 92;
        Pcntr.Buf_Index[2070] = 92;
        Pcntr.Buf_Index[2110] = 92;
        Pcntr.Buf_Index[2114] = 92;
        Pcntr.Buf_Index[2119] = 92;

        Pcntr.Buf_Index[3237] = 92;
        Pcntr.Buf_Index[3239] = 92;
        Pcntr.Buf_Index[3241] = 92;
        Pcntr.Buf_Index[3247] = 92;
        Pcntr.Buf_Index[3249] = 92;
        Pcntr.Buf_Index[3251] = 92;

        Pcntr.Buf_Index[3288] = 92;
        Pcntr.Buf_Index[3290] = 92;
        Pcntr.Buf_Index[3292] = 92;
        Pcntr.Buf_Index[3298] = 92;
        Pcntr.Buf_Index[3300] = 92;
        Pcntr.Buf_Index[3302] = 92;

        Pcntr.Buf_Index[2373] = 92;
        Pcntr.Buf_Index[2377] = 92;
        Pcntr.Buf_Index[2424] = 92;
        Pcntr.Buf_Index[2425] = 92;//6 LEFT and RIGHT
        Pcntr.Buf_Index[2428] = 92;
        Pcntr.Buf_Index[2479] = 92;
        Pcntr.Buf_Index[2527] = 92;
        Pcntr.Buf_Index[2528] = 92;
        Pcntr.Buf_Index[2578] = 92;
        Pcntr.Buf_Index[2579] = 92;
        Pcntr.Buf_Index[2632] = 92;
        Pcntr.Buf_Index[2683] = 92;

        Pcntr.Buf_Index[2352] = 92;
        Pcntr.Buf_Index[2354] = 92;//7 LEFT
        Pcntr.Buf_Index[2406] = 92;
        Pcntr.Buf_Index[2406] = 92;
        Pcntr.Buf_Index[2508] = 92;
        Pcntr.Buf_Index[2560] = 92;

        Pcntr.Buf_Index[1481] = 92;
        Pcntr.Buf_Index[1483] = 92;
        Pcntr.Buf_Index[1486] = 92;
        Pcntr.Buf_Index[1488] = 92;
        Pcntr.Buf_Index[1491] = 92;
        Pcntr.Buf_Index[1493] = 92;
        Pcntr.Buf_Index[1532] = 92;
        Pcntr.Buf_Index[1533] = 92;
        Pcntr.Buf_Index[1534] = 92;
        Pcntr.Buf_Index[1537] = 92;
        Pcntr.Buf_Index[1538] = 92;
        Pcntr.Buf_Index[1539] = 92;
        Pcntr.Buf_Index[1542] = 92;
        Pcntr.Buf_Index[1543] = 92;
        Pcntr.Buf_Index[1544] = 92;

        // 2399 is row 47, column 2, stepping 52 to 2555 at row 50, column 5. 2400 lays the same
        // diagonal one column to the right.
        i = 2399;//7 RIGHT
        while (i <= 2555)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 52;
        }

        i = 2400;//7 RIGHT RIGHT
        while (i <= 2556)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 52;
        }

        // The bound is not on the stride. From 2353 the loop visits 2405, 2457 and 2509 and then
        // stops, because 2561 is greater than 2560. The single writes to 2508 and 2560 above fill
        // the cells beside its end.
        i = 2353;//7 LEFT RIGHT
        while (i <= 2560)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 52;
        }
        ////////////////////////////////// MEN
        i = 1;//11 LEFT
        // Code 81 fills row 0, columns 1 to 15. The run from 18 to 49 below fills columns 18 to 49
        // of the same row, and 3333..3364 does the same columns on row 65, the last row.
        while (i <= 15)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 154;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 163;
        while (i <= 168)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 18;//13 LEFT
        while (i <= 49)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1087;
        while (i <= 1103)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 177;//13 RIGHT
        while (i <= 182)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 659;
        while (i <= 661)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 646;
        while (i <= 648)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 710;
        while (i <= 712)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1424;
        while (i <= 1426)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1462;
        while (i <= 1466)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1666;//11 RIGHT
        while (i <= 1677)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1140;
        while (i <= 1149)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2211;
        while (i <= 2231)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }
        /////////////
        i = 1717;
        while (i <= 1721)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1726;
        while (i <= 1732)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        // 3333 = 65 * 51 + 18. Together with 3365 at column 50, which gets 83 further down, this
        // covers the bottom row.
        i = 3333;
        while (i <= 3364)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2781;
        while (i <= 2786)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2264;
        while (i <= 2276)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2571;
        while (i <= 2574)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2755;
        while (i <= 2770)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2248;
        while (i <= 2256)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 2197;
        while (i <= 2208)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1990;
        while (i <= 2001)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1939;
        while (i <= 1950)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }

        i = 1123;
        while (i <= 1137)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }
        /////////////////////////////////// RIGHT
        i = 213;//1 RIGHT
        // Every loop in this group steps 51, so each 80 run is a vertical line. 213 = 4 * 51 + 9
        // and 468 = 9 * 51 + 9, so column 9 gets 80 from row 4 to row 9.
        while (i <= 468)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 731;//2 RIGHT
        while (i <= 833)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 68;//3 RIGHT
        while (i <= 170)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 747;//4 RIGHT
        while (i <= 1053)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 101;//5 RIGHT
        while (i <= 611)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 748;//6 LEFT
        while (i <= 1105)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 764;//7 LEFT
        while (i <= 1376)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 1474;//3 LEFT
        while (i <= 1627)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        // 1190 is row 23, column 17, and the run reaches 2159 at row 42. That is the right-hand
        // column of the rows 23 to 53 block.
        i = 1190;//1 RIGHT
        while (i <= 2159)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 1784;//2 LEFT
        while (i <= 2090)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 3026;//3 RIGHT
        while (i <= 3281)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 2328;//4 RIGHT
        while (i <= 2736)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 2308;//5 LEFT
        while (i <= 2512)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 2040;//6 LEFT
        while (i <= 2550)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 1785;//7
        while (i <= 1887)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        // 1173 = 23 * 51 covers column 0 from row 23 to row 32. The loop from 1189 does column 16
        // over the same rows.
        i = 1173;//9 LEFT
        while (i <= 1632)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 1801;
        while (i <= 2158)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }

        i = 1189;
        while (i <= 1648)
        {
            Pcntr.Buf_Index[i] = 80;
            i = i + 51;
        }
        /////////////////////////////////// UP
        i = 312;//9 UP
        // Direction codes come in pairs of touching diagonals. 83 goes on the cells from 312 (row
        // 6, column 6) down-left to 562 (row 11, column 1). 85 goes one column to the left, from
        // 311 (row 6, column 5) to 561 (row 11, column 0).
        while (i <= 562)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 311;//9 UP
        while (i <= 561)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 481;//10 UP
        while (i <= 681)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 480;//10 UP
        while (i <= 680)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 964;//7 UP
        while (i <= 1164)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 963;//7 UP
        while (i <= 1113)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 1776;//6 UP
        while (i <= 2076)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 1775;//6 UP
        while (i <= 2025)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 1985;//10 UP
        while (i <= 2585)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 1984;//10 UP
        while (i <= 2584)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2883;//15 UP
        while (i <= 3183)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2832;//14 UP
        while (i <= 3132)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2626;//17 UP
        while (i <= 2976)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2652;//17 UP
        while (i <= 2975)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2314;//12 UP
        while (i <= 2564)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2263;//12 UP
        while (i <= 2513)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        // For the step-52 pairs, 84 starts at 715 (row 14, column 1) and ends at 1027 (row 20,
        // column 7). 82 starts one column left at 714 and runs one row further, to 1078 at row 21,
        // column 7.
        i = 715;////9
        while (i <= 1027)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 714;////9
        while (i <= 1078)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 931;////8
        while (i <= 1035)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 982;////8
        while (i <= 1086)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 222;////6
        while (i <= 430)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 221;////6
        while (i <= 429)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 183;////7
        while (i <= 495)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 234;
        while (i <= 494)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 705;//11
        while (i <= 913)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 756;//11
        while (i <= 912)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 1157;//12
        while (i <= 1365)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 1156;//12
        while (i <= 1364)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 2738;//14 LEFT
        while (i <= 3154)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 2737;//14 RIGHT
        while (i <= 3153)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        /////////////////////////////
        i = 929;//9
        // 929 is row 18, column 11, and steps of 50 give 979 and 1029. The next step, 1079, is
        // past 1035, so the loop ends there. The 83 loop from 980 (row 19, column 11) follows one
        // row below it.
        while (i <= 1035)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 980;
        while (i <= 1080)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 704;//11
        while (i <= 904)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 755;
        while (i <= 905)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 1823;//6
        while (i <= 2023)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 1824;
        while (i <= 2024)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 1931;//10
        while (i <= 2181)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 1982;
        while (i <= 2232)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2140;//13
        while (i <= 2640)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2141;
        while (i <= 2641)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2780;//15
        while (i <= 3080)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2831;//15
        while (i <= 3081)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }

        i = 2570;//17
        while (i <= 2720)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        i = 2621;
        while (i <= 2771)
        {
            Pcntr.Buf_Index[i] = 83;
            i = i + 50;
        }


        i = 2625;//17
        while (i <= 2975)
        {
            Pcntr.Buf_Index[i] = 85;
            i = i + 50;
        }

        /////////////////////////////
        i = 519;////8
        // 519 is row 10, column 9, with 82 on the diagonal down-right from it. 84 takes the
        // diagonal one column to the right, from 520.
        while (i <= 883)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 520;////8
        while (i <= 832)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 227;////6
        while (i <= 695)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 228;////6
        while (i <= 696)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 955;////11
        while (i <= 1163)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 956;////11
        while (i <= 1112)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 1201;////12
        while (i <= 1409)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 1202;////12
        while (i <= 1410)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        // 2691 is row 52, column 39. The 82 diagonal reaches 3211 (row 62, column 49), and the 84
        // diagonal from 2692 stops at 3160, since 3212 is past its bound.
        i = 2691;////15
        while (i <= 3211)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 2692;////15
        while (i <= 3212)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        i = 2891;////16
        while (i <= 3203)
        {
            Pcntr.Buf_Index[i] = 82;
            i = i + 52;
        }

        i = 2840;
        while (i <= 3152)
        {
            Pcntr.Buf_Index[i] = 84;
            i = i + 52;
        }

        ///////////////////////////// FIRST
        Pcntr.Buf_Index[0] = 85;
        Pcntr.Buf_Index[51] = 80;
        Pcntr.Buf_Index[67] = 80;
        Pcntr.Buf_Index[102] = 80;
        Pcntr.Buf_Index[118] = 80;
        Pcntr.Buf_Index[16] = 84;
        Pcntr.Buf_Index[169] = 83;
        Pcntr.Buf_Index[162] = 85;
        Pcntr.Buf_Index[159] = 84;
        Pcntr.Buf_Index[153] = 82;
        Pcntr.Buf_Index[612] = 80;
        Pcntr.Buf_Index[663] = 80;
        Pcntr.Buf_Index[884] = 83;
        Pcntr.Buf_Index[1079] = 81;
        Pcntr.Buf_Index[930] = 81;
        Pcntr.Buf_Index[1104] = 83;
        // This 85 does not last. The 60 written to 116 further down replaces it before any sweep
        // runs, so cell 116 goes through the 60 reroll.
        Pcntr.Buf_Index[116] = 85;

        Pcntr.Buf_Index[546] = 83;
        Pcntr.Buf_Index[545] = 81;
        Pcntr.Buf_Index[544] = 81;
        Pcntr.Buf_Index[543] = 85;
        // Cell 594 is written again further down with 80, and that later value is the one kept.
        Pcntr.Buf_Index[594] = 82;
        Pcntr.Buf_Index[649] = 84;
        Pcntr.Buf_Index[700] = 83;
        Pcntr.Buf_Index[699] = 81;
        Pcntr.Buf_Index[698] = 81;
        Pcntr.Buf_Index[697] = 85;
        Pcntr.Buf_Index[17] = 85;
        Pcntr.Buf_Index[50] = 84;

        Pcntr.Buf_Index[662] = 83;
        Pcntr.Buf_Index[658] = 85;
        Pcntr.Buf_Index[709] = 82;
        Pcntr.Buf_Index[713] = 84;
        Pcntr.Buf_Index[1427] = 83;
        Pcntr.Buf_Index[1423] = 85;

        Pcntr.Buf_Index[1678] = 83;
        Pcntr.Buf_Index[1416] = 80;
        Pcntr.Buf_Index[1467] = 83;
        Pcntr.Buf_Index[1139] = 85;
        Pcntr.Buf_Index[1665] = 85;
        Pcntr.Buf_Index[1716] = 82;
        Pcntr.Buf_Index[2210] = 82;
        Pcntr.Buf_Index[1722] = 84;
        Pcntr.Buf_Index[1773] = 80;
        Pcntr.Buf_Index[2074] = 82;
        Pcntr.Buf_Index[2075] = 81;
        Pcntr.Buf_Index[1733] = 84;

        Pcntr.Buf_Index[1932] = 81;
        Pcntr.Buf_Index[1933] = 81;
        Pcntr.Buf_Index[1934] = 84;
        Pcntr.Buf_Index[2635] = 80;
        Pcntr.Buf_Index[2686] = 80;
        Pcntr.Buf_Index[3263] = 80;
        Pcntr.Buf_Index[3314] = 80;
        Pcntr.Buf_Index[3205] = 83;
        Pcntr.Buf_Index[3204] = 81;
        Pcntr.Buf_Index[3182] = 82;
        Pcntr.Buf_Index[3131] = 80;
        Pcntr.Buf_Index[3332] = 82;
        Pcntr.Buf_Index[2787] = 83;
        Pcntr.Buf_Index[2277] = 84;
        Pcntr.Buf_Index[2575] = 84;
        Pcntr.Buf_Index[2563] = 82;
        Pcntr.Buf_Index[2257] = 84;
        Pcntr.Buf_Index[2754] = 82;
        Pcntr.Buf_Index[2247] = 82;
        Pcntr.Buf_Index[2196] = 85;
        Pcntr.Buf_Index[2209] = 83;

        Pcntr.Buf_Index[1750] = 84;
        Pcntr.Buf_Index[1747] = 82;
        Pcntr.Buf_Index[1696] = 85;
        Pcntr.Buf_Index[1699] = 83;
        Pcntr.Buf_Index[1697] = 81;
        Pcntr.Buf_Index[1698] = 81;
        Pcntr.Buf_Index[1748] = 81;
        Pcntr.Buf_Index[1749] = 81;
        Pcntr.Buf_Index[1138] = 84;
        Pcntr.Buf_Index[1122] = 85;
        Pcntr.Buf_Index[1683] = 82;
        Pcntr.Buf_Index[1684] = 81;
        Pcntr.Buf_Index[1735] = 81;
        Pcntr.Buf_Index[1685] = 84;
        Pcntr.Buf_Index[1736] = 83;
        Pcntr.Buf_Index[1734] = 85;
        Pcntr.Buf_Index[1989] = 85;
        Pcntr.Buf_Index[1938] = 82;
        Pcntr.Buf_Index[1951] = 84;
        Pcntr.Buf_Index[2002] = 83;
        Pcntr.Buf_Index[1687] = 85;
        Pcntr.Buf_Index[1688] = 84;
        Pcntr.Buf_Index[1739] = 83;
        Pcntr.Buf_Index[1738] = 82;
        Pcntr.Buf_Index[1690] = 85;
        Pcntr.Buf_Index[1691] = 84;
        Pcntr.Buf_Index[1742] = 83;
        Pcntr.Buf_Index[1741] = 82;
        Pcntr.Buf_Index[1693] = 85;
        Pcntr.Buf_Index[1694] = 84;
        Pcntr.Buf_Index[1745] = 83;
        Pcntr.Buf_Index[1744] = 82;

        // Only the last write to a cell before the sweeps counts. Here 116 becomes 60 and 594
        // becomes 80, replacing values set a few lines above.
        Pcntr.Buf_Index[210] = 80;
        Pcntr.Buf_Index[261] = 80;
        Pcntr.Buf_Index[116] = 60;
        Pcntr.Buf_Index[363] = 60;
        Pcntr.Buf_Index[935] = 60;
        Pcntr.Buf_Index[176] = 85;
        Pcntr.Buf_Index[594] = 80;
        Pcntr.Buf_Index[645] = 82;
        Pcntr.Buf_Index[1461] = 82;
        Pcntr.Buf_Index[1150] = 84;
        // 1151..1155 is row 22, columns 29 to 33, and 2258..2261 is row 44, columns 14 to 17. Both
        // go back to 99, so the sweep turns them into 91.
        i = 1151;
        while (i <= 1155)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 1;
        }

        i = 2258;
        while (i <= 2261)
        {
            Pcntr.Buf_Index[i] = 99;
            i = i + 1;
        }
        Pcntr.Buf_Index[1725] = 85;
        Pcntr.Buf_Index[1724] = 99;
        Pcntr.Buf_Index[1723] = 99;
        Pcntr.Buf_Index[1774] = 99;
        Pcntr.Buf_Index[1679] = 99;
        Pcntr.Buf_Index[1680] = 99;
        Pcntr.Buf_Index[1681] = 99;
        // 2702 to 2902, in steps of 50, set back to 99 the cells the 85 loop from 2652 had marked.
        Pcntr.Buf_Index[2702] = 99;
        Pcntr.Buf_Index[2752] = 99;
        Pcntr.Buf_Index[2802] = 99;
        Pcntr.Buf_Index[2852] = 99;
        Pcntr.Buf_Index[2902] = 99;
        Pcntr.Buf_Index[2823] = 99;
        // 3365 is the last cell, row 65, column 50, and the highest index any loop here reaches.
        Pcntr.Buf_Index[3365] = 83;

        // 2833..2839 is row 55, columns 28 to 34.
        i = 2833;//13
        while (i <= 2839)
        {
            Pcntr.Buf_Index[i] = 81;
            i = i + 1;
        }
        /////////////////////////////
        i = 2885;//15
        // These three loops draw vertical 92 lines at columns 29, 31 and 33, from row 56 to row 61
        // (2885 = 56 * 51 + 29 and 3140 = 61 * 51 + 29). The columns in between are left alone.
        while (i <= 3140)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 2887;
        while (i <= 3142)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }

        i = 2889;
        while (i <= 3144)
        {
            Pcntr.Buf_Index[i] = 92;
            i = i + 51;
        }
        /////////////////////////////

        Pcntr.Buf_Index[2824] = 99;
        // 2832 is set to 99 here and to 85 a few lines down, so it ends as 85 and is not turned
        // into 91.
        Pcntr.Buf_Index[2832] = 99;
        Pcntr.Buf_Index[2874] = 99;
        Pcntr.Buf_Index[2652] = 80;
        Pcntr.Buf_Index[2703] = 80;
        Pcntr.Buf_Index[2601] = 80;
        Pcntr.Buf_Index[2832] = 85;

        ////////////////// GROUND
        i = 2087;
        // 2087 is row 40, column 47, and steps of 50 reach 2587 at row 50, column 37. Together
        // with the 2088 and 2089 loops, this lays three adjacent down-left lanes of 61, 62 and 63.
        while (i <= 2587)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 50;
        }

        i = 2088;
        while (i <= 2588)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 50;
        }

        i = 2089;
        while (i <= 2589)
        {
            Pcntr.Buf_Index[i] = 63;
            i = i + 50;
        }
        /////////////////////
        i = 2044;
        // 2044, 2095 and 2146 are rows 40, 41 and 42, columns 4 to 13. They get 61, 62 and 62 and
        // overwrite the 60 block there.
        while (i <= 2053)
        {
            Pcntr.Buf_Index[i] = 61;
            i = i + 1;
        }

        i = 2095;
        while (i <= 2104)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        i = 2146;
        while (i <= 2155)
        {
            Pcntr.Buf_Index[i] = 62;
            i = i + 1;
        }

        ///////////
        Pcntr.Buf_Index[534] = 70;

        // The integer Random.Range(0, 9) returns 0 to 8, excluding the upper bound. Rolls 0 to 2
        // keep 60, 3 to 5 give 64 and 6 to 8 give 65, one third each; a roll of 4, for example,
        // gives 64. This pass runs before the 71 or 72 roll, so only the 60s that stay 60 here,
        // plus the 61 to 63 cells, can become 71 or 72.
        i = 0;//0
        while (i <= 3365)
        {
            if (Pcntr.Buf_Index[i] == 60)
            {
                rand = UnityEngine.Random.Range(0, 9);

                if (rand <= 2) Pcntr.Buf_Index[i] = 60;
                else
         if (rand <= 5) Pcntr.Buf_Index[i] = 64;
                else Pcntr.Buf_Index[i] = 65;
            }

            i = i + 1;
        }

        /////////////////////////////////////
        i = 0;//0
        // Turns every 99 still present, from the base fill and the carved cells, into 91. This
        // runs after the 60 reroll, which never sees 99.
        while (i <= 3365)
        {
            if (Pcntr.Buf_Index[i] == 99)
            {
                Pcntr.Buf_Index[i] = 91;
            }

            i = i + 1;
        }

        /////////////////////////////// TRAVA
        i = 0;//0
        // Random.Range(0, 100) returns 0 to 99. Rolls 0 to 10 (11 values) give 71, rolls 11 to 30
        // (20 values) give 72, and 31 to 99 leave the cell unchanged. A hand-placed 60 therefore
        // ends as 60 with odds of about 1/3 * 0.69 = 23 percent, as 71 about 3.7 percent and as 72
        // about 6.7 percent.
        while (i <= 3365)
        {
            if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63)
            {
                rand = UnityEngine.Random.Range(0, 100);

                if (rand <= 10) Pcntr.Buf_Index[i] = 71;
                else
         if (rand > 10 && rand <= 30) Pcntr.Buf_Index[i] = 72;
            }

            i = i + 1;
        }

        ////////////////////////////////////
        i = 0;//0
        // Runs after the roll, so a randomly created 72 next to a 67 is also reset. The 60 written
        // here is never rerolled, because the reroll pass has already run, so these neighbours
        // stay plain 60. The above and below checks rely on screen_size_x * num_screens_x being
        // the 51-cell row width.
        while (i <= 3365)
        {
            if (Pcntr.Buf_Index[i] == 67)
            {
                if (Pcntr.Buf_Index[i + 1] == 72) Pcntr.Buf_Index[i + 1] = 60;
                if (Pcntr.Buf_Index[i - 1] == 72) Pcntr.Buf_Index[i - 1] = 60;
                if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
            }

            i = i + 1;
        }
        /////////////////////////////////////
        i = 0;//0
        while (i <= 3365)
        {
            if (Pcntr.Buf_Index[i] == 99)
            {
                Pcntr.Buf_Index[i] = 91;
            }

            i = i + 1;
        }


        // Rows 23 to 26, columns 1 to 15 (1174 = 23 * 51 + 1) are set to 91 after all sweeps.
        // These cells therefore keep 91 whatever they held before and are never rerolled.
        i = 1174;
        while (i <= 1188)
        {
            Pcntr.Buf_Index[i] = 91;
            i = i + 1;
        }

        i = 1225;
        while (i <= 1239)
        {
            Pcntr.Buf_Index[i] = 91;
            i = i + 1;
        }

        i = 1276;
        while (i <= 1290)
        {
            Pcntr.Buf_Index[i] = 91;
            i = i + 1;
        }

        i = 1327;
        while (i <= 1341)
        {
            Pcntr.Buf_Index[i] = 91;
            i = i + 1;
        }
        /////////////////////////////////////////// CAMERA

        i = 1;//3 RIGHT
        // camera_direction is indexed from 1. The thirteen runs here cover 1 to 12, 13 to 29 and
        // so on up to 192 to 213, with no gap or overlap, so each sub-level from 1 to 213 gets a
        // value from 1 to 4. Index 0 is not written.
        while (i <= 12)
        {
            camera_direction[i] = 3;
            i = i + 1;
        }

        i = 13;//2 RIGHT
        while (i <= 29)
        {
            camera_direction[i] = 2;
            i = i + 1;
        }

        i = 30;//1 RIGHT
        while (i <= 40)
        {
            camera_direction[i] = 1;
            i = i + 1;
        }

        i = 41;//2 RIGHT
        while (i <= 57)
        {
            camera_direction[i] = 2;
            i = i + 1;
        }

        i = 58;//3 RIGHT
        while (i <= 79)
        {
            camera_direction[i] = 3;
            i = i + 1;
        }

        i = 80;//4 RIGHT
        while (i <= 96)
        {
            camera_direction[i] = 4;
            i = i + 1;
        }

        i = 97;//3 RIGHT
        while (i <= 107)
        {
            camera_direction[i] = 3;
            i = i + 1;
        }

        i = 108;//2 RIGHT
        while (i <= 124)
        {
            camera_direction[i] = 2;
            i = i + 1;
        }

        i = 125;//3 RIGHT
        while (i <= 146)
        {
            camera_direction[i] = 3;
            i = i + 1;
        }

        i = 147;//4 RIGHT
        while (i <= 163)
        {
            camera_direction[i] = 4;
            i = i + 1;
        }

        i = 164;//1 RIGHT
        while (i <= 174)
        {
            camera_direction[i] = 1;
            i = i + 1;
        }

        i = 175;//4 RIGHT
        while (i <= 191)
        {
            camera_direction[i] = 4;
            i = i + 1;
        }

        i = 192;//1 RIGHT
        while (i <= 213)
        {
            camera_direction[i] = 1;
            i = i + 1;
        }

        // Equals the highest camera_direction index written above. Adding sub-levels needs both
        // this value and the last camera run changed.
        Pcntr.max_sub_level = 213;

        // A fixed world position for the chest object, set independently of the grid indices.
        Pcntr.sunduk.transform.position = new Vector3(0.01f, -12.27f, 170.0f);

        // These values are the same as the first and last index of the 56..66 run of 60 near the
        // top.
        Pcntr.index_trava_1 = 56;
        Pcntr.index_trava_2 = 66;

        // Matches the 3365 upper bound used by every full-grid loop in this method.
        Pcntr.max_index = 3365;

    }

}
