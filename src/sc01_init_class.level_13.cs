/*
 * Fills a flat grid of 2992 tile codes for level 13 and sets that level's values on Pcntr. The
 * grid is read as rows of 68 cells (index = row * 68 + column), so loops stepping by 1 paint
 * horizontal runs, by 68 vertical runs, by 69 diagonals going down and right, and by 67 diagonals
 * going down and left. Writes run strictly in order and later writes win, so the 99 fill, the
 * hand-placed runs, the random passes and the clean-up passes must keep their order. Camera
 * directions are then set per sub-level from 1 to 128, and the limits are stored last.
 */
using System;
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Overwrites every cell from 0 to 2991, so nothing from a previous level survives. i and rand
    /// are not declared in this method, so they belong to the class and keep their last values
    /// after it returns.
    /// </summary>
    public void sc01_init_level_13()
    {
        // num_screens_x is also a factor of the row step used in the neighbour pass near the end.
        Pcntr.num_screens_x = 4;

        Pcntr.num_screens_y = 4;

        Pcntr.num_random_colors = 5;

        // start_1 and start_2 are cells 69 and 70, which are row 1, columns 1 and 2, and are among
        // the cells set to 0 just below.
        Pcntr.start_1 = 69;

        Pcntr.start_2 = 70;

        // Every cell gets 99 first. Any cell still holding 99 after all the placements becomes 91
        // later, so 99 must not be placed as a real tile in between.
        for (i = 0; i <= 2991; i++)
        {
            Pcntr.Buf_Index[i] = 99;
        };

        // No later conditional pass matches 0, so these cells keep 0 unless a direct write lands
        // on them. 137 to 139 is row 2, columns 1 to 3, and 206 to 208 is row 3, columns 2 to 4.
        Pcntr.Buf_Index[69] = 0;
        Pcntr.Buf_Index[70] = 0;
        Pcntr.Buf_Index[137] = 0;
        Pcntr.Buf_Index[138] = 0;
        Pcntr.Buf_Index[139] = 0;
        Pcntr.Buf_Index[206] = 0;
        Pcntr.Buf_Index[207] = 0;
        Pcntr.Buf_Index[208] = 0;



        // Three parallel diagonals, each stepping one row down and one column right: 275, 344,
        // 413, 482, 551 and 620 gives six cells. The next two loops are the same run shifted one
        // column to the right.
        for (i = 275; i <= 620; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 276; i <= 621; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 277; i <= 622; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }


        // Stepping by 67 moves one row down and one column left. From 85 up to 554 that is (554 -
        // 85) / 67 = 7 steps, so 8 cells.
        for (i = 85; i <= 554; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 86; i <= 555; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 87; i <= 623; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 155; i <= 707; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 156; i <= 708; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        // From 88 to 709 is (709 - 88) / 69 = 9 steps, so 10 cells, one more than the two loops
        // before it.
        for (i = 88; i <= 709; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }


        // Row runs of 60 form a widening area. Row 11 starts at 775 (11 * 68 + 27), and each later
        // run starts one column further left until column 18 in row 21 (1446). Rows 21 to 31 all
        // start at column 18, and from row 23 (1582) they reach column 48 or 49.
        for (i = 775; i <= 778; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 842; i <= 847; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 909; i <= 916; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 976; i <= 984; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1043; i <= 1052; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1110; i <= 1120; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1177; i <= 1188; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1244; i <= 1256; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1311; i <= 1324; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1378; i <= 1392; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1446; i <= 1460; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1514; i <= 1528; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1582; i <= 1612; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1650; i <= 1681; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1718; i <= 1749; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1786; i <= 1817; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1854; i <= 1885; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1922; i <= 1953; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1990; i <= 2021; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2058; i <= 2089; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2126; i <= 2157; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        // A second group of runs on rows 12 to 22, each starting at column 35. Going up, the end
        // drops one column per row, from 47 in row 22 (1531 to 1543) to 37 in row 12 (851 to 853).
        for (i = 1531; i <= 1543; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1463; i <= 1474; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1395; i <= 1405; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1327; i <= 1336; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1259; i <= 1267; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1191; i <= 1198; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1123; i <= 1129; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 1055; i <= 1060; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 987; i <= 991; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 919; i <= 922; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 851; i <= 853; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }



        // Value 92 overwrites short stretches of the 60 areas. 1251 to 1254 is row 18, columns 27
        // to 30, and 1244 to 1250 on the same row become 68 further down.
        for (i = 1251; i <= 1254; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1519; i <= 1524; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1856; i <= 1860; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }

        for (i = 1261; i <= 1263; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1536; i <= 1538; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1744; i <= 1746; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }


        for (i = 114; i <= 735; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 115; i <= 736; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 116; i <= 737; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 113; i <= 783; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 181; i <= 784; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 182; i <= 785; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        // Fills a rectangle. The outer variable picks the 68-cell row (11 to 33) and the inner
        // picks the column (52 to 66), so the first cell is 11 * 68 + 52 = 800 and the last is 33
        // * 68 + 66 = 2310. Cells 800 and 801 are rewritten to 81 later.
        for (int x = 11; x <= 33; x++)
        {
            for (int y = 52; y <= 66; y++)
            {
                i = x * 68 + y;
                Pcntr.Buf_Index[i] = 60;
            }
        }


        // Runs in the bottom rows narrow by one column on each side, from columns 53 to 65 in row
        // 35 (2380 + 53) to 57 to 61 in row 39. Rows 39 to 42 stay five wide and are later forced
        // to 91.
        for (i = 2433; i <= 2445; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2502; i <= 2512; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2571; i <= 2579; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2640; i <= 2646; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2709; i <= 2713; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2777; i <= 2781; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2845; i <= 2849; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2913; i <= 2917; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }
        for (i = 2370; i <= 2372; i++)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        // Four cells in column 51, rows 30 to 33 (2091, 2159, 2227, 2295). The next loop does the
        // same for column 67, the last column of each row.
        for (i = 2091; i <= 2295; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 60;
        }

        for (i = 2107; i <= 2311; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 60;
        }


        // 82 and 84 are written along step-69 diagonals as pairs on neighbouring columns. Because
        // they come after the 60 runs, they replace whatever those runs left in the cells they
        // hit.
        for (i = 205; i <= 619; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }


        for (i = 204; i <= 687; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }


        for (i = 71; i <= 485; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }


        for (i = 72; i <= 417; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 223; i <= 706; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 291; i <= 705; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 89; i <= 848; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 90; i <= 780; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 251; i <= 731; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        for (i = 319; i <= 733; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 117; i <= 738; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 118; i <= 670; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }




        // The step-67 diagonals are edged the same way with 83 and 85.
        for (i = 84; i <= 486; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }


        for (i = 83; i <= 418; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 222; i <= 624; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }


        for (i = 290; i <= 692; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }


        for (i = 112; i <= 715; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }


        for (i = 111; i <= 714; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 250; i <= 786; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 318; i <= 787; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        // 774 is row 11, column 26, one cell left of the widening runs' first cell 775, and 1310
        // is row 19, column 18, left of 1311. So 83 follows the left edge of those runs, with 85
        // one column further out.
        for (i = 774; i <= 1310; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }

        for (i = 773; i <= 1309; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        // 854 is row 12, column 38, just right of 853, and 1613 is row 23, column 49, right of
        // 1612. So 82 and 84 trace the right ends of the narrowing runs.
        for (i = 854; i <= 1613; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 855; i <= 1614; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }

        // 2500 and 2501 sit left of the bottom runs' left edge, which moves right each row, so
        // step 69 follows it. 2513 and 2514 are right of 2512, so step 67 follows the right edge.
        for (i = 2501; i <= 2708; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 84;
        }
        for (i = 2500; i <= 2707; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 82;
        }

        for (i = 2513; i <= 2714; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 85;
        }

        for (i = 2514; i <= 2715; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 83;
        }





        // Single cells in the top-left corner: 0, 1 and 3 on row 0, and 68 and 136 down column 0.
        // Cell 2 is set to 81 further down.
        Pcntr.Buf_Index[0] = 85;
        Pcntr.Buf_Index[1] = 81;
        Pcntr.Buf_Index[3] = 84;
        Pcntr.Buf_Index[68] = 80;
        Pcntr.Buf_Index[136] = 80;


        for (i = 688; i <= 691; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 17; i <= 20; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 45; i <= 48; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 739; i <= 746; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 800; i <= 801; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 2024; i <= 2028; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 2034; i <= 2038; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 2365; i <= 2368; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 2374; i <= 2377; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 2981; i <= 2985; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }


        // 2194 to 2225 is row 32, columns 18 to 49, directly below row 31's run. Its ends 2193 and
        // 2226 get 82 and 83 below.
        for (i = 2194; i <= 2225; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }



        // With 1730 and 1737 above, 1934 and 1941 below, and 1798, 1866, 1805 and 1873 as sides,
        // these outline rows 25 to 28, columns 30 to 37.
        for (i = 1935; i <= 1940; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }
        for (i = 1731; i <= 1736; i++)
        {
            Pcntr.Buf_Index[i] = 81;
        }



        // Vertical 80 runs: 917 to 1461 is column 33, rows 13 to 21, and the next loop is column
        // 34 from row 11.
        for (i = 917; i <= 1461; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 782; i <= 1462; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        // 1377 to 2125 is column 17, rows 20 to 31, just left of the runs that start at column 18.
        // The next loop is column 50, just right of the column-49 run ends.
        for (i = 1377; i <= 2125; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1682; i <= 2158; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 867; i <= 1955; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1074; i <= 1686; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1077; i <= 1689; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1013; i <= 1693; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1016; i <= 1696; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 815; i <= 1971; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2097; i <= 2301; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2101; i <= 2305; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 2776; i <= 2912; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 2782; i <= 2918; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        Pcntr.Buf_Index[2193] = 82;
        Pcntr.Buf_Index[2226] = 83;

        Pcntr.Buf_Index[1730] = 85;
        Pcntr.Buf_Index[1737] = 84;

        Pcntr.Buf_Index[1941] = 83;
        Pcntr.Buf_Index[1934] = 82;

        // Column 30 in rows 26 and 27, and column 37 in the same rows, close the sides of the
        // outlined block.
        Pcntr.Buf_Index[1798] = 80;
        Pcntr.Buf_Index[1866] = 80;
        Pcntr.Buf_Index[1805] = 80;
        Pcntr.Buf_Index[1873] = 80;


        Pcntr.Buf_Index[44] = 85;
        Pcntr.Buf_Index[49] = 84;
        Pcntr.Buf_Index[747] = 84;
        Pcntr.Buf_Index[802] = 83;
        Pcntr.Buf_Index[799] = 85;

        Pcntr.Buf_Index[1006] = 85;
        Pcntr.Buf_Index[1009] = 84;
        Pcntr.Buf_Index[945] = 85;
        Pcntr.Buf_Index[948] = 84;
        Pcntr.Buf_Index[1754] = 82;
        Pcntr.Buf_Index[1757] = 83;
        Pcntr.Buf_Index[1761] = 82;
        Pcntr.Buf_Index[1764] = 83;
        Pcntr.Buf_Index[1007] = 81;
        Pcntr.Buf_Index[1008] = 81;
        Pcntr.Buf_Index[1755] = 81;
        Pcntr.Buf_Index[1756] = 81;
        Pcntr.Buf_Index[1762] = 81;
        Pcntr.Buf_Index[1763] = 81;
        Pcntr.Buf_Index[946] = 81;
        Pcntr.Buf_Index[947] = 81;
        Pcntr.Buf_Index[2023] = 82;
        Pcntr.Buf_Index[2029] = 84;
        Pcntr.Buf_Index[2369] = 83;
        Pcntr.Buf_Index[2364] = 85;
        Pcntr.Buf_Index[2432] = 80;
        Pcntr.Buf_Index[2039] = 83;
        Pcntr.Buf_Index[2033] = 85;
        Pcntr.Buf_Index[2373] = 82;
        Pcntr.Buf_Index[2378] = 84;
        Pcntr.Buf_Index[2446] = 80;

        Pcntr.Buf_Index[2980] = 82;
        Pcntr.Buf_Index[2986] = 83;
        Pcntr.Buf_Index[849] = 84;


        Pcntr.Buf_Index[1529] = 82;
        Pcntr.Buf_Index[1530] = 83;
        Pcntr.Buf_Index[21] = 84;
        Pcntr.Buf_Index[16] = 85;
        Pcntr.Buf_Index[2] = 81;
        Pcntr.Buf_Index[734] = 84;


        // 1651 to 1660 is row 24, columns 19 to 28. The next loop overwrites the 60 run at 1327 to
        // 1336 placed earlier.
        for (i = 1651; i <= 1660; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        for (i = 1327; i <= 1336; i++)
        {
            Pcntr.Buf_Index[i] = 72;
        }
        Pcntr.Buf_Index[1470] = 71;
        Pcntr.Buf_Index[1597] = 69;
        Pcntr.Buf_Index[1598] = 69;
        Pcntr.Buf_Index[1665] = 69;
        Pcntr.Buf_Index[1666] = 69;
        Pcntr.Buf_Index[2005] = 69;
        Pcntr.Buf_Index[2006] = 69;
        Pcntr.Buf_Index[2073] = 69;
        Pcntr.Buf_Index[2074] = 69;
        Pcntr.Buf_Index[2141] = 69;
        Pcntr.Buf_Index[2142] = 69;
        Pcntr.Buf_Index[86] = 70;
        Pcntr.Buf_Index[413] = 70;
        Pcntr.Buf_Index[984] = 70;
        Pcntr.Buf_Index[736] = 70;
        Pcntr.Buf_Index[1562] = 70;
        Pcntr.Buf_Index[277] = 71;


        // The 60 cells 775 to 778 are replaced by 69, so the random 60 pass below no longer
        // reaches them.
        for (i = 775; i <= 778; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 1244; i <= 1250; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 1826; i <= 1828; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 1894; i <= 1896; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 1962; i <= 1964; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 500; i <= 502; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 569; i <= 571; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 638; i <= 640; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 707; i <= 709; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 1311; i <= 1318; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 1378; i <= 1386; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        for (i = 1446; i <= 1454; i++)
        {
            Pcntr.Buf_Index[i] = 68;
        }

        // Column 31 from row 13 (915 = 13 * 68 + 31) down to row 24.
        for (i = 915; i <= 1663; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 72;
        }


        // Rows 29, 30 and 31, columns 18 to 32, get 61, 62 and 63, one value per row.
        for (i = 1990; i <= 2004; i++)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 2058; i <= 2072; i++)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 2126; i <= 2140; i++)
        {
            Pcntr.Buf_Index[i] = 63;
        }

        for (i = 2007; i <= 2012; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2075; i <= 2080; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 2143; i <= 2148; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }

        for (i = 1531; i <= 2083; i = i + 69)
        {
            Pcntr.Buf_Index[i] = 72;
        }



        // Columns 44 to 49, rows 26 to 31, get 61, 62 and 63 in column pairs (1812 = 26 * 68 +
        // 44).
        for (i = 1812; i <= 2152; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 1813; i <= 2153; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 61;
        }
        for (i = 1814; i <= 2154; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 1815; i <= 2155; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 62;
        }
        for (i = 1816; i <= 2156; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 63;
        }
        for (i = 1817; i <= 2157; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 63;
        }


        for (i = 114; i <= 650; i = i + 67)
        {
            Pcntr.Buf_Index[i] = 72;
        }

        // Columns 58, 59 and 60, rows 14 to 25, get 61, 62 and 63 in turn.
        for (i = 1010; i <= 1758; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 61;
        }

        for (i = 1011; i <= 1759; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 62;
        }

        for (i = 1012; i <= 1760; i = i + 68)
        {
            Pcntr.Buf_Index[i] = 63;
        }


        // 1046, 1057, 1608 and 2439 are the only cells set to 67 in this method. The neighbour
        // pass near the end searches for them.
        Pcntr.Buf_Index[1046] = 67;
        Pcntr.Buf_Index[1057] = 67;
        Pcntr.Buf_Index[1608] = 67;
        Pcntr.Buf_Index[2439] = 67;

        Pcntr.Buf_Index[914] = 71;
        Pcntr.Buf_Index[1593] = 71;
        Pcntr.Buf_Index[1964] = 70;
        Pcntr.Buf_Index[1878] = 71;
        Pcntr.Buf_Index[716] = 70;
        Pcntr.Buf_Index[381] = 71;
        Pcntr.Buf_Index[115] = 70;
        // 250 and 251 were given 85 and 84 earlier and are reset to 60 here. Because this happens
        // before the random 60 pass, they still get a variant. 318 and 319 lose their 83 and 82 to
        // 81.
        Pcntr.Buf_Index[250] = 60;
        Pcntr.Buf_Index[251] = 60;
        Pcntr.Buf_Index[318] = 81;
        Pcntr.Buf_Index[319] = 81;





        // Sub-levels 1 to 128 each get direction 1, 2 or 3, and index 0 is left unset. The upper
        // bound matches max_sub_level set at the end.
        for (i = 1; i <= 18; i++)
        {
            camera_direction[i] = 2;
        }
        for (i = 19; i <= 40; i++)
        {
            camera_direction[i] = 3;
        }


        for (i = 41; i <= 57; i++)
        {
            camera_direction[i] = 2;
        }


        for (i = 58; i <= 78; i++)
        {
            camera_direction[i] = 1;
        }

        for (i = 79; i <= 95; i++)
        {
            camera_direction[i] = 2;
        }

        for (i = 96; i <= 128; i++)
        {
            camera_direction[i] = 3;
        }





        // Random.Range with integer bounds excludes the maximum, so rand is 0 to 8. Values 0 to 2
        // keep 60, 3 to 5 give 64, and 6 to 8 give 65, a third each. Only cells that stay 60 take
        // part in the 60 to 63 pass below.
        for (i = 0; i <= 2991; i++)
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


        // Must run after every placement, since any cell written after it keeps whatever value it
        // is given.
        for (i = 0; i <= 2991; i++)
        {
            if (Pcntr.Buf_Index[i] == 99)
            {
                Pcntr.Buf_Index[i] = 91;
            }
        }


        // Rows 39 to 42, columns 57 to 61, held 60 variants from the earlier runs and are forced
        // to 91. Doing this before the 60 to 63 pass keeps them out of it.
        for (i = 2709; i <= 2713; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2777; i <= 2781; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2845; i <= 2849; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }
        for (i = 2913; i <= 2917; i++)
        {
            Pcntr.Buf_Index[i] = 91;
        }



        // rand is 0 to 99. Values 0 to 10 (11 in 100) give 71, values 11 to 30 (20 in 100) give
        // 72, and the remaining 69 leave the cell unchanged. 64 and 65 are outside the range, so
        // only the third of 60 cells that kept 60, plus 61 to 63, are affected.
        for (i = 0; i <= 2991; i++)
        {
            if ((Pcntr.Buf_Index[i] >= 60) && (Pcntr.Buf_Index[i] <= 63))
            {

                rand = UnityEngine.Random.Range(0, 100);

                if (rand <= 10)
                {
                    Pcntr.Buf_Index[i] = 71;
                }
                else if ((rand > 10) && (rand <= 30))
                {
                    Pcntr.Buf_Index[i] = 72;
                }



            }
        }




        // Runs after the random pass, so 72s it created next to a 67 are cleared as well as placed
        // ones. The restored 60 gets no variant, because the variant pass has already run.
        for (i = 0; i <= 2991; i++)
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
                // Checks the cells above and below, a row step of screen_size_x times
                // num_screens_x. The four 67 cells lie on rows 15 to 35, away from the first and
                // last rows and columns, so with a 68-cell row every neighbour index stays within
                // 0 to 2991.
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




        // Matches the highest camera_direction index set above.
        Pcntr.max_sub_level = 128;

        // Moves the Transform of Pcntr.sunduk to fixed world coordinates for this level.
        Pcntr.sunduk.transform.position = new Vector3(30.62f, -22.16f, 170f);

        // 275 and 277 are the first cells of the first and third diagonal runs near the top. Cell
        // 277 itself is later overwritten to 71.
        Pcntr.index_trava_1 = 275;
        Pcntr.index_trava_2 = 277;



        // 2991 is the last index every full-grid loop in this method visits.
        Pcntr.max_index = 2991;




    }





}
