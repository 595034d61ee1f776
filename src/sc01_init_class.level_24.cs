/*
 * Builds one level's map in the shared buffer Pcntr.Buf_Index and sets the level's start cells,
 * sub-level camera directions and chest position. The buffer is read as 22 rows of 119 cells, so a
 * cell is row*119+column. Loops stepping by 1 draw horizontal runs, by 119 vertical runs, by 118
 * diagonals going down and left, and by 120 diagonals going down and right. Writes run in order
 * and later ones overwrite earlier ones, so moving a block changes what survives. After the hand
 * layout, random passes vary the ground cells and fixed codes are then forced back.
 */
using UnityEngine;
using System;
using TexturePacker;

public partial class sc01_init_class : MonoBehaviour {


	/// <summary>
	/// Uses the shared fields i and rand rather than locals. It fills every cell from 0 to 2617
	/// first, so nothing from an earlier level survives in that range.
	/// </summary>
	public void sc01_init_level_24()
	{
		Pcntr.num_screens_x=7;
		Pcntr.num_screens_y=2;
		Pcntr.num_random_colors=6;
		// 126 = 1*119+7, so the two start cells are row 1, columns 7 and 8; the loop below also
		// clears both cells to 0.
		Pcntr.start_1=126;	Pcntr.start_2=127;	
				
		// Default code for every cell; any cell no later write touches stays 60 and is varied by
		// the first random pass.
		for(i=0;i<=2617;i++){Pcntr.Buf_Index[i]=60;	}
		for(i=126;i<=127;i++){Pcntr.Buf_Index[i]=00;	}	
		// Row 2, columns 6 to 9 (244 = 2*119+6), cleared next to the start cells.
		for(i=244;i<=247;i++){Pcntr.Buf_Index[i]=00;	}			
		// Outer frame: row 0 here, row 21 next (2499 = 21*119), then column 0 of rows 1 to 20;
		// later runs overwrite parts of this frame.
		for(i=0;i<=118;i++){Pcntr.Buf_Index[i]=99;	}
		for(i=2499;i<=2617;i++){Pcntr.Buf_Index[i]=99;	}
		for(i=119;i<=2380;i+=119){Pcntr.Buf_Index[i]=99;	}
		// Column 118 of rows 1 to 20 (237 = 119+118) gets 80 instead of 99; this is rewritten
		// again after the spot edits further down.
		for(i=237;i<=2498;i+=119){Pcntr.Buf_Index[i]=80;	}
		Pcntr.Buf_Index[120]=99;Pcntr.Buf_Index[121]=99;Pcntr.Buf_Index[122]=99;Pcntr.Buf_Index[123]=99;
		Pcntr.Buf_Index[239]=99;Pcntr.Buf_Index[240]=99;Pcntr.Buf_Index[241]=99;

		Pcntr.Buf_Index[358]=99;Pcntr.Buf_Index[359]=99;
		// Stair of 99 in the lower-left corner, starting at column 1: rows 20, 19, 18, 17 and 16
		// get widths 5, 4, 3, 2 and 1 (2381 = 20*119+1).
		for(i=2381;i<=2385;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2262;i<=2265;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2143;i<=2145;i++){Pcntr.Buf_Index[i]=99;}
		Pcntr.Buf_Index[2024]=99;		Pcntr.Buf_Index[2025]=99;
		Pcntr.Buf_Index[1905]=99;


		// Narrowing stair near the top: row 1 columns 11 to 16, row 2 columns 12 to 16, row 3
		// columns 13 to 16.
		for(i=130;i<=135;i++){Pcntr.Buf_Index[i]=99;}
		for(i=250;i<=254;i++){Pcntr.Buf_Index[i]=99;}
		for(i=370;i<=373;i++){Pcntr.Buf_Index[i]=99;}

		// Column 16 from row 7 to row 15 (849 = 7*119+16).
		for(i=849;i<=1801;i+=119){Pcntr.Buf_Index[i]=99;	}
		// Parallel down-left diagonals form a thick slanted wall. Example: 989 is row 8 column 37;
		// each +118 step moves one row down and one column left, ending at 1343, row 11 column 34.
		for(i=989;i<=1343;i+=118){Pcntr.Buf_Index[i]=99;	}
		for(i=1108;i<=1462;i+=118){Pcntr.Buf_Index[i]=99;	}
		for(i=1109;i<=1581;i+=118){Pcntr.Buf_Index[i]=99;	}
		for(i=1110;i<=1700;i+=118){Pcntr.Buf_Index[i]=99;	}
		for(i=1229;i<=1819;i+=118){Pcntr.Buf_Index[i]=99;	}
		for(i=1348;i<=1938;i+=118){Pcntr.Buf_Index[i]=99;	}

		for(i=155;i<=162;i++){Pcntr.Buf_Index[i]=99;}
		for(i=275;i<=281;i++){Pcntr.Buf_Index[i]=99;}
		for(i=395;i<=400;i++){Pcntr.Buf_Index[i]=99;}
		for(i=170;i<=183;i++){Pcntr.Buf_Index[i]=99;}
		for(i=289;i<=301;i++){Pcntr.Buf_Index[i]=99;}
		for(i=408;i<=419;i++){Pcntr.Buf_Index[i]=99;}
		for(i=527;i<=531;i++){Pcntr.Buf_Index[i]=99;}
		for(i=646;i<=650;i++){Pcntr.Buf_Index[i]=99;}
		for(i=765;i<=769;i++){Pcntr.Buf_Index[i]=99;}
		for(i=884;i<=888;i++){Pcntr.Buf_Index[i]=99;}
		for(i=997;i<=1007;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1116;i<=1126;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1235;i<=1245;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1354;i<=1363;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1473;i<=1481;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1592;i<=1598;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1711;i<=1717;i++){Pcntr.Buf_Index[i]=99;}

		
		for(i=2435;i<=2451;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2316;i<=2331;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2198;i<=2211;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2080;i<=2091;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1962;i<=1971;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1844;i<=1852;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1730;i<=1733;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1611;i<=1614;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1492;i<=1495;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1373;i<=1376;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1254;i<=1257;i++){Pcntr.Buf_Index[i]=99;}



		Pcntr.Buf_Index[900]=99;
		Pcntr.Buf_Index[933]=99;Pcntr.Buf_Index[934]=99;
		Pcntr.Buf_Index[1018]=99;Pcntr.Buf_Index[1019]=99;

		Pcntr.Buf_Index[2006]=99;Pcntr.Buf_Index[2007]=99;
		Pcntr.Buf_Index[2125]=99;

		Pcntr.Buf_Index[1785]=99;
		Pcntr.Buf_Index[1904]=99;	Pcntr.Buf_Index[1904]=99;





		// Four adjacent columns, 85 to 88, filled from row 1 to row 10, form a solid 4-wide block.
		for(i=204;i<=1275;i+=119){Pcntr.Buf_Index[i]=99;	}
		for(i=205;i<=1276;i+=119){Pcntr.Buf_Index[i]=99;	}
		for(i=206;i<=1277;i+=119){Pcntr.Buf_Index[i]=99;	}
		for(i=207;i<=1278;i+=119){Pcntr.Buf_Index[i]=99;	}


		for(i=1051;i<=1054;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1169;i<=1174;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1287;i<=1294;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1411;i<=1414;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1530;i<=1534;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1649;i<=1653;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1768;i<=1771;i++){Pcntr.Buf_Index[i]=99;}
		for(i=1887;i<=1889;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2023;i<=2025;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2142;i<=2145;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2261;i<=2265;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2380;i<=2385;i++){Pcntr.Buf_Index[i]=99;}
		for(i=2499;i<=2505;i++){Pcntr.Buf_Index[i]=99;}

		// Code 69 in columns 1 to 3 of rows 5 to 13 (596 = 5*119+1); column 0 beside it is set to
		// 80 further down.
		for(i=596;i<=1548;i+=119){Pcntr.Buf_Index[i]=69;	}
		for(i=597;i<=1549;i+=119){Pcntr.Buf_Index[i]=69;	}
		for(i=598;i<=1550;i+=119){Pcntr.Buf_Index[i]=69;	}

		for(i=634;i<=638;i++){Pcntr.Buf_Index[i]=69;}
		for(i=753;i<=757;i++){Pcntr.Buf_Index[i]=69;}
		for(i=872;i<=876;i++){Pcntr.Buf_Index[i]=69;}

		for(i=1164;i<=1640;i+=119){Pcntr.Buf_Index[i]=69;	}
		for(i=1165;i<=1641;i+=119){Pcntr.Buf_Index[i]=69;	}
		for(i=1166;i<=1642;i+=119){Pcntr.Buf_Index[i]=69;	}

		for(i=188;i<=1140;i+=119){Pcntr.Buf_Index[i]=69;	}
		for(i=189;i<=1141;i+=119){Pcntr.Buf_Index[i]=69;	}

		// Paired rows of 61, 62 and 63, e.g. row 15 columns 10 to 13 (1795 = 15*119+10). These are
		// not final: the second random pass can turn any of them into 71 or 72.
		for(i=1795;i<=1798;i++){Pcntr.Buf_Index[i]=61;}
		for(i=1913;i<=1918;i++){Pcntr.Buf_Index[i]=61;}
		for(i=2032;i<=2038;i++){Pcntr.Buf_Index[i]=62;}
		for(i=2151;i<=2158;i++){Pcntr.Buf_Index[i]=62;}
		for(i=2270;i<=2277;i++){Pcntr.Buf_Index[i]=63;}
		for(i=2389;i<=2396;i++){Pcntr.Buf_Index[i]=63;}
		for(i=2296;i<=2314;i++){Pcntr.Buf_Index[i]=62;}
		for(i=2415;i<=2433;i++){Pcntr.Buf_Index[i]=62;}

		for(i=1057;i<=1069;i++){Pcntr.Buf_Index[i]=61;}
		for(i=1177;i<=1188;i++){Pcntr.Buf_Index[i]=61;}
		for(i=1297;i<=1307;i++){Pcntr.Buf_Index[i]=62;}
		for(i=1417;i<=1426;i++){Pcntr.Buf_Index[i]=62;}
		for(i=1537;i<=1545;i++){Pcntr.Buf_Index[i]=63;}
		for(i=1656;i<=1664;i++){Pcntr.Buf_Index[i]=63;}



		// Staircase of 68 whose right edge stays at column 78: row 17 from column 71, row 18 from
		// 72, row 19 from 73 and row 20 from 74.
		for(i=2094;i<=2101;i++){Pcntr.Buf_Index[i]=68;}
		for(i=2214;i<=2220;i++){Pcntr.Buf_Index[i]=68;}
		for(i=2334;i<=2339;i++){Pcntr.Buf_Index[i]=68;}
		for(i=2454;i<=2458;i++){Pcntr.Buf_Index[i]=68;}



			
		// Column 27 from row 7 to row 20 (860 = 7*119+27).
		for(i=860;i<=2407;i+=119){Pcntr.Buf_Index[i]=72;	}

		Pcntr.Buf_Index[627]=72;

		Pcntr.Buf_Index[404]=72;Pcntr.Buf_Index[1131]=72;
		Pcntr.Buf_Index[1619]=72;Pcntr.Buf_Index[700]=72;// snow man
		Pcntr.Buf_Index[661]=70;// hex

		// Single 92 cells, written after the blocks above, so they overwrite whatever those blocks
		// left.
		Pcntr.Buf_Index[448]=92;Pcntr.Buf_Index[688]=92;Pcntr.Buf_Index[332]=92;
		Pcntr.Buf_Index[691]=92;Pcntr.Buf_Index[454]=92;Pcntr.Buf_Index[338]=92;
		Pcntr.Buf_Index[576]=92;Pcntr.Buf_Index[341]=92;Pcntr.Buf_Index[579]=92;
		Pcntr.Buf_Index[462]=92;Pcntr.Buf_Index[938]=92;Pcntr.Buf_Index[225]=92;
		Pcntr.Buf_Index[702]=92;Pcntr.Buf_Index[940]=92;Pcntr.Buf_Index[465]=92;
		Pcntr.Buf_Index[823]=92;Pcntr.Buf_Index[467]=92;Pcntr.Buf_Index[944]=92;
		Pcntr.Buf_Index[707]=92;Pcntr.Buf_Index[351]=92;Pcntr.Buf_Index[590]=92;
		Pcntr.Buf_Index[974]=92;Pcntr.Buf_Index[473]=92;Pcntr.Buf_Index[831]=92;
		Pcntr.Buf_Index[483]=92;Pcntr.Buf_Index[193]=92;Pcntr.Buf_Index[312]=92;
		Pcntr.Buf_Index[484]=92;Pcntr.Buf_Index[602]=92;Pcntr.Buf_Index[603]=92;
		Pcntr.Buf_Index[720]=92;Pcntr.Buf_Index[721]=92;Pcntr.Buf_Index[722]=92;
		Pcntr.Buf_Index[723]=92;Pcntr.Buf_Index[724]=92;Pcntr.Buf_Index[839]=92;
		Pcntr.Buf_Index[842]=92;Pcntr.Buf_Index[957]=92;Pcntr.Buf_Index[958]=92;
		Pcntr.Buf_Index[961]=92;Pcntr.Buf_Index[962]=92;Pcntr.Buf_Index[377]=92;
		Pcntr.Buf_Index[378]=92;Pcntr.Buf_Index[496]=92;Pcntr.Buf_Index[497]=92;
		Pcntr.Buf_Index[615]=92;Pcntr.Buf_Index[616]=92;Pcntr.Buf_Index[892]=92;
		Pcntr.Buf_Index[893]=92;Pcntr.Buf_Index[1076]=92;Pcntr.Buf_Index[1180]=92;
		Pcntr.Buf_Index[1183]=92;Pcntr.Buf_Index[1419]=92;Pcntr.Buf_Index[1306]=92;
		Pcntr.Buf_Index[1368]=92;Pcntr.Buf_Index[1369]=92;Pcntr.Buf_Index[1077]=92;
		Pcntr.Buf_Index[1080]=92;Pcntr.Buf_Index[1081]=92;Pcntr.Buf_Index[1194]=92;
		Pcntr.Buf_Index[1195]=92;Pcntr.Buf_Index[1200]=92;Pcntr.Buf_Index[1201]=92;
		Pcntr.Buf_Index[1313]=92;Pcntr.Buf_Index[1314]=92;Pcntr.Buf_Index[1319]=92;
		Pcntr.Buf_Index[1320]=92;Pcntr.Buf_Index[1433]=92;Pcntr.Buf_Index[1434]=92;
		Pcntr.Buf_Index[1437]=92;Pcntr.Buf_Index[1438]=92;Pcntr.Buf_Index[1552]=92;
		Pcntr.Buf_Index[1553]=92;Pcntr.Buf_Index[1556]=92;Pcntr.Buf_Index[1557]=92;
		Pcntr.Buf_Index[1672]=92;Pcntr.Buf_Index[1675]=92;Pcntr.Buf_Index[1791]=92;
		Pcntr.Buf_Index[1792]=92;Pcntr.Buf_Index[1793]=92;Pcntr.Buf_Index[1794]=92;
		Pcntr.Buf_Index[1911]=92;Pcntr.Buf_Index[1912]=92;Pcntr.Buf_Index[2030]=92;
		Pcntr.Buf_Index[2031]=92;Pcntr.Buf_Index[2031]=92;Pcntr.Buf_Index[1148]=92;


		// Three adjacent columns stepped four times give a 3-wide, 4-high block; 971 is row 8,
		// column 19. The groups below repeat this shape at other origins.
		for(i=971;i<=1328;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=972;i<=1329;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=973;i<=1330;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=1685;i<=2042;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1686;i<=2043;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1687;i<=2044;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=2046;i<=2403;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=2047;i<=2404;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=2048;i<=2405;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=1813;i<=2170;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1814;i<=2171;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1815;i<=2172;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=1333;i<=1690;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1334;i<=1691;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1335;i<=1692;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=1219;i<=1576;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1220;i<=1577;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=1221;i<=1578;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=618;i<=975;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=619;i<=976;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=620;i<=977;i+=119){Pcntr.Buf_Index[i]=92;		}

		for(i=384;i<=741;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=385;i<=742;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=386;i<=743;i+=119){Pcntr.Buf_Index[i]=92;		}


		for(i=190;i<=666;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=196;i<=910;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=199;i<=437;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=904;i<=1142;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=550;i<=1145;i+=119){Pcntr.Buf_Index[i]=92;		}
		for(i=675;i<=1151;i+=119){Pcntr.Buf_Index[i]=92;		}


		// Each 83 diagonal is paired with an 85 diagonal one cell off it. Here 125 is row 1 column
		// 6 and 6 is row 0 column 6, both moving down-left until rows 4 and 3, column 3.
		for(i=125;i<=479;i+=118){Pcntr.Buf_Index[i]=83;		}
		for(i=6;i<=360;i+=118){Pcntr.Buf_Index[i]=85;		}

		for(i=1468;i<=2058;i+=118){Pcntr.Buf_Index[i]=83;		}
		for(i=1467;i<=2057;i+=118){Pcntr.Buf_Index[i]=85;		}

		for(i=1365;i<=2191;i+=118){Pcntr.Buf_Index[i]=83;		}
		for(i=1364;i<=2072;i+=118){Pcntr.Buf_Index[i]=85;		}

		for(i=185;i<=539;i+=118){Pcntr.Buf_Index[i]=83;		}
		for(i=66;i<=420;i+=118){Pcntr.Buf_Index[i]=85;		}

		for(i=1655;i<=2245;i+=118){Pcntr.Buf_Index[i]=83;		}
		for(i=1654;i<=2244;i+=118){Pcntr.Buf_Index[i]=85;		}

		// ________________________________________________________________________
		for(i=1667;i<=2387;i+=120){Pcntr.Buf_Index[i]=84;		}
		// Down-right diagonals pair 82 with 84 one cell off it. 1666 is row 14 column 0, and the
		// line reaches 2506, row 21 column 7, replacing frame cells at both ends.
		for(i=1666;i<=2506;i+=120){Pcntr.Buf_Index[i]=82;		}

		for(i=1973;i<=2453;i+=120){Pcntr.Buf_Index[i]=84;		}
		for(i=1972;i<=2572;i+=120){Pcntr.Buf_Index[i]=82;		}

		for(i=923;i<=1163;i+=120){Pcntr.Buf_Index[i]=84;		}
		for(i=922;i<=1162;i+=120){Pcntr.Buf_Index[i]=82;		}

		for(i=816;i<=1536;i+=120){Pcntr.Buf_Index[i]=84;		}
		for(i=935;i<=1535;i+=120){Pcntr.Buf_Index[i]=82;		}

		for(i=128;i<=488;i+=120){Pcntr.Buf_Index[i]=82;		}
		for(i=9;i<=369;i+=120){Pcntr.Buf_Index[i]=84;		}

		for(i=1799;i<=2039;i+=120){Pcntr.Buf_Index[i]=82;		}
		for(i=1800;i<=1920;i+=120){Pcntr.Buf_Index[i]=84;		}

		for(i=153;i<=513;i+=120){Pcntr.Buf_Index[i]=82;		}
		for(i=34;i<=394;i+=120){Pcntr.Buf_Index[i]=84;		}


		for(i=751;i<=1223;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=870;i<=1224;i+=118){Pcntr.Buf_Index[i]=83;		}

		for(i=1590;i<=2062;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=1591;i<=2063;i+=118){Pcntr.Buf_Index[i]=83;		}

		for(i=1724;i<=2196;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=1843;i<=2197;i+=118){Pcntr.Buf_Index[i]=83;		}

		for(i=662;i<=1134;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=781;i<=1135;i+=118){Pcntr.Buf_Index[i]=83;		}

		for(i=1630;i<=2102;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=1631;i<=2103;i+=118){Pcntr.Buf_Index[i]=83;		}

		for(i=813;i<=1167;i+=118){Pcntr.Buf_Index[i]=85;		}
		for(i=932;i<=1168;i+=118){Pcntr.Buf_Index[i]=83;		}

		//81
		Pcntr.Buf_Index[7]=81;	Pcntr.Buf_Index[8]=81;
		// Horizontal 81 runs. Some lie in row 0 or row 21 (e.g. 18 to 33, 2507 to 2531) and
		// replace the frame there.
		for(i=489;i<=491;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2507;i<=2531;i++){Pcntr.Buf_Index[i]=81;}
		for(i=18;i<=33;i++){Pcntr.Buf_Index[i]=81;}
		for(i=514;i<=519;i++){Pcntr.Buf_Index[i]=81;}

		for(i=2182;i<=2184;i++){Pcntr.Buf_Index[i]=81;}
		for(i=1829;i<=1832;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2534;i<=2552;i++){Pcntr.Buf_Index[i]=81;}

		for(i=45;i<=49;i++){Pcntr.Buf_Index[i]=81;}
		for(i=878;i<=882;i++){Pcntr.Buf_Index[i]=81;}

		for(i=533;i<=538;i++){Pcntr.Buf_Index[i]=81;}
		for(i=1725;i<=1728;i++){Pcntr.Buf_Index[i]=81;}
		for(i=67;i<=83;i++){Pcntr.Buf_Index[i]=81;}

		for(i=1259;i<=1270;i++){Pcntr.Buf_Index[i]=81;}
		for(i=1378;i<=1389;i++){Pcntr.Buf_Index[i]=81;}

		for(i=2573;i<=2586;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2222;i<=2226;i++){Pcntr.Buf_Index[i]=81;}

		for(i=1395;i<=1400;i++){Pcntr.Buf_Index[i]=81;}
		for(i=1406;i<=1409;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2589;i<=2599;i++){Pcntr.Buf_Index[i]=81;}

		for(i=1759;i<=1763;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2235;i<=2239;i++){Pcntr.Buf_Index[i]=81;}
		for(i=2602;i<=2616;i++){Pcntr.Buf_Index[i]=81;}

		for(i=90;i<=117;i++){Pcntr.Buf_Index[i]=81;}
		// Vertical 80 runs. 595 = 5*119 puts this one in column 0, rows 5 to 13, next to the 69
		// strip.
		for(i=595;i<=1547;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=966;i<=1680;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=136;i<=1921;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1342;i<=2413;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1111;i<=1349;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=163;i<=401;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=996;i<=1472;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=169;i<=764;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=651;i<=1246;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1253;i<=1610;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1496;i<=1853;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=203;i<=1512;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1513;i<=2108;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1873;i<=2468;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1874;i<=2469;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=208;i<=803;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1877;i<=2115;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1883;i<=2121;i+=119){Pcntr.Buf_Index[i]=80;	}
		for(i=1529;i<=2481;i+=119){Pcntr.Buf_Index[i]=80;	}

		// Single-cell patches drawn after the runs and diagonals, so each sets the final code
		// where two of them meet.
		Pcntr.Buf_Index[6]=85;	
		Pcntr.Buf_Index[9]=84;	Pcntr.Buf_Index[478]=81;
		Pcntr.Buf_Index[477]=81;	Pcntr.Buf_Index[476]=85;
		Pcntr.Buf_Index[492]=84;	Pcntr.Buf_Index[611]=80;
		Pcntr.Buf_Index[730]=83;	Pcntr.Buf_Index[729]=85;
		Pcntr.Buf_Index[848]=83;

		Pcntr.Buf_Index[847]=85;Pcntr.Buf_Index[2040]=83;Pcntr.Buf_Index[2532]=83;Pcntr.Buf_Index[17]=85;
		Pcntr.Buf_Index[752]=84;Pcntr.Buf_Index[871]=80;Pcntr.Buf_Index[990]=82;Pcntr.Buf_Index[991]=81;Pcntr.Buf_Index[992]=84;

		Pcntr.Buf_Index[520]=83;Pcntr.Buf_Index[44]=85;Pcntr.Buf_Index[50]=84;Pcntr.Buf_Index[883]=83;Pcntr.Buf_Index[877]=85;
		Pcntr.Buf_Index[2176]=80;Pcntr.Buf_Index[2414]=80;Pcntr.Buf_Index[2533]=82;Pcntr.Buf_Index[2181]=82;Pcntr.Buf_Index[2190]=82;
		Pcntr.Buf_Index[2185]=83;Pcntr.Buf_Index[1828]=85;Pcntr.Buf_Index[1833]=84;Pcntr.Buf_Index[2553]=83;Pcntr.Buf_Index[2434]=80;
		Pcntr.Buf_Index[2315]=80;Pcntr.Buf_Index[1729]=83;Pcntr.Buf_Index[532]=85;Pcntr.Buf_Index[663]=84;Pcntr.Buf_Index[1258]=82;
		Pcntr.Buf_Index[1271]=84;Pcntr.Buf_Index[1390]=83;Pcntr.Buf_Index[1377]=85;Pcntr.Buf_Index[2221]=82;Pcntr.Buf_Index[2227]=83;
		Pcntr.Buf_Index[2587]=83;Pcntr.Buf_Index[1394]=85;Pcntr.Buf_Index[1754]=85;Pcntr.Buf_Index[1755]=84;Pcntr.Buf_Index[2588]=82;
		Pcntr.Buf_Index[1401]=83;Pcntr.Buf_Index[1282]=80;Pcntr.Buf_Index[1286]=80;Pcntr.Buf_Index[1758]=85;Pcntr.Buf_Index[1764]=84;
		Pcntr.Buf_Index[1410]=84;Pcntr.Buf_Index[2240]=83;Pcntr.Buf_Index[2600]=83;Pcntr.Buf_Index[2234]=82;Pcntr.Buf_Index[2601]=82;
		Pcntr.Buf_Index[2617]=83;Pcntr.Buf_Index[84]=84;Pcntr.Buf_Index[118]=84;Pcntr.Buf_Index[89]=85;Pcntr.Buf_Index[814]=81;
		Pcntr.Buf_Index[815]=81;Pcntr.Buf_Index[2295]=80;Pcntr.Buf_Index[1947]=80;Pcntr.Buf_Index[2066]=80;Pcntr.Buf_Index[1952]=80;
		Pcntr.Buf_Index[2071]=80;Pcntr.Buf_Index[1405]=85;Pcntr.Buf_Index[2363]=80;Pcntr.Buf_Index[2482]=80;
		// Rewrites column 118 of rows 1 to 20 to 80 after the patches. Index 118 (row 0) and 2617
		// (row 21) are outside this range and keep the 84 and 83 set just above.
		for(i=237;i<=2498;i+=119){Pcntr.Buf_Index[i]=80;		}



		// Reopens single cells to 60 before the random pass, so they are varied like other ground.
		// The 99 cells mixed in here become 91 later.
		Pcntr.Buf_Index[1669]=60;	Pcntr.Buf_Index[1788]=60;	Pcntr.Buf_Index[1439]=60;
		Pcntr.Buf_Index[1440]=60;	Pcntr.Buf_Index[1559]=60;	Pcntr.Buf_Index[1677]=60;
		Pcntr.Buf_Index[1449]=60;	Pcntr.Buf_Index[1568]=60;	Pcntr.Buf_Index[1099]=60;
		Pcntr.Buf_Index[1218]=60;	Pcntr.Buf_Index[1710]=99;Pcntr.Buf_Index[1599]=99;Pcntr.Buf_Index[1041]=99;
		Pcntr.Buf_Index[1160]=99;	Pcntr.Buf_Index[1161]=99;Pcntr.Buf_Index[1279]=99;Pcntr.Buf_Index[1280]=99;
		Pcntr.Buf_Index[1281]=99;Pcntr.Buf_Index[1137]=99;Pcntr.Buf_Index[1138]=99;Pcntr.Buf_Index[1779]=60;
		Pcntr.Buf_Index[1898]=60;Pcntr.Buf_Index[724]=60;


		for(i=782;i<=1139;i+=119){Pcntr.Buf_Index[i]=80;		}
		// Runs only once, for 1136, because 1136+119 already exceeds 1139.
		for(i=1136;i<=1139;i+=119){Pcntr.Buf_Index[i]=99;		}

		// 1405 was given 85 above; this later write leaves it as 82.
		Pcntr.Buf_Index[1405]=82;


		//flowers
		Pcntr.Buf_Index[364]=00;Pcntr.Buf_Index[365]=00;
		//glass
		Pcntr.Buf_Index[1084]=91;




		// Replaces the 91 written just above, so this cell ends as 70.
		Pcntr.Buf_Index[1084]=70;// turn camera (head.	

		//-----------wind mill----------------------------
		Pcntr.Buf_Index[1929]=71;//stone

		//------------penguin-------------------
		Pcntr.Buf_Index[2412]=70;// water
		// 509 is row 4 column 33. Cells holding 67 drive the neighbour pass below.
		Pcntr.Buf_Index[509]=67;//snow

		//--------------windmill
		Pcntr.Buf_Index[141]=70;//water
		Pcntr.Buf_Index[2067]=70;
		Pcntr.Buf_Index[314]=70;
		Pcntr.Buf_Index[2467]=70;
		// 828 is row 6 column 114, the second 67 cell.
		Pcntr.Buf_Index[828]=67;



		// Runs after all layout writes, so only cells still holding 60 at this point are varied.
		for(i=0;i<=2617;i++)
		{
			if(Pcntr.Buf_Index[i]==60)
			{
				// Integer Range excludes its upper bound, giving 0 to 8: 0 to 2 keep 60, 3 to 5
				// give 64, 6 to 8 give 65, one third each.
				rand=UnityEngine.Random.Range(0,9);
				if(rand<=2){Pcntr.Buf_Index[i]=60;	}
				if(rand>2 && rand<=5){Pcntr.Buf_Index[i]=64;	}
				if(rand>5){Pcntr.Buf_Index[i]=65;	Pcntr.Buf_Index[i]=65;			}		

			}
		}

		// Converts 99 to 91 before the next pass. Since 91 lies outside 60 to 63, those cells
		// cannot become 71 or 72.
		for(i=0;i<=2617;i++)
		{
			if(Pcntr.Buf_Index[i]==99){Pcntr.Buf_Index[i]=91;}
		}



	//________________________cat tails____________________wrong index positions

		for(i=0;i<=2617;i++)
		{
			// Matches cells that stayed 60 and the 61 to 63 bands; the 64 and 65 cells are
			// skipped.
			if(Pcntr.Buf_Index[i]>=60 && Pcntr.Buf_Index[i]<=63)
			{
				// Range gives 0 to 99. Values 0 to 10 (11 of them) give 71 and 11 to 30 (20 of
				// them) give 72, so about 11% and 20%; the rest keep their code.
				rand=UnityEngine.Random.Range(0,100);
				if(rand<=10){Pcntr.Buf_Index[i]=71;}
				if(rand>10 && rand<=30 ){Pcntr.Buf_Index[i]=72;}
			}		
		}
			
		// Clears any 72 that the random pass placed directly beside a 67 cell.
		for(i=0;i<=2617;i++)
		{
			if(Pcntr.Buf_Index[i]==67)
			{
				// Cleared cells get plain 60 and are not randomized again; a 71 next to a 67 is
				// left in place.
				if(Pcntr.Buf_Index[i+1]==72){Pcntr.Buf_Index[i+1]=60;}
				if(Pcntr.Buf_Index[i-1]==72){Pcntr.Buf_Index[i-1]=60;}
				// Up and down neighbours are found with the row stride
				// screen_size_x*num_screens_x. A 67 cell must stay off the first and last rows and
				// columns, or these lookups leave the array.
				if(Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}
				if(Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}

			}
		}


//__________________________
//stocks___________________________

		for(i=0;i<=2617;i++){if(Pcntr.Buf_Index[i]==99){Pcntr.Buf_Index[i]=91;}}
		// Forced 91 block at the bottom right: row 17 columns 105 to 117, row 18 from 104, rows 19
		// and 20 from 103. It runs after the random passes, so it overrides any 71 or 72 there.
		for(i=2128;i<=2140;i++){Pcntr.Buf_Index[i]=91;}
		for(i=2246;i<=2259;i++){Pcntr.Buf_Index[i]=91;}
		for(i=2364;i<=2378;i++){Pcntr.Buf_Index[i]=91;}
		for(i=2483;i<=2497;i++){Pcntr.Buf_Index[i]=91;}


//31_______________camera direction buf
	
		for(i=1;i<=12;i++){camera_direction[i]=3;}
		// Sub-levels 1 to 180 get directions in blocks: 12 entries first, then alternating blocks
		// of 17 and 11, with values cycling 3, 2, 1, 2, 3. Index 0 is never set, and the array
		// needs at least 181 entries.
		for(i=13;i<=29;i++){camera_direction[i]=2;}
		for(i=30;i<=40;i++){camera_direction[i]=1;}
		for(i=41;i<=57;i++){camera_direction[i]=2;}
		for(i=58;i<=68;i++){camera_direction[i]=3;}
		for(i=69;i<=85;i++){camera_direction[i]=2;}
		for(i=86;i<=96;i++){camera_direction[i]=1;}
		for(i=97;i<=113;i++){camera_direction[i]=2;}
		for(i=114;i<=124;i++){camera_direction[i]=3;}
		for(i=125;i<=141;i++){camera_direction[i]=2;}
		for(i=142;i<=152;i++){camera_direction[i]=1;}
		for(i=153;i<=169;i++){camera_direction[i]=2;}
		for(i=170;i<=180;i++){camera_direction[i]=3;}


		// Equals the last camera_direction index set above.
		Pcntr.max_sub_level=180;

		// Moves Pcntr.sunduk's transform to a fixed world position for this layout.
		Pcntr.sunduk.transform.position=new Vector3(62.23f,-8.99f,170f);
		// 362 is row 3 column 5 and 367 is row 3 column 10; the cells 364 and 365 between them
		// were cleared to 0.
		Pcntr.index_trava_1=362;
		Pcntr.index_trava_2=367;

		// Last valid cell, the same upper bound every loop here uses.
		Pcntr.max_index=2617;
	}


}
