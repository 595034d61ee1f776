/*
 * Builds level five by writing integer tile codes into Pcntr.Buf_Index, read as a grid 51 cells
 * wide where index = row*51 + column, so indices 0 to 2243 cover 44 rows. It then fills
 * camera_direction and sets a few level values on Pcntr. Every cell gets a value in the first
 * fills, and the rest depends on write order, since later assignments overwrite earlier ones. Code
 * 80 written before one full-map pass becomes 99, while 80 written after that pass stays 80. 99
 * turns into 91 only after cells holding 60 to 63 have been given random variants with
 * UnityEngine.Random, so each call yields a slightly different map.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {	
		
		//////////////////////////////////////////////////////////////////////////////////////////////////////////			
		public void sc01_init_level_05()	{	
		// уровень 3x4 экрана
		Pcntr.num_screens_x = 3;	
		Pcntr.num_screens_y = 4;	
		Pcntr.num_random_colors = 6;
		// The start cells 52 and 53 are row 1, columns 1 and 2 (52 = 1*51 + 1). The strip cleared
		// to 0 just below runs straight down from them.
		Pcntr.start_1 = 1*51+1;	
		Pcntr.start_2 = 1*51+2;
		
		// Fills rows 1 to 42 (52 through 2191) with 60 as a base. Cells 51 and 2192 are covered by
		// the column-0 and column-50 loop, and rows 0 and 43 by their own loops, so every index
		// from 0 to 2243 receives a value.
		for (int i=(1*51+1); i <= 2191; i++)	{
		Pcntr.Buf_Index[i] 			= 60;	
		}
		
		// i%51 is the column, so columns 1 and 2 from row 1 to row 9 (461 = 9*51 + 2) become 0, a
		// two-cell-wide strip under the start cells.
		for (int i=(1*51+1); i <= 461; i++)	{
		if ((i%51== 1) || (i%51== 2))		Pcntr.Buf_Index[i]	 = 0;	
		}	
		
		// Row 0 here and row 43 next (2193 = 43*51 up to 2243) are marked 80.
		for (int i=0; i <= 50; i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(2193); i <= (2243); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		
		// Column 0 and column 50 of rows 1 to 42 get 80. With the first and last rows, this frames
		// the whole grid.
		for (int i=(51); i <= 2192; i++)	{
		if ((i%51)== 0)	Pcntr.Buf_Index[i]	 = 80;
		if ((i%51)== (50))	Pcntr.Buf_Index[i]	 = 80;
		}
		
		// From here to the 80-to-99 pass, each run of consecutive indices marks a horizontal span
		// inside one row. For example, 54 to 60 is row 1, columns 3 to 9, and 511 to 551 is row
		// 10, columns 1 to 41.
		for (int i=(53+1); i <= 60; i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		
		for (int i=(104+1); i <= 110; i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		
		for (int i=(156+1); i <= 160; i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(64); i <= (83); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		for (int i=(85); i <= (100); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(116); i <= (133); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(168); i <= (183); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(220); i <= (233); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(272); i <= (283); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(325); i <= (333); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(378); i <= (383); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(137); i <= (145); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(265); i <= (267); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(315); i <= (319); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(361); i <= (371); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(411); i <= (423); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(462); i <= (475); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(511); i <= (551); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(295); i <= (296); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(345); i <= (347); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(395); i <= (398); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(445); i <= (449); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(495); i <= (500); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		// Marks the single cell 708 (row 13, column 45). It is set back to 60 right after the
		// 80-to-99 pass.
		Pcntr.Buf_Index[708] 			= 80;	
		
		// In these filtered loops the start and end indices choose the rows and the i%51 tests
		// choose the columns. Here columns 44, 45, 46 and 49 are marked from row 5 (299) to row 12
		// (661), giving four vertical strips.
		for (int i=(299); i <= (661); i++)	{
		if ((i%51== 44) || (i%51== 45) || (i%51== (46)) || (i%51== (49)	))
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(567); i <= (882); i++)	{
		if ((i%51== 6) || (i%51== 7) || (i%51== (14)) || (i%51== (15)	))
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(666); i <= (980); i++)	{
		if ((i%51== 3) || (i%51== 10) || (i%51== (11)	))
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(578+1); i <= (602); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		for (int i=(629+1); i <= (638); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(680+1); i <= (688); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		for (int i=(731+1); i <= (736); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}	
		
		for (int i=(690+1); i <= (696); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(741); i <= (742); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(791+1); i <= (798); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(839+1); i <= (844); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(893+1); i <= (900); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(945); i <= (946); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(996+1); i <= (1002); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(647+1); i <= (653); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(698+1); i <= (705); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(749+1); i <= (757); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(800+1); i <= (808); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(851+1); i <= (859); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(902+1); i <= (910); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(711); i <= (712); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(761); i <= (763); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(812); i <= (814); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(863); i <= (865); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(914); i <= (916); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(965); i <= (967); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(936); i <= (940); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(986+1); i <= (997); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
				
		for (int i=(1016); i <= (1018); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1067); i <= (1069); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1022+1); i <= (1046); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1073+1); i <= (1120); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1124+1); i <= (1171); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1181+1); i <= (1195); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1199+1); i <= (1211); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1232+1); i <= (1244); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1251+1); i <= (1262); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1283+1); i <= (1295); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1303+1); i <= (1311); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1326+1); i <= (1330); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1334+1); i <= (1344); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1349); i <= (1350); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1356+1); i <= (1362); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1364+1); i <= (1373); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1385+1); i <= (1395); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1397+1); i <= (1401); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1410); i <= (1411); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1415+1); i <= (1423); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1436+1); i <= (1444); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1448+1); i <= (1452); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1461); i <= (1462); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1464+1); i <= (1473); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1481+1); i <= (1494); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1497+1); i <= (1503); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1508); i <= (1509); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1515+1); i <= (1523); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1548+1); i <= (1554); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1557+1); i <= (1562); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1564+1); i <= (1573); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1576+1); i <= (1579); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1597+1); i <= (1605); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1607+1); i <= (1613); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1615+1); i <= (1623); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1626+1); i <= (1630); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1632+1); i <= (1674); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1677+1); i <= (1681); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1683+1); i <= (1726); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1729+1); i <= (1732); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1759+1); i <= (1778); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1810+1); i <= (1830); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(1861+1); i <= (1882); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1912+1); i <= (1932); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(1970+1); i <= (1982); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1897+1); i <= (1900); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(1999+1); i <= (2002); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(2028+1); i <= (2032); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(2035+1); i <= (2038); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(2080+1); i <= (2082); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(2085+1); i <= (2089); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(2135+1); i <= (2140); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=(2185+1); i <= (2191); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		
		for (int i=(2116+1); i <= (2119); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		
		for (int i=(2167+1); i <= (2174); i++)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		// Only cells with i%51 == 16 are written, so this marks column 16 from row 35 (1801 =
		// 35*51 + 16) to row 41 (2107). The next two loops do the same for columns 19 and 22.
		for (int i=(1800+1); i <= (2107+1); i++) {
		if ((i%51)== 16) 
			Pcntr.Buf_Index[i] 	= 80;	
		}
		for (int i=(1956+1); i <= (2110+1); i++) {
		if ((i%51)== 19) 
			Pcntr.Buf_Index[i] 	= 80;	
		}
		for (int i=(1806+1); i <= (1960+1); i++) {
		if ((i%51)== 22) 
			Pcntr.Buf_Index[i] 	= 80;	
		}
		// Each index is written as a number minus one, so the cell marked is one left of the
		// number shown. For example, 1478-1 marks 1477, which is row 28, column 49.
		Pcntr.Buf_Index[1478-1] 			= 80;
		Pcntr.Buf_Index[1835-1] 			= 80;
		Pcntr.Buf_Index[1528-1] 			= 80;
		Pcntr.Buf_Index[1529-1] 			= 80;
		Pcntr.Buf_Index[1783-1] 			= 80;
		Pcntr.Buf_Index[1784-1] 			= 80;
		Pcntr.Buf_Index[1937-1] 			= 80;
		Pcntr.Buf_Index[1987-1] 			= 80;
		Pcntr.Buf_Index[1988-1] 			= 80;
		Pcntr.Buf_Index[1791-1] 			= 80;
		Pcntr.Buf_Index[1792-1] 			= 80;
		Pcntr.Buf_Index[1843-1] 			= 80;
		Pcntr.Buf_Index[1844-1] 			= 80;
		Pcntr.Buf_Index[1895-1] 			= 80;
		Pcntr.Buf_Index[1896-1] 			= 80;
		Pcntr.Buf_Index[1997-1] 			= 80;
		Pcntr.Buf_Index[1998-1] 			= 80;
		Pcntr.Buf_Index[2047-1] 			= 80;
		Pcntr.Buf_Index[2048-1] 			= 80;
		Pcntr.Buf_Index[2097-1] 			= 80;
		Pcntr.Buf_Index[2098-1] 			= 80;
		
		// Clears columns 33 to 35 to 0 from row 12 (645 = 12*51 + 33) to row 20 (1055 = 20*51 +
		// 35), cutting through the 80 spans marked above. After that, 995 and 996 are set to 60
		// and 666 to 0; 666 had been marked 80 by the column-3 loop.
		for (int i=(645); i <= (1055); i++)	{
			if ((i%51== 34) || (i%51== (35)	) || (i%51== (33)	))
		Pcntr.Buf_Index[i] 			= 0;	
		}		
		Pcntr.Buf_Index[995] 			= 60;		
		Pcntr.Buf_Index[996] 			= 60;		
		
		Pcntr.Buf_Index[666] 			= 0;	
		
		// Renames every 80 written so far to 99. Anything written as 80 after this pass keeps 80
		// in the final map. The 99 cells become 91 only after the floor randomization, so they
		// never take part in it.
		for (int i=(0); i <= (2243); i++)	{
			if (Pcntr.Buf_Index[i]== 80)
		Pcntr.Buf_Index[i] 			= 99;	
		}
		
		////////////////////////////////////////////////////////
		Pcntr.Buf_Index[351] 		= 60;
		// These writes follow the 80-to-99 pass, so they replace 99 (or 0) with 60 and put these
		// cells into the later floor randomization. 708 and 666 end up as 60 this way.
		Pcntr.Buf_Index[708] 		= 60;
		Pcntr.Buf_Index[402] 		= 60;
		Pcntr.Buf_Index[453] 		= 60;
		Pcntr.Buf_Index[504] 		= 60;
		Pcntr.Buf_Index[555] 		= 60;
		Pcntr.Buf_Index[606] 		= 60;
		Pcntr.Buf_Index[666] 		= 60;
		Pcntr.Buf_Index[673] 		= 60;
		Pcntr.Buf_Index[674] 		= 60;
		Pcntr.Buf_Index[1443] 		= 60;
		Pcntr.Buf_Index[1444] 		= 60;
		Pcntr.Buf_Index[1494] 		= 60;
		Pcntr.Buf_Index[1343] 		= 60;
		Pcntr.Buf_Index[1344] 		= 60;
		Pcntr.Buf_Index[1394] 		= 60;
		Pcntr.Buf_Index[1395] 		= 60;
		Pcntr.Buf_Index[1243] 		= 60;
		Pcntr.Buf_Index[1244] 		= 60;
		Pcntr.Buf_Index[1294] 		= 60;
		Pcntr.Buf_Index[1295] 		= 60;
		Pcntr.Buf_Index[1143] 		= 60;
		Pcntr.Buf_Index[1144] 		= 60;
		Pcntr.Buf_Index[1145] 		= 60;
		Pcntr.Buf_Index[1146] 		= 60;
		Pcntr.Buf_Index[1147] 		= 60;
		Pcntr.Buf_Index[1148] 		= 60;
		Pcntr.Buf_Index[1194] 		= 60;
		Pcntr.Buf_Index[1195] 		= 60;
		Pcntr.Buf_Index[1508] 		= 60;
		Pcntr.Buf_Index[1509] 		= 60;
		//////////////////////////////////////////	
		for (int i=1*51+9; i <= 1*51+109; i+=50)	{
		Pcntr.Buf_Index[i] 			= 69+14;	
		}	
		for (int i=9; i <= 109; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=83; i <= 383; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=32; i <= 332; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1373; i <= 1573; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1372; i <= 1572; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1932; i <= 2082; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1931; i <= 2031; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		
		//////////////////////////////////////
		for (int i=(64); i <= (376); i+=52)	{
				Pcntr.Buf_Index[i] 			= 82;
		}
		for (int i=(13); i <= (325); i+=52)	{
				Pcntr.Buf_Index[i] 			= 84;
		}
		for (int i=(1148); i <= (1460); i+=52)	{
				Pcntr.Buf_Index[i] 			= 82;
		}
		for (int i=(1097); i <= (1409); i+=52)	{
				Pcntr.Buf_Index[i] 			= 84;
		}
		for (int i=(1678); i <= (1834); i+=52)	{
				Pcntr.Buf_Index[i] 			= 82;
		}
		for (int i=(1679); i <= (1835); i+=52)	{
				Pcntr.Buf_Index[i] 			= 84;
		}
		for (int i=(267); i <= (475); i+=52)	{
				Pcntr.Buf_Index[i] 			= 84;
		}
		for (int i=(318); i <= (526); i+=52)	{
				Pcntr.Buf_Index[i] 			= 82;
		}
		for (int i=(1726); i <= (1830); i+=52)	{
				Pcntr.Buf_Index[i] 			= 84;
		}
		for (int i=(1725); i <= (1829); i+=52)	{
				Pcntr.Buf_Index[i] 			= 82;
		}
		
		for (int i=295; i <= 495; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=346; i <= 546; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1477; i <= 1627; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1478; i <= 1628; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1936; i <= 2186; i+=50)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1937; i <= 2237; i+=50)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		
		// A step of 100 moves two rows down and two columns left (2*51 - 2), so 85 lands on every
		// other row: 1247 is row 24, column 23 and 1347 is row 26, column 21. The loops that
		// follow fill neighbouring cells of the same rows with 83, 80 and 81.
		for (int i=1247; i <= 1547; i+=100)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1349; i <= 1649; i+=100)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		// These 80s are written after the 80-to-99 pass, so they stay 80 in the final map rather
		// than becoming 91.
		for (int i=1298; i <= 1598; i+=100)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=1348; i <= 1548; i+=100)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=1265; i <= 1565; i+=100)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1367; i <= 1667; i+=100)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1316; i <= 1616; i+=100)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=1366; i <= 1566; i+=100)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=1193; i <= 1493; i+=100)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1091; i <= 1391; i+=100)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1142; i <= 1442; i+=100)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=1192; i <= 1392; i+=100)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=1162; i <= 1462; i+=100)	{
		Pcntr.Buf_Index[i] 			= 83;	
		}
		for (int i=1160; i <= 1360; i+=100)	{
		Pcntr.Buf_Index[i] 			= 85;	
		}
		for (int i=1211; i <= 1411; i+=100)	{
		Pcntr.Buf_Index[i] 			= 80;	
		}
		for (int i=1161; i <= 1461; i+=100)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		///////////////////////////////////////
		for (int i=(10); i <= (12); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(362); i <= (365); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(377); i <= (382); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(527); i <= (545); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(138); i <= (144); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(904); i <= (909); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1098); i <= (1117); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		// 1097 gets 82 just left of the 81 run that starts at 1098. The same value is written to
		// it again further down.
		Pcntr.Buf_Index[1097] 			= 82;
		for (int i=(95); i <= (100); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(937); i <= (939); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(562); i <= (578); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1023); i <= (1037); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1126); i <= (1130); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1489); i <= (1492); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1633); i <= (1648); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1559); i <= (1561); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1266); i <= (1270); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1972); i <= (1977); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1914); i <= (1919); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(2226); i <= (2236); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(2171); i <= (2173); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(1684); i <= (1708); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(2194); i <= (2218); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		////////////////////////////////////////
		for (int i=(51); i <= (459); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(347); i <= (653); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(350); i <= (605); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(352); i <= (607); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(152); i <= (254); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(812); i <= (1067); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(355); i <= (661); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(648); i <= (852); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(618); i <= (873); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(619); i <= (874); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(724); i <= (979); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(725); i <= (980); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(626); i <= (881); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(627); i <= (882); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		// Column 0 from row 12 (612 = 12*51) to row 31 (1581 = 31*51) becomes 80. The loop
		// starting at 1734 does the same for rows 34 to 42.
		for (int i=(612); i <= (1581); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(1182); i <= (1437); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(1299); i <= (1605); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(1172); i <= (1427); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(1760); i <= (1862); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		for (int i=(1734); i <= (2142); i+=51)	{
				Pcntr.Buf_Index[i] 			= 80;
		}
		//		
		Pcntr.Buf_Index[(0)] 			= 85;
		Pcntr.Buf_Index[(1)] 			= 81;
		Pcntr.Buf_Index[(2)] 			= 81;
		Pcntr.Buf_Index[(3)] 			= 84;
		
		Pcntr.Buf_Index[(511)] 			= 81;
		Pcntr.Buf_Index[(512)] 			= 81;
		Pcntr.Buf_Index[(510)] 			= 82;
		Pcntr.Buf_Index[(513)] 			= 83;
		
		Pcntr.Buf_Index[(462)] 			= 80;
		Pcntr.Buf_Index[(411)] 			= 85;
		Pcntr.Buf_Index[(361)] 			= 85;
		Pcntr.Buf_Index[(412)] 			= 83;
		Pcntr.Buf_Index[(54)] 			= 80;
		Pcntr.Buf_Index[(105)] 			= 82;
		Pcntr.Buf_Index[(157)] 			= 82;
		Pcntr.Buf_Index[(106)] 			= 84;
		Pcntr.Buf_Index[(160)] 			= 83;
		Pcntr.Buf_Index[(110)] 			= 83;
		Pcntr.Buf_Index[(60)] 			= 83;
		Pcntr.Buf_Index[(9)] 			= 85;
		Pcntr.Buf_Index[(59)] 			= 85;
		Pcntr.Buf_Index[(33)] 			= 81;
		Pcntr.Buf_Index[(34)] 			= 84;
		Pcntr.Buf_Index[(86)] 			= 84;
		Pcntr.Buf_Index[(85)] 			= 82;
		Pcntr.Buf_Index[(137)] 			= 82;
		Pcntr.Buf_Index[(109)] 			= 85;
		Pcntr.Buf_Index[(315)] 			= 85;
		Pcntr.Buf_Index[(265)] 			= 85;
		Pcntr.Buf_Index[(266)] 			= 81;
		Pcntr.Buf_Index[(316)] 			= 83;
		Pcntr.Buf_Index[(296)] 			= 84;
		Pcntr.Buf_Index[(145)] 			= 83;
		Pcntr.Buf_Index[(94)] 			= 85;
		Pcntr.Buf_Index[(101)] 			= 84;
		//////////////////
		Pcntr.Buf_Index[(305)] 			= 83;
		Pcntr.Buf_Index[(304)] 			= 85;
		
		Pcntr.Buf_Index[(299)] 			= 85;
		Pcntr.Buf_Index[(711)] 			= 85;
		Pcntr.Buf_Index[(761)] 			= 85;
		
		Pcntr.Buf_Index[(301)] 			= 84;
		Pcntr.Buf_Index[(705)] 			= 84;
		Pcntr.Buf_Index[(757)] 			= 84;
		
		Pcntr.Buf_Index[(658)] 			= 83;
		Pcntr.Buf_Index[(712)] 			= 83;
		Pcntr.Buf_Index[(762)] 			= 83;
		
		Pcntr.Buf_Index[(656)] 			= 82;
		Pcntr.Buf_Index[(704)] 			= 82;
		Pcntr.Buf_Index[(756)] 			= 82;
		
		Pcntr.Buf_Index[(300)] 			= 81;
		Pcntr.Buf_Index[(656)] 			= 81;
		
		Pcntr.Buf_Index[(808)] 			= 80;
		Pcntr.Buf_Index[(859)] 			= 80;
		Pcntr.Buf_Index[(910)] 			= 83;
		Pcntr.Buf_Index[(903)] 			= 82;
		//////////////////
		Pcntr.Buf_Index[(1118)] 		= 83;
		Pcntr.Buf_Index[(1097)] 		= 82;
		
		Pcntr.Buf_Index[(1045)] 		= 82;
		Pcntr.Buf_Index[(1046)] 		= 84;
		
		Pcntr.Buf_Index[(594)] 			= 84;
		Pcntr.Buf_Index[(994)] 			= 84;
		Pcntr.Buf_Index[(940)] 			= 84;
		
		Pcntr.Buf_Index[(587)] 			= 85;
		Pcntr.Buf_Index[(637)] 			= 85;
		Pcntr.Buf_Index[(685)] 			= 85;
		
		Pcntr.Buf_Index[(638)] 			= 83;
		Pcntr.Buf_Index[(688)] 			= 83;
		Pcntr.Buf_Index[(736)] 			= 83;
		
		Pcntr.Buf_Index[(991)] 			= 82;
		
		Pcntr.Buf_Index[(687)] 			= 81;
		Pcntr.Buf_Index[(686)] 			= 81;
		
		Pcntr.Buf_Index[(993)] 			= 81;
		Pcntr.Buf_Index[(992)] 			= 81;
		
		Pcntr.Buf_Index[(936)] 			= 85;
		Pcntr.Buf_Index[(732)] 			= 82;
		Pcntr.Buf_Index[(579)] 			= 84;
		
		Pcntr.Buf_Index[(630)] 			= 80;
		Pcntr.Buf_Index[(681)] 			= 80;
		Pcntr.Buf_Index[(987)] 			= 80;
		
		Pcntr.Buf_Index[(567)] 			= 84;
		Pcntr.Buf_Index[(873)] 			= 82;
		Pcntr.Buf_Index[(874)] 			= 83;
		Pcntr.Buf_Index[(568)] 			= 85;
		
		Pcntr.Buf_Index[(575)] 			= 84;
		Pcntr.Buf_Index[(881)] 			= 82;
		Pcntr.Buf_Index[(882)] 			= 83;
		Pcntr.Buf_Index[(576)] 			= 85;
		
		Pcntr.Buf_Index[(724)] 			= 85;
		Pcntr.Buf_Index[(651)] 			= 85;
		Pcntr.Buf_Index[(725)] 			= 84;
		
		Pcntr.Buf_Index[(1038)] 		= 83;
		Pcntr.Buf_Index[(1031)] 		= 82;
		Pcntr.Buf_Index[(1030)] 		= 83;
		Pcntr.Buf_Index[(1023)] 		= 85;
		Pcntr.Buf_Index[(1074)] 		= 80;
		Pcntr.Buf_Index[(1125)] 		= 82;
		Pcntr.Buf_Index[(1131)] 		= 84;
		Pcntr.Buf_Index[(1488)] 		= 82;
		Pcntr.Buf_Index[(1632)] 		= 82;
		Pcntr.Buf_Index[(1248)] 		= 84;
		
		Pcntr.Buf_Index[(1656)] 		= 82;
		Pcntr.Buf_Index[(1657)] 		= 81;
		Pcntr.Buf_Index[(1658)] 		= 81;
		Pcntr.Buf_Index[(1659)] 		= 83;
		
		Pcntr.Buf_Index[(1609)] 		= 83;
		Pcntr.Buf_Index[(1608)] 		= 85;
		Pcntr.Buf_Index[(1558)] 		= 85;
		Pcntr.Buf_Index[(1562)] 		= 84;
		Pcntr.Buf_Index[(1613)] 		= 80;
		
		Pcntr.Buf_Index[(1664)] 		= 82;
		Pcntr.Buf_Index[(1665)] 		= 81;
		Pcntr.Buf_Index[(1666)] 		= 81;
		
		Pcntr.Buf_Index[(1271)] 		= 84;
		Pcntr.Buf_Index[(1121)] 		= 84;
		Pcntr.Buf_Index[(1322)] 		= 80;
		Pcntr.Buf_Index[(1623)] 		= 80;
		Pcntr.Buf_Index[(1674)] 		= 80;
		Pcntr.Buf_Index[(1886)] 		= 80;
		///////
		Pcntr.Buf_Index[(2081)] 		= 82;
		Pcntr.Buf_Index[(2030)] 		= 84;
		Pcntr.Buf_Index[(1978)] 		= 84;
		Pcntr.Buf_Index[(2029)] 		= 82;
		Pcntr.Buf_Index[(1971)] 		= 82;
		Pcntr.Buf_Index[(2170)] 		= 82;
		Pcntr.Buf_Index[(1913)] 		= 82;
		Pcntr.Buf_Index[(2225)] 		= 82;
		Pcntr.Buf_Index[(1920)] 		= 84;
		Pcntr.Buf_Index[(2174)] 		= 84;
		Pcntr.Buf_Index[(2119)] 		= 84;
		Pcntr.Buf_Index[(2118)] 		= 81;
		Pcntr.Buf_Index[(2117)] 		= 85;
		Pcntr.Buf_Index[(2168)] 		= 80;
		Pcntr.Buf_Index[(1709)] 		= 84;
		Pcntr.Buf_Index[(2219)] 		= 83;
		Pcntr.Buf_Index[(1683)] 		= 85;
		Pcntr.Buf_Index[(2193)] 		= 82;
		///////
		for (int i=62; i <= 312; i+=50)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=63; i <= 375; i+=52)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=114; i <= 374; i+=52)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=165; i <= 425; i+=52)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=216; i <= 476; i+=52)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		// Two stacked spans on consecutive rows: 426 to 443 is row 8, columns 18 to 35, and 477 to
		// 494 covers the same columns in row 9.
		for (int i=(426); i <= (443); i++)	{
		Pcntr.Buf_Index[i] 			= 61;	
		}
		for (int i=(477); i <= (494); i++)	{
		Pcntr.Buf_Index[i] 			= 62;	
		}
		for (int i=149; i <= 710; i+=51)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=150; i <= 660; i+=51)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=151; i <= 253; i+=51)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=(809); i <= (811); i++)	{
		Pcntr.Buf_Index[i] 			= 61;	
		}
		for (int i=(860); i <= (862); i++)	{
		Pcntr.Buf_Index[i] 			= 61;	
		}
		for (int i=(911); i <= (913); i++)	{
		Pcntr.Buf_Index[i] 			= 62;	
		}
		for (int i=(952); i <= (964); i++)	{
		Pcntr.Buf_Index[i] 			= 62;	
		}
		for (int i=(1054); i <= (1066); i++)	{
		Pcntr.Buf_Index[i] 			= 63;	
		}
		for (int i=(832); i <= (837); i++)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=(1531); i <= (1546); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=(1582); i <= (1597); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=1145; i <= 1495; i+=50)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=(1163); i <= (1171); i++)	{
		Pcntr.Buf_Index[i] 			= 61;	
		}
		for (int i=(1214); i <= (1222); i++)	{
		Pcntr.Buf_Index[i] 			= 62;	
		}
		Pcntr.Buf_Index[(1272)] 		= 63;
		Pcntr.Buf_Index[(1273)] 		= 63;
		Pcntr.Buf_Index[(1323)] 		= 63;
		Pcntr.Buf_Index[(1324)] 		= 63;
		
		for (int i=(1883); i <= (1885); i++)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=(2033); i <= (2035); i++)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=(2022); i <= (2028); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=(2073); i <= (2079); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=(2124); i <= (2130); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		for (int i=(2175); i <= (2181); i++)	{
		Pcntr.Buf_Index[i] 			= 69;	
		}
		// 1758 to 2166 in steps of 51 is column 24 from row 34 to row 42. The next loop writes
		// column 10 over the same rows, also with 72.
		for (int i=1758; i <= 2166; i+=51)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		for (int i=1744; i <= 2152; i+=51)	{
		Pcntr.Buf_Index[i] 			= 72;	
		}
		// 1748 to 2156 is column 14, rows 34 to 42. In the following loop 2157 is not on the same
		// column as 1759, so stepping by 51 stops at 2116 (row 41, column 25), one row shorter.
		for (int i=1748; i <= 2156; i+=51)	{
		Pcntr.Buf_Index[i] 			= 63;	
		}
		for (int i=1759; i <= 2157; i+=51)	{
		Pcntr.Buf_Index[i] 			= 63;	
		}
		for (int i=(158); i <= (159); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		
		// Hand-placed 71, 67 and 70 cells. The 67 cells matter at the end, because any 72 directly
		// beside them is reset to 60.
		Pcntr.Buf_Index[(208)] 			= 71;
		Pcntr.Buf_Index[(237)] 			= 67;
		Pcntr.Buf_Index[(1282)] 		= 67;
		Pcntr.Buf_Index[(1454)] 		= 67;
		Pcntr.Buf_Index[(1804)] 		= 67;
		Pcntr.Buf_Index[(1297)] 		= 70;
		Pcntr.Buf_Index[(2016)] 		= 70;
		// 1091 and 1121 are set to 99 after the conversion pass, so the 99-to-91 pass turns them
		// into 91 as well. 1121 had just been given 84 above.
		Pcntr.Buf_Index[(1091)] 		= 99;
		Pcntr.Buf_Index[(1121)] 		= 99;
		Pcntr.Buf_Index[(1881)] 		= 80;
		Pcntr.Buf_Index[(366)] 			= 83;
		Pcntr.Buf_Index[(651)] 			= 99;
		Pcntr.Buf_Index[(656)] 			= 82;
		Pcntr.Buf_Index[(657)] 			= 81;
		
		for (int i=(588); i <= (596); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		for (int i=(733); i <= (735); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		Pcntr.Buf_Index[(597)] 			= 84;
		
		// The 92 runs reuse spans that were marked 80 before the pass. For example, 691 to 696
		// matches the earlier 690+1 to 696 run, and 741, 742, 945, 946 and 1882 repeat earlier
		// single or short spans.
		for (int i=(691); i <= (696); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(792); i <= (798); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(840); i <= (844); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(894); i <= (900); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(997); i <= (1002); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		Pcntr.Buf_Index[(741)] 			= 92;
		Pcntr.Buf_Index[(742)] 			= 92;
		Pcntr.Buf_Index[(945)] 			= 92;
		Pcntr.Buf_Index[(946)] 			= 92;
		Pcntr.Buf_Index[(1882)] 		= 92;
		for (int i=717; i <= 972; i+=51)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(1327); i <= (1330); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=(1482); i <= (1487); i++)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		// 1801 to 2107 in steps of 51 is column 16, rows 35 to 41, the same strip the i%51 == 16
		// loop marked earlier. The next two loops rewrite columns 19 and 22 the same way.
		for (int i=1801; i <= 2107; i+=51)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=1957; i <= 2110; i+=51)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		for (int i=1807; i <= 1960; i+=51)	{
		Pcntr.Buf_Index[i] 			= 92;	
		}
		Pcntr.Buf_Index[(1898)] 		= 92;
		Pcntr.Buf_Index[(1899)] 		= 92;
		Pcntr.Buf_Index[(1900)] 		= 92;
		Pcntr.Buf_Index[(2000)] 		= 92;
		Pcntr.Buf_Index[(2001)] 		= 92;
		Pcntr.Buf_Index[(2002)] 		= 92;
		Pcntr.Buf_Index[(1790)] 		= 92;
		Pcntr.Buf_Index[(1791)] 		= 92;
		Pcntr.Buf_Index[(1842)] 		= 92;
		Pcntr.Buf_Index[(1843)] 		= 92;
		Pcntr.Buf_Index[(1894)] 		= 92;
		Pcntr.Buf_Index[(1895)] 		= 92;
		Pcntr.Buf_Index[(1996)] 		= 92;
		Pcntr.Buf_Index[(1997)] 		= 92;
		Pcntr.Buf_Index[(2046)] 		= 92;
		Pcntr.Buf_Index[(2047)] 		= 92;
		Pcntr.Buf_Index[(2096)] 		= 92;
		Pcntr.Buf_Index[(2097)] 		= 92;
		
		Pcntr.Buf_Index[(1322)] 		= 84;
		Pcntr.Buf_Index[(1316)] 		= 85;
		
		// Hand-placed 70 cells lie outside the 60 to 63 range, so neither random pass changes
		// them.
		Pcntr.Buf_Index[(215)] 			= 70;
		Pcntr.Buf_Index[(343)] 			= 70;
		Pcntr.Buf_Index[(706)] 			= 70;
		Pcntr.Buf_Index[(845)] 			= 70;
		Pcntr.Buf_Index[(986)] 			= 70;
		Pcntr.Buf_Index[(1480)] 		= 70;
		Pcntr.Buf_Index[(1012)] 		= 70;
		Pcntr.Buf_Index[(394)] 			= 70;
		Pcntr.Buf_Index[(722)] 			= 70;
		Pcntr.Buf_Index[(561)] 			= 85;
		
		// Resets 1265 to 1271 to 60, overwriting the 85, 81 and 84 written there before, so these
		// cells join the floor randomization.
		for (int i=(1265); i <= (1271); i++)	{
		Pcntr.Buf_Index[i] 			= 60;	
		}
		for (int i=(1317); i <= (1321); i++)	{
		Pcntr.Buf_Index[i] 			= 81;	
		}
		// Fills columns 1 to 4 from row 34 (1735 = 34*51 + 1) to row 42 (2143) with 91. Column 5
		// is filled the same way on rows 34, 36 to 40 and 42.
		for (int i=1735; i <= 2143; i+=51)	{
		Pcntr.Buf_Index[i] 			= 91;	
		}
		for (int i=1736; i <= 2144; i+=51)	{
		Pcntr.Buf_Index[i] 			= 91;	
		}
		for (int i=1737; i <= 2145; i+=51)	{
		Pcntr.Buf_Index[i] 			= 91;	
		}
		for (int i=1738; i <= 2146; i+=51)	{
		Pcntr.Buf_Index[i] 			= 91;	
		}
		for (int i=1841; i <= 2045; i+=51)	{
		Pcntr.Buf_Index[i] 			= 91;	
		}
		Pcntr.Buf_Index[(1739)] 		= 91;
		Pcntr.Buf_Index[(2147)] 		= 91;
		
		// Every cell still holding 60 is given a random variant; cells holding any other code are
		// skipped.
		for (int i=0; i <= 2243; i++)	{
		if (Pcntr.Buf_Index[i] == 60)	
		{
			int rand = UnityEngine.Random.Range(0,9);
		
			// Random.Range with int arguments excludes the upper bound, so rand is 0 to 8. Values
			// 0 to 2 keep 60, 3 to 5 give 64 and 6 to 8 give 65, one third each.
			if (rand <= 2)
		Pcntr.Buf_Index[i] 		= 60;
			else if (rand <=  2+3) 
		Pcntr.Buf_Index[i] 		= 60+4;
			else 
		Pcntr.Buf_Index[i] 		= 60+1+4;
		}
		}
		
		
		// This runs after the floor pass, so the 99 cells stay out of it. Each 99 becomes 91, the
		// same code as the 91 blocks written directly above.
		for (int i=0; i <= 2243; i++)	{
		if (Pcntr.Buf_Index[i]== 99)	
		Pcntr.Buf_Index[i] 		= 91;
		}	
		
		// Only 60 to 63 qualify. After the previous pass that means cells that kept 60 plus the
		// 61, 62 and 63 cells written earlier; 64 and 65 are left alone.
		for (int i=0; i <= 2243; i++)	{
		if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 60+3)	
		{
		int rand = UnityEngine.Random.Range(0,100);
		
		// rand is 0 to 99. Values 0 to 10 (11 of them) give 71, 11 to 30 (20 of them) give 72, and
		// the other 69 leave the cell as it was. For example, a 61 cell has an 11% chance of 71
		// and a 20% chance of 72.
		if (rand <= 10)
			Pcntr.Buf_Index[i] 		= 71;
		else if (rand >10 && rand <= 30) 
			Pcntr.Buf_Index[i] 		= 72;
		}
		}
		
		////////////////
		for (int i=0; i <= 2243; i++)	{
		// Runs after 72 has been scattered at random. For each 67 cell, any 72 immediately left,
		// right, above or below is set to 60, whether it was hand-placed or random. The vertical
		// step is screen_size_x * num_screens_x, and the restored 60 is not randomized again.
		if (Pcntr.Buf_Index[i]==(67))
			{
			if (Pcntr.Buf_Index[i+1] == (72)) Pcntr.Buf_Index[i+1] = 60;
			if (Pcntr.Buf_Index[i-1] == (72)) Pcntr.Buf_Index[i-1] = 60;
			
			if (Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] == (72)) Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
			if (Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] == (72)) Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x] = 60;
			}
		}	
		
		
		// camera_direction entries 1 to 172 are filled in seven consecutive segments: 35 of 2, 11
		// of 3, 34 of 4, 11 of 3, 34 of 2, 11 of 3 and 36 of 4. Index 0 is not written here.
		for (int i=1; i <= 35; i++)	{
		camera_direction[i] = 2;
		}	
		for (int i=36; i <= 46; i++)	{
		camera_direction[i] = 3;
		}
		for (int i=47; i <= 80; i++)	{
		camera_direction[i] = 4;
		}
		for (int i=81; i <= 91; i++)	{
		camera_direction[i] = 3;
		}
		for (int i=92; i <= 125; i++)	{
		camera_direction[i] = 2;
		}
		for (int i=126; i <= 136; i++)	{
		camera_direction[i] = 3;
		}
		for (int i=137; i <= 172; i++)	{ 
		camera_direction[i] = 4;
		}
		
		
		// Equals the last camera_direction index filled above, 172.
		Pcntr.max_sub_level = 172;
		/////////////
		
		Pcntr.sunduk.transform.position = new Vector3(-3.49f, -21.98f, 170.0f);		
		
		// Both values are 156, which is row 3, column 3 of the 51-wide grid.
		Pcntr.index_trava_1 = 156;
		Pcntr.index_trava_2 = 156;
		// 2243 is the last index that every full-map loop in this method visits (51 * 44 - 1).
		Pcntr.max_index = 2243;
		}
}
