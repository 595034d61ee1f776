/*
 * Builds level six's layout in Pcntr.Buf_Index, cells 0 to 1682, which the % 17 tests treat as
 * rows of 17 cells, by writing ranges in a fixed order where the last write to a cell wins. Cells
 * from 54 up start as 99, then areas get 60, overlays 92, edge values 80 to 85 and 91, and
 * hand-placed values from 61 to 72. Four whole-buffer passes follow: 60 splits at random into 60,
 * 64 or 65, leftover 99 becomes 91, cells 60 to 63 may become 71 or 72, and any 72 beside a 67
 * goes back to 60. The method works through the class fields i and rand and Pcntr's shared fields,
 * and ends by setting camera_direction for sub-levels 1 to 89, the sub-level limit, the sunduk
 * position and the index bounds.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	
//-------------------------------------------------------------------	
	public void sc01_init_level_06() {
	// num_screens_x is also a factor of the vertical neighbour offset in the last pass, so
	// changing it changes which cells count as above and below a 67.
	Pcntr.num_screens_x=1;
	Pcntr.num_screens_y=9;
	Pcntr.num_random_colors=6;
	Pcntr.start_1=18;
	Pcntr.start_2=19;
	
	// Every cell from 54 to the end starts as 99; any cell still 99 after the fixed writes becomes
	// 91 in the pass at 634.
	for (i=54; i<=1682;i++)
		Pcntr.Buf_Index[i]=99;
    
	// Each loop below writes 60 over one contiguous index range; for example 307 to 321 covers
	// columns 1 to 15 of a single row, since 307 % 17 = 1 and 321 % 17 = 15.
	for (i=54; i<=64;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=73; i<=79;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=261; i<=265;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=277; i<=283;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=293; i<=301;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=307; i<=321;i++)
		Pcntr.Buf_Index[i]=60;

 	// Only columns 7, 8 and 9 pass the test, so this cuts a three-cell-wide vertical strip from
 	// row 5 (92 = 5·17 + 7) down to row 14 (247 = 14·17 + 9).
 	for (i=92; i<=247;i++) {
		if (i%17==7||i%17==8||i%17==9) {
			Pcntr.Buf_Index[i]=60;
		}
	}

	for (i=330; i<=332;i++) 
		Pcntr.Buf_Index[i]=60;
	
	for (i=347; i<=350;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=364; i<=367;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=382; i<=385;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=399; i<=402;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=417; i<=420;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=434; i<=437;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=452; i<=455;i++) 
		Pcntr.Buf_Index[i]=60;
	
	for (i=469; i<=472;i++) 
		Pcntr.Buf_Index[i]=60;
	
	for (i=487; i<=490;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=504; i<=507;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=522; i<=525;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=539; i<=542;i++)
		Pcntr.Buf_Index[i]=60;
	
	// Fills every cell of rows 32 to 44 from 545 to 763; the 92 runs just after must follow this
	// fill, or it would erase them.
	for (i=545; i<=763;i++)
		Pcntr.Buf_Index[i]=60;
	
	for (i=599; i<=610;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=616; i<=627;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=681; i<=692;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=698; i<=709;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=769; i<=777;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=785; i<=795;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=801; i<=813;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=817; i<=831;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=836; i<=846;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=854; i<=862;i++)
		Pcntr.Buf_Index[i]=60;

	for (i=873; i<=877;i++)
		Pcntr.Buf_Index[i]=60;

	// These single 92 cells sit inside the 60 runs just written, one per row in column 8, from 790
	// (46·17 + 8) to 875 (51·17 + 8).
	Pcntr.Buf_Index[772]=92;
	Pcntr.Buf_Index[773]=92;
	Pcntr.Buf_Index[774]=92;

	Pcntr.Buf_Index[790]=92;

	Pcntr.Buf_Index[807]=92;

	Pcntr.Buf_Index[824]=92;

	Pcntr.Buf_Index[841]=92;

	Pcntr.Buf_Index[858]=92;

	Pcntr.Buf_Index[875]=92;
	
	// Broad 60 fill from row 52 (885 = 52·17 + 1) to row 93; the specks, runs and 99 block that
	// follow depend on coming after it.
	for (i=885; i<=1596;i++)
		Pcntr.Buf_Index[i]=60;

	Pcntr.Buf_Index[936]=92;
	Pcntr.Buf_Index[937]=92;
	
	Pcntr.Buf_Index[949]=92;
	Pcntr.Buf_Index[950]=92;
	
	Pcntr.Buf_Index[987]=92;
	Pcntr.Buf_Index[988]=92;
	
	Pcntr.Buf_Index[1000]=92;
	Pcntr.Buf_Index[1001]=92;
	
	Pcntr.Buf_Index[1119]=92;
	Pcntr.Buf_Index[1120]=92;
	
	for (i=1072; i<=1082;i++)
		Pcntr.Buf_Index[i]=92;

	for (i=1140; i<=1150;i++)
		Pcntr.Buf_Index[i]=92;

 	// Columns 6 to 10 of rows 56 to 58 (958 = 56·17 + 6, 996 = 58·17 + 10) go back to 99 and so
 	// end as 91; the loop at 454 later puts 80 in columns 5 and 11 beside them.
 	for (i=958; i<=996;i++) {
		if (i%17==6||i%17==7||i%17==8||i%17==9||i%17==10) {
			Pcntr.Buf_Index[i]=99;
		}
	}
	
	Pcntr.Buf_Index[1232]=92;
	
	Pcntr.Buf_Index[1249]=92;
	
	Pcntr.Buf_Index[1266]=92;
	
	Pcntr.Buf_Index[1283]=92;

	Pcntr.Buf_Index[1300]=92;
	
	Pcntr.Buf_Index[1317]=92;
	
	Pcntr.Buf_Index[1334]=92;
	
	Pcntr.Buf_Index[1351]=92;
	
	Pcntr.Buf_Index[1361]=92;
	
	Pcntr.Buf_Index[1362]=92;
	
	Pcntr.Buf_Index[1374]=92;
	
	Pcntr.Buf_Index[1375]=92;
	
	Pcntr.Buf_Index[1366]=92;

	Pcntr.Buf_Index[1370]=92;
	
	Pcntr.Buf_Index[1382]=92;
	
	Pcntr.Buf_Index[1383]=92;
	
	Pcntr.Buf_Index[1387]=92;
	
	Pcntr.Buf_Index[1388]=92;
	
	Pcntr.Buf_Index[1398]=92;
	
	Pcntr.Buf_Index[1399]=92;
	
	Pcntr.Buf_Index[1405]=92;
	
	Pcntr.Buf_Index[1406]=92;
	
	Pcntr.Buf_Index[1414]=92;
	
	Pcntr.Buf_Index[1415]=92;
	
	Pcntr.Buf_Index[1423]=92;
	
	Pcntr.Buf_Index[1424]=92;
	
	Pcntr.Buf_Index[1431]=92;
	
	Pcntr.Buf_Index[1432]=92;
	
	Pcntr.Buf_Index[1440]=92;
	
	Pcntr.Buf_Index[1441]=92;
	
	Pcntr.Buf_Index[1497]=92;
	
	Pcntr.Buf_Index[1498]=92;
	
	Pcntr.Buf_Index[1510]=92;
	
	Pcntr.Buf_Index[1511]=92;
	
	Pcntr.Buf_Index[1572]=92;
	
	Pcntr.Buf_Index[1599]=99;
	
	Pcntr.Buf_Index[1613]=99;
	
	Pcntr.Buf_Index[1616]=99;
	
	Pcntr.Buf_Index[1617]=99;
	
	Pcntr.Buf_Index[1629]=99;
	
	Pcntr.Buf_Index[1630]=99;

	for (i=1633; i<=1635;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1650; i<=1653;i++)
		Pcntr.Buf_Index[i]=99;

	for (i=1645; i<=1647;i++) 
		Pcntr.Buf_Index[i]=99;

	for (i=1661; i<=1664;i++)
		Pcntr.Buf_Index[i]=99;

	// From here on, values 80 to 85 are written along the edges of the areas laid out above,
	// replacing their 60, 92 or 99; 81 fills horizontal runs and 80 whole columns.
	for (i=1; i<=15;i++) 
		Pcntr.Buf_Index[i]=81;

	Pcntr.Buf_Index[0]=85;
	Pcntr.Buf_Index[16]=84;
	Pcntr.Buf_Index[17]=80;
	Pcntr.Buf_Index[33]=80;
	Pcntr.Buf_Index[34]=80;
	Pcntr.Buf_Index[50]=80;
	Pcntr.Buf_Index[51]=82;
	Pcntr.Buf_Index[52]=81;
	Pcntr.Buf_Index[53]=84;
	Pcntr.Buf_Index[70]=82;
	Pcntr.Buf_Index[71]=81;
	Pcntr.Buf_Index[72]=84;
	Pcntr.Buf_Index[89]=82;
	Pcntr.Buf_Index[90]=81;
	Pcntr.Buf_Index[91]=84;

    for (i=108; i<=231;i++) {
		if (i%17==6||i%17==10) {
			Pcntr.Buf_Index[i]=80;
		}
	}

	Pcntr.Buf_Index[67]=83;
	Pcntr.Buf_Index[66]=81;
	Pcntr.Buf_Index[65]=85;
	Pcntr.Buf_Index[82]=83;
	Pcntr.Buf_Index[81]=81;
	Pcntr.Buf_Index[80]=85;
	Pcntr.Buf_Index[97]=83;
	Pcntr.Buf_Index[96]=81;
	Pcntr.Buf_Index[95]=85;
	Pcntr.Buf_Index[248]=82;
	Pcntr.Buf_Index[249]=84;
	Pcntr.Buf_Index[266]=82;
	Pcntr.Buf_Index[267]=84;
	Pcntr.Buf_Index[284]=82;
	Pcntr.Buf_Index[285]=84;
	Pcntr.Buf_Index[302]=82;
	Pcntr.Buf_Index[303]=81;
	Pcntr.Buf_Index[304]=81;
	Pcntr.Buf_Index[305]=84;
	Pcntr.Buf_Index[322]=80;
	Pcntr.Buf_Index[339]=83;
	Pcntr.Buf_Index[244]=83;
	Pcntr.Buf_Index[243]=85;
	Pcntr.Buf_Index[260]=83;
	Pcntr.Buf_Index[259]=85;
	Pcntr.Buf_Index[276]=83;
	Pcntr.Buf_Index[275]=85;
	Pcntr.Buf_Index[292]=83;
	Pcntr.Buf_Index[291]=81;
	Pcntr.Buf_Index[290]=81;
	Pcntr.Buf_Index[289]=85;
	Pcntr.Buf_Index[306]=80;
	Pcntr.Buf_Index[323]=82;

    for (i=324; i<=328;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=334; i<=338;i++)
		Pcntr.Buf_Index[i]=81;

	Pcntr.Buf_Index[329]=84;
	Pcntr.Buf_Index[346]=80;
	Pcntr.Buf_Index[363]=80;
	Pcntr.Buf_Index[398]=80;
	Pcntr.Buf_Index[433]=80;
	Pcntr.Buf_Index[468]=80;
	Pcntr.Buf_Index[503]=80;
	Pcntr.Buf_Index[386]=80;
	Pcntr.Buf_Index[421]=80;
	Pcntr.Buf_Index[456]=80;
	Pcntr.Buf_Index[491]=80;
	Pcntr.Buf_Index[380]=82;
	Pcntr.Buf_Index[381]=84;
	Pcntr.Buf_Index[415]=82;
	Pcntr.Buf_Index[416]=84;
	Pcntr.Buf_Index[450]=82;
	Pcntr.Buf_Index[451]=84;
	Pcntr.Buf_Index[485]=82;
	Pcntr.Buf_Index[486]=84;
	Pcntr.Buf_Index[520]=82;
	Pcntr.Buf_Index[521]=84;
	Pcntr.Buf_Index[538]=83;
	Pcntr.Buf_Index[333]=85;
	Pcntr.Buf_Index[350]=82;
	Pcntr.Buf_Index[351]=84;
	Pcntr.Buf_Index[368]=82;
	Pcntr.Buf_Index[369]=84;
	Pcntr.Buf_Index[403]=82;
	Pcntr.Buf_Index[404]=84;
	Pcntr.Buf_Index[438]=82;
	Pcntr.Buf_Index[439]=84;
	Pcntr.Buf_Index[473]=82;
	Pcntr.Buf_Index[474]=84;
	Pcntr.Buf_Index[508]=82;
	Pcntr.Buf_Index[509]=84;
	Pcntr.Buf_Index[526]=80;
	Pcntr.Buf_Index[543]=80;
	Pcntr.Buf_Index[527]=85;
	
	for (i=528; i<=537;i++)
		Pcntr.Buf_Index[i]=81;
	
	for (i=544; i<=764;i++) {
		if (i%17==0||i%17==16) {
			Pcntr.Buf_Index[i]=80;
		}
	}

	for (i=600; i<=610;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=617; i<=627;i++)
		Pcntr.Buf_Index[i]=81;
	
	for (i=681; i<=691;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=698; i<=708;i++)
		Pcntr.Buf_Index[i]=81;
	
	Pcntr.Buf_Index[599]=85;
	Pcntr.Buf_Index[616]=82;
	Pcntr.Buf_Index[611]=83;
	Pcntr.Buf_Index[628]=84;
	Pcntr.Buf_Index[680]=82;
	Pcntr.Buf_Index[692]=84;
	Pcntr.Buf_Index[709]=83;
	Pcntr.Buf_Index[697]=85;
	Pcntr.Buf_Index[748]=82;
	Pcntr.Buf_Index[749]=81;
	Pcntr.Buf_Index[750]=81;
	Pcntr.Buf_Index[751]=84;
	Pcntr.Buf_Index[870]=82;
	Pcntr.Buf_Index[871]=81;
	Pcntr.Buf_Index[872]=84;
	Pcntr.Buf_Index[889]=83;
	Pcntr.Buf_Index[884]=85;
	Pcntr.Buf_Index[764]=83;
	Pcntr.Buf_Index[763]=81;
	Pcntr.Buf_Index[762]=81;
	Pcntr.Buf_Index[761]=85;
	Pcntr.Buf_Index[880]=83;
	Pcntr.Buf_Index[879]=81;
	Pcntr.Buf_Index[878]=85;
	Pcntr.Buf_Index[895]=82;
	Pcntr.Buf_Index[900]=84;
	
	for (i=885; i<=888;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=896; i<=899;i++)
		Pcntr.Buf_Index[i]=81;

 	// Columns 3 and 13 of rows 45 to 50 (768 = 45·17 + 3, 863 = 50·17 + 13) get 80.
 	for (i=768; i<=863;i++) {
		if (i%17==3||i%17==13) {
			Pcntr.Buf_Index[i]=80;
		}
	}
	
	Pcntr.Buf_Index[801]=91;
	Pcntr.Buf_Index[817]=91;
	Pcntr.Buf_Index[818]=91;
	Pcntr.Buf_Index[813]=91;
	Pcntr.Buf_Index[830]=91;
	Pcntr.Buf_Index[831]=91;

	for (i=901; i<=1597;i++) {
		if (i%17==0||i%17==16) {
			Pcntr.Buf_Index[i]=80;
		}
	}

	for (i=1227; i<=1305;i++) {
		if (i%17==3||i%17==4||i%17==7||
			i%17==9 ||i%17==12||i%17==13) {
			Pcntr.Buf_Index[i]=80;
		}
	}

	for (i=941; i<=945;i++)
		Pcntr.Buf_Index[i]=81;

	for (i=1009; i<=1013;i++)
		Pcntr.Buf_Index[i]=81;

	Pcntr.Buf_Index[940]=85;
	Pcntr.Buf_Index[946]=84;
	Pcntr.Buf_Index[1014]=83;
	Pcntr.Buf_Index[1008]=82;
	
    for (i=957; i<=997;i++) {
		if (i%17==5||i%17==11) {
			Pcntr.Buf_Index[i]=80;
		}
	}
	
	Pcntr.Buf_Index[1210]=85;
	Pcntr.Buf_Index[1211]=84;
	Pcntr.Buf_Index[1214]=85;
	Pcntr.Buf_Index[1215]=81;
	Pcntr.Buf_Index[1216]=84;
	Pcntr.Buf_Index[1219]=85;
	Pcntr.Buf_Index[1220]=84;
	Pcntr.Buf_Index[1312]=82;
	Pcntr.Buf_Index[1313]=83;
	Pcntr.Buf_Index[1321]=82;
	Pcntr.Buf_Index[1322]=83;
	Pcntr.Buf_Index[1316]=80;
	Pcntr.Buf_Index[1333]=80;
	Pcntr.Buf_Index[1350]=80;
	Pcntr.Buf_Index[1352]=80;
	Pcntr.Buf_Index[1368]=81;
	Pcntr.Buf_Index[1335]=80;
	Pcntr.Buf_Index[1318]=80;
	Pcntr.Buf_Index[1367]=82;
	Pcntr.Buf_Index[1369]=83;
	Pcntr.Buf_Index[1501]=85;
	Pcntr.Buf_Index[1518]=82;
	Pcntr.Buf_Index[1519]=84;
	Pcntr.Buf_Index[1536]=82;
	Pcntr.Buf_Index[1537]=84;
	Pcntr.Buf_Index[1554]=82;
	Pcntr.Buf_Index[1555]=81;
	Pcntr.Buf_Index[1556]=83;
	Pcntr.Buf_Index[1539]=85;
	Pcntr.Buf_Index[1540]=83;
	Pcntr.Buf_Index[1523]=85;
	Pcntr.Buf_Index[1524]=83;
	Pcntr.Buf_Index[1507]=84;
	
	for (i=1502; i<=1506; i++)
		Pcntr.Buf_Index[i]=81;

	for (i=1671; i<=1677; i++)
		Pcntr.Buf_Index[i]=81;

	Pcntr.Buf_Index[1598]=82;
	Pcntr.Buf_Index[1599]=84;
	Pcntr.Buf_Index[1616]=82;
	Pcntr.Buf_Index[1617]=84;
	Pcntr.Buf_Index[1634]=82;
	Pcntr.Buf_Index[1635]=84;
	Pcntr.Buf_Index[1652]=82;
	Pcntr.Buf_Index[1653]=84;
	Pcntr.Buf_Index[1670]=82;
	Pcntr.Buf_Index[1678]=83;
	Pcntr.Buf_Index[1661]=85;
	Pcntr.Buf_Index[1662]=83;
	Pcntr.Buf_Index[1645]=85;
	Pcntr.Buf_Index[1646]=83;
	Pcntr.Buf_Index[1629]=85;
	Pcntr.Buf_Index[1630]=83;
	Pcntr.Buf_Index[1613]=85;
	Pcntr.Buf_Index[1614]=83;
	Pcntr.Buf_Index[1520]=91;
	Pcntr.Buf_Index[1521]=91;
	Pcntr.Buf_Index[1522]=91;
	Pcntr.Buf_Index[1538]=91;
	Pcntr.Buf_Index[1232]=91;
	Pcntr.Buf_Index[1249]=91;
	Pcntr.Buf_Index[1266]=91;
	Pcntr.Buf_Index[1283]=91;
	Pcntr.Buf_Index[1300]=91;
	Pcntr.Buf_Index[1317]=91;
	Pcntr.Buf_Index[1334]=91;
	Pcntr.Buf_Index[1351]=91;

	for (i=1600; i<=1612;i++) 
		Pcntr.Buf_Index[i]=91;

	for (i=1618; i<=1628;i++) 
		Pcntr.Buf_Index[i]=91;

	for (i=1636; i<=1644;i++) 
		Pcntr.Buf_Index[i]=91;

	for (i=1654; i<=1660;i++) 
		Pcntr.Buf_Index[i]=91;

	// The 67 cells placed here are what the final pass checks; each needs its four neighbours
	// inside 0 to 1682, which holds for 280, 827 and 1436.
	Pcntr.Buf_Index[280]=67;
	Pcntr.Buf_Index[827]=67;
	Pcntr.Buf_Index[732]=70;
	Pcntr.Buf_Index[1124]=70;
	Pcntr.Buf_Index[1436]=67;

	// A step of 18 moves one row down and one column right, so this lays a diagonal of eight 72
	// cells from column 7 of row 21 (364) to column 14 of row 28 (490).
	for (i=364; i<=490;i=i+18)
		Pcntr.Buf_Index[i]=72;

	for (i=539; i<=542;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=554; i<=559;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=571; i<=576;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=588; i<=593;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=562; i<=569;i++)
		Pcntr.Buf_Index[i]=72;

	for (i=630; i<=644;i++)
		Pcntr.Buf_Index[i]=61;

	for (i=647; i<=661;i++)
		Pcntr.Buf_Index[i]=62;

	for (i=664; i<=678;i++)
		Pcntr.Buf_Index[i]=63;

	for (i=902; i<=916;i++)
		Pcntr.Buf_Index[i]=62;

	for (i=919; i<=933;i++)
		Pcntr.Buf_Index[i]=62;

	// A step of 17 keeps the column, giving a vertical run in column 3 from row 57 to row 62; the
	// four loops after it do the same for columns 12 to 15, rows 59 to 64.
	for (i=972; i<=1057;i=i+17)
		Pcntr.Buf_Index[i]=72;

	for (i=1015; i<=1100;i=i+17)
        Pcntr.Buf_Index[i]=69;

	for (i=1016; i<=1101;i=i+17)
		Pcntr.Buf_Index[i]=69;

	for (i=1017; i<=1102;i=i+17)
		Pcntr.Buf_Index[i]=69;

	for (i=1018; i<=1103;i=i+17)
		Pcntr.Buf_Index[i]=69;

	for (i=1327; i<=1332;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=1336; i<=1341;i++)
		Pcntr.Buf_Index[i]=69;
	
	for (i=1344; i<=1349;i++)
		Pcntr.Buf_Index[i]=69;
	
	for (i=1353; i<=1358;i++)
		Pcntr.Buf_Index[i]=69;

	for (i=1463; i<=1477;i++)
		Pcntr.Buf_Index[i]=62;

	for (i=1480; i<=1494;i++)
		Pcntr.Buf_Index[i]=63;

	for (i=1582; i<=1596;i++)
		Pcntr.Buf_Index[i]=69;

	Pcntr.Buf_Index[145]=70;
	Pcntr.Buf_Index[385]=70;
	Pcntr.Buf_Index[967]=70;
	Pcntr.Buf_Index[1307]=70;
	Pcntr.Buf_Index[613]=71;
	Pcntr.Buf_Index[553]=71;

	// Random.Range with int arguments excludes the upper bound, so rand is 0 to 8 and each of 60,
	// 64 and 65 gets three of the nine values; rand 4, for example, gives 64.
	for (i=0; i<=1682; i++) {
		if (Pcntr.Buf_Index[i]==60) {
			rand=Random.Range(0, 9);
			if (rand<=2) Pcntr.Buf_Index[i]=60;
			else if (rand<=5) Pcntr.Buf_Index[i]=64;
			else Pcntr.Buf_Index[i]=65;
		}
	}
	
	for (i=0; i<=1682; i++) {
		if (Pcntr.Buf_Index[i]==99) Pcntr.Buf_Index[i]=91;
	}

	// rand is 0 to 99: values 0 to 10 (11 in 100) make the cell 71 and 11 to 30 (20 in 100) make
	// it 72; others keep their value. This reaches the 60 cells kept at 628 and every 61, 62 or 63
	// cell.
	for (i=0; i<=1682; i++) {
		if (Pcntr.Buf_Index[i]>=60 && Pcntr.Buf_Index[i]<=63) {
			rand=Random.Range(0, 100);
			if (rand<=10) Pcntr.Buf_Index[i]=71;
			else if (rand>10 && rand<=30) Pcntr.Buf_Index[i]=72;
		}
	}

	// Runs last so that any 72, random or hand-placed, left, right, above or below a 67 becomes
	// plain 60, which no later pass randomises; the vertical offset screen_size_x × num_screens_x
	// matches the 17-cell rows above only when that product is 17.
	for (i=0; i<=1682; i++) {
		if (Pcntr.Buf_Index[i]==67) {
			if (Pcntr.Buf_Index[i+1]==72) Pcntr.Buf_Index[i+1]=60;
			if (Pcntr.Buf_Index[i-1]==72) Pcntr.Buf_Index[i-1]=60;
			if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
			if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72) Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;
		}
	}
		
	// ---------- camera direction ------------
	for (i=1; i<=89; i=i+1) {camera_direction[i]=3;}
	// ----------------------------------------
	
	Pcntr.max_sub_level=89;
	Pcntr.sunduk.transform.position=new Vector3(-0.18f, -55.19f, 170);
	Pcntr.index_trava_1=54;
	Pcntr.index_trava_2=64;
	// Equals the upper bound 1682 of every whole-buffer loop in this method, so the two must
	// change together.
	Pcntr.max_index=1682;
	}	
//-------------------------------------------------------------------	
}
