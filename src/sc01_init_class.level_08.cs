/*
 * Builds one level's tile map by writing integer codes into the shared Pcntr.Buf_Index buffer of
 * 1870 cells, which the loops treat as 55 rows of 34: the column is index % 34, +34 is one row
 * down, and +35 and +33 are the down-right and down-left diagonals. Every cell is first seeded
 * with 99, then overwritten by row spans, column masks and diagonal runs, and each write replaces
 * earlier ones, so the order of the blocks decides the final map. Two random passes then vary
 * cells still holding 60 or 60-63, leftover 99 cells become 91, and a pass clears code 72 next to
 * each 67. Last, it fills camera_direction for each sub-level and sets the chest position and the
 * Pcntr limits.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// i and rand are not declared in this method; they are members of this partial class, used as
    /// the loop counter and the random roll. The blocks must keep their relative order, because
    /// later writes overwrite earlier ones and the random passes only change the codes already in
    /// place when they run.
    /// </summary>
    public void sc01_init_level_08 ()
    {

        // num_screens_x also sets the row stride used in the jellyfish neighbour check further
        // down, as screen_size_x * num_screens_x.
        Pcntr.num_screens_x = 2;
        Pcntr.num_screens_y = 5;

        Pcntr.num_random_colors = 6;

        // start_1 and start_2 are cells 35 and 36, which fall inside the block of 0 written at
        // 35..38 just below.
        Pcntr.start_1 = 35;
        Pcntr.start_2 = 36;

        //COLOR

        for (i = 0; i <= 1869; i++)
            Pcntr.Buf_Index[i] = 99;

        // Row 1, columns 1..4 (35 % 34 = 1, 38 % 34 = 4); the next two loops repeat the same
        // columns on rows 2 and 3.
        for (i = 35; i <= 38; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 69; i <= 72; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 103; i <= 106; i++)
            Pcntr.Buf_Index[i] = 0;

        // Row 2 column 5 and row 3 columns 5-6 (107 = 3*34 + 5); code 60 marks cells that the
        // first random pass will later vary.
        Pcntr.Buf_Index[73] = 60;
        Pcntr.Buf_Index[107] = 60;
        Pcntr.Buf_Index[108] = 60;

        // Each loop from here is one horizontal run of 60 within one row. For example, 652..659
        // gives 652 / 34 = row 19 and 652 % 34 = 6, so row 19, columns 6..13.
        for (i = 138; i <= 143; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 173; i <= 178; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 208; i <= 213; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 243; i <= 248; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 278; i <= 283; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 313; i <= 318; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 348; i <= 353; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 383; i <= 388; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 418; i <= 423; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 453; i <= 457; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 488; i <= 491; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 522; i <= 525; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 555; i <= 559; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 588; i <= 593; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 621; i <= 626; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 652; i <= 659; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 683; i <= 692; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 715; i <= 725; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 749; i <= 756; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 783; i <= 787; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 817; i <= 818; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 851; i <= 852; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 885; i <= 889; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 919; i <= 927; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 953; i <= 967; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 987; i <= 1001; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1028; i <= 1029; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1062; i <= 1063; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1096; i <= 1097; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1123; i <= 1137; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1157; i <= 1171; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1191; i <= 1205; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1228; i <= 1229; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1262; i <= 1263; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1293; i <= 1307; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1327; i <= 1341; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1361; i <= 1375; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1406; i <= 1407; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1440; i <= 1441; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1474; i <= 1475; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1507; i <= 1510; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1540; i <= 1545; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1573; i <= 1579; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1606; i <= 1613; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1639; i <= 1644; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1672; i <= 1678; i++)
            Pcntr.Buf_Index[i] = 60;

        // Rows 50 to 53 get wide runs (1706..1722 is row 50, columns 6..22); the brick block later
        // overwrites part of these rows with 68.
        for (i = 1706; i <= 1722; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1741; i <= 1756; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1776; i <= 1790; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1811; i <= 1824; i++)
            Pcntr.Buf_Index[i] = 60;

        //Закрашиваем Нижние стрелки  пустыми клетками Вверх, шаг 34
        for (i = 1685; i <= 1688; i++)
            Pcntr.Buf_Index[i] = 60;

        // These 4-wide spans step down one row (+34) each time, at columns 29..32 for rows 49 to
        // 53; the span just above covers row 49, columns 19..22.
        for (i = 1695; i <= 1698; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1729; i <= 1732; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1763; i <= 1766; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1797; i <= 1800; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1831; i <= 1834; i++)
            Pcntr.Buf_Index[i] = 60;

        // Rows 48, 47, 46 and 45 narrow going up: columns 20..31, 21..30, 22..29 and 23..28. The
        // first three are later rewritten with 61, 62 and 63, which leaves only row 45 as plain
        // 60.
        for (i = 1652; i <= 1663; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1619; i <= 1628; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1586; i <= 1593; i++)
            Pcntr.Buf_Index[i] = 60;

        for (i = 1553; i <= 1558; i++)
            Pcntr.Buf_Index[i] = 60;







        // Column mask: between indices 432 and 1523 (rows 12 to 44), every cell in columns 24..27
        // becomes 60, whatever it held before.
        for (i = 432; i <= 1523; i++)
        {
            if (((i % 34) == 24) || ((i % 34) == 25) || ((i % 34) == 26) || ((i % 34) == 27))
            {
                Pcntr.Buf_Index[i] = 60;
            }
        }

        // Columns 18..22 on rows 1 to 15 become 60; the row-0-to-4 spans of 91 written next
        // overwrite the first rows of this strip.
        for (i = 52; i <= 532; i++)
        {
            if (((i % 34) == 18) || ((i % 34) == 19) || ((i % 34) == 20) || ((i % 34) == 21) || ((i % 34) == 22))
            {
                Pcntr.Buf_Index[i] = 60;
            }
        }



        // These four cells (rows 12 to 15, column 23) are overwritten to 80 by the column-23/28
        // mask below, and are then reset to 60 right after that mask.
        Pcntr.Buf_Index[431] = 60;
        Pcntr.Buf_Index[465] = 60;
        Pcntr.Buf_Index[499] = 60;
        Pcntr.Buf_Index[533] = 60;

        //Закрашиваем столбцы со стрелками
        for (i = 52; i <= 66; i++)
            Pcntr.Buf_Index[i] = 91;

        for (i = 86; i <= 100; i++)
            Pcntr.Buf_Index[i] = 91;

        for (i = 120; i <= 134; i++)
            Pcntr.Buf_Index[i] = 91;

        for (i = 154; i <= 168; i++)
            Pcntr.Buf_Index[i] = 91;

        // Row 0, columns 1..4; cell 0 gets 85 later on.
        for (i = 1; i <= 4; i++)
            Pcntr.Buf_Index[i] = 81;

        // Row 0, columns 18..32; the cells on either side (17 and 33) get 85 and 84 further down.
        for (i = 18; i <= 32; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 193; i <= 202; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 397; i <= 401; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 562; i <= 566; i++)
            Pcntr.Buf_Index[i] = 81;



        for (i = 929; i <= 933; i++)
            Pcntr.Buf_Index[i] = 81;




        for (i = 1021; i <= 1026; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1031; i <= 1035; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1089; i <= 1094; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1099; i <= 1103; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1225; i <= 1226; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1259; i <= 1260; i++)
            Pcntr.Buf_Index[i] = 81;



        for (i = 1231; i <= 1239; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1265; i <= 1273; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1395; i <= 1404; i++)
            Pcntr.Buf_Index[i] = 81;



        for (i = 1646; i <= 1647; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1679; i <= 1684; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1845; i <= 1858; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1690; i <= 1693; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1865; i <= 1868; i++)
            Pcntr.Buf_Index[i] = 81;


        // Column 0 of rows 1 to 3 (34, 68, 102) gets 80.
        for (i = 34; i <= 102; i++)
        {
            if ((i % 34) == 0)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }

        // Column 0 of rows 21 to 29 (714 = 21*34, 986 = 29*34) gets 80.
        for (i = 714; i <= 986; i++)
        {
            if ((i % 34) == 0)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }


        // Column 16 of rows 12 to 17 (424 % 34 = 16, 594 % 34 = 16) gets 80.
        for (i = 424; i <= 594; i++)
        {
            if ((i % 34) == 16)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }

        // Column 17 of rows 1 to 15 gets 80, next to the 60 strip in columns 18..22.
        for (i = 51; i <= 527; i++)
        {
            if ((i % 34) == 17)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }



        // Rows 50 to 53 get 80 in columns 23, 28 and 33. This splits the wide runs of 60 there
        // into separate pockets.
        for (i = 1723; i <= 1835; i++)
        {
            if (((i % 34) == 23) || ((i % 34) == 28) || ((i % 34) == 33))
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }


        // Columns 23 and 28 of rows 12 to 44 get 80, which frames the 60 strip in columns 24..27
        // on both sides.
        for (i = 431; i <= 1524; i++)
        {
            if (((i % 34) == 28) || ((i % 34) == 23))
                Pcntr.Buf_Index[i] = 80;
        }


        // This has to come after the column-23/28 mask: 431 % 34 = 23, so that mask set these four
        // cells to 80, and this puts them back to 60.
        Pcntr.Buf_Index[431] = 60;
        Pcntr.Buf_Index[465] = 60;
        Pcntr.Buf_Index[499] = 60;
        Pcntr.Buf_Index[533] = 60;

        // Column 22 of rows 6 to 10 gets 80, overwriting the 60 from the columns 18..22 mask in
        // those rows.
        for (i = 226; i <= 362; i++)
        {
            if ((i % 34) == 22)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }

        // Column 33 of rows 1 to 4 (67, 101, 135, 169) gets 80.
        for (i = 67; i <= 169; i++)
        {
            if ((i % 34) == 33)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }

        // Cells 968 and 1002 are column 16 of rows 28 and 29, just right of the water rows that
        // end at columns 15; they are written with 80 again further down.
        Pcntr.Buf_Index[968] = 80;
        Pcntr.Buf_Index[1002] = 80;



        Pcntr.Buf_Index[1122] = 80;
        Pcntr.Buf_Index[1156] = 80;
        Pcntr.Buf_Index[1190] = 80;

        Pcntr.Buf_Index[1292] = 80;
        Pcntr.Buf_Index[1326] = 80;
        Pcntr.Buf_Index[1360] = 80;

        Pcntr.Buf_Index[1138] = 80;
        Pcntr.Buf_Index[1172] = 80;
        Pcntr.Buf_Index[1206] = 80;

        Pcntr.Buf_Index[1308] = 80;
        Pcntr.Buf_Index[1342] = 80;
        Pcntr.Buf_Index[1376] = 80;

        Pcntr.Buf_Index[1546] = 80;
        Pcntr.Buf_Index[1580] = 80;
        Pcntr.Buf_Index[1614] = 80;

        Pcntr.Buf_Index[1699] = 80;


        //Пушки жидкое стекло
        Pcntr.Buf_Index[618] = 81;
        // Single cells set to 81, in pairs on neighbouring rows, ahead of the 82-85 codes placed
        // around them below.
        Pcntr.Buf_Index[619] = 81;
        Pcntr.Buf_Index[649] = 81;
        Pcntr.Buf_Index[650] = 81;
        Pcntr.Buf_Index[681] = 81;
        Pcntr.Buf_Index[758] = 81;
        Pcntr.Buf_Index[789] = 81;
        Pcntr.Buf_Index[759] = 81;
        Pcntr.Buf_Index[790] = 81;
        Pcntr.Buf_Index[820] = 81;
        Pcntr.Buf_Index[821] = 81;
        Pcntr.Buf_Index[854] = 81;
        Pcntr.Buf_Index[855] = 81;
        Pcntr.Buf_Index[891] = 81;
        Pcntr.Buf_Index[892] = 81;
        Pcntr.Buf_Index[893] = 81;
        Pcntr.Buf_Index[1409] = 81;

        //Столбец жидкое стекло Вниз
        for (i = 136; i <= 486; i += 35)
            Pcntr.Buf_Index[i] = 82;
        // A step of 35 moves down-right by one cell. 136..486 is 11 cells from row 4, column 0 to
        // row 14, column 10, and this loop lays 84 one column to the right of each 82, so the run
        // is two cells wide.
        for (i = 137; i <= 487; i += 35)
            Pcntr.Buf_Index[i] = 84;
        //Строка жидкое стекло Влево
        for (i = 5; i <= 390; i += 35)
            Pcntr.Buf_Index[i] = 84;
        // The 84 run starts at cell 5 (row 0, column 5) and has 12 cells, 5..390. The 82 run
        // starts one row lower at 39 (row 1, column 5) and has 11.
        for (i = 39; i <= 389; i += 35)
            Pcntr.Buf_Index[i] = 82;
        //Пушки вододельные
        for (i = 521; i <= 620; i += 33)
            Pcntr.Buf_Index[i] = 83;
        // A step of 33 moves down-left: 521, 554, 587, 620 run from row 15, column 11 to row 18,
        // column 8, with 85 one column to their left, 3 cells long.
        for (i = 520; i <= 586; i += 33)
            Pcntr.Buf_Index[i] = 85;

        // Same down-left layout: 83 at 628..760 (5 cells) and 85 at 627..726 (4 cells).
        for (i = 628; i <= 760; i += 33)
            Pcntr.Buf_Index[i] = 83;
        for (i = 627; i <= 726; i += 33)
            Pcntr.Buf_Index[i] = 85;

        // Single cells close off the diagonal runs. Cell 0 is row 0, column 0, just left of the 81
        // span at columns 1..4.
        Pcntr.Buf_Index[0] = 85;
        Pcntr.Buf_Index[757] = 85;
        Pcntr.Buf_Index[788] = 85;
        Pcntr.Buf_Index[819] = 85;

        Pcntr.Buf_Index[853] = 82;
        Pcntr.Buf_Index[890] = 82;
        Pcntr.Buf_Index[928] = 82;

        Pcntr.Buf_Index[934] = 87;//Синяя вода
        Pcntr.Buf_Index[968] = 80;
        Pcntr.Buf_Index[1002] = 80;
        Pcntr.Buf_Index[1036] = 83;

        Pcntr.Buf_Index[617] = 85;
        Pcntr.Buf_Index[651] = 83;
        Pcntr.Buf_Index[648] = 85;
        Pcntr.Buf_Index[682] = 83;
        Pcntr.Buf_Index[680] = 85;

        Pcntr.Buf_Index[1020] = 82;
        Pcntr.Buf_Index[1027] = 84;

        Pcntr.Buf_Index[1061] = 80;
        Pcntr.Buf_Index[1095] = 83;

        Pcntr.Buf_Index[1088] = 85;

        Pcntr.Buf_Index[1224] = 82;
        Pcntr.Buf_Index[1227] = 84;

        Pcntr.Buf_Index[1261] = 83;

        Pcntr.Buf_Index[1258] = 85;

        Pcntr.Buf_Index[1394] = 82;
        Pcntr.Buf_Index[1405] = 84;
        Pcntr.Buf_Index[1439] = 80;

        Pcntr.Buf_Index[1030] = 85;
        Pcntr.Buf_Index[1064] = 80;

        Pcntr.Buf_Index[1098] = 82;
        Pcntr.Buf_Index[1104] = 84;

        Pcntr.Buf_Index[1240] = 83;
        Pcntr.Buf_Index[1230] = 85;

        Pcntr.Buf_Index[1264] = 82;
        Pcntr.Buf_Index[1274] = 84;

        Pcntr.Buf_Index[1410] = 83;
        Pcntr.Buf_Index[1408] = 85;
        Pcntr.Buf_Index[1442] = 80;

        Pcntr.Buf_Index[1648] = 83;
        Pcntr.Buf_Index[1645] = 85;
        Pcntr.Buf_Index[1679] = 82;







        Pcntr.Buf_Index[822] = 83;
        Pcntr.Buf_Index[791] = 83;

        Pcntr.Buf_Index[856] = 84;
        Pcntr.Buf_Index[894] = 84;

        Pcntr.Buf_Index[934] = 84;

        //Столбец жидкое стекло Вниз
        for (i = 1476; i <= 1511; i += 35)
            Pcntr.Buf_Index[i] = 82;
        // Only two steps fit: 82 at 1476 and 1511, 84 at 1477 and 1512.
        for (i = 1477; i <= 1512; i += 35)
            Pcntr.Buf_Index[i] = 84;



        //Строка жидкое стекло вверх
        for (i = 1473; i <= 1638; i += 33)
            Pcntr.Buf_Index[i] = 83;
        // Down-left pair on rows 43 to 48: 83 at 1473..1638 and 85 one cell to the left at
        // 1472..1637.
        for (i = 1472; i <= 1637; i += 33)
            Pcntr.Buf_Index[i] = 85;

        Pcntr.Buf_Index[1671] = 80;
        Pcntr.Buf_Index[1705] = 80;



        //Столбец жидкое стекло Вниз
        for (i = 1739; i <= 1844; i += 35)
            Pcntr.Buf_Index[i] = 82;
        // The 82 run has four cells (1739, 1774, 1809, 1844) and the 84 run three (1740, 1775,
        // 1810); 1844 lands in the row-54 span of 81.
        for (i = 1740; i <= 1810; i += 35)
            Pcntr.Buf_Index[i] = 84;

        //Строка жидкое стекло Влево
        for (i = 1519; i <= 1684; i += 33)
            Pcntr.Buf_Index[i] = 83;
        // The 83 run ends at 1684, which replaces the 81 written to 1679..1684 earlier.
        for (i = 1518; i <= 1650; i += 33)
            Pcntr.Buf_Index[i] = 85;



        //Столбец жидкое стекло Вниз
        for (i = 1524; i <= 1664; i += 35)
            Pcntr.Buf_Index[i] = 82;
        // 82 at 1524..1664 and 84 at 1525..1665, five cells each, running down-right from row 44,
        // column 28.
        for (i = 1525; i <= 1665; i += 35)
            Pcntr.Buf_Index[i] = 84;

        Pcntr.Buf_Index[1859] = 83;

        Pcntr.Buf_Index[1689] = 85;



        Pcntr.Buf_Index[1694] = 84;

        Pcntr.Buf_Index[1864] = 82;
        Pcntr.Buf_Index[1869] = 83;

        Pcntr.Buf_Index[567] = 84;
        Pcntr.Buf_Index[561] = 82;



        Pcntr.Buf_Index[17] = 85;
        Pcntr.Buf_Index[33] = 84;

        Pcntr.Buf_Index[203] = 83;
        Pcntr.Buf_Index[192] = 85;



        Pcntr.Buf_Index[396] = 82;
        Pcntr.Buf_Index[402] = 84;
        for (i = 198; i <= 201; i++)
            Pcntr.Buf_Index[i] = 81;

        Pcntr.Buf_Index[250] = 84;//таблетка блин

        Pcntr.Buf_Index[351] = 60;
        Pcntr.Buf_Index[352] = 60;
        Pcntr.Buf_Index[353] = 60;



        Pcntr.Buf_Index[34] = 80;


        //Трава
        for (i = 140; i <= 350; i += 35)
            Pcntr.Buf_Index[i] = 72;
        //2-я зона жжидкого стекла.
        for (i = 418; i <= 423; i++)
            Pcntr.Buf_Index[i] = 69;

        // These spans repeat the 60 runs of rows 12 to 17 as 69. The random passes only change 60
        // or 60-63, so 69 cells keep their code.
        for (i = 453; i <= 457; i++)
            Pcntr.Buf_Index[i] = 69;

        for (i = 488; i <= 491; i++)
            Pcntr.Buf_Index[i] = 69;

        for (i = 522; i <= 525; i++)
            Pcntr.Buf_Index[i] = 69;

        for (i = 555; i <= 559; i++)
            Pcntr.Buf_Index[i] = 69;

        for (i = 588; i <= 593; i++)
            Pcntr.Buf_Index[i] = 69;


        //3-я зона воды
        for (i = 919; i <= 927; i++)
            Pcntr.Buf_Index[i] = 61;

        // Rows 27, 28 and 29 get 61, 62 and 63. These skip the 60-only random pass but are still
        // hit by the later pass over 60-63.
        for (i = 953; i <= 967; i++)
            Pcntr.Buf_Index[i] = 62;

        for (i = 987; i <= 1001; i++)
            Pcntr.Buf_Index[i] = 63;


        //3-я зона Травы
        for (i = 1157; i <= 1171; i++)
            Pcntr.Buf_Index[i] = 72;

        //4-я зона воды
        for (i = 1293; i <= 1307; i++)
            Pcntr.Buf_Index[i] = 61;

        // Same three-row pattern of 61/62/63 on rows 38 to 40, columns 1..15.
        for (i = 1327; i <= 1341; i++)
            Pcntr.Buf_Index[i] = 62;

        for (i = 1361; i <= 1375; i++)
            Pcntr.Buf_Index[i] = 63;


        //Медузы
        Pcntr.Buf_Index[721] = 67;
        // Each 67 is later used as a centre for clearing 72 from its four neighbours. All four sit
        // far enough from the buffer edges that ±1 and ±34 stay in range.
        Pcntr.Buf_Index[461] = 67;
        Pcntr.Buf_Index[1543] = 67;
        Pcntr.Buf_Index[1765] = 67;

        //Рыба
        Pcntr.Buf_Index[852] = 70;

        //Кирпич
        for (i = 1709; i <= 1716; i++)
            Pcntr.Buf_Index[i] = 68;

        // Rows 50 to 53, columns 9..16, become 68 over the earlier wide 60 runs.
        for (i = 1743; i <= 1750; i++)
            Pcntr.Buf_Index[i] = 68;

        for (i = 1777; i <= 1784; i++)
            Pcntr.Buf_Index[i] = 68;

        for (i = 1811; i <= 1818; i++)
            Pcntr.Buf_Index[i] = 68;

        //Закрашиваем Верхние стрелки  Блоками воды Вниз, шаг 34
        for (i = 1652; i <= 1663; i++)
            Pcntr.Buf_Index[i] = 61;

        // Rows 48 to 46 of the narrowing funnel become 62 and 63. Row 48 became 61 just above, and
        // row 45 stays 60.
        for (i = 1619; i <= 1628; i++)
            Pcntr.Buf_Index[i] = 62;

        for (i = 1586; i <= 1593; i++)
            Pcntr.Buf_Index[i] = 63;



        // Column 26 of rows 19 to 40 becomes 72, inside the columns 24..27 strip.
        for (i = 672; i <= 1386; i += 34)
            Pcntr.Buf_Index[i] = 72;

        // These 69 spans sit in rows 1 to 4, which are rewritten to 91 after the random passes, so
        // they do not survive to the end.
        for (i = 56; i <= 62; i++)
            Pcntr.Buf_Index[i] = 69;
        for (i = 90; i <= 96; i++)
            Pcntr.Buf_Index[i] = 69;
        for (i = 124; i <= 130; i++)
            Pcntr.Buf_Index[i] = 69;
        for (i = 158; i <= 164; i++)
            Pcntr.Buf_Index[i] = 69;

        //Распределяем пустые случайным образом
        for (i = 0; i <= 1869; i++)
        {
            // Only cells still equal to 60 are rolled; 61-63, 69 and the other codes pass through
            // unchanged.
            if (Pcntr.Buf_Index[i] == 60)
            {
                // Random.Range with ints excludes the top value, so rand is 0..8: 0-2 keeps 60,
                // 3-5 gives 64, 6-8 gives 65, one third each.
                rand = Random.Range(0, 9);
                if (rand <= 2)
                    Pcntr.Buf_Index[i] = 60;
                else if (rand <= 5)
                    Pcntr.Buf_Index[i] = 64;
                else if (rand <= 8)
                    Pcntr.Buf_Index[i] = 65;
            }

        }

        //Пустые
        for (i = 0; i <= 1869; i++)
            if (Pcntr.Buf_Index[i] == 99)
                Pcntr.Buf_Index[i] = 91;

        // These are written after the 60-only pass, so these fixed cells are not rerolled. 71 and
        // 70 are also outside 60-63, so the following pass leaves them too.
        Pcntr.Buf_Index[108] = 71;
        Pcntr.Buf_Index[1135] = 71;
        Pcntr.Buf_Index[1421] = 71;
        Pcntr.Buf_Index[1214] = 71;
        Pcntr.Buf_Index[874] = 71;
        Pcntr.Buf_Index[1639] = 70;

        //Закрашиваем столбцы со стрелками
        for (i = 52; i <= 66; i++)
            Pcntr.Buf_Index[i] = 91;

        // Together with the span just above, this rewrites rows 1 to 4, columns 18..32, to 91
        // after the random and 99-to-91 passes, so these cells end as 91 whatever they held.
        for (i = 86; i <= 100; i++)
            Pcntr.Buf_Index[i] = 91;

        for (i = 120; i <= 134; i++)
            Pcntr.Buf_Index[i] = 91;

        for (i = 154; i <= 168; i++)
            Pcntr.Buf_Index[i] = 91;


        //Песок в Оранжевых
        for (i = 0; i <= 1869; i++)
            if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63)
            {
                // rand is 0..99, so 0-10 (11 values) gives 71 and 11-30 (20 values) gives 72. The
                // other 69 values keep the cell as it was; this includes the 60s kept by the
                // previous pass and the 61-63 water rows.
                rand = Random.Range(0, 100);
                // For example, rand = 10 gives 71 and rand = 11 gives 72.
                if (rand <= 10)
                {
                    Pcntr.Buf_Index[i] = 71;
                }
                else if ((rand > 10) && (rand <= 30))
                {
                    Pcntr.Buf_Index[i] = 72;
                }
            }

        //Удаляем случайно возле медуз один элемент
        for (i = 0; i <= 1869; i++)
            if (Pcntr.Buf_Index[i] == 67)
            {
                // This runs after the random passes, so it also catches 72 that they created
                // beside a 67. Cleared cells become 60 and are not rerolled.
                if (Pcntr.Buf_Index[i + 1] == 72)
                {
                    Pcntr.Buf_Index[i + 1] = 60;
                }
                if (Pcntr.Buf_Index[i - 1] == 72)
                {
                    Pcntr.Buf_Index[i - 1] = 60;
                }
                // The vertical neighbour uses screen_size_x * num_screens_x as the row stride,
                // while the rest of the method uses a fixed 34.
                if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
                {
                    Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                }
                if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
                {
                    Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
                }
            }



        //Камера  - 1 горизонтальный


        for (i = 1; i <= 45; i++)
            camera_direction[i] = 3;

        // Sub-levels 1-45 get 3, 46-62 get 2 and 63-106 get 1; index 0 is not written here.
        for (i = 46; i <= 62; i++)
            camera_direction[i] = 2;

        for (i = 63; i <= 106; i++)
            camera_direction[i] = 1;



        // Matches the last camera_direction index written above.
        Pcntr.max_sub_level = 106;

        //Начальное положение сундука
        Pcntr.sunduk.transform.position = new Vector3(13.28f, 0.97f, 170f);

        // index_trava_2 is cell 140, where the diagonal run of 72 (140..350, step 35) starts.
        Pcntr.index_trava_1 = 138;
        Pcntr.index_trava_2 = 140;

        // The last valid buffer index, matching the 0..1869 bounds that every full-buffer loop
        // here uses.
        Pcntr.max_index = 1869;
    }
}
