/*
 * Builds one level's tile map in the shared array Pcntr.Buf_Index: 2244 integer codes walked with
 * a row stride of 51, so a cell's index is row × 51 + column, over rows 0–43. The method first
 * fills every cell with 99, then paints runs, columns, diagonals and single cells over it. Later
 * writes replace earlier ones, so the order of the blocks decides the final map. In-place passes
 * follow: random variation of code 60, leftover 99 turned into 91, a second random pass over
 * 60–63, and removal of 72 next to 67. It ends by filling camera_direction and setting a few Pcntr
 * fields and the sunduk object's position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Reads nothing and returns nothing; every result goes into Pcntr's static fields and this
	/// class's camera_direction. Buf_Index needs at least 2244 entries and camera_direction at
	/// least 135. The painted layout is fixed, but the passes use UnityEngine.Random, so codes
	/// 60–65 and 71–72 can differ between calls.
	/// </summary>
	public void sc01_init_level_11 ()
	{
		int i, rand;

		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 4;
		Pcntr.num_random_colors = 5;

		// 57 = 1 × 51 + 6 and 58 = 1 × 51 + 7, so both start indices lie in row 1, columns 6 and
		// 7, inside the pocket the next loops clear.
		Pcntr.start_1 = 57;
		Pcntr.start_2 = 58;

	
		for (i = 0; i <= 2243; i++)
			Pcntr.Buf_Index [i] = 99;


		for (i = 57; i <= 61; i++)
			Pcntr.Buf_Index [i] = 0;
		
		for (i = 108; i <= 112; i++)
			Pcntr.Buf_Index [i] = 0;
		
		for (i = 159; i <= 163; i++)
			Pcntr.Buf_Index [i] = 0;
	
		
		// i % 51 is the column: 358 = 7 × 51 + 1 is row 7, column 1, and 678 = 13 × 51 + 15 is row
		// 13, column 15. So columns 1, 2, 14 and 15 of rows 7–13 get 60, and the four runs below
		// fill columns 3–13 of rows 7, 8, 12 and 13, closing a rectangle.
		for (i = 358; i <= 678; i++) {
			if ((i % 51 == 1) || (i % 51 == 2) || (i % 51 == 14) || (i % 51 == 15))
				Pcntr.Buf_Index [i] = 60;
		}
	
		
		for (i = 360; i <= 370; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 411; i <= 421; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 615; i <= 625; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 666; i <= 676; i++)
			Pcntr.Buf_Index [i] = 60;

		
		for (i = 211; i <= 213; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 826; i <= 829; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1040; i <= 1046; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1241; i <= 1246; i++)
			Pcntr.Buf_Index [i] = 60;

		Pcntr.Buf_Index [263] = 60;
		Pcntr.Buf_Index [314] = 60;
		Pcntr.Buf_Index [719] = 60;
		Pcntr.Buf_Index [725] = 60;
		Pcntr.Buf_Index [770] = 60;
		Pcntr.Buf_Index [776] = 60;
		Pcntr.Buf_Index [1232] = 60;
		Pcntr.Buf_Index [1283] = 60;
		Pcntr.Buf_Index [1334] = 60;
		Pcntr.Buf_Index [1385] = 60;


		for (i = 819; i <= 822; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 869; i <= 881; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 920; i <= 932; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 972; i <= 982; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 875; i <= 213; i += 51)
			Pcntr.Buf_Index [i] = (50 + 42);

		for (i = 1024; i <= 1032; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1076; i <= 1082; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1128; i <= 1132; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1180; i <= 1182; i++)
			Pcntr.Buf_Index [i] = 60;


		for (i = 1429; i <= 1443; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1480; i <= 1494; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1536; i <= 1540; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1587; i <= 1591; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1633; i <= 1647; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1689; i <= 1693; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1740; i <= 1744; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1786; i <= 1800; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1842; i <= 1846; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1893; i <= 1897; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1940; i <= 1948; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1992; i <= 2000; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 2044; i <= 2052; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 2096; i <= 2123; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 2148; i <= 2174; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 2058; i <= 2063; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 2008; i <= 2013; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 2068; i <= 2071; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 2018; i <= 2020; i++)
			Pcntr.Buf_Index [i] = 0;

		for (i = 1958; i <= 1963; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1968; i <= 1970; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1908; i <= 1913; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1858; i <= 1863; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1808; i <= 1813; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1758; i <= 1763; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1708; i <= 1712; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1657; i <= 1661; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1605; i <= 1609; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1553; i <= 1557; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1501; i <= 1505; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1449; i <= 1453; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1397; i <= 1401; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1345; i <= 1349; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1293; i <= 1297; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 2141; i <= 2146; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1190; i <= 1196; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1142; i <= 1146; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1091; i <= 1096; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1140; i <= 1046; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1152; i <= 1153; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1202; i <= 1204; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1252; i <= 1255; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1303; i <= 1306; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1355; i <= 1357; i++)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1407; i <= 1408; i++)
			Pcntr.Buf_Index [i] = 0;


		Pcntr.Buf_Index [1102] = 0;
		Pcntr.Buf_Index [1459] = 0;
		Pcntr.Buf_Index [1918] = 0;


		for (i = 644; i <= 2072; i += 51)
			Pcntr.Buf_Index [i] = 60;
		for (i = 476; i <= 1139; i += 51)
			Pcntr.Buf_Index [i] = 60;

		for (i = 989; i <= 996; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 936; i <= 946; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 885; i <= 896; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 836; i <= 845; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 789; i <= 794; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 738; i <= 743; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 681; i <= 694; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 630; i <= 643; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 579; i <= 581; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 528; i <= 530; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 477; i <= 482; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 428; i <= 434; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 380; i <= 386; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 332; i <= 338; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 284; i <= 290; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 236; i <= 242; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 188; i <= 198; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 140; i <= 144; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 246; i <= 252; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 300; i <= 304; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 354; i <= 355; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 405; i <= 406; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 452; i <= 457; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 503; i <= 508; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 558; i <= 559; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 609; i <= 610; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 658; i <= 661; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 709; i <= 712; i++)
			Pcntr.Buf_Index [i] = 60;
		Pcntr.Buf_Index [761] = 60;
		Pcntr.Buf_Index [812] = 60;

		// Each of these five column runs sits one column further left and starts lower: column 46
		// from row 14 (760 = 14 × 51 + 46), 45 from 15, 44 from 17, 43 from 19 and 42 from 21,
		// forming a staircase of 60.
		for (i = 760; i <= 913; i += 51)
			Pcntr.Buf_Index [i] = 60;

		for (i = 810; i <= 1014; i += 51)
			Pcntr.Buf_Index [i] = 60;


		for (i = 911; i <= 1115; i += 51)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1012; i <= 1216; i += 51)
			Pcntr.Buf_Index [i] = 60;



		for (i = 1113; i <= 1215; i += 51)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1262; i <= 1270; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1313; i <= 1321; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1361; i <= 1375; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1412; i <= 1426; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1463; i <= 1477; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1517; i <= 1525; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1568; i <= 1576; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1616; i <= 1630; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1667; i <= 1681; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1722; i <= 1728; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1774; i <= 1778; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1826; i <= 1828; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1877; i <= 1879; i++)
			Pcntr.Buf_Index [i] = 60;
		for (i = 1928; i <= 1930; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 1979; i <= 2183; i += 51)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1980; i <= 2184; i += 51)
			Pcntr.Buf_Index [i] = 0;
		for (i = 1981; i <= 2185; i += 51)
			Pcntr.Buf_Index [i] = 0;

		for (i = 6; i <= 10; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 307; i <= 312; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 316; i <= 321; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 463; i <= 471; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 565; i <= 573; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 715; i <= 717; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 721; i <= 723; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 727; i <= 729; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 1378; i <= 1383; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1387; i <= 1392; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1531; i <= 1534; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1542; i <= 1545; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1582; i <= 1585; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1593; i <= 1596; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1684; i <= 1687; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1695; i <= 1698; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1735; i <= 1738; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1746; i <= 1749; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 1889; i <= 1891; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1837; i <= 1840; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1848; i <= 1851; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 2054; i <= 2056; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 2065; i <= 2066; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 2199; i <= 2225; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 785; i <= 787; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 733; i <= 736; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 583; i <= 593; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 89; i <= 93; i++)
			Pcntr.Buf_Index [i] = 81;


		Pcntr.Buf_Index [425] = 81;
		Pcntr.Buf_Index [426] = 81;

		Pcntr.Buf_Index [377] = 81;
		Pcntr.Buf_Index [378] = 81;

		Pcntr.Buf_Index [329] = 81;
		Pcntr.Buf_Index [330] = 81;

		Pcntr.Buf_Index [281] = 81;
		Pcntr.Buf_Index [282] = 81;

		Pcntr.Buf_Index [233] = 81;
		Pcntr.Buf_Index [234] = 81;

		Pcntr.Buf_Index [185] = 81;
		Pcntr.Buf_Index [186] = 81;

		Pcntr.Buf_Index [137] = 81;
		Pcntr.Buf_Index [138] = 81;

		Pcntr.Buf_Index [146] = 81;
		Pcntr.Buf_Index [147] = 81;

		Pcntr.Buf_Index [200] = 81;
		Pcntr.Buf_Index [201] = 81;

		Pcntr.Buf_Index [532] = 81;
		Pcntr.Buf_Index [533] = 81;

		Pcntr.Buf_Index [484] = 81;
		Pcntr.Buf_Index [485] = 81;

		Pcntr.Buf_Index [436] = 81;
		Pcntr.Buf_Index [437] = 81;

		Pcntr.Buf_Index [388] = 81;
		Pcntr.Buf_Index [389] = 81;

		Pcntr.Buf_Index [340] = 81;
		Pcntr.Buf_Index [341] = 81;

		Pcntr.Buf_Index [292] = 81;
		Pcntr.Buf_Index [293] = 81;

		Pcntr.Buf_Index [244] = 81;
		Pcntr.Buf_Index [297] = 81;
		Pcntr.Buf_Index [298] = 81;
		Pcntr.Buf_Index [351] = 81;
		Pcntr.Buf_Index [352] = 81;
		Pcntr.Buf_Index [763] = 81;
		Pcntr.Buf_Index [1218] = 81;
		Pcntr.Buf_Index [1219] = 81;
		Pcntr.Buf_Index [1310] = 81;
		Pcntr.Buf_Index [1311] = 81;
		Pcntr.Buf_Index [1323] = 81;
		Pcntr.Buf_Index [1324] = 81;
		Pcntr.Buf_Index [1514] = 81;
		Pcntr.Buf_Index [1515] = 81;
		Pcntr.Buf_Index [1527] = 81;
		Pcntr.Buf_Index [1528] = 81;
		Pcntr.Buf_Index [1565] = 81;
		Pcntr.Buf_Index [1566] = 81;
		Pcntr.Buf_Index [1578] = 81;
		Pcntr.Buf_Index [1579] = 81;
		Pcntr.Buf_Index [2014] = 81;

		for (i = 1211; i <= 1213; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1718; i <= 1720; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 1730; i <= 1732; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 2234; i <= 2236; i++)
			Pcntr.Buf_Index [i] = 81;

		for (i = 56; i <= 158; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 62; i <= 164; i += 51)
			Pcntr.Buf_Index [i] = 80;

		for (i = 357; i <= 663; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 373; i <= 679; i += 51)
			Pcntr.Buf_Index [i] = 80;

		Pcntr.Buf_Index [730] = (50 + 33);

		for (i = 1282; i <= 1333; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 1284; i <= 1335; i += 51)
			Pcntr.Buf_Index [i] = 80;

		Pcntr.Buf_Index [1428] = 80;
		Pcntr.Buf_Index [1479] = 80;

		Pcntr.Buf_Index [1444] = 80;
		Pcntr.Buf_Index [1495] = 80;

		Pcntr.Buf_Index [1632] = 80;
		Pcntr.Buf_Index [1648] = 80;

		Pcntr.Buf_Index [1785] = 80;
		Pcntr.Buf_Index [1801] = 80;

		Pcntr.Buf_Index [1939] = 80;

		for (i = 1561; i <= 1816; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 645; i <= 2175; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 475; i <= 1240; i += 51)
			Pcntr.Buf_Index [i] = 80;

		Pcntr.Buf_Index [1038] = 80;
		Pcntr.Buf_Index [1039] = 80;
		Pcntr.Buf_Index [1089] = 80;
		Pcntr.Buf_Index [1090] = 80;
		Pcntr.Buf_Index [1648] = 80;
		Pcntr.Buf_Index [1785] = 80;
		Pcntr.Buf_Index [1801] = 80;
		Pcntr.Buf_Index [783] = 80;


		for (i = 305; i <= 713; i += 51)
			Pcntr.Buf_Index [i] = 80;

		Pcntr.Buf_Index [451] = 80;
		Pcntr.Buf_Index [502] = 80;
		Pcntr.Buf_Index [657] = 80;
		Pcntr.Buf_Index [708] = 80;

		Pcntr.Buf_Index [813] = 80;
		Pcntr.Buf_Index [809] = 80;

		Pcntr.Buf_Index [910] = 80;
		Pcntr.Buf_Index [914] = 80;

		Pcntr.Buf_Index [1011] = 80;
		Pcntr.Buf_Index [1015] = 80;

		Pcntr.Buf_Index [1112] = 80;
		Pcntr.Buf_Index [1116] = 80;

		Pcntr.Buf_Index [1163] = 80;
		Pcntr.Buf_Index [1261] = 80;
		Pcntr.Buf_Index [1271] = 80;

		for (i = 1360; i <= 1462; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 1376; i <= 1478; i += 51)
			Pcntr.Buf_Index [i] = 80;

		for (i = 1662; i <= 1764; i += 51)
			Pcntr.Buf_Index [i] = 80;

		Pcntr.Buf_Index [1615] = 80;
		Pcntr.Buf_Index [1631] = 80;

		Pcntr.Buf_Index [1666] = 80;
		Pcntr.Buf_Index [1682] = 80;

		for (i = 1876; i <= 2182; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 1880; i <= 2186; i += 51)
			Pcntr.Buf_Index [i] = 80;

		for (i = 795; i <= 897; i += 51)
			Pcntr.Buf_Index [i] = 80;
		for (i = 796; i <= 1000; i += 51)
			Pcntr.Buf_Index [i] = 80;


		// The sums are plain codes. 67 + 18 and 66 + 19 give 85; 67 + 17 and 66 + 18 give 84; 67 +
		// 16 and 66 + 17 give 83; 66 + 16 gives 82; 67 + 13 gives 80. So different sums in this
		// method can write the same value.
		Pcntr.Buf_Index [5] = (67 + 18);
		Pcntr.Buf_Index [11] = (67 + 17);

		Pcntr.Buf_Index [209] = (66 + 16);
		Pcntr.Buf_Index [210] = (67 + 17);
		Pcntr.Buf_Index [261] = (66 + 16);
		Pcntr.Buf_Index [262] = (67 + 17);
		Pcntr.Buf_Index [313] = (67 + 16);

		Pcntr.Buf_Index [215] = (67 + 16);
		Pcntr.Buf_Index [214] = (67 + 18);
		Pcntr.Buf_Index [265] = (67 + 16);
		Pcntr.Buf_Index [264] = (67 + 18);
		Pcntr.Buf_Index [315] = (66 + 16);

		Pcntr.Buf_Index [306] = (67 + 18);
		Pcntr.Buf_Index [322] = (67 + 17);

		Pcntr.Buf_Index [462] = (67 + 18);
		Pcntr.Buf_Index [472] = (67 + 17);

		Pcntr.Buf_Index [564] = (66 + 16);
		Pcntr.Buf_Index [574] = (67 + 16);

		Pcntr.Buf_Index [714] = (66 + 16);
		Pcntr.Buf_Index [718] = (67 + 17);
		Pcntr.Buf_Index [720] = (67 + 18);
		Pcntr.Buf_Index [724] = (67 + 17);
		Pcntr.Buf_Index [726] = (67 + 18);
		Pcntr.Buf_Index [769] = (67 + 16);
		Pcntr.Buf_Index [768] = 81;
		Pcntr.Buf_Index [767] = (67 + 18);
		Pcntr.Buf_Index [818] = (67 + 16);
		Pcntr.Buf_Index [817] = (67 + 18);
		Pcntr.Buf_Index [771] = (66 + 16);
		Pcntr.Buf_Index [772] = (67 + 17);
		Pcntr.Buf_Index [823] = (66 + 16);
		Pcntr.Buf_Index [824] = 81;
		Pcntr.Buf_Index [825] = (67 + 16);
		Pcntr.Buf_Index [774] = (67 + 18);
		Pcntr.Buf_Index [775] = (67 + 16);
		Pcntr.Buf_Index [777] = (66 + 16);
		Pcntr.Buf_Index [778] = 81;
		Pcntr.Buf_Index [779] = (67 + 17);
		Pcntr.Buf_Index [830] = (66 + 16);
		Pcntr.Buf_Index [831] = (67 + 17);

		Pcntr.Buf_Index [868] = (67 + 13);
		Pcntr.Buf_Index [919] = (67 + 13);

		Pcntr.Buf_Index [882] = (67 + 13);
		Pcntr.Buf_Index [933] = (67 + 13);

		// Steps of 52 go one row down and one column right. 970 is row 19, column 1, then 1022 is
		// row 20, column 2, ending at 1230, row 24, column 6. The next loop draws a parallel
		// diagonal of 84 one column to the right.
		for (i = 970; i <= 1230; i += 52)
			Pcntr.Buf_Index [i] = (66 + 16);
		for (i = 971; i <= 1231; i += 52)
			Pcntr.Buf_Index [i] = (67 + 17);

		// Steps of 50 go one row down and one column left: 983 is row 19, column 14 and 1233 is
		// row 24, column 9. The next loop draws a matching 83 diagonal one column to its right.
		for (i = 983; i <= 1233; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);
		for (i = 984; i <= 1234; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);

		Pcntr.Buf_Index [1384] = (67 + 16);
		Pcntr.Buf_Index [1377] = (67 + 18);
		Pcntr.Buf_Index [1386] = (66 + 16);
		Pcntr.Buf_Index [1393] = (67 + 17);
		Pcntr.Buf_Index [1530] = (66 + 16);
		Pcntr.Buf_Index [1535] = (67 + 17);
		Pcntr.Buf_Index [1541] = (67 + 18);
		Pcntr.Buf_Index [1546] = (67 + 16);
		Pcntr.Buf_Index [1581] = (67 + 18);
		Pcntr.Buf_Index [1586] = (67 + 16);
		Pcntr.Buf_Index [1592] = (66 + 16);
		Pcntr.Buf_Index [1597] = (67 + 17);
		Pcntr.Buf_Index [1632] = 80;
		Pcntr.Buf_Index [1683] = (66 + 16);
		Pcntr.Buf_Index [1688] = (67 + 17);
		Pcntr.Buf_Index [1694] = (67 + 18);
		Pcntr.Buf_Index [1699] = (67 + 16);
		Pcntr.Buf_Index [1648] = 80;
		Pcntr.Buf_Index [1734] = (67 + 18);
		Pcntr.Buf_Index [1739] = (67 + 16);
		Pcntr.Buf_Index [1745] = (66 + 16);
		Pcntr.Buf_Index [1750] = (67 + 17);
		Pcntr.Buf_Index [1785] = 80;
		Pcntr.Buf_Index [1836] = (66 + 16);
		Pcntr.Buf_Index [1841] = (67 + 17);
		Pcntr.Buf_Index [1847] = (67 + 18);
		Pcntr.Buf_Index [1852] = (67 + 16);
		Pcntr.Buf_Index [1801] = 80;
		Pcntr.Buf_Index [1888] = (67 + 18);
		Pcntr.Buf_Index [1892] = (67 + 16);
		Pcntr.Buf_Index [1898] = 80;
		Pcntr.Buf_Index [1939] = 80;

		for (i = 1991; i <= 2147; i += 52)
			Pcntr.Buf_Index [i] = (67 + 17);
		for (i = 1990; i <= 2198; i += 52)
			Pcntr.Buf_Index [i] = (66 + 16);

		Pcntr.Buf_Index [1949] = (66 + 16);
		Pcntr.Buf_Index [1950] = (67 + 17);
		Pcntr.Buf_Index [2001] = (66 + 16);
		Pcntr.Buf_Index [2002] = (67 + 17);
		Pcntr.Buf_Index [2053] = (66 + 16);
		Pcntr.Buf_Index [2064] = (66 + 16);

		for (i = 1707; i <= 2057; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);
		for (i = 1706; i <= 2006; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);
		for (i = 1814; i <= 1964; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);
		for (i = 1815; i <= 2015; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);

		Pcntr.Buf_Index [2014] = 81;
		Pcntr.Buf_Index [2013] = (67 + 18);

		for (i = 1292; i <= 1656; i += 52)
			Pcntr.Buf_Index [i] = (67 + 17);
		for (i = 1291; i <= 1655; i += 52)
			Pcntr.Buf_Index [i] = (66 + 16);
		for (i = 1298; i <= 1610; i += 52)
			Pcntr.Buf_Index [i] = (66 + 16);
		for (i = 1299; i <= 1611; i += 52)
			Pcntr.Buf_Index [i] = (67 + 17);

		Pcntr.Buf_Index [987] = (67 + 18);
		Pcntr.Buf_Index [988] = (67 + 17);

		Pcntr.Buf_Index [1039] = 80;
		Pcntr.Buf_Index [1090] = 80;

		Pcntr.Buf_Index [1141] = (67 + 16);
		Pcntr.Buf_Index [1140] = (66 + 16);
		Pcntr.Buf_Index [1089] = 80;
		Pcntr.Buf_Index [1038] = 80;

		Pcntr.Buf_Index [1251] = 80;
		Pcntr.Buf_Index [1302] = 80;

		for (i = 1354; i <= 1510; i += 52)
			Pcntr.Buf_Index [i] = (67 + 17);
		for (i = 1353; i <= 1509; i += 52)
			Pcntr.Buf_Index [i] = (66 + 16);
		for (i = 1051; i <= 1201; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);
		for (i = 1050; i <= 1200; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);
		for (i = 947; i <= 1247; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);
		for (i = 948; i <= 1248; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);
		for (i = 1867; i <= 2067; i += 50)
			Pcntr.Buf_Index [i] = (67 + 16);
		for (i = 1866; i <= 2016; i += 50)
			Pcntr.Buf_Index [i] = (67 + 18);

		Pcntr.Buf_Index [513] = 80;
		Pcntr.Buf_Index [523] = 80;
		Pcntr.Buf_Index [744] = (67 + 18);
		Pcntr.Buf_Index [745] = (67 + 17);
		Pcntr.Buf_Index [732] = (67 + 18);
		Pcntr.Buf_Index [737] = (67 + 17);
		Pcntr.Buf_Index [783] = 80;
		Pcntr.Buf_Index [834] = (66 + 16);
		Pcntr.Buf_Index [835] = (67 + 16);
		Pcntr.Buf_Index [784] = (67 + 18);
		Pcntr.Buf_Index [582] = (66 + 16);
		Pcntr.Buf_Index [594] = (67 + 17);
		Pcntr.Buf_Index [531] = (67 + 18);
		Pcntr.Buf_Index [427] = (67 + 16);
		Pcntr.Buf_Index [376] = (67 + 18);
		Pcntr.Buf_Index [379] = (67 + 16);
		Pcntr.Buf_Index [328] = (67 + 18);
		Pcntr.Buf_Index [331] = (67 + 16);
		Pcntr.Buf_Index [280] = (67 + 18);
		Pcntr.Buf_Index [283] = (67 + 16);
		Pcntr.Buf_Index [232] = (67 + 18);
		Pcntr.Buf_Index [235] = (67 + 16);
		Pcntr.Buf_Index [184] = (67 + 18);
		Pcntr.Buf_Index [187] = (67 + 16);
		Pcntr.Buf_Index [136] = (66 + 19);
		Pcntr.Buf_Index [139] = (67 + 16);
		Pcntr.Buf_Index [88] = (66 + 19);
		Pcntr.Buf_Index [94] = (67 + 17);
		Pcntr.Buf_Index [199] = (66 + 16);
		Pcntr.Buf_Index [148] = (67 + 17);
		Pcntr.Buf_Index [199] = (66 + 16);
		Pcntr.Buf_Index [202] = (67 + 17);
		Pcntr.Buf_Index [253] = (66 + 16);
		Pcntr.Buf_Index [254] = (67 + 17);
		Pcntr.Buf_Index [534] = (67 + 16);
		Pcntr.Buf_Index [483] = (67 + 18);
		Pcntr.Buf_Index [486] = (67 + 16);
		Pcntr.Buf_Index [435] = (67 + 18);
		Pcntr.Buf_Index [438] = (67 + 16);
		Pcntr.Buf_Index [387] = (67 + 18);
		Pcntr.Buf_Index [390] = (67 + 16);
		Pcntr.Buf_Index [339] = (67 + 18);
		Pcntr.Buf_Index [342] = (67 + 16);
		Pcntr.Buf_Index [291] = (67 + 18);
		Pcntr.Buf_Index [294] = (67 + 16);
		Pcntr.Buf_Index [243] = (67 + 18);
		Pcntr.Buf_Index [244] = 81;
		Pcntr.Buf_Index [245] = (67 + 17);
		Pcntr.Buf_Index [296] = (66 + 16);
		Pcntr.Buf_Index [299] = (67 + 17);
		Pcntr.Buf_Index [350] = (66 + 16);
		Pcntr.Buf_Index [353] = (67 + 17);
		Pcntr.Buf_Index [404] = (67 + 16);

		Pcntr.Buf_Index [606] = (67 + 18);
		Pcntr.Buf_Index [758] = (67 + 18);
		Pcntr.Buf_Index [859] = (67 + 18);
		Pcntr.Buf_Index [960] = (67 + 18);
		Pcntr.Buf_Index [1061] = (67 + 18);
		Pcntr.Buf_Index [1210] = (67 + 18);
		Pcntr.Buf_Index [1309] = (67 + 18);

		Pcntr.Buf_Index [759] = (67 + 16);
		Pcntr.Buf_Index [860] = (67 + 16);
		Pcntr.Buf_Index [961] = (67 + 16);
		Pcntr.Buf_Index [788] = (67 + 16);
		Pcntr.Buf_Index [1062] = (67 + 16);
		Pcntr.Buf_Index [1214] = (67 + 16);
		Pcntr.Buf_Index [1312] = (67 + 16);

		Pcntr.Buf_Index [763] = 81;
		Pcntr.Buf_Index [762] = (67 + 18);
		Pcntr.Buf_Index [863] = (67 + 18);
		Pcntr.Buf_Index [964] = (67 + 18);
		Pcntr.Buf_Index [1065] = (67 + 18);
		Pcntr.Buf_Index [1166] = (67 + 18);

		Pcntr.Buf_Index [864] = (67 + 16);
		Pcntr.Buf_Index [965] = (67 + 16);
		Pcntr.Buf_Index [1066] = (67 + 16);
		Pcntr.Buf_Index [1167] = (67 + 16);
		Pcntr.Buf_Index [1217] = (66 + 16);
		Pcntr.Buf_Index [1220] = (67 + 17);
		Pcntr.Buf_Index [1322] = (66 + 16);
		Pcntr.Buf_Index [1325] = (67 + 17);
		Pcntr.Buf_Index [1529] = (67 + 16);
		Pcntr.Buf_Index [1526] = (67 + 18);
		Pcntr.Buf_Index [1214] = (67 + 16);
		Pcntr.Buf_Index [1210] = (67 + 18);
		Pcntr.Buf_Index [1312] = (67 + 16);
		Pcntr.Buf_Index [1309] = (67 + 18);
		Pcntr.Buf_Index [1513] = (66 + 16);
		Pcntr.Buf_Index [1516] = (66 + 18);
		Pcntr.Buf_Index [1567] = (67 + 16);
		Pcntr.Buf_Index [1564] = (67 + 18);
		Pcntr.Buf_Index [1717] = (66 + 16);
		Pcntr.Buf_Index [1721] = (67 + 17);
		Pcntr.Buf_Index [1772] = (66 + 16);
		Pcntr.Buf_Index [1773] = (67 + 17);
		Pcntr.Buf_Index [1824] = (66 + 16);
		Pcntr.Buf_Index [1825] = (67 + 17);
		Pcntr.Buf_Index [2233] = (66 + 16);
		Pcntr.Buf_Index [2237] = (66 + 17);
		Pcntr.Buf_Index [1829] = (67 + 18);
		Pcntr.Buf_Index [1830] = (67 + 16);
		Pcntr.Buf_Index [1779] = (66 + 19);
		Pcntr.Buf_Index [1780] = (67 + 16);
		Pcntr.Buf_Index [1729] = (66 + 19);
		Pcntr.Buf_Index [1733] = (67 + 16);
		Pcntr.Buf_Index [1580] = (66 + 18);
		Pcntr.Buf_Index [1577] = (66 + 16);
		Pcntr.Buf_Index [145] = (66 + 16);

		Pcntr.Buf_Index [2142] = 99;
		Pcntr.Buf_Index [2143] = 99;
		Pcntr.Buf_Index [2144] = 99;
		Pcntr.Buf_Index [2145] = 99;

		Pcntr.Buf_Index [2141] = 99;
		Pcntr.Buf_Index [2226] = (66 + 17);

		for (i = 781; i <= 1240; i += 51)
			Pcntr.Buf_Index [i] = 99;

		for (i = 401; i <= 403; i++)
			Pcntr.Buf_Index [i] = 81;
		for (i = 554; i <= 557; i++)
			Pcntr.Buf_Index [i] = 81;

		Pcntr.Buf_Index [400] = (67 + 18);
		Pcntr.Buf_Index [553] = (66 + 16);
		Pcntr.Buf_Index [557] = (67 + 17);
		Pcntr.Buf_Index [608] = (67 + 16);
		Pcntr.Buf_Index [607] = 81;
		Pcntr.Buf_Index [764] = (67 + 16);
		Pcntr.Buf_Index [730] = (67 + 16);
		Pcntr.Buf_Index [1291] = 99;

		for (i = 1979; i <= 1981; i++)
			Pcntr.Buf_Index [i] = 60;

		for (i = 613; i <= 627; i++)
			Pcntr.Buf_Index [i] = 61;
		for (i = 664; i <= 678; i++)
			Pcntr.Buf_Index [i] = 62;

		Pcntr.Buf_Index [923] = 67;
		Pcntr.Buf_Index [941] = 67;
		Pcntr.Buf_Index [1810] = 67;
		Pcntr.Buf_Index [1317] = 67;
		Pcntr.Buf_Index [1477] = 70;
		Pcntr.Buf_Index [2158] = 70;

		// 380 is row 7, column 23; with steps of 50 the run moves down-left to 680, row 13, column
		// 17. The next two loops are straight columns: column 28 from row 12 to row 18, and column
		// 48 from row 4 to row 13.
		for (i = 380; i <= 680; i += 50)
			Pcntr.Buf_Index [i] = 72;
		for (i = 640; i <= 946; i += 51)
			Pcntr.Buf_Index [i] = 72;
		for (i = 252; i <= 711; i += 51)
			Pcntr.Buf_Index [i] = 72;

		for (i = 1103; i <= 1303; i += 50)
			Pcntr.Buf_Index [i] = 72;
		for (i = 1307; i <= 1407; i += 50)
			Pcntr.Buf_Index [i] = 72;
		for (i = 1657; i <= 1661; i++)
			Pcntr.Buf_Index [i] = 61;
		for (i = 1605; i <= 1609; i++)
			Pcntr.Buf_Index [i] = 61;
		for (i = 1553; i <= 1557; i++)
			Pcntr.Buf_Index [i] = 62;
		for (i = 1501; i <= 1505; i++)
			Pcntr.Buf_Index [i] = 62;
		for (i = 1449; i <= 1453; i++)
			Pcntr.Buf_Index [i] = 63;
		for (i = 1397; i <= 1401; i++)
			Pcntr.Buf_Index [i] = 63;

		for (i = 1536; i <= 1791; i += 51)
			Pcntr.Buf_Index [i] = 69;
		for (i = 1537; i <= 1792; i += 51)
			Pcntr.Buf_Index [i] = 69;
		for (i = 1538; i <= 1793; i += 51)
			Pcntr.Buf_Index [i] = 69;
		for (i = 1539; i <= 1794; i += 51)
			Pcntr.Buf_Index [i] = 69;
		for (i = 1540; i <= 1795; i += 51)
			Pcntr.Buf_Index [i] = 69;
		for (i = 1970; i <= 2170; i += 50)
			Pcntr.Buf_Index [i] = 72;
		for (i = 1014; i <= 1164; i += 50)
			Pcntr.Buf_Index [i] = 72;
		for (i = 1517; i <= 1525; i++)
			Pcntr.Buf_Index [i] = 68;
		for (i = 1568; i <= 1576; i++)
			Pcntr.Buf_Index [i] = 68;
		for (i = 1619; i <= 1627; i++)
			Pcntr.Buf_Index [i] = 68;
		for (i = 1670; i <= 1678; i++)
			Pcntr.Buf_Index [i] = 68;
		for (i = 1722; i <= 1728; i++)
			Pcntr.Buf_Index [i] = 68;
		for (i = 1774; i <= 1778; i++)
			Pcntr.Buf_Index [i] = 68;

		Pcntr.Buf_Index [213] = 70;
		Pcntr.Buf_Index [474] = 70;
		Pcntr.Buf_Index [719] = 70;
		Pcntr.Buf_Index [980] = 70;
		Pcntr.Buf_Index [1429] = 70;
		Pcntr.Buf_Index [884] = 70;
		Pcntr.Buf_Index [527] = 71;
		Pcntr.Buf_Index [433] = 70;
		Pcntr.Buf_Index [289] = 70;
		Pcntr.Buf_Index [304] = 71;
		Pcntr.Buf_Index [861] = 70;

		// Range(0, 9) returns an integer from 0 to 8, so draws 0–2, 3–5 and 6–8 keep 60, give 64
		// or give 65, a third each. Cells left at 60 go through the next pass again.
		for (i = 0; i <= 2243; i++) {
			if (Pcntr.Buf_Index [i] == 60) {  
				rand = UnityEngine.Random.Range(0, 9);
				if (rand <= 2) {
					Pcntr.Buf_Index [i] = 60;  
				} else if (rand <= 5) {
					Pcntr.Buf_Index [i] = 60 + 4;
				} else {
					Pcntr.Buf_Index [i] = 60 + 5;
				}
			}
		}

		for (i = 0; i <= 2243; i++) {
			if (Pcntr.Buf_Index [i] == 99) {  
				Pcntr.Buf_Index [i] = 91; 
			}
		}

		for (i = 2030; i <= 2183; i += 51)
			Pcntr.Buf_Index [i] = 91;
		for (i = 2031; i <= 2184; i += 51)
			Pcntr.Buf_Index [i] = 91;
		for (i = 2032; i <= 2185; i += 51)
			Pcntr.Buf_Index [i] = 91;

		// Range(0, 100) returns 0–99, so 11 of 100 draws (0–10) give 71, 20 (11–30) give 72, and
		// the other 69 leave the cell as it is. The rand > 10 test is always true when reached.
		// Cells already made 64 or 65 are outside 60–63 and skipped.
		for (i = 0; i <= 2243; i++) {
			if (Pcntr.Buf_Index [i] >= 60 && Pcntr.Buf_Index [i] <= 63) {  
				rand = UnityEngine.Random.Range(0, 100);
				if (rand <= 10) {
					Pcntr.Buf_Index [i] = 60 + 11;  
				} else if (rand > 10 && rand <= 30) {
					Pcntr.Buf_Index [i] = 60 + 12;   
				}
			}
		}

		// For each 67 cell, any 72 directly left, right, above or below becomes 60; above and
		// below use screen_size_x × num_screens_x as the stride. For 923 (row 18, column 5) with a
		// stride of 51, it checks 922, 924, 872 and 974. Running after both random passes, it also
		// removes 72s they made, and the reset cells stay plain 60.
		for (i = 0; i <= 2243; i++) {
			if (Pcntr.Buf_Index [i] == 67) {
				if (Pcntr.Buf_Index [i + 1] == 72)
					Pcntr.Buf_Index [i + 1] = 60;
				if (Pcntr.Buf_Index [i - 1] == 72)
					Pcntr.Buf_Index [i - 1] = 60;
				if (Pcntr.Buf_Index [i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
					Pcntr.Buf_Index [i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
				if (Pcntr.Buf_Index [i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
					Pcntr.Buf_Index [i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
			}
		}
	
	
	


		// These loops fill camera_direction entries 1–134 in five runs: 34 of 3, 17 of 2, 33 of 1,
		// 17 of 2 and 33 of 3. Index 0 is not written here.
		for (i = 1; i <= 34; i++)
			camera_direction [i] = 3;

		for (i = 35; i <= 51; i++)
			camera_direction [i] = 2;
	
	
		for (i = 52; i <= 84; i++)
			camera_direction [i] = 1;

		for (i = 85; i <= 101; i++)
			camera_direction [i] = 2;
		for (i = 102; i <= 134; i++)
			camera_direction [i] = 3;
	

		Pcntr.Buf_Index [414] = (50 + 21);
		Pcntr.Buf_Index [359] = 72;
		Pcntr.Buf_Index [369] = 72;

	
		// 133 + 1 = 134, the highest camera_direction index filled above.
		Pcntr.max_sub_level = 133 + 1;
	
		Pcntr.sunduk.transform.position = new Vector3 (20.39f, -22.2f, 34 * 5);

		Pcntr.index_trava_1 = 4 * 51 + 7;
		Pcntr.index_trava_2 = 4 * 51 + 9;

	
		// 2243 is the last index every full-map pass above visits, 51 × 44 − 1.
		Pcntr.max_index = 2243;
	}


 
}
