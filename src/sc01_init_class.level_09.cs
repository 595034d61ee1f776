/*
 * Writes a complete tile layout for level 9 into the controller's Buf_Index grid, a flat array of
 * 2244 cells that the modulo-51 tests treat as 44 rows of 51 columns. The method paints in layers,
 * and each later write overrides earlier ones. First every cell is set to 99. Shapes are then
 * stamped with codes 0 and 60, untouched 99s become 91, and codes 80, 81, 92 and 82–85 are laid
 * over, followed by 61–72 decorations. Two random passes vary code-60 cells and moss, a cleanup
 * pass clears 72 around 67, and the camera_direction table and level fields are filled last, so
 * reordering blocks changes the result.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Rebuilds the whole grid on each call, since the first loop overwrites all 2244 cells; the
	/// random passes make ground and moss differ from call to call.
	/// </summary>
	public void sc01_init_level_09()
	{
		// The neighbour cleanup near the end multiplies num_screens_x by screen_size_x to get the
		// offset between rows.
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 4;
		Pcntr.num_random_colors = 5;
		// 52 is row 1, column 1 (51 + 1) and 53 is row 1, column 2, both inside the code-0 strip
		// written just below.
		Pcntr.start_1 = 52;
		Pcntr.start_2 = 53;
		// Every cell starts as 99 so the later pass can tell which cells no stamp touched; 2243 is
		// the last index of the 44-by-51 grid.
		for (i = 0; i <= 2243; i++)//убираем стартовые поля
		{
			Pcntr.Buf_Index [i] = 99; //это будет значением ненужных клеток - 99
		}
		// Columns 1 and 2 of rows 1 to 9: 52 is row 1 column 1, and 461 is 9 × 51 + 2.
		for (i = 52; i <= 461; i+=1) 
		{
			if (i % 51 == 1 || i % 51 == 2) {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		// Even columns 4 to 10 and 22 to 28 in rows 1 to 9 become 60; for example, 55 is row 1
		// column 4.
		for (i = 55; i <= 491; i+=1) 
		{
			if (i % 51 == 4 || i % 51 == 6 || i % 51 == 8 || i % 51 == 10 || i % 51 == 22 || i % 51 == 24 || i % 51 == 26  || i % 51 == 28)
			{
				Pcntr.Buf_Index [i] = 60;
			}
		}
		for (i = 81; i <= 593; i+=1)
		{
			if (i % 51 == 30 || i % 51 == 31 || i % 51 == 32) {
				Pcntr.Buf_Index [i] = 60;
			}
		}
		// 409 to 422 is row 8, columns 1 to 14, and 460 to 472 is row 9, columns 1 to 13.
		for (i = 409; i <= 422; i +=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 460; i <= 472; i +=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		// A step of 50 moves one row down and one column left, so these four loops draw diagonal
		// bands from row 1, columns 18 to 21 (69 = 51 + 18), down to row 7.
		for (i = 69; i <= 369; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 70; i <= 370; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 71; i <= 371; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 72; i <= 372; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 73; i <= 80; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 123; i <= 134; i +=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 641; i <= 1041; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 642; i <= 1042; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 643; i <= 1043; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		// A step of 52 moves one row down and one column right, so 626, 678, … 990 runs from row
		// 12 column 14 to row 19 column 21, slanting the other way to the step-50 bands.
		for (i = 626; i <= 990; i+=52) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 625; i <= 989; i+=52) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 624; i <= 1040; i+=52) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		Pcntr.Buf_Index [675] = 60;
		for (i = 622; i <= 1022; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 623; i <= 1023; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 624; i <= 1024; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 919; i <= 921; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		Pcntr.Buf_Index [970] = 60;
		Pcntr.Buf_Index [971] = 60;
		Pcntr.Buf_Index [1021] = 60;
		// Rows 21 to 29 each get a longer run starting near column 1 (1123–1125 is row 22, columns
		// 1–3; 1174–1177 is row 23, columns 1–4), building a widening block of code 60.
		for (i = 1073;  i <= 1074; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1123;  i <= 1125; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1174;  i <= 1177; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1225;  i <= 1229; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1276;  i <= 1281; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1327;  i <= 1333; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1378;  i <= 1385; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1429;  i <= 1439; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1480;  i <= 1491; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1535;  i <= 1543; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1586;  i <= 1595; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1800;  i <= 1802; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1851;  i <= 1854; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1904;  i <= 1906; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1955;  i <= 1964; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2006;  i <= 2015; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1894;  i <= 1895; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1944;  i <= 1947; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1994;  i <= 1999; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2041;  i <= 2054; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2092;  i <= 2109; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2143;  i <= 2159; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		// Columns 1, 2, 13 and 14 of rows 32 to 39 (1633 = 32 × 51 + 1, 2003 = 39 × 51 + 14).
		for (i = 1633; i <= 2003; i+=1) 
		{
			if (i % 51 == 1 || i % 51 == 2 || i % 51 == 13 || i % 51 == 14) {
				Pcntr.Buf_Index [i] = 60;
			}
		}
		Pcntr.Buf_Index [1531] = 60;
		Pcntr.Buf_Index [1532] = 60;
		Pcntr.Buf_Index [1582] = 60;
		Pcntr.Buf_Index [1583] = 60;
		for (i = 2063;  i <= 2066; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2069;  i <= 2071; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2115;  i <= 2121; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2167;  i <= 2171; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1910;  i <= 1913; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1916;  i <= 1919; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1860;  i <= 1867; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1810;  i <= 1815; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1760;  i <= 1763; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1710;  i <= 1711; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1659;  i <= 1660; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1607;  i <= 1609; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1555;  i <= 1558; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1497;  i <= 1507; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1446;  i <= 1456; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1402;  i <= 1412; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1351;  i <= 1362; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1293;  i <= 1303; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1242;  i <= 1252; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1310;  i <= 1312; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1260;  i <= 1273; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1210;  i <= 1222; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1323;  i <= 1324; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2057;  i <= 2059; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1967;  i <= 1970; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 2018;  i <= 2021; i+=1) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		// Diagonal bands stepping down-left from row 26, columns 48 and 49, to row 38.
		for (i = 1374;  i <= 1974; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1375;  i <= 1975; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		for (i = 1426;  i <= 1976; i+=50) 
		{
			Pcntr.Buf_Index [i] = 60;
		}
		// Code-0 blocks in rows 39 to 42 starting at column 35 (2024 = 39 × 51 + 35); the column
		// passes after the randomizer later set columns 35 to 38 of these rows to 91.
		for (i = 2024; i <= 2027; i +=1) 
		{
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2075; i <= 2078; i +=1) 
		{
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2126; i <= 2130; i +=1) 
		{
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2177; i <= 2182; i +=1) 
		{
			Pcntr.Buf_Index [i] = 0;
		}
		// Cells still at 99 were touched by no stamp above and become 91; cells set to 99 after
		// this point are caught by the repeat of this pass after the randomizer.
		for (i = 0; i <= 2243; i++)//конец сокращенного вывода
			{
				if (Pcntr.Buf_Index [i] == 99) {
					Pcntr.Buf_Index [i] = 91; 
				}
			}
		// Rows 3 to 9 (174 = 3 × 51 + 21): odd columns 21 to 29 become 80, then the next loop
		// turns all of them except column 21 into 92, so only column 21 stays 80.
		for (i = 174; i <= 488; i+=1) {
			if (i % 51 == 21 || i % 51 == 23 || i % 51 == 25 || i % 51 == 27 || i % 51 == 29)
			{
				Pcntr.Buf_Index [i] = 80;
			}
		}
		for (i = 174; i <= 488; i+=1) 
		{
			if (i % 51 == 23 || i % 51 == 25 || i % 51 == 27 || i % 51 == 29) 
			{
				Pcntr.Buf_Index [i] = 92;
			}
		}
		// Rows 0 to 7, columns 0 and 11; 369 = 7 × 51 + 12 is the bound.
		for (i = 0; i <= 369; i++) //стены
		{
			if (i % 51 == 0 || i % 51 == 11) {
				Pcntr.Buf_Index [i] = 80;
			}
		}
		// Odd columns 3 to 9 of rows 0 to 7 become 92, between the even code-60 columns stamped at
		// the start.
		for (i = 0; i <= 369; i++)
		{
			if (i % 51 == 3 || i % 51 == 5 || i % 51 == 7 || i % 51 == 9) {
				Pcntr.Buf_Index [i] = 92;
			}
		}
		// Each loop in this block writes code 81 along part of a single row; for example, 511 to
		// 523 is row 10, columns 1 to 13.
		for (i = 1; i <= 10; i+=1) //прочерки 51*3+1-уменьшение двери, 51*3+11-увеличение двери
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 18; i <= 32; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 511; i <= 523; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 571; i <= 575; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1091; i <= 1094; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1191; i <= 1201; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1344; i <= 1349; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1395; i <= 1400; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1548; i <= 1553; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1458; i <= 1463; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1314; i <= 1321; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1159; i <= 1171; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 2228; i <= 2233; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 2218; i <= 2222; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 2194; i <= 2210; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1637; i <= 1643; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 532; i <= 538; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		for (i = 1305; i <= 1308; i +=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		// 368 (row 7, column 11) was 80 from the column-11 wall loop and is set back to 60. 408
		// and 459 are column 0 of rows 8 and 9.
		Pcntr.Buf_Index [368] = 60;
		Pcntr.Buf_Index [369] = 60;
		Pcntr.Buf_Index [408] = 80;
		Pcntr.Buf_Index [459] = 80;
		// A step of 51 keeps the column fixed: column 33 from row 0 to row 11 (594 = 11 × 51 +
		// 33).
		for (i=33; i <= 594; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 918; i <= 1020; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 1173; i <= 2142; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 1584; i <= 1941; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i=1695; i <= 1950; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i=1173; i <= 2142; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 2023; i <= 2176; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 1223; i <= 1427; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i= 1508; i <= 1661; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		Pcntr.Buf_Index [0] = 85;//лестницы
		Pcntr.Buf_Index [11] = 84;
		Pcntr.Buf_Index [317] = 82;
		// Each 82–85 loop in this block puts 83 or 85 on a step-50 diagonal and 82 or 84 on a
		// step-52 diagonal, and neighbouring loops pair up to lay two adjacent cells per row.
		for (i=68; i <= 318; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=17; i <= 267; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		Pcntr.Buf_Index [510] = 82;
		for (i=173; i <= 473; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=224; i <= 524; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		Pcntr.Buf_Index [174] = 84;
		Pcntr.Buf_Index [531] = 82;
		Pcntr.Buf_Index [539] = 84;
		Pcntr.Buf_Index [33] = 84;
		for (i=644; i <= 1044; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=645; i <= 1095; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=590;  i <= 940; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=589;  i <= 889; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=627;  i <= 939; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=576;  i <= 888; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=727;  i <= 1039; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=778;  i <= 1090; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		Pcntr.Buf_Index [726] = 81;
		for (i=725;  i <= 1075; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=776;  i <= 1076; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=570;  i <= 820; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=621;  i <= 871; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=868;  i <= 870; i+=1) 
		{
			Pcntr.Buf_Index [i] = 81;
		}
		Pcntr.Buf_Index [867] = 85;
		Pcntr.Buf_Index [1071] = 82;
		Pcntr.Buf_Index [1072] = 84;
		Pcntr.Buf_Index [1123] = 83;
		Pcntr.Buf_Index [1122] = 85;
		Pcntr.Buf_Index [2193] = 82;
		Pcntr.Buf_Index [1533] = 85;
		Pcntr.Buf_Index [1534] = 84;
		Pcntr.Buf_Index [1585] = 80;
		Pcntr.Buf_Index [1636] = 82;
		Pcntr.Buf_Index [1644] = 84;
		Pcntr.Buf_Index [2001] = 83;
		Pcntr.Buf_Index [1992] = 82;
		Pcntr.Buf_Index [1843] = 81;
		Pcntr.Buf_Index [1844] = 81;
		for (i=1893;  i <= 1993; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1842;  i <= 1942; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=1896;  i <= 2000; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=1845;  i <= 1949; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=1126;  i <= 1386; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=1127;  i <= 1335; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=1440;  i <= 1544; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=1389;  i <= 1545; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=1803;  i <= 1907; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=1752;  i <= 1856; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		Pcntr.Buf_Index [1387] = 81;
		Pcntr.Buf_Index [1388] = 81;
		Pcntr.Buf_Index [1749] = 82;
		Pcntr.Buf_Index [1750] = 81;
		Pcntr.Buf_Index [1751] = 81;
		Pcntr.Buf_Index [1908] = 81;
		// Step 51 keeps column 15 fixed for rows 31 to 33 (1596 = 31 × 51 + 15).
		for (i=1596;  i <= 1698; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		Pcntr.Buf_Index [1902] = 85;
		Pcntr.Buf_Index [1903] = 84;
		Pcntr.Buf_Index [1954] = 80;
		Pcntr.Buf_Index [2005] = 80;
		Pcntr.Buf_Index [2056] = 83;
		Pcntr.Buf_Index [2055] = 82;
		Pcntr.Buf_Index [2004] = 80;
		Pcntr.Buf_Index [1953] = 80;
		Pcntr.Buf_Index [1914] = 85;
		Pcntr.Buf_Index [1915] = 84;
		Pcntr.Buf_Index [1966] = 80;
		Pcntr.Buf_Index [2017] = 80;
		Pcntr.Buf_Index [2068] = 83;
		Pcntr.Buf_Index [2067] = 82;
		Pcntr.Buf_Index [2016] = 80;
		Pcntr.Buf_Index [1965] = 80;
		Pcntr.Buf_Index [2061] = 81;
		for (i=2062;  i <= 2166; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=2113;  i <= 2217; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=2060;  i <= 2160; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=2111;  i <= 2211; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1709;  i <= 1909; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1708;  i <= 1858; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=2072;  i <= 2172; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=2073;  i <= 2223; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1920;  i <= 2022; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		for (i=1712;  i <= 1868; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		for (i=1713;  i <= 1869; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=1554;  i <= 1658; i+=52) 
		{
			Pcntr.Buf_Index [i] = 84;
		}
		for (i=1605;  i <= 1657; i+=52) 
		{
			Pcntr.Buf_Index [i] = 82;
		}
		Pcntr.Buf_Index [1547] = 82;
		Pcntr.Buf_Index [1496] = 80;
		Pcntr.Buf_Index [1445] = 80;
		Pcntr.Buf_Index [1394] = 85;
		Pcntr.Buf_Index [1343] = 82;
		Pcntr.Buf_Index [1292] = 80;
		Pcntr.Buf_Index [1241] = 80;
		Pcntr.Buf_Index [1190] = 85;
		Pcntr.Buf_Index [1202] = 84;
		Pcntr.Buf_Index [1253] = 80;
		Pcntr.Buf_Index [1304] = 82;
		Pcntr.Buf_Index [1457] = 85;
		Pcntr.Buf_Index [1401] = 83;
		Pcntr.Buf_Index [1350] = 84;
		for (i=1209;  i <= 1309; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1158;  i <= 1258; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=1313;  i <= 1413; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=1364;  i <= 1464; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		Pcntr.Buf_Index [1172] = 84;
		Pcntr.Buf_Index [1322] = 84;
		for (i=1373;  i <= 1973; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=1372;  i <= 1972; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=1477;  i <= 1977; i+=50) 
		{
			Pcntr.Buf_Index [i] = 85;
		}
		for (i=1478;  i <= 1978; i+=50) 
		{
			Pcntr.Buf_Index [i] = 83;
		}
		for (i=2028;  i <= 2181; i+=51) 
		{
			Pcntr.Buf_Index [i] = 80;
		}
		Pcntr.Buf_Index [2227] = 82;
		Pcntr.Buf_Index [2232] = 83;
		// 2182 and 2233 are set back to 99 so the later 99-to-91 pass turns them into 91,
		// replacing the 0 and 81 they held.
		Pcntr.Buf_Index [2182] = 99;
		Pcntr.Buf_Index [2233] = 99;
		// Code 69 is laid along the same step-50 diagonals as the four code-60 bands near the
		// start (120 = 70 + 50, 171 = 71 + 100, 222 = 72 + 150).
		for (i=69;  i <= 319; i+=50) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=120;  i <= 320; i+=50) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=171;  i <= 371; i+=50) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=222;  i <= 422; i+=50) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		Pcntr.Buf_Index [337] = 67;
		Pcntr.Buf_Index [1382] = 67;
		Pcntr.Buf_Index [1917] = 67;
		Pcntr.Buf_Index [1895] = 70;
		// The 61, 62 and 63 loops repaint the three step-52 diagonals drawn earlier from 624–626,
		// giving each diagonal its own code; 623 + 50k then lays 72 on a crossing step-50 line.
		for (i=626;  i <= 1042; i+=52) 
		{
			Pcntr.Buf_Index [i] = 61;
		}
		for (i= 625;  i <= 1041; i+=52) 
		{
			Pcntr.Buf_Index [i] = 62;
		}
		for (i=624;  i <= 1040; i+=52) 
		{
			Pcntr.Buf_Index [i] = 63;
		}
		for (i=623;  i <= 1073; i+=50) 
		{
			Pcntr.Buf_Index [i] = 72;
		}
		// Rows 40, 41 and 42 (2041 = 40 × 51 + 1) get 61, 62 and 63 over columns 1 to 14 of the
		// earlier code-60 runs; the tails 2106–2109 and 2157–2159 stay 60.
		for (i=2041;  i <= 2054; i+=1) 
		{
			Pcntr.Buf_Index [i] = 61;
		}
		for (i=2092;  i <= 2105; i+=1) 
		{
			Pcntr.Buf_Index [i] = 62;
		}
		for (i=2143;  i <= 2156; i+=1) 
		{
			Pcntr.Buf_Index [i] = 63;
		}
		for (i=1955;  i <= 1964; i+=1) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=2006;  i <= 2015; i+=1) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=1252;  i <= 1502; i+=50) 
		{
			Pcntr.Buf_Index [i] = 72;
		}
		for (i=1355;  i <= 1361; i+=1) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		for (i=1406;  i <= 1412; i+=1) 
		{
			Pcntr.Buf_Index [i] = 69;
		}
		// These three step-50 diagonals begin one row below the 1374, 1375 and 1426 bands stamped
		// earlier and recode them as 61, 62 and 63.
		for (i=1424;  i <= 1974; i+=50) 
		{
			Pcntr.Buf_Index [i] = 61;
		}
		for (i=1425;  i <= 1975; i+=50) 
		{
			Pcntr.Buf_Index [i] = 62;
		}
		for (i=1426;  i <= 1976; i+=50) 
		{
			Pcntr.Buf_Index [i] = 63;
		}
		Pcntr.Buf_Index [465] = 70;
		Pcntr.Buf_Index [71] = 70;
		Pcntr.Buf_Index [792] = 70;
		Pcntr.Buf_Index [782] = 70;
		Pcntr.Buf_Index [724] = 71;
		Pcntr.Buf_Index [1594] = 70;
		Pcntr.Buf_Index [1221] = 70;
		Pcntr.Buf_Index [1454] = 71;
		Pcntr.Buf_Index [230] = 70;
		// Integer Random.Range excludes the upper bound, so rand is 0 to 8: 0–2 keeps 60, 3–5
		// gives 64 and 6–8 gives 65, one third each. Only cells that are exactly 60 change, so the
		// 61–63 cells keep their codes.
		for (i=0; i <= 2243; i++)//рандомайзер
		{
			if (Pcntr.Buf_Index [i] == 60) {
				rand = Random.Range (0, 9);
				if (rand <= 2) {
					Pcntr.Buf_Index [i] = 60;
				} else if (rand <= 5) {
					Pcntr.Buf_Index [i] = 64;
				} else {
					Pcntr.Buf_Index [i] = 65;
				}
			}
		}
		// Repeats the 99-to-91 pass for the cells reset to 99 above.
		for (i=0; i <= 2243; i++)
		{
			if (Pcntr.Buf_Index [i] == 99) {
				Pcntr.Buf_Index [i] = 91; 
			}
		}
		// Columns 35 to 38 of rows 39 to 42 (step 51 keeps the column) become 91, replacing the
		// code-0 blocks stamped earlier.
		for (i=2024;  i <= 2177; i+=51)
		{
			Pcntr.Buf_Index [i] = 91;
		}
		for (i=2025;  i <= 2178; i+=51)
		{
			Pcntr.Buf_Index [i] = 91;
		}
		for (i=2026;  i <= 2179; i+=51)
		{
			Pcntr.Buf_Index [i] = 91;
		}
		for (i=2027;  i <= 2180; i+=51)
		{
			Pcntr.Buf_Index [i] = 91;
		}
		// rand is 0 to 99: 0–10 (11 values) gives 71, 11–30 (20 values) gives 72, and the other 69
		// values leave the cell as it is. This runs after the ground randomizer, so cells already
		// turned into 64 or 65 are never moss candidates.
		for (i=0; i <= 2243; i++)//рандомайзер для мха
		{
			if (Pcntr.Buf_Index [i] == 60 || Pcntr.Buf_Index [i] == 61 || Pcntr.Buf_Index [i] == 62 || Pcntr.Buf_Index [i] == 63) {
				rand = Random.Range (0, 100);
				if (rand <= 10) {
					Pcntr.Buf_Index [i] = 71;
				} else if (rand > 10 && rand <= 30) {
					Pcntr.Buf_Index [i] = 72;
				}
			}
		}
		// Clears code 72 from the four direct neighbours of each 67 cell and sets them to 60,
		// using ±1 for left and right and ±screen_size_x × num_screens_x for the rows above and
		// below. Because this follows both random passes, the restored 60s are not varied again.
		for (i=0; i <= 2243; i++)
		{
			if (Pcntr.Buf_Index [i] == 67) {
				if (Pcntr.Buf_Index [i + 1] == 72) {
					Pcntr.Buf_Index [i + 1] = 60;
				}
				if (Pcntr.Buf_Index [i - 1] == 72) {
					Pcntr.Buf_Index [i - 1] = 60;
				}
				if (Pcntr.Buf_Index [i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
					Pcntr.Buf_Index [i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
				}
				if (Pcntr.Buf_Index [i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
					Pcntr.Buf_Index [i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
				}
			}
		}
		// Sub-levels 1 to 128 are split into consecutive ranges with no gaps, and each range gets
		// one direction code from 1 to 4.
		for (i = 1; i <= 18; i +=1) //определение порядка просмотра камеры
		{
			camera_direction[i] = 2;
		}
		for (i = 19; i <= 29; i +=1) 
		{
			camera_direction[i] = 3;
		}
		for (i = 30; i <= 46; i +=1) 
		{
			camera_direction[i] = 4;
		}
		for (i = 47; i <= 68; i +=1) 
		{
			camera_direction[i] = 3;
		}
		for (i = 69; i <= 85; i +=1) 
		{
			camera_direction[i] = 2;
		}
		for (i = 86; i <= 97; i +=1) 
		{
			camera_direction[i] = 1;
		}
		for (i = 98; i <= 114; i +=1) 
		{
			camera_direction[i] = 2;
		}
		for (i = 115; i <= 128; i +=1) 
		{
			camera_direction[i] = 3;
		}

		// 128 is the last camera_direction index filled above.
		Pcntr.max_sub_level = 128;
		Pcntr.sunduk.transform.position = new Vector3 (17.06f, -22.17f, 170f);
		// Both markers point at the same cell, 411 (row 8, column 3).
		Pcntr.index_trava_1 = 411;
		Pcntr.index_trava_2 = 411;
		// Last grid index, the same bound used by every full-grid loop in this method.
		Pcntr.max_index = 2243;
	}
}
