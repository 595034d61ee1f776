/*
 * Builds the tile layout of level 10 by writing integer codes into the shared Pcntr.Buf_Index
 * array, cells 0 through 2243, and sets the level's screen counts, start cells, sub-level camera
 * directions, chest position and marker indices. It works by layering: every cell is first filled
 * with 99, then ranges, columns and diagonals are overwritten in order, so a later write replaces
 * an earlier one. After the fixed layout, the remaining 99 cells become 91, a second set of codes
 * is placed, and then two random passes and a cleanup pass around 67 cells run. Because of this
 * order, moving a block of writes earlier or later changes which code survives where writes
 * overlap.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour 
{
/// <summary>
/// Writes every cell from 0 to 2243, the same bound stored in Pcntr.max_index at the end, so no
/// value from a previously loaded level survives in that range.
/// </summary>
public void sc01_init_level_10()
{
	// num_screens_x must be set before the cleanup pass near the end, which uses
	// screen_size_x*num_screens_x as the distance between vertically adjacent cells.
	Pcntr.num_screens_x=2;
	Pcntr.num_screens_y=6;
	Pcntr.num_random_colors=5;	
	
	// The start cells 42 and 43 are set to 0 below, together with 76/77, 110/111 and 144/145,
	// which are each 34 cells further on; loops that step by 34 move straight down a column in the
	// same 34-wide row layout that the i%34 tests below assume.
	Pcntr.start_1=42;
	Pcntr.start_2=43;
	// 99 acts as a placeholder for the whole build and is turned into 91 only after every fixed
	// write is done.
	for(i=0;i<=2243;i++)
	{									
		Pcntr.Buf_Index[i]=99;											
	}		
	Pcntr.Buf_Index[42]=0;Pcntr.Buf_Index[43]=0;
	Pcntr.Buf_Index[76]=0;Pcntr.Buf_Index[77]=0;	
	Pcntr.Buf_Index[110]=0;Pcntr.Buf_Index[111]=0;
	Pcntr.Buf_Index[144]=0;Pcntr.Buf_Index[145]=0;	
	for(i=177;i<=180;i++){Pcntr.Buf_Index[i]=60;}
	for(i=210;i<=215;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=243;i<=245;i++){Pcntr.Buf_Index[i]=60;}
	for(i=248;i<=250;i++){Pcntr.Buf_Index[i]=60;}
	for(i=276;i<=278;i++){Pcntr.Buf_Index[i]=60;}
	for(i=309;i<=311;i++){Pcntr.Buf_Index[i]=60;}
	for(i=342;i<=344;i++){Pcntr.Buf_Index[i]=60;}
	for(i=375;i<=377;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=283;i<=285;i++){Pcntr.Buf_Index[i]=60;}
	for(i=318;i<=320;i++){Pcntr.Buf_Index[i]=60;}
	for(i=353;i<=355;i++){Pcntr.Buf_Index[i]=60;}
	for(i=409;i<=746;i++){Pcntr.Buf_Index[i]=60;}
	for(i=353;i<=355;i++){Pcntr.Buf_Index[i]=60;}
	for(i=387;i<=389;i++){Pcntr.Buf_Index[i]=60;}
	// These runs put 99 back inside cells that earlier loops set to 60, mostly the large 409..746
	// block, so those cells end up as 91 after the placeholder pass.
	for(i=246;i<=247;i++){Pcntr.Buf_Index[i]=99;}
	for(i=279;i<=282;i++){Pcntr.Buf_Index[i]=99;}
	for(i=312;i<=317;i++){Pcntr.Buf_Index[i]=99;}
	for(i=345;i<=352;i++){Pcntr.Buf_Index[i]=99;}
	for(i=378;i<=387;i++){Pcntr.Buf_Index[i]=99;}
	for(i=411;i<=421;i++){Pcntr.Buf_Index[i]=99;}
	for(i=445;i<=455;i++){Pcntr.Buf_Index[i]=99;}
	for(i=480;i<=489;i++){Pcntr.Buf_Index[i]=99;}
	for(i=515;i<=523;i++){Pcntr.Buf_Index[i]=99;}
	for(i=550;i<=557;i++){Pcntr.Buf_Index[i]=99;}
	for(i=585;i<=591;i++){Pcntr.Buf_Index[i]=99;}
	for(i=731;i<=734;i++){Pcntr.Buf_Index[i]=99;}
	// Two runs of 92 at 492..505 and 594..607, written after the 60 block so they replace it
	// there.
	for(i=492;i<=505;i++){Pcntr.Buf_Index[i]=92;}
	for(i=594;i<=607;i++){Pcntr.Buf_Index[i]=92;}
	Pcntr.Buf_Index[741]=99;
	
	
	
	for(i=770;i<=772;i++){Pcntr.Buf_Index[i]=60;}
	for(i=803;i<=805;i++){Pcntr.Buf_Index[i]=60;}
	for(i=836;i<=838;i++){Pcntr.Buf_Index[i]=60;}
	for(i=869;i<=871;i++){Pcntr.Buf_Index[i]=60;}
	for(i=902;i<=904;i++){Pcntr.Buf_Index[i]=60;}
	for(i=935;i<=937;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=777;i<=779;i++){Pcntr.Buf_Index[i]=60;}
	for(i=810;i<=812;i++){Pcntr.Buf_Index[i]=60;}
	for(i=843;i<=845;i++){Pcntr.Buf_Index[i]=60;}
	for(i=876;i<=878;i++){Pcntr.Buf_Index[i]=60;}
	for(i=909;i<=911;i++){Pcntr.Buf_Index[i]=60;}
	for(i=942;i<=944;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=976;i<=977;i++){Pcntr.Buf_Index[i]=60;}
	for(i=953;i<=971;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=987;i<=1010;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=1055;i<=1064;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1089;i<=1091;i++){Pcntr.Buf_Index[i]=60;}

	for(i=1021;i<=1043;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1123;i<=1125;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=1157;i<=1166;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1191;i<=1204;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1233;i<=1238;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=1267;i<=1272;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1293;i<=1302;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1327;i<=1336;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=1369;i<=1378;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1403;i<=1412;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1437;i<=1446;i++){Pcntr.Buf_Index[i]=60;}
	
	// Only cells in columns 6, 7, 9 and 10 are written; for example, 788%34 is 6 because 34*23 is
	// 782, so 788 is hit, while 790 (column 8) is skipped and is set to 92 on the following lines
	// at 34-cell steps.
	for(i=788;i<=928;i++){if((i%34==6)||(i%34==7)||(i%34==9)||(i%34==10)){Pcntr.Buf_Index[i]=60;}}
	Pcntr.Buf_Index[790]=92;
	Pcntr.Buf_Index[824]=92;
	Pcntr.Buf_Index[858]=92;
	Pcntr.Buf_Index[892]=92;
	Pcntr.Buf_Index[926]=92;

	
	// Same column filter for cells 1207..1457, whose row starts at 1190, so 1207 is column 17; the
	// columns chosen are 17, 18, 21 to 23 and 27 to 29.
	for(i=1207;i<=1457;i++){if((i%34==17)||(i%34==18)||(i%34==21)||(i%34==22)||(i%34==23)||(i%34==27)||(i%34==28)||(i%34==29)){Pcntr.Buf_Index[i]=60;}}
	
	for(i=1139;i<=1154;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1173;i<=1188;i++){Pcntr.Buf_Index[i]=60;}
	
	
	for(i=1483;i<=1485;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1517;i<=1519;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1550;i<=1552;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1583;i<=1585;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1616;i<=1618;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1650;i<=1652;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1685;i<=1687;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1720;i<=1722;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1755;i<=1757;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1790;i<=1792;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=1489;i<=1491;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1523;i<=1525;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1558;i<=1560;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1593;i<=1595;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1628;i<=1630;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1662;i<=1664;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1695;i<=1697;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1728;i<=1730;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1761;i<=1763;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1794;i<=1796;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1825;i<=1829;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1860;i<=1862;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1928;i<=1930;i++){Pcntr.Buf_Index[i]=60;}
	for(i=1961;i<=1965;i++){Pcntr.Buf_Index[i]=60;}

	for(i=1994;i<=2000;i++){Pcntr.Buf_Index[i]=60;}
	
	for(i=2027;i<=2035;i++){Pcntr.Buf_Index[i]=60;}

	for(i=2060;i<=2070;i++){Pcntr.Buf_Index[i]=60;}
	for(i=2093;i<=2105;i++){Pcntr.Buf_Index[i]=60;}
	for(i=2125;i<=2140;i++){Pcntr.Buf_Index[i]=0;}
	for(i=2159;i<=2174;i++){Pcntr.Buf_Index[i]=0;}
	for(i=2193;i<=2208;i++){Pcntr.Buf_Index[i]=0;}

	// Runs of 81 are written after the 60 and 0 runs, so they replace them wherever the ranges
	// overlap.
	Pcntr.Buf_Index[8]=81;Pcntr.Buf_Index[9]=81;
	for(i=391;i<=406;i++){Pcntr.Buf_Index[i]=81;}
	for(i=586;i<=590;i++){Pcntr.Buf_Index[i]=81;}
	for(i=715;i<=729;i++){Pcntr.Buf_Index[i]=81;}

	for(i=697;i<=701;i++){Pcntr.Buf_Index[i]=81;}
	for(i=707;i<=708;i++){Pcntr.Buf_Index[i]=81;}

	for(i=754;i<=758;i++){Pcntr.Buf_Index[i]=81;}
	for(i=919;i<=922;i++){Pcntr.Buf_Index[i]=81;}
	for(i=930;i<=933;i++){Pcntr.Buf_Index[i]=81;}
	for(i=973;i<=974;i++){Pcntr.Buf_Index[i]=81;}

	for(i=1066;i<=1077;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1097;i<=1098;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1127;i<=1132;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1168;i<=1170;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1105;i<=1120;i++){Pcntr.Buf_Index[i]=81;}	
	
	for(i=1225;i<=1231;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1259;i<=1265;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1304;i<=1306;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1338;i<=1341;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1361;i<=1367;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1471;i<=1480;i++){Pcntr.Buf_Index[i]=81;}
	for(i=1221;i<=1222;i++){Pcntr.Buf_Index[i]=81;}
	for(i=2227;i<=2242;i++){Pcntr.Buf_Index[i]=81;}
	
	// Steps of 34 give 41, 75, 109 and 143 (and 44, 78, 112 and 146 on the next line), the cells
	// on either side of the start column of 0 cells.
	for(i=41;i<=143;i+=34){Pcntr.Buf_Index[i]=80;}
	for(i=44;i<=146;i+=34){Pcntr.Buf_Index[i]=80;}

	for(i=374;i<=680;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=421;i<=557;i+=34){Pcntr.Buf_Index[i]=80;}		
	for(i=441;i<=774;i+=34){Pcntr.Buf_Index[i]=80;}		
	for(i=787;i<=889;i+=34){Pcntr.Buf_Index[i]=80;}
	for(i=793;i<=895;i+=34){Pcntr.Buf_Index[i]=80;}		
	for(i=952;i<=1190;i+=34){Pcntr.Buf_Index[i]=80;}		
	
	for(i=1205;i<=1273;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1292;i<=1326;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1402;i<=1436;i+=34){Pcntr.Buf_Index[i]=80;}	
	
	for(i=1243;i<=1447;i+=34){Pcntr.Buf_Index[i]=80;}		
	for(i=1244;i<=1482;i+=34){Pcntr.Buf_Index[i]=80;}		

	for(i=1248;i<=1520;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1250;i<=1522;i+=34){Pcntr.Buf_Index[i]=80;}	
	
	for(i=1138;i<=1308;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1155;i<=1189;i+=34){Pcntr.Buf_Index[i]=80;}	
	
	for(i=1254;i<=1492;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1615;i<=1649;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=1631;i<=1635;i+=34){Pcntr.Buf_Index[i]=80;}	
	 
	for(i=2124;i<=2192;i+=34){Pcntr.Buf_Index[i]=80;}	
	for(i=2141;i<=2209;i+=34){Pcntr.Buf_Index[i]=80;}	
		

	// A step of 33 moves one row down and one column left, so this writes the diagonal 143, 176,
	// 209 and on to 341; loops stepping by 35 below move one row down and one column right.
	for(i=143;i<=341;i+=33){Pcntr.Buf_Index[i]=83;}	
	for(i=142;i<=340;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=246;i<=411;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=280;i<=412;i+=33){Pcntr.Buf_Index[i]=83;}	
	
	for(i=445;i<=585;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=446;i<=551;i+=35){Pcntr.Buf_Index[i]=84;}	
	for(i=247;i<=387;i+=35){Pcntr.Buf_Index[i]=84;}	
	
	for(i=281;i<=386;i+=35){Pcntr.Buf_Index[i]=82;}	
	
	for(i=146;i<=321;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=147;i<=322;i+=35){Pcntr.Buf_Index[i]=84;}	

	
	// Single-cell writes set individual cells after the runs and diagonals; several of them land
	// on cells that those loops already wrote, and these values replace the earlier ones.
	Pcntr.Buf_Index[591]=83;
	Pcntr.Buf_Index[714]=82;
	Pcntr.Buf_Index[730]=83;
	Pcntr.Buf_Index[696]=85;
	Pcntr.Buf_Index[702]=84;
	Pcntr.Buf_Index[356]=80;
	Pcntr.Buf_Index[390]=82;
	Pcntr.Buf_Index[407]=84;
	Pcntr.Buf_Index[7]=85;
	Pcntr.Buf_Index[10]=84;
	Pcntr.Buf_Index[781]=83;
	Pcntr.Buf_Index[706]=85;
	Pcntr.Buf_Index[709]=84;
	Pcntr.Buf_Index[714]=82;
	Pcntr.Buf_Index[740]=80;

	for(i=736;i<=934;i+=33){Pcntr.Buf_Index[i]=83;}	
	for(i=735;i<=900;i+=33){Pcntr.Buf_Index[i]=85;}	

	for(i=773;i<=938;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=774;i<=939;i+=33){Pcntr.Buf_Index[i]=83;}	
	
	for(i=742;i<=907;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=743;i<=908;i+=33){Pcntr.Buf_Index[i]=83;}	

	for(i=780;i<=1044;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=814;i<=1078;i+=33){Pcntr.Buf_Index[i]=83;}	
	
	Pcntr.Buf_Index[972]=82;
	Pcntr.Buf_Index[975]=83;
	Pcntr.Buf_Index[941]=80;
	Pcntr.Buf_Index[929]=82;
	Pcntr.Buf_Index[759]=84;
	Pcntr.Buf_Index[753]=85;
	Pcntr.Buf_Index[923]=83;
	Pcntr.Buf_Index[918]=85;	

	Pcntr.Buf_Index[1065]=85;
	Pcntr.Buf_Index[1099]=83;
	Pcntr.Buf_Index[1096]=82;
	Pcntr.Buf_Index[1062]=84;
	Pcntr.Buf_Index[1061]=85;
	Pcntr.Buf_Index[1095]=83;
	Pcntr.Buf_Index[1094]=81;
	Pcntr.Buf_Index[1093]=82;
	Pcntr.Buf_Index[1059]=84;
	Pcntr.Buf_Index[1058]=85;
	
	Pcntr.Buf_Index[1224]=82;
	Pcntr.Buf_Index[1232]=84;
	Pcntr.Buf_Index[1266]=83;
	Pcntr.Buf_Index[1258]=85;
	Pcntr.Buf_Index[1360]=82;
	Pcntr.Buf_Index[1368]=84;
	Pcntr.Buf_Index[1470]=82;
	Pcntr.Buf_Index[1481]=83;
	Pcntr.Buf_Index[1092]=80;
	Pcntr.Buf_Index[1126]=82;
	Pcntr.Buf_Index[1133]=84;
	Pcntr.Buf_Index[1167]=82;
	Pcntr.Buf_Index[1171]=84;
	Pcntr.Buf_Index[1307]=83;
	Pcntr.Buf_Index[1303]=85;
	Pcntr.Buf_Index[1337]=82;
	Pcntr.Buf_Index[1342]=83;
	
	Pcntr.Buf_Index[1104]=85;
	Pcntr.Buf_Index[1121]=84;
	Pcntr.Buf_Index[1223]=83;
	Pcntr.Buf_Index[1220]=85;	
	
	Pcntr.Buf_Index[1209]=85;
	Pcntr.Buf_Index[1210]=84;	
	Pcntr.Buf_Index[2090]=85;
	Pcntr.Buf_Index[2226]=82;
	Pcntr.Buf_Index[2243]=83;
	Pcntr.Buf_Index[2107]=84;	
	Pcntr.Buf_Index[2091]=81;
	Pcntr.Buf_Index[2092]=81;
	Pcntr.Buf_Index[2106]=81;
	
	Pcntr.Buf_Index[1214]=85;
	Pcntr.Buf_Index[1215]=81;
	Pcntr.Buf_Index[1216]=84;
	Pcntr.Buf_Index[1665]=80;
	Pcntr.Buf_Index[1699]=83;	
	// Paired diagonals offset by one cell, 1515/1516 and 1553/1554, put codes 85 and 83 side by
	// side along each step.
	for(i=1516;i<=1582;i+=33){Pcntr.Buf_Index[i]=83;}	
	for(i=1515;i<=1581;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=1553;i<=1619;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=1554;i<=1620;i+=33){Pcntr.Buf_Index[i]=83;}	
	
	for(i=1684;i<=1894;i+=35){Pcntr.Buf_Index[i]=84;}	
	for(i=1683;i<=1893;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=1557;i<=1627;i+=35){Pcntr.Buf_Index[i]=84;}	
	for(i=1556;i<=1626;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=1526;i<=1596;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=1527;i<=1597;i+=35){Pcntr.Buf_Index[i]=84;}
	
	for(i=1661;i<=1760;i+=33){Pcntr.Buf_Index[i]=83;}	
	for(i=1660;i<=1726;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=1698;i<=1896;i+=33){Pcntr.Buf_Index[i]=85;}	
	for(i=1732;i<=1897;i+=33){Pcntr.Buf_Index[i]=83;}
	for(i=1654;i<=1724;i+=35){Pcntr.Buf_Index[i]=84;}	
	for(i=1653;i<=1758;i+=35){Pcntr.Buf_Index[i]=82;}	

	Pcntr.Buf_Index[1759]=81;
	
	// These two cells are set back to 60 after the diagonal writes, so they also take part in the
	// random pass that follows.
	Pcntr.Buf_Index[1895]=60;
	Pcntr.Buf_Index[1793]=60;
	
	for(i=1928;i<=2093;i+=33){Pcntr.Buf_Index[i]=83;}	
	for(i=1927;i<=2059;i+=33){Pcntr.Buf_Index[i]=85;}
	for(i=1930;i<=2105;i+=35){Pcntr.Buf_Index[i]=82;}	
	for(i=1931;i<=2071;i+=35){Pcntr.Buf_Index[i]=84;}


	// Every cell still holding the 99 placeholder becomes 91; cells written to 99 by the carving
	// runs above end up here as well.
	for(i=0;i<=2243;i++){if(Pcntr.Buf_Index[i]==99){Pcntr.Buf_Index[i]=91;}}
	
	// The 91 writes on this and the next lines replace the 60 run at 2094..2104 and the 0 runs at
	// 2125..2208, because they come after them.
	for(i=2094;i<=2104;i++){Pcntr.Buf_Index[i]=91;}	
	for(i=2125;i<=2140;i++){Pcntr.Buf_Index[i]=91;}	
	for(i=2159;i<=2174;i++){Pcntr.Buf_Index[i]=91;}	
	for(i=2193;i<=2208;i++){Pcntr.Buf_Index[i]=91;}	
	// From here the second layer of codes (69, 61, 62, 63, 72, 67, 70, 71) overwrites the finished
	// layout; these values never equal 60, so the first random pass leaves them alone.
	for(i=526;i<=542;i++){Pcntr.Buf_Index[i]=69;}	
	for(i=560;i<=576;i++){Pcntr.Buf_Index[i]=69;}	
	for(i=628;i<=644;i++){Pcntr.Buf_Index[i]=61;}	
	for(i=662;i<=678;i++){Pcntr.Buf_Index[i]=62;}	
	for(i=654;i<=661;i++){Pcntr.Buf_Index[i]=72;}	
	for(i=705;i<=1035;i+=33){Pcntr.Buf_Index[i]=72;}
	// Two neighbouring columns, starting at 791 and 792 and going down to 1063 and 1064, are
	// filled with 69 in steps of 34.
	for(i=791;i<=1063;i+=34){Pcntr.Buf_Index[i]=69;}	
	for(i=792;i<=1064;i+=34){Pcntr.Buf_Index[i]=69;}	
	Pcntr.Buf_Index[581]=67;
	Pcntr.Buf_Index[1090]=67;
	Pcntr.Buf_Index[1327]=70;
	for(i=1233;i<=1238;i++){Pcntr.Buf_Index[i]=72;}
	for(i=1212;i<=1518;i+=34){Pcntr.Buf_Index[i]=72;}
	// Three stacked rows, 1369, 1403 and 1437, receive 61, 62 and 63, replacing the 60 runs that
	// were written at the same ranges earlier.
	for(i=1369;i<=1378;i++){Pcntr.Buf_Index[i]=61;}	
	for(i=1403;i<=1412;i++){Pcntr.Buf_Index[i]=62;}	
	for(i=1437;i<=1446;i++){Pcntr.Buf_Index[i]=63;}	
	for(i=1217;i<=1523;i+=34){Pcntr.Buf_Index[i]=69;}	
	for(i=1218;i<=1524;i+=34){Pcntr.Buf_Index[i]=69;}	
	for(i=1219;i<=1525;i+=34){Pcntr.Buf_Index[i]=69;}	
	 
	for(i=1630;i<=1795;i+=33){Pcntr.Buf_Index[i]=72;}	
	 
	// Three neighbouring diagonals stepping by 35 receive 61, 62 and 63; for example, the first
	// one covers 1652, 1687 and on to 1827.
	for(i=1652;i<=1827;i+=35){Pcntr.Buf_Index[i]=61;}	
	for(i=1651;i<=1826;i+=35){Pcntr.Buf_Index[i]=62;}	
	for(i=1650;i<=1825;i+=35){Pcntr.Buf_Index[i]=63;}	
	
	Pcntr.Buf_Index[250]=70;	
	Pcntr.Buf_Index[463]=70;	
	Pcntr.Buf_Index[744]=70;	
	Pcntr.Buf_Index[1285]=70;	
	Pcntr.Buf_Index[1617]=70;	
	Pcntr.Buf_Index[1685]=71;	
	
	Pcntr.Buf_Index[1285]=70;	
	
	Pcntr.Buf_Index[844]=71;
	for(i=0;i<=2243;i++)
	{									
		// Random.Range with int arguments excludes the upper bound, so rand is 0 to 8: 0 to 2 keep
		// 60, 3 to 5 give 64 and 6 to 8 give 65, each with a chance of one in three.
		if(Pcntr.Buf_Index[i]==60)
		{
			rand=Random.Range(0,9);
			if(rand<=2){Pcntr.Buf_Index[i]=60;}
			else if(rand <=5){Pcntr.Buf_Index[i]=64;}
			else {Pcntr.Buf_Index[i]=65;}
		}												
	}
	for(i=0;i<=2243;i++)
	{									
		// This pass runs after the previous one, so it sees only cells still at 60 plus the 61 to
		// 63 cells; rand is 0 to 99, so 0 to 10 (11 percent) gives 71, 11 to 30 (20 percent) gives
		// 72, and the rest stay as they are.
		if((Pcntr.Buf_Index[i]>=60)&&(Pcntr.Buf_Index[i]<=63))
		{
			rand=Random.Range(0,100);
			if(rand<=10){Pcntr.Buf_Index[i]=71;}
			else if((rand>10)&&(rand<=30)){Pcntr.Buf_Index[i]=72;}
		}												
	}	
	for(i=0;i<=2243;i++)
	{									
		// Around each 67 cell, any 72 on the left, right, above or below is reset to 60; this runs
		// after the random passes, so those resets stay 60.
		if(Pcntr.Buf_Index[i]==67)
		{
			if(Pcntr.Buf_Index[i+1]==72){Pcntr.Buf_Index[i+1]=60;}
			if(Pcntr.Buf_Index[i-1]==72){Pcntr.Buf_Index[i-1]=60;}
			if(Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}
			if(Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}
		}												
	}	
	
	// Writes camera_direction for sub-levels 1 through 107 with no gaps, matching
	// Pcntr.max_sub_level; index 0 is not written.
	for(i=1;i<=12;i++){camera_direction[i]=3;}
	for(i=13;i<=29;i++){camera_direction[i]=2;}
	for(i=30;i<=40;i++){camera_direction[i]=3;}	
 
	for(i=41;i<=57;i++){camera_direction[i]=4;}
	for(i=58;i<=68;i++){camera_direction[i]=3;}
	for(i=69;i<=85;i++){camera_direction[i]=2;}
	for(i=86;i<=107;i++){camera_direction[i]=3;}
	
	 
	Pcntr.max_sub_level=107;
	
	
	
	// Moves the Pcntr.sunduk object to fixed world coordinates.
	Pcntr.sunduk.transform.position=new Vector3(10.11f,-35.36f,170f);
	// These two indices equal the ends of the 177..180 run of 60 written near the start.
	Pcntr.index_trava_1=177;
	Pcntr.index_trava_2=180;
	Pcntr.max_index=2243;
}
	 


}
