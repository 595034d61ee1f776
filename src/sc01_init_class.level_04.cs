/*
 * Fills Pcntr.Buf_Index as a grid of 44 rows by 51 columns (cell = row * 51 + column, indices 0 to
 * 2243), then sets the camera path and the level limits. The order of the passes matters. Walls
 * and grass are first marked with 80, then every 80 is renamed 99 so that 80 can be reused as a
 * flower value, and the 99 markers become 91 only near the end. Flower, boulder and bed values are
 * laid by loops whose step gives the shape: 1 for a run along a row, 51 for a column, 52 and 50
 * for one-column diagonals, and 53 and 49 for diagonals that move two columns per row. Random
 * ground variants and berries are then rolled on cells that still hold ground values, and a last
 * pass removes 72 from the four neighbours of each 67 leaf.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Buf_Index needs at least 2244 entries and camera_direction at least 149. i and rand are
    /// class members rather than locals, so other members can still see their final values after
    /// this method returns.
    /// </summary>
    public void sc01_init_level_04() //заполняем массивы данных по уровню
    {
        // num_screens_x also enters the row stride screen_size_x * num_screens_x used by the leaf
        // pass at the end. Changing it changes which neighbours that pass checks.
        Pcntr.num_screens_x = 3; //задаем кол-во экранов на уровне
        Pcntr.num_screens_y = 4; //задаем 2е измерение массива уровня
        Pcntr.num_random_colors = 6; //кол-во возможныхцветков для уровня


        // Cells 52 and 53 are row 1, columns 1 and 2 (52 = 51 + 1), inside the 0-valued patch set
        // just below.
        Pcntr.start_1 = 52; //стартовая клетка 1
        Pcntr.start_2 = 53; //стартовая клетка 2




        // Covers row 1, column 1 (52) through row 42, column 49 (2191 = 42*51 + 49). The edge
        // cells in this range are overwritten by the border pass that follows.
        for (i = 52; i <= 2191; i++)
            Pcntr.Buf_Index[i] = 60; // устанавливаем всем клеткам пока что тип 60(земля)


        //разная стартовая поляна
        for (i = 52; i <= 56; i++)
            Pcntr.Buf_Index[i] = 0;

        // Together with 52..56 above, these runs give rows 1 to 3, columns 1 to 5 the value 0.
        // None of the later passes that match on a value look for 0.
        for (i = 104; i <= 108; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 156; i <= 160; i++)
            Pcntr.Buf_Index[i] = 0;





        //трава
        for (i = 0; i <= 50; i++)
            Pcntr.Buf_Index[i] = 80;
        // Row 43, the last row (43*51 = 2193 to 2243). With the row 0 run just above and the
        // column pass below, this closes a frame of 80 around the map.
        for (i = 2193; i <= 2243; i++)
            Pcntr.Buf_Index[i] = 80;



        // Columns 0 and 50 of rows 1 to 42. i % 51 == 0 hits 51, 102, and so on, and i % 51 == 50
        // hits 101, 152, and so on. The range stops at 2192 because row 43 was already set.
        for (i = 51; i <= 2192; i++)
        {
            if (i % 51 == 0 || i % 51 == 50)
                Pcntr.Buf_Index[i] = 80;
        }

        // Until the 80-to-99 conversion, 80 only marks wall or grass. Each run is a stretch inside
        // one row; for example, 57..67 is row 1, columns 6 to 16.
        for (i = 57; i <= 67; i++)
            Pcntr.Buf_Index[i] = 80;
        for (i = 109; i <= 118; i++)
            Pcntr.Buf_Index[i] = 80;


        for (i = 161; i <= 169; i++)
            Pcntr.Buf_Index[i] = 80;


        for (i = 213; i <= 225; i++)
            Pcntr.Buf_Index[i] = 80;

        Pcntr.Buf_Index[103] = 80;
        Pcntr.Buf_Index[154] = 80;
        Pcntr.Buf_Index[155] = 80;
        Pcntr.Buf_Index[270] = 80;
        Pcntr.Buf_Index[271] = 80;

        Pcntr.Buf_Index[321] = 80;
        Pcntr.Buf_Index[322] = 80;

        Pcntr.Buf_Index[372] = 80;
        Pcntr.Buf_Index[373] = 80;
        Pcntr.Buf_Index[423] = 80;
        Pcntr.Buf_Index[424] = 80;


        // This run and the next five start at column 1 of rows 4 to 9 and grow from 3 to 10 cells,
        // forming a stepped block against the left border.
        for (i = 205; i <= 207; i++)
        { 
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 256; i <= 259; i++)
            Pcntr.Buf_Index[i] = 80;

        for (i = 307; i <= 311; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 358; i <= 364; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 409; i <= 416; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 460; i <= 469; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        // Rows 9 to 13 all start at column 14 (473 = 9*51 + 14) and widen from 4 cells to 12,
        // ending at column 25 in row 13.
        for (i = 473; i <= 476; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 524; i <= 529; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 575; i <= 582; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 626; i <= 635; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 677; i <= 688; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }




        for (i = 718; i <= 730; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // Rows 15 to 18 (769 = 15*51 + 4, 934 = 18*51 + 16), columns 4, 8, 12 and 16 only, giving
        // four vertical strips of 4 cells. Boulders 92 later cover the strips in columns 4, 8 and
        // 12.
        for (i = 769; i <= 934; i++)
        {
            if (i % 51 == 4 || i % 51 == 8 || i % 51 == 12 || i % 51 == 16)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }




        // Column 16 onward in rows 19 to 21 (985 = 19*51 + 16); the three runs widen from 2 to 6
        // cells.
        for (i = 985; i <= 986; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1036; i <= 1039; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1087; i <= 1092; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1123; i <= 1124; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1136; i <= 1145; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }




        for (i = 1174; i <= 1176; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1186; i <= 1198; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        for (i = 1225; i <= 1228; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1236; i <= 1240; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        for (i = 1276; i <= 1280; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1286; i <= 1291; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }




        for (i = 1327; i <= 1331; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1337; i <= 1342; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1378; i <= 1382; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1388; i <= 1393; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // Rows 28 to 30 (1432 = 28*51 + 4, 1542 = 30*51 + 12), columns 4 to 6 and 10 to 12: two 3
        // x 3 blocks.
        for (i = 1432; i <= 1542; i++)
        {
            if (i % 51 == 4 || i % 51 == 5 || i % 51 == 6 || i % 51 == 10 || i % 51 == 11 || i % 51 == 12)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }


        // One long run across row 33, from column 1 (1684 = 33*51 + 1) to column 38.
        for (i = 1684; i <= 1721; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1735; i <= 1743; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1789; i <= 1794; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1841; i <= 1845; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1893; i <= 1896; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }




        for (i = 1945; i <= 1947; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1746; i <= 1747; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1797; i <= 1798; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2043; i <= 2044; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 2094; i <= 2095; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 2098; i <= 2100; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2143; i <= 2151; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1036; i <= 1039; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // Columns 12 and 13 from row 38 (1950 = 38*51 + 12) to row 42 (2155 = 42*51 + 13).
        for (i = 1950; i <= 2155; i++)
        {
            if (i % 51 == 12 || i % 51 == 13)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }





        // Columns 16 and 17 from row 34 (1750 = 34*51 + 16) to row 42 (2159 = 42*51 + 17).
        for (i = 1750; i <= 2159; i++)
        {
            if (i % 51 == 16 || i % 51 == 17)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }



        // Reopens a 2 x 2 gap in that strip: 1954 and 1955 are row 38, columns 16 and 17, and 2005
        // and 2006 are the same columns in row 39. As 60, these cells also take part in the random
        // ground pass.
        Pcntr.Buf_Index[1954] = 60;
        Pcntr.Buf_Index[1955] = 60;
        Pcntr.Buf_Index[2005] = 60;
        Pcntr.Buf_Index[2006] = 60;









        // Rows 1 to 5 (75 = 51 + 24, 295 = 5*51 + 40), columns 24, 30, 36 and 40, giving four
        // vertical strips of 5 cells. The next two filters use the same modulo test with other
        // rows and columns.
        for (i = 75; i <= 295; i++)
        {
            if (i % 51 == 24 || i % 51 == 30 || i % 51 == 36 || i % 51 == 40)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }





        // Rows 3 to 7 (180 = 3*51 + 27, 390 = 7*51 + 33), columns 27 and 33.
        for (i = 180; i <= 390; i++)
        {
            if (i % 51 == 27 || i % 51 == 33)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }





        // Rows 4 to 8 (242 = 4*51 + 38, 450 = 8*51 + 42), columns 38 and 42.
        for (i = 242; i <= 450; i++)
        {
            if (i % 51 == 38 || i % 51 == 42)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }






        // Row 8, columns 24 to 33 (432 = 8*51 + 24).
        for (i = 432; i <= 441; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        for (i = 492; i <= 501; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 543; i <= 552; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // 594, 645 and 696 are column 33 of rows 11 to 13. Each is 51 above the one before, so
        // they stack one row apart.
        Pcntr.Buf_Index[594] = 80;
        Pcntr.Buf_Index[645] = 80;
        Pcntr.Buf_Index[696] = 80;
        Pcntr.Buf_Index[746] = 80;
        Pcntr.Buf_Index[747] = 80;



        for (i = 795; i <= 798; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 844; i <= 849; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 893; i <= 900; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 942; i <= 951; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        Pcntr.Buf_Index[1002] = 80;
        Pcntr.Buf_Index[1053] = 80;
        Pcntr.Buf_Index[1104] = 80;
        Pcntr.Buf_Index[1208] = 80;
        Pcntr.Buf_Index[1311] = 80;
        Pcntr.Buf_Index[1312] = 80;
        Pcntr.Buf_Index[1363] = 80;
        Pcntr.Buf_Index[1364] = 80;
        Pcntr.Buf_Index[1414] = 80;
        Pcntr.Buf_Index[1415] = 80;



        for (i = 1154; i <= 1157; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1204; i <= 1206; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1254; i <= 1257; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1259; i <= 1261; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1304; i <= 1308; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1353; i <= 1359; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1402; i <= 1410; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1451; i <= 1461; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1500; i <= 1512; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1551; i <= 1563; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1602; i <= 1614; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1653; i <= 1671; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // Rows 7 to 12 (402 = 7*51 + 45, 659 = 12*51 + 47), columns 45 to 47: a block 3 cells wide
        // and 6 tall.
        for (i = 402; i <= 659; i++)
        {
            if (i % 51 == 45 || i % 51 == 46 || i % 51 == 47)
            {
                Pcntr.Buf_Index[i] = 80;
            }
        }

        // Short columns written cell by cell, each value 51 above the one before. 750..903 is
        // column 36 of rows 14 to 17, and the groups below follow columns 39, 42 and 45.
        Pcntr.Buf_Index[750] = 80;
        Pcntr.Buf_Index[801] = 80;
        Pcntr.Buf_Index[852] = 80;
        Pcntr.Buf_Index[903] = 80;

        Pcntr.Buf_Index[804] = 80;
        Pcntr.Buf_Index[855] = 80;
        Pcntr.Buf_Index[906] = 80;
        Pcntr.Buf_Index[957] = 80;
        Pcntr.Buf_Index[1008] = 80;


        Pcntr.Buf_Index[705] = 80;
        Pcntr.Buf_Index[756] = 80;
        Pcntr.Buf_Index[807] = 80;
        Pcntr.Buf_Index[858] = 80;


        Pcntr.Buf_Index[912] = 80;
        Pcntr.Buf_Index[963] = 80;
        Pcntr.Buf_Index[1014] = 80;
        Pcntr.Buf_Index[1065] = 80;

        Pcntr.Buf_Index[864] = 80;
        Pcntr.Buf_Index[865] = 80;

        Pcntr.Buf_Index[1163] = 80;
        Pcntr.Buf_Index[1164] = 80;

        Pcntr.Buf_Index[1214] = 80;
        Pcntr.Buf_Index[1215] = 80;

        Pcntr.Buf_Index[1265] = 80;
        Pcntr.Buf_Index[1266] = 80;

        Pcntr.Buf_Index[1170] = 80;
        Pcntr.Buf_Index[1171] = 80;

        Pcntr.Buf_Index[1221] = 80;
        Pcntr.Buf_Index[1222] = 80;

        for (i = 1270; i <= 1273; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1321; i <= 1324; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1372; i <= 1375; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        // Rows 34 to 37 from column 20 shrink from 5 cells to 2. The three runs after the gap grow
        // back from 2 to 5 in rows 40 to 42.
        for (i = 1754; i <= 1758; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1805; i <= 1808; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1856; i <= 1858; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1907; i <= 1908; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        for (i = 2060; i <= 2061; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2111; i <= 2113; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2162; i <= 2166; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }




        for (i = 1762; i <= 1771; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1814; i <= 1821; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 1866; i <= 1871; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1919; i <= 1920; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }





        // From row 32 (1676 = 32*51 + 44) to row 42, every run ends at column 49 and starts
        // further left. The last is 2170..2191, columns 28 to 49, which gives a slope along the
        // right border.
        for (i = 1676; i <= 1681; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }

        for (i = 1726; i <= 1732; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }
        for (i = 1776; i <= 1783; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1826; i <= 1834; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1877; i <= 1885; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1927; i <= 1936; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 1977; i <= 1987; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2027; i <= 2038; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 2072; i <= 2089; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }


        for (i = 2121; i <= 2140; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }



        for (i = 2170; i <= 2191; i++)
        {
            Pcntr.Buf_Index[i] = 80;
        }






        // Renames every 80 placed so far to 99. From here on, 80 is written as a flower value, so
        // walls and grass need a value of their own. The 99 cells are skipped by the random ground
        // and berry passes and become 91 near the end. Any 80 written above that is not
        // overwritten later ends as 91, and any 80 written below stays 80.
        for (i = 0; i <= 2243; i++)
        {
            if (Pcntr.Buf_Index[i] == 80)
                Pcntr.Buf_Index[i] = 99;
        }





        // камни в пещере

        Pcntr.Buf_Index[1483] = 60;

        // With 1483 above, these are row 29, columns 4 to 6 and 10 to 12: the middle row of the
        // two 3 x 3 blocks.
        Pcntr.Buf_Index[1484] = 60;

        Pcntr.Buf_Index[1485] = 60;

        Pcntr.Buf_Index[1489] = 60;

        Pcntr.Buf_Index[1490] = 60;

        Pcntr.Buf_Index[1491] = 60;




        // камни вокруг большого чудовища

        Pcntr.Buf_Index[1254] = 60;
        // 1154 is row 22, column 32; 1204 and 1205 are row 23, columns 31 and 32; 1254 is row 24,
        // column 30. As 60, they are eligible for the random ground and berry passes.
        Pcntr.Buf_Index[1204] = 60;
        Pcntr.Buf_Index[1205] = 60;
        Pcntr.Buf_Index[1154] = 60;

        //поляна вокруг старта
        for (i = 1; i <= 5; i++)
            Pcntr.Buf_Index[i] = 81;

        // Each 81 from here replaces a 99 marker or ground. The run 1..5 above is row 0, columns 1
        // to 5, so that part of the top border does not end as 91. 214..218 is row 4, columns 10
        // to 14.
        for (i = 214; i <= 218; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 511; i <= 519; i++)
            Pcntr.Buf_Index[i] = 81;


        // Row 32, columns 1 to 16 (1632 = 32*51).
        for (i = 1633; i <= 1648; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1378; i <= 1380; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1390; i <= 1393; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1242; i <= 1248; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 994; i <= 1001; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 732; i <= 738; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 494; i <= 501; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 545; i <= 552; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1373; i <= 1375; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1616; i <= 1619; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 1677; i <= 1681; i++)
            Pcntr.Buf_Index[i] = 81;

        for (i = 2073; i <= 2077; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1708; i <= 1710; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 2218; i <= 2220; i++)
            Pcntr.Buf_Index[i] = 81;



        for (i = 1693; i <= 1702; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 2203; i <= 2212; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 1735; i <= 1737; i++)
            Pcntr.Buf_Index[i] = 81;


        for (i = 2143; i <= 2148; i++)
            Pcntr.Buf_Index[i] = 81;




        // дупло
        Pcntr.Buf_Index[2043] = 60;
        // With 2043 above: rows 40 and 41, columns 3 and 4 (2040 = 40*51).
        Pcntr.Buf_Index[2044] = 60;
        Pcntr.Buf_Index[2094] = 60;
        Pcntr.Buf_Index[2095] = 60;


        // цветки типа 80
        Pcntr.Buf_Index[364] = 60;
        // 364 and 416 are the last cells of the row 7 and row 8 runs of the stepped left block.
        // Setting them to 60 trims one cell off each run.
        Pcntr.Buf_Index[416] = 60;





        // A step of 51 keeps the column and moves down one row. So 270..423 is column 15 of rows 5
        // to 8 (270 = 5*51 + 15), and these 80 flowers replace the 99 markers in their path.
        for (i = 270; i <= 423; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        // 561 = 11*51, so this is column 0, the left border, from row 11 to row 20.
        for (i = 561; i <= 1020; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }

        for (i = 781; i <= 1036; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        for (i = 1428; i <= 1581; i += 51)
        {
            Pcntr.Buf_Index[i] = 80;

        }


        for (i = 1053; i <= 1206; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        for (i = 782; i <= 986; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }



        for (i = 237; i <= 696; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }



        // Column 17 from row 1 (68 = 51 + 17) to row 9 (476 = 9*51 + 17).
        for (i = 68; i <= 476; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }



        for (i = 238; i <= 442; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        for (i = 595; i <= 1105; i += 51)
        {
            Pcntr.Buf_Index[i] = 80;

        }


        // 101 is column 50, so this lays flowers down the right border from row 1 to row 21 (1121
        // = 21*51 + 50).
        for (i = 101; i <= 1121; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }





        for (i = 1360; i <= 1564; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        for (i = 1427; i <= 1631; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }

        for (i = 1743; i <= 1896; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }


        // Column 0 again, from row 35 (1785 = 35*51) to row 41 (2091).
        for (i = 1785; i <= 2091; i += 51)
        {

            Pcntr.Buf_Index[i] = 80;

        }





        // цветки типа 84

        for (i = 103; i <= 415; i += 52)
        {

            // A step of 52 moves one row down and one column right: 103 (row 2, column 1), 155,
            // 207, ... 415 (row 8, column 7).
            Pcntr.Buf_Index[i] = 84;

        }


        // цветки типа 82

        for (i = 102; i <= 466; i += 52)
        {

            // Runs from 102 (row 2, column 0) to 466 (row 9, column 7), one column left of the 84
            // diagonal. Each row they share gets 82 then 84 side by side.
            Pcntr.Buf_Index[i] = 82;

        }




        for (i = 1072; i <= 1332; i += 52)
        {

            Pcntr.Buf_Index[i] = 84;

        }



        for (i = 1071; i <= 1331; i += 52)
        {

            Pcntr.Buf_Index[i] = 82;

        }


        for (i = 1157; i <= 1365; i += 52)
        {

            Pcntr.Buf_Index[i] = 84;

        }


        for (i = 1156; i <= 1364; i += 52)
        {

            Pcntr.Buf_Index[i] = 82;

        }


        for (i = 57; i <= 213; i += 52)
        {

            Pcntr.Buf_Index[i] = 82;

        }


        // Starts at 6 (row 0, column 6), one row above the 82 diagonal that starts at 57, so the
        // two bands touch along the diagonal.
        for (i = 6; i <= 162; i += 52)
        {

            Pcntr.Buf_Index[i] = 84;

        }



        for (i = 1762; i <= 1918; i += 52)
        {

            Pcntr.Buf_Index[i] = 82;

        }



        for (i = 1711; i <= 1867; i += 52)
        {

            Pcntr.Buf_Index[i] = 84;

        }


        for (i = 1789; i <= 1945; i += 52)
        {

            Pcntr.Buf_Index[i] = 82;

        }


        for (i = 1738; i <= 1894; i += 52)
        {

            Pcntr.Buf_Index[i] = 84;

        }





        // цветочки наслоенные

        for (i = 1086; i <= 1336; i += 50)
        {
            // A step of 50 moves one row down and one column left: 1086 (row 21, column 15), 1136
            // (row 22, column 14), ... 1336 (row 26, column 10). The 83 line below starts one cell
            // to the right.
            Pcntr.Buf_Index[i] = 85;

        }

        for (i = 1087; i <= 1337; i += 50)
        {
            Pcntr.Buf_Index[i] = 83;

        }


        for (i = 1676; i <= 2026; i += 50)
        {
            Pcntr.Buf_Index[i] = 85;

        }

        for (i = 1727; i <= 2077; i += 50)
        {
            Pcntr.Buf_Index[i] = 83;

        }


        for (i = 2070; i <= 2170; i += 50)
        {
            Pcntr.Buf_Index[i] = 85;

        }
        for (i = 2121; i <= 2221; i += 50)
        {
            Pcntr.Buf_Index[i] = 83;

        }
        Pcntr.Buf_Index[2071] = 81;
        for (i = 1758; i <= 1908; i += 50)
        {
            Pcntr.Buf_Index[i] = 83;

        }


        for (i = 1707; i <= 1857; i += 50)
        {
            Pcntr.Buf_Index[i] = 85;

        }




        for (i = 1671; i <= 1921; i += 50)
        {
            Pcntr.Buf_Index[i] = 83;

        }

        for (i = 1670; i <= 1870; i += 50)
        {
            Pcntr.Buf_Index[i] = 85;

        }

        for (i = 1255; i <= 1598; i += 49)
        {
            // A step of 49 moves one row down and two columns left. With the 83 and 81 lines
            // starting at 1257 and 1256, each row reads 85, 81, 83 from left to right; row 24
            // holds 1255 to 1257 at columns 31 to 33.
            Pcntr.Buf_Index[i] = 85;

        }


        for (i = 1257; i <= 1649; i += 49)
        {
            // The bound 1649 lets this line take one more step than the other two: 1255 + 7*49 =
            // 1598, while 1257 + 8*49 = 1649.
            Pcntr.Buf_Index[i] = 83;

        }

        for (i = 1256; i <= 1599; i += 49)
        {
            Pcntr.Buf_Index[i] = 81;

        }



        Pcntr.Buf_Index[993] = 81;

        for (i = 745; i <= 941; i += 49)
        {
            Pcntr.Buf_Index[i] = 85;

        }


        for (i = 747; i <= 943; i += 49)
        {
            Pcntr.Buf_Index[i] = 83;

        }


        for (i = 746; i <= 942; i += 49)
        {
            Pcntr.Buf_Index[i] = 81;

        }


        for (i = 529; i <= 688; i += 53)
        {
            // A step of 53 moves one row down and two columns right. The lines starting at 527,
            // 528 and 529 (row 10, columns 17 to 19) give each of rows 10 to 13 the values 82, 81,
            // 84.
            Pcntr.Buf_Index[i] = 84;

        }


        for (i = 527; i <= 686; i += 53)
        {
            Pcntr.Buf_Index[i] = 82;

        }


        for (i = 528; i <= 687; i += 53)
        {
            Pcntr.Buf_Index[i] = 81;

        }


        for (i = 1039; i <= 1198; i += 53)
        {
            Pcntr.Buf_Index[i] = 84;

        }


        for (i = 1037; i <= 1196; i += 53)
        {
            Pcntr.Buf_Index[i] = 82;

        }

        for (i = 1038; i <= 1197; i += 53)
        {
            Pcntr.Buf_Index[i] = 81;

        }





        // ставим в две нижние ячейки каждого дерева специальный цветок - валун - 92

        for (i = 769; i <= 922; i += 51)
        {

            // Column 4 of rows 15 to 18, over the 99 strip laid there earlier; the next two loops
            // do the same for columns 8 and 12.
            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 773; i <= 926; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 777; i <= 930; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 718; i <= 727; i++)
        {

            // Row 14, columns 4 to 13 (714 = 14*51).
            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 75; i <= 279; i += 51)
        {

            // These loops and the ones starting at 180, 81, 87, 242, 91 and 246 cover exactly the
            // strips in columns 24, 27, 30, 36, 38, 40 and 42 that the modulo filters built in the
            // top rows.
            Pcntr.Buf_Index[i] = 92;

        }



        for (i = 180; i <= 384; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 81; i <= 285; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 222; i <= 225; i++)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 432; i <= 440; i++)
        {

            Pcntr.Buf_Index[i] = 92;

        }



        for (i = 87; i <= 291; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 242; i <= 446; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 91; i <= 295; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 246; i <= 450; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 402; i <= 657; i += 51)
        {

            // With the loops starting at 403 and 404, this covers the whole block in columns 45 to
            // 47, rows 7 to 12.
            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 403; i <= 658; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 750; i <= 903; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 705; i <= 858; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 912; i <= 1065; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 804; i <= 1008; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 404; i <= 659; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 1163; i <= 1265; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }

        for (i = 1164; i <= 1266; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        // 864 and 865 are row 16, columns 48 and 49 (816 = 16*51).
        Pcntr.Buf_Index[864] = 92;

        Pcntr.Buf_Index[865] = 92;

        //горка



        Pcntr.Buf_Index[1746] = 92;

        Pcntr.Buf_Index[1747] = 92;

        Pcntr.Buf_Index[1797] = 92;

        Pcntr.Buf_Index[1798] = 92;

        // горка примыкающая

        for (i = 1750; i <= 1903; i += 51)
        {

            // Columns 16 and 17 of rows 34 to 37. The loops starting at 2056 and 2057 resume at
            // row 40, so rows 38 and 39 keep the gap opened earlier.
            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 1751; i <= 1904; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 1950; i <= 2154; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 1951; i <= 2155; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 2056; i <= 2158; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }


        for (i = 2057; i <= 2159; i += 51)
        {

            Pcntr.Buf_Index[i] = 92;

        }




        // ставим в две нижние ячейки перед чудовищем клумбу с цветками - 72

        for (i = 267; i <= 675; i += 51)
        {

            // Column 12 from row 5 (267 = 5*51 + 12) to row 13 (675).
            Pcntr.Buf_Index[i] = 72;

        }


        // нижние ячейки цветка 69

        for (i = 562; i <= 568; i++)
        {

            // Row 11, columns 1 to 7 (562 = 11*51 + 1). With the next two runs, this makes a 7 x 3
            // block of 69.
            Pcntr.Buf_Index[i] = 69;

        }




        for (i = 613; i <= 619; i++)
        {

            Pcntr.Buf_Index[i] = 69;

        }




        for (i = 664; i <= 670; i++)
        {

            Pcntr.Buf_Index[i] = 69;

        }



        // нижние ячейки цветка 68

        for (i = 1229; i <= 1235; i++)
        {

            // 1229 is row 24, columns 5 to 11. The next runs narrow to columns 6 to 10, then 7 to
            // 9 in rows 26 and 27.
            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1281; i <= 1285; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1333; i <= 1335; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1384; i <= 1386; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        // нижние ячейки трав 61

        for (i = 1531; i <= 1546; i++)
        {

            // Row 30, columns 1 to 16; the 62 run below fills the same columns of row 31.
            Pcntr.Buf_Index[i] = 61;

        }



        // верхние ячейки трав 62

        for (i = 1582; i <= 1597; i++)
        {

            Pcntr.Buf_Index[i] = 62;

        }

        // цветы вокруг чудовища

        for (i = 1297; i <= 1497; i += 50)
        {

            // 1297 is row 25, column 22. A step of 50 goes down-left to 1497, which is row 29,
            // column 18.
            Pcntr.Buf_Index[i] = 72;

        }


        // клумба

        for (i = 785; i <= 1040; i += 51)
        {

            // Column 20, rows 15 to 20 (785 = 15*51 + 20).
            Pcntr.Buf_Index[i] = 72;



        }



        // цветы на платформах

        for (i = 375; i <= 383; i++)
        {

            Pcntr.Buf_Index[i] = 72;

        }


        for (i = 477; i <= 484; i++)
        {

            // 477 is row 9, columns 18 to 25. The next runs in rows 10 to 12 keep column 25 as
            // their end and shrink to 2 cells.
            Pcntr.Buf_Index[i] = 69;

        }


        for (i = 530; i <= 535; i++)
        {

            Pcntr.Buf_Index[i] = 69;

        }

        for (i = 583; i <= 586; i++)
        {

            Pcntr.Buf_Index[i] = 69;

        }

        for (i = 636; i <= 637; i++)
        {

            Pcntr.Buf_Index[i] = 69;

        }

        for (i = 139; i <= 141; i++)
        {

            Pcntr.Buf_Index[i] = 72;

        }


        for (i = 757; i <= 763; i++)
        {

            Pcntr.Buf_Index[i] = 72;

        }

        for (i = 1519; i <= 1522; i++)
        {

            // Columns 40 to 43 of rows 29 to 32 (1519 = 29*51 + 40); the four runs make a 4 x 4
            // block of 68.
            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1570; i <= 1573; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1621; i <= 1624; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        for (i = 1672; i <= 1675; i++)
        {

            Pcntr.Buf_Index[i] = 68;

        }


        // нижние ячейки трав 61

        for (i = 1722; i <= 2022; i += 50)
        {

            // All four loops share the bound 2022. This one reaches 1722 + 6*50 = 2022, so it has
            // 7 cells. The other three stop at 1973, 1974 and 1975, so they have 6 each.
            Pcntr.Buf_Index[i] = 61;

        }


        for (i = 1723; i <= 2022; i += 50)
        {

            Pcntr.Buf_Index[i] = 61;

        }


        // верхние ячейки трав 62

        for (i = 1724; i <= 2022; i += 50)
        {

            Pcntr.Buf_Index[i] = 62;

        }


        for (i = 1725; i <= 2022; i += 50)
        {

            Pcntr.Buf_Index[i] = 62;

        }





        // Цветочки которым нужна полива 70
        Pcntr.Buf_Index[173] = 70;



        Pcntr.Buf_Index[389] = 70;







        // листья для верхних цветков
        Pcntr.Buf_Index[200] = 67;
        // Each 67 here makes the last pass clear 72 from its left, right, upper and lower
        // neighbours.
        Pcntr.Buf_Index[975] = 67;
        Pcntr.Buf_Index[590] = 67;
        Pcntr.Buf_Index[1150] = 67;


        Pcntr.Buf_Index[1057] = 67;

        Pcntr.Buf_Index[1964] = 67;






        // Single cells written after all the runs. Where a cell is written more than once, the
        // last write stands, so 473 ends as 85.
        Pcntr.Buf_Index[0] = 85;
        Pcntr.Buf_Index[51] = 80;
        Pcntr.Buf_Index[219] = 84;
        Pcntr.Buf_Index[474] = 83;
        Pcntr.Buf_Index[473] = 84;
        Pcntr.Buf_Index[728] = 82;
        Pcntr.Buf_Index[730] = 84;
        Pcntr.Buf_Index[520] = 83;
        Pcntr.Buf_Index[510] = 85;
        Pcntr.Buf_Index[1483] = 82;
        Pcntr.Buf_Index[1489] = 82;
        Pcntr.Buf_Index[1377] = 85;
        Pcntr.Buf_Index[1389] = 85;
        Pcntr.Buf_Index[1381] = 84;
        Pcntr.Buf_Index[1485] = 83;
        Pcntr.Buf_Index[1491] = 83;
        Pcntr.Buf_Index[1484] = 81;
        Pcntr.Buf_Index[1490] = 81;
        Pcntr.Buf_Index[1632] = 82;
        Pcntr.Buf_Index[1440] = 80;
        Pcntr.Buf_Index[1343] = 80;
        Pcntr.Buf_Index[1292] = 80;
        Pcntr.Buf_Index[1491] = 83;
        Pcntr.Buf_Index[1394] = 83;
        Pcntr.Buf_Index[1249] = 83;
        Pcntr.Buf_Index[1389] = 85;
        Pcntr.Buf_Index[1241] = 85;
        Pcntr.Buf_Index[1002] = 84;
        Pcntr.Buf_Index[992] = 82;
        Pcntr.Buf_Index[731] = 85;
        Pcntr.Buf_Index[739] = 83;
        Pcntr.Buf_Index[186] = 85;
        Pcntr.Buf_Index[187] = 84;
        Pcntr.Buf_Index[493] = 82;
        Pcntr.Buf_Index[544] = 85;
        Pcntr.Buf_Index[17] = 85;
        Pcntr.Buf_Index[50] = 84;
        Pcntr.Buf_Index[501] = 84;
        Pcntr.Buf_Index[552] = 83;
        Pcntr.Buf_Index[1172] = 83;
        Pcntr.Buf_Index[1171] = 81;
        Pcntr.Buf_Index[1271] = 81;
        Pcntr.Buf_Index[1170] = 85;
        Pcntr.Buf_Index[1270] = 85;
        Pcntr.Buf_Index[1221] = 80;
        Pcntr.Buf_Index[1321] = 80;
        Pcntr.Buf_Index[1372] = 82;
        Pcntr.Buf_Index[1376] = 84;
        Pcntr.Buf_Index[1416] = 83;
        Pcntr.Buf_Index[1415] = 81;
        Pcntr.Buf_Index[1414] = 82;
        Pcntr.Buf_Index[1362] = 82;
        Pcntr.Buf_Index[1363] = 84;
        Pcntr.Buf_Index[1311] = 84;
        Pcntr.Buf_Index[1310] = 81;
        Pcntr.Buf_Index[1309] = 85;
        Pcntr.Buf_Index[1615] = 82;
        Pcntr.Buf_Index[1620] = 84;
        Pcntr.Buf_Index[1682] = 83;
        Pcntr.Buf_Index[1919] = 81;
        Pcntr.Buf_Index[1920] = 81;
        Pcntr.Buf_Index[2217] = 82;
        Pcntr.Buf_Index[2166] = 84;
        Pcntr.Buf_Index[2113] = 84;
        Pcntr.Buf_Index[2061] = 84;
        Pcntr.Buf_Index[2165] = 81;
        Pcntr.Buf_Index[2164] = 82;
        Pcntr.Buf_Index[2112] = 82;
        Pcntr.Buf_Index[2060] = 85;
        Pcntr.Buf_Index[1907] = 82;
        Pcntr.Buf_Index[1703] = 84;
        Pcntr.Buf_Index[1692] = 85;
        Pcntr.Buf_Index[1734] = 85;
        Pcntr.Buf_Index[1947] = 83;
        Pcntr.Buf_Index[2202] = 82;
        Pcntr.Buf_Index[2151] = 80;
        Pcntr.Buf_Index[2100] = 84;
        Pcntr.Buf_Index[2099] = 81;
        Pcntr.Buf_Index[1946] = 81;
        Pcntr.Buf_Index[2098] = 85;
        Pcntr.Buf_Index[2149] = 83;
        Pcntr.Buf_Index[2142] = 82;
        Pcntr.Buf_Index[1432] = 80;
        Pcntr.Buf_Index[1434] = 80;
        Pcntr.Buf_Index[1438] = 80;
        Pcntr.Buf_Index[1440] = 80;

        Pcntr.Buf_Index[2111] = 80;
        Pcntr.Buf_Index[2162] = 80;
        Pcntr.Buf_Index[1856] = 80;
        Pcntr.Buf_Index[1805] = 80;
        Pcntr.Buf_Index[1754] = 80;
        Pcntr.Buf_Index[1383] = 80;
        Pcntr.Buf_Index[1387] = 80;
        // 99 written here is renamed 91 near the end, the same as the earlier wall markers.
        Pcntr.Buf_Index[1650] = 99;
        Pcntr.Buf_Index[1651] = 99;
        Pcntr.Buf_Index[1652] = 99;
        Pcntr.Buf_Index[1601] = 99;
        Pcntr.Buf_Index[1258] = 99;
        Pcntr.Buf_Index[1207] = 99;
        Pcntr.Buf_Index[1272] = 83;
        Pcntr.Buf_Index[2213] = 83;
        Pcntr.Buf_Index[1641] = 81;
        Pcntr.Buf_Index[2072] = 81;
        Pcntr.Buf_Index[467] = 81;
        Pcntr.Buf_Index[728] = 82;
        Pcntr.Buf_Index[729] = 81;
        Pcntr.Buf_Index[469] = 84;
        Pcntr.Buf_Index[468] = 81;
        Pcntr.Buf_Index[473] = 85;

        // 71 and 70 are set before the berry pass. That pass only changes 60 to 63, so these cells
        // keep their values.
        Pcntr.Buf_Index[314] = 71;
        Pcntr.Buf_Index[877] = 71;
        Pcntr.Buf_Index[770] = 70;
        Pcntr.Buf_Index[173] = 70;
        Pcntr.Buf_Index[389] = 70;
        Pcntr.Buf_Index[1969] = 70;

        for (i = 524; i <= 677; i += 51)
        {
            Pcntr.Buf_Index[i] = 80;

        }


        // Row 0, columns 18 to 49, so most of the top border ends as 81 rather than 91. Cells 0,
        // 17 and 50 were already given 85, 85 and 84 above.
        for (i = 18; i <= 49; i++)
        {
            Pcntr.Buf_Index[i] = 81;

        }


        for (i = 882; i <= 1132; i += 50)
        {
            // 882 is row 17, column 15; with a step of 50 it ends at 1132, row 22, column 10.
            Pcntr.Buf_Index[i] = 72;

        }





        for (i = 1786; i <= 2092; i += 51)
        {

            // Columns 1 to 3 of rows 35 to 41, then columns 4 and 5 from rows 36 and 37. Writing
            // 91 directly gives the value the 99 markers receive near the end.
            Pcntr.Buf_Index[i] = 91;

        }


        for (i = 1787; i <= 2093; i += 51)
        {

            Pcntr.Buf_Index[i] = 91;

        }


        for (i = 1788; i <= 2094; i += 51)
        {

            Pcntr.Buf_Index[i] = 91;

        }

        for (i = 1840; i <= 2095; i += 51)
        {

            Pcntr.Buf_Index[i] = 91;

        }



        for (i = 1892; i <= 2096; i += 51)
        {

            Pcntr.Buf_Index[i] = 91;

        }

        for (i = 0; i <= 2243; i++)
        {

            if (Pcntr.Buf_Index[i] == 60) //наделяем все земляные клетки случайными типами
            {
                // Random.Range with int arguments leaves out the upper bound, so rand is 0 to 8.
                rand = Random.Range(0, 9);

                // 0 to 2 keep 60, 3 to 5 give 64, and 6 to 8 give 65, so each outcome has a 3 in 9
                // chance. For example, rand 4 fails the first test and passes rand <= 5.
                if (rand <= 2)
                {
                    Pcntr.Buf_Index[i] = 60;
                }
                else if (rand <= 5)
                {
                    Pcntr.Buf_Index[i] = 64;
                }
                else
                    Pcntr.Buf_Index[i] = 65;

            }
        }



        for (i = 0; i <= 2243; i++)
        {




            // Neither random pass matches 99 or 91, so running this rename after them gives the
            // same result as running it before.
            if (Pcntr.Buf_Index[i] == 99)
                Pcntr.Buf_Index[i] = 91;

        }



        // наделаем случайных ягодок на свободных ячейках

        for (i = 0; i <= 2243; i++)
        {
            // Only 60 to 63 qualify, so cells just rolled to 64 or 65 never get berries. Cells
            // still at 60 and the hand-placed 61 and 62 rows can.
            if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63)
            {
                // rand is 0 to 99. The values 0 to 10 (11 of them) give 71, 11 to 30 (20 of them)
                // give 72, and 31 to 99 leave the cell unchanged: about 11%, 20% and 69%.
                rand = Random.Range(0, 100);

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




        // снимаем тип 72 с ячеек вокруг листьев 67 (цветочки не в центре)
        for (i = 0; i <= 2243; i++)
        {
            // Runs after the berry pass, so it clears random 72 as well as hand-placed 72. Cleared
            // cells become plain 60, not a random variant, because the variant pass has already
            // run. Every 67 must sit far enough from both ends of the array for i ± 1 and i ±
            // stride to stay in range.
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

                // screen_size_x * num_screens_x is used as the step between vertically adjacent
                // cells. The i % 51 tests above treat a row as 51 cells, so these checks reach the
                // cells directly below and above only while that product is 51.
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


        //инициирую камеру
        for (i = 1; i <= 24; i++)
        {
            // Entries 1 to 148 of camera_direction get values 1 to 4 in six runs; entry 0 is not
            // written here.
            camera_direction[i] = 3;
        }
        for (i = 25; i <= 41; i++)
        {
            camera_direction[i] = 2;
        }
        for (i = 42; i <= 64; i++)
        {
            camera_direction[i] = 1;
        }
        for (i = 65; i <= 81; i++)
        {
            camera_direction[i] = 2;
        }
        for (i = 82; i <= 115; i++)
        {
            camera_direction[i] = 3;
        }
        // Starts at 115, which the previous run also wrote, so entry 115 ends as 4.
        for (i = 115; i <= 148; i++)
        {
            camera_direction[i] = 4;
        }

        // Equals the last camera_direction index written above.
        Pcntr.max_sub_level = 148;

        // A fixed world position for the sunduk object on this level; it does not depend on the
        // cell data.
        Pcntr.sunduk.transform.position = new Vector3(-3.21f, -21.29f, 170);

        // 208 is row 4, column 4, and 212 is row 4, column 8 (4*51 = 204).
        Pcntr.index_trava_1 = 208;
        Pcntr.index_trava_2 = 212;

        // The highest index of the 44 x 51 grid, the same bound the full-map passes above loop to.
        Pcntr.max_index = 2243;








    }



}
