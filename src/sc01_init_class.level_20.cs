/*
 * Writes the layout of level 20 into the shared buffer Pcntr.Buf_Index as integer tile codes, then
 * sets the camera path and a few level fields. Every cell from 0 to 2991 is first set to a
 * placeholder code 99. Rectangles, runs, columns and diagonals are then painted in order, and a
 * later write always replaces an earlier one. Next come clean-up passes over the whole buffer: 60
 * is split into background variants, 71 or 72 is scattered on 60–63, 72 is removed next to 67
 * cells, and the leftover 99 becomes 91. These passes match exact codes, so moving a step before
 * or after them changes which cells they touch.
 */
using UnityEngine;


public partial class sc01_init_class : MonoBehaviour
{
	/// <summary>
	/// Row stride of level 20's board: screen_size_x × num_screens_x (68).
	/// </summary>
	int maximin_cell_x { get { return Pcntr.screen_size_x * Pcntr.num_screens_x; } }
	
	/// <summary>
	/// Fills shared level state and returns nothing. It uses the class fields i and rand as loop
	/// and random variables, and reads maximin_cell_x from the class.
	/// </summary>
	public void sc01_init_level_20()
	{
		
			// Four by four screens. num_screens_x is also part of the row stride (screen_size_x *
			// num_screens_x) that the fence pass near the end uses.
			Pcntr.num_screens_x = 4;
			Pcntr.num_screens_y = 4;
			Pcntr.num_random_colors = 5;
			
			//init all buf_index
			Pcntr.start_1 = 69;
			Pcntr.start_2 = 70;
			
			
			// Covers all 2992 cells, which is 44 rows of 68. Any cell that no later step
			// overwrites keeps 99 and becomes 91 in the pass near the end.
			for (i = 0; i <= 2991; i++){
				Pcntr.Buf_Index[i]=99;
			}
			
			// Fills rows 1 to 10, columns 1 to 66 with code 60, leaving row 0 and columns 0 and 67
			// as 99. For example, i=1 and j=1 give index 69, the first start cell, which the next
			// loop resets to 0.
			for (int i=1; i<=10; i++)
			{
				for (int j=1; j<=66; j++)
				{
					int index = i*68 + j;
					Pcntr.Buf_Index[index]=60;
					
				}
			}
			
			// Four cells, each maximin_cell_x apart, starting at start_1, are set to 0. The loop
			// at 41 does the same from start_2.
			for (i=69; i<=69+(maximin_cell_x*3); i+=maximin_cell_x)
				Pcntr.Buf_Index[i]=0;
			
			
			for (i=70; i<=70+(maximin_cell_x*3); i+=maximin_cell_x)
				Pcntr.Buf_Index[i]=0;
			
			
			// Puts placeholder 99 back into part of the area just filled with 60. The random
			// passes only match 60–63, so these cells end as 91, not background.
			for (i=72; i<=79; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			for (i=140; i<=146; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			for (i=208; i<=213; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			for (i=346; i<=347; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			for (i=277; i<=280; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			
			
			// Three parallel columns with codes 61, 62 and 63, stepping maximin_cell_x. The column
			// from 149 has 8 cells; those from 82 and 83 have 9.
			for (i=149; i<=149+(maximin_cell_x*7); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=61;
			}
			for (i=82; i<=82+(maximin_cell_x*8); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=62;
			}
			
			for (i=83; i<=83+(maximin_cell_x*8); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=63;
			}
			
			
			
			
				// Steps by maximin_cell_x - 1 and writes code 72: four cells from 419, four from
				// 435 and seven from 250.
				for (i=419; i<=419+((maximin_cell_x-1)*3); i+=(maximin_cell_x-1))
				{
					Pcntr.Buf_Index[i]=72;
				}
			
				
				for (i=435; i<=435+((maximin_cell_x-1)*3); i+=(maximin_cell_x-1))
				{
					Pcntr.Buf_Index[i]=72;
				}
				
				
				for (i=250; i<=250+((maximin_cell_x-1)*6); i+=(maximin_cell_x-1))
				{
					Pcntr.Buf_Index[i]=72;
				}
			
			
			
			
			
			
			
			
			
			
			
			// Single code-92 cells at fixed indices. To move one, recompute it as row * 68 +
			// column.
			Pcntr.Buf_Index[105]=92;
			Pcntr.Buf_Index[170]=92;
			Pcntr.Buf_Index[175]=92;
			Pcntr.Buf_Index[178]=92;
			Pcntr.Buf_Index[183]=92;
			Pcntr.Buf_Index[185]=92;
			
			
			Pcntr.Buf_Index[248]=92;
			Pcntr.Buf_Index[304]=92;
			Pcntr.Buf_Index[310]=92;
			Pcntr.Buf_Index[314]=92;
			Pcntr.Buf_Index[320]=92;
			
			Pcntr.Buf_Index[375]=92;
			Pcntr.Buf_Index[380]=92;
			
			Pcntr.Buf_Index[386]=92;
			Pcntr.Buf_Index[452]=92;
			
			Pcntr.Buf_Index[510]=92;
			Pcntr.Buf_Index[517]=92;
			
			Pcntr.Buf_Index[524]=92;
			Pcntr.Buf_Index[576]=92;
			
			Pcntr.Buf_Index[581]=92;
			Pcntr.Buf_Index[588]=92;
			Pcntr.Buf_Index[651]=92;
			Pcntr.Buf_Index[654]=92;
			
			Pcntr.Buf_Index[658]=92;
			Pcntr.Buf_Index[662]=92;
			
			
			
			
			// Two columns of four code-72 cells, stepping maximin_cell_x.
			for (i=122; i<=122+((maximin_cell_x)*3); i+=(maximin_cell_x))
			{
				Pcntr.Buf_Index[i]=72;
			}
			
				
			for (i=133; i<=133+((maximin_cell_x)*3); i+=(maximin_cell_x))
			{
				Pcntr.Buf_Index[i]=72;
			}
			
			// Three runs of 14 cells with code 69. Their starts 461, 529 and 597 are 68 apart, so
			// the runs sit on consecutive rows.
			for (i=461; i<=461+13; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=529; i<=529+13; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=597; i<=597+13; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=744; i<=744+2; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			// Stepping 67 means one row down and one column left at width 68. Since 804 / 67 = 12,
			// there are 13 rows, and each gets a band of three 60 cells, from 812 down to 1616.
			for (i=812; i<=812+(804); i+=67)
			{
				Pcntr.Buf_Index[i]=60;
				Pcntr.Buf_Index[i+1]=60;
				Pcntr.Buf_Index[i+2]=60;
			}
			
			
			for (i=1684; i<=1684+2; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			// Rows starting at 1752, 1820 and 1888 hold nine cells each of 61, 62 and 63. The runs
			// from 1761, 1829 and 1897 continue each row with six cells of 60.
			for (i=1752; i<=1752+8; i++)
			{
				Pcntr.Buf_Index[i]=61;
			}
			
			for (i=1820; i<=1820+8; i++)
			{
				Pcntr.Buf_Index[i]=62;
			}
			
			for (i=1888; i<=1888+8; i++)
			{
				Pcntr.Buf_Index[i]=63;
			}
			
			for (i=1761; i<=1761+5; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1829; i<=1829+5; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1897; i<=1897+5; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			// Each row starts 70 (68 + 2) after the last and is two cells shorter: 13, 11, 9, 7, 5
			// and 3 cells of 60.
			for (i=1958; i<=1958+12; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2028; i<=2028+10; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2098; i<=2098+8; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2168; i<=2168+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2238; i<=2238+4; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2308; i<=2308+2; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			// Vertical strips of 60 stepping maximin_cell_x: six cells from 2378, four from 2513
			// and five from 2442.
			for (i=2378; i<=2378+(5*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=2513; i<=2513+(3*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2442; i<=2442+(4*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			// Three more five-cell strips, three columns apart (2439, 2436, 2433). The columns
			// between them get code 80 in the border section.
			for (i=2439; i<=2439+(4*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2436; i<=2436+(4*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2433; i<=2433+(4*maximin_cell_x); i+=maximin_cell_x)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			
			// Three stacked rows of 60, with 16, 17 and 16 cells.
			for (i=2771; i<=2771+15; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2838; i<=2838+16; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2907; i<=2907+15; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			// Stepping maximin_cell_x + 1 moves diagonally. The loops from 2354, 2422 and 2421
			// draw parallel diagonals of 60 with 9, 8 and 8 cells.
			for (i=2354; i<=2354+(8*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			for (i=2422; i<=2422+(7*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=2421; i<=2421+(7*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			
			// A five-cell code-72 diagonal. The next two single writes also overwrite earlier
			// values.
			for (i=2627; i<=2627+(4*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=72;
				
			}
			
			Pcntr.Buf_Index[2558]=92;
			
			Pcntr.Buf_Index[2489]=60;
			
			
			// Pairs of diagonals that shorten as they start lower: 7, 6, 5, 4 and 3 cells. They
			// fill a slanted wedge with 60.
			for (i=2488; i<=2488+(6*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2556; i<=2556+(5*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2555; i<=2555+(5*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=2623; i<=2623+(4*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2622; i<=2622+(4*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=2690; i<=2690+(3*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2689; i<=2689+(3*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			for (i=2757; i<=2757+(2*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2756; i<=2756+(2*(maximin_cell_x+1)); i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			
			Pcntr.Buf_Index[2824]=60;
			
			Pcntr.Buf_Index[2892]=60;
			Pcntr.Buf_Index[2893]=60;
			
			
			
			// Rows from 2868 upward shorten (24, 24, 22, 11, 9, 7, 5, 3 cells) and end with the
			// single cell 2339, forming a triangle of 60.
			for (i=2868; i<=2868+23; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2800; i<=2800+23; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2732; i<=2732+21; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2674; i<=2674+10; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2607; i<=2607+8; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2540; i<=2540+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=2473; i<=2473+4; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2406; i<=2406+2; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			Pcntr.Buf_Index[2339]=60;
			
			
			
			// Three 7-cell rows of 60, 68 apart.
			for (i=2664; i<=2664+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2596; i<=2596+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2528; i<=2528+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			// Three 18-cell rows, then rows that shorten as they go down: 8, 7, 5, 3 cells and
			// then one cell.
			for (i=2449; i<=2449+17; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2381; i<=2381+17; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2313; i<=2313+17; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2517; i<=2517+7; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2585; i<=2585+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2654; i<=2654+4; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=2723; i<=2723+2; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			Pcntr.Buf_Index[2792]=60;
			
			
			
			
			// A block of code 68, 4 cells wide and 3 rows tall.
			for (i=2109; i<=2109+3; i++)
			{
				Pcntr.Buf_Index[i]=68;
			}
			
			for (i=2177; i<=2177+3; i++)
			{
				Pcntr.Buf_Index[i]=68;
			}
			
			for (i=2245; i<=2245+3; i++)
			{
				Pcntr.Buf_Index[i]=68;
			}
			
			
			// Seven steps of maximin_cell_x - 1, each writing four adjacent cells. This gives a
			// 4-wide slanted band of 60.
			for (i=1640; i<=1640+(maximin_cell_x-1)*6; i+=(maximin_cell_x-1))
			{
				Pcntr.Buf_Index[i]=60;
				Pcntr.Buf_Index[i+1]=60;
				Pcntr.Buf_Index[i+2]=60;
				Pcntr.Buf_Index[i+3]=60;
			}
			
			
			// The same 4-wide band over eight steps of maximin_cell_x + 1, slanting the other way.
			for (i=1021; i<=1021+(maximin_cell_x+1)*7; i+=(maximin_cell_x+1))
			{
				Pcntr.Buf_Index[i]=60;
				Pcntr.Buf_Index[i+1]=60;
				Pcntr.Buf_Index[i+2]=60;
				Pcntr.Buf_Index[i+3]=60;
			}
			
			
			
			// Five adjacent code-72 cells in one row.
			Pcntr.Buf_Index[1572]=72;
			Pcntr.Buf_Index[1573]=72;
			Pcntr.Buf_Index[1574]=72;
			Pcntr.Buf_Index[1575]=72;
			Pcntr.Buf_Index[1576]=72;
			
			
			// Three stacked 37-cell rows of 60.
			for (i=953; i<=953+36; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=885; i<=885+36; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=817; i<=817+36; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			
			// A staircase whose rows shrink by one cell each (20 down to 15 cells), all 68 apart.
			for (i=1037; i<=1037+19; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1105; i<=1105+18; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1173; i<=1173+17; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1241; i<=1241+16; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1309; i<=1309+15; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			for (i=1377; i<=1377+14; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			
			for (i=1264; i<=1264+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1332; i<=1332+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			for (i=1400; i<=1400+6; i++)
			{
				Pcntr.Buf_Index[i]=60;
			}
			
			
			// Code-69 runs: 7 cells from 1060 and 992, 11 from 922 and 854.
			for (i=1060; i<=1060+6; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=992; i<=992+6; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=922; i<=922+10; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			for (i=854; i<=854+10; i++)
			{
				Pcntr.Buf_Index[i]=69;
			}
			
			// Eleven rows (680 / 68 = 10, plus the start row), each setting cells i-1 and i to 60.
			for (i=866; i<=866+(10*68); i+=68)
			{
				Pcntr.Buf_Index[i]=60;
				Pcntr.Buf_Index[i-1]=60;
			}
			
			
			// Rows 23 to 31 and columns 17 to 50 become 60, which is 9 × 34 = 306 cells.
			for (int i=23; i<=31; i++)
			{
				for (int j=17; j<=50; j++)
				{
					int index = i*68 + j;
					Pcntr.Buf_Index[index]=60;
					
				}
			}
			
			
			
			
			// Runs of 12, 10 and 8 cells set to placeholder 99. They end as 91.
			for (i=1599; i<=1599+11; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			for (i=1668; i<=1668+9; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			for (i=1737; i<=1737+7; i++)
			{
				Pcntr.Buf_Index[i]=99;
			}
			
			
			
			Pcntr.Buf_Index[2064]=99;
			
			Pcntr.Buf_Index[2132]=99;
			Pcntr.Buf_Index[2133]=99;
			
			// Code-92 runs of 5 and 7 cells.
			for (i=1727; i<=1727+4; i++)
			{
				Pcntr.Buf_Index[i]=92;
			}
			
			for (i=1795; i<=1795+6; i++)
			{
				Pcntr.Buf_Index[i]=92;
			}
			
			
			// Stepping 69 means one row down and one column right. Since 276 / 69 = 4, five rows
			// each get two code-92 cells.
			for (i=1868; i<=1868+(276); i+=69)
			{
				Pcntr.Buf_Index[i]=92;
				Pcntr.Buf_Index[i+1]=92;
			}
			
			
			// Four code-72 cells stepping 67.
			for (i=1935; i<=1935+(67*3); i+=67)
			{
				Pcntr.Buf_Index[i]=72;
			}
			
			
			
			
			
			// Code-67 cells. The fence pass clears any 72 on their four neighbours, so each needs
			// index ± 1 and ± the row stride inside 0..2991.
			Pcntr.Buf_Index[445]=67;
			
			Pcntr.Buf_Index[195]=67;
			
			Pcntr.Buf_Index[985]=67;
			
			Pcntr.Buf_Index[1724]=67;
			
			Pcntr.Buf_Index[2020]=67;
			
			Pcntr.Buf_Index[1967]=67;
			
			Pcntr.Buf_Index[2779]=67;
			
			Pcntr.Buf_Index[2744]=67;
			
			
			
			// A single code-70 cell. More are placed near the end.
			Pcntr.Buf_Index[2330]=70;
			
			
			
			
	//string
	
	
	for (i=681; i<=681+50; i++)
	{
		// 51 cells of code 81, from 681 to 731.
		Pcntr.Buf_Index[i]=81;
	}
	
	
	// Row 0, columns 14 to 50, gets code 81.
	for (i=14; i<=14+36; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	// Four 9-cell code-92 runs.
	for (i=225; i<=225+8; i++)
	{
		Pcntr.Buf_Index[i]=92;
	}
	
	for (i=293; i<=293+8; i++)
	{
		Pcntr.Buf_Index[i]=92;
	}
	
	for (i=424; i<=424+8; i++)
	{
		Pcntr.Buf_Index[i]=92;
	}
	
	for (i=492; i<=492+8; i++)
	{
		Pcntr.Buf_Index[i]=92;
	}
	
	// Four rows (204 / 68 = 3, plus the start row) of two code-92 cells, from 152 and from 368.
	for (i=152; i<=152+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=92;
		Pcntr.Buf_Index[i+1]=92;
	}
	
	for (i=368; i<=368+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=92;
		Pcntr.Buf_Index[i+1]=92;
	}
	
	
		// Further code-81 runs of 15 and 9 cells.
		for (i=392; i<=392+14; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	
	for (i=666; i<=666+8; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=1688; i<=1688+10; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=2940; i<=2940+50; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=2459; i<=2459+3; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=2250; i<=2250+12; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	
	// A 3-wide, 4-row block of 0 from 2528. The loop near the end starting at the same index
	// writes 60 across these rows.
	for (i=2528; i<=2528+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=0;
		Pcntr.Buf_Index[i+1]=0;
		Pcntr.Buf_Index[i+2]=0;
	}
	
	// A 50-cell code-81 run.
	for (i=749; i<=749+49; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	 //чтобы было шире по горизонтали
	
	for (i=1128; i<=1128+6; i++)
	{
		// Code-81 runs of different lengths: 7, 13, 10, 15, 16, 6 and 8 cells.
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=2214; i<=2214+12; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=958; i<=958+9; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=1445; i<=1445+14; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=1513; i<=1513+15; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=2193; i<=2193+5; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=2204; i<=2204+7; i++)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	for (i=1806; i<=1806+5; i++)
	{
		// Each row starts 69 after the last and is two cells shorter: 6, 4 and 2 cells of 0.
		Pcntr.Buf_Index[i]=0;
		
	}
	
	for (i=1875; i<=1875+3; i++)
	{
		Pcntr.Buf_Index[i]=0;
		
	}
	
	for (i=1944; i<=1944+1; i++)
	{
		Pcntr.Buf_Index[i]=0;
		
	}
	
	
	for (i=1196; i<=1196+6; i++)
	{
		Pcntr.Buf_Index[i]=92;
		
	}
	
	
	
	for (i=68; i<=68+(544); i+=68)
	{
		// A column of code 80 from 68 (row 1, column 0), nine cells long (544 / 68 = 8, plus the
		// start).
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=71; i<=71+(136); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	for (i=119; i<=119+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	//сразу же вниз
	
	
	for (i=475; i<=475+(340); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	//правая сторона назад
	for (i=1767; i<=1767+(1156); i+=68)
	{
		// A code-80 column of 18 cells (1156 / 68 = 17, plus the start).
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2512; i<=2512+(136); i+=68)
	{
		// Code-80 columns filling the gaps between the three-apart strips of 60 drawn earlier.
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2443; i<=2443+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2441; i<=2441+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2440; i<=2440+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	for (i=2438; i<=2438+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2437; i<=2437+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	for (i=2435; i<=2435+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2434; i<=2434+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2432; i<=2432+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	
	for (i=2680; i<=2680+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2678; i<=2678+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2331; i<=2331+(340); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=2531; i<=2531+(340); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	for (i=2108; i<=2108+(476); i+=68)
	{
		// Further code-80 columns. Each length is its offset divided by 68, plus one.
		Pcntr.Buf_Index[i]=80;
	}
	
	
	
	
	for (i=816; i<=816+(204); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=1036; i<=1036+(340); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=1068; i<=1068+(476); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	for (i=1615; i<=1615+(272); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=1580; i<=1580+(544); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	for (i=1995; i<=1995+(136); i+=68)
	{
		Pcntr.Buf_Index[i]=80;
	}
	
	
	
	
	//south-east at first
	for (i=275; i<=275+(207); i+=69)
	{
		// Code 82 along a step-69 diagonal (4 cells), with code 84 on the neighbouring diagonal
		// one cell to the right (3 cells). The pairs below repeat this 82/84 pattern.
		Pcntr.Buf_Index[i]=82;
	}
	for (i=276; i<=276+(138); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	for (i=2355; i<=2355+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	for (i=2287; i<=2287+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	for (i=2340; i<=2340+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	for (i=2272; i<=2272+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	for (i=1025; i<=1025+(483); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	for (i=1026; i<=1026+(483); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	
	for (i=1597; i<=1597+(483); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	for (i=1529; i<=1529+(483); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	
	for (i=81; i<=81+(402); i+=67)
	{
		// Step 67 runs the other diagonal way. Codes 83 and 85 pair up, 7 cells each here (402 /
		// 67 = 6, plus the start).
		Pcntr.Buf_Index[i]=83;
	}
	for (i=13; i<=13+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	
	for (i=811; i<=811+(737); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	for (i=810; i<=810+(670); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	
	for (i=2353; i<=2353+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	
	for (i=2338; i<=2338+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	for (i=2270; i<=2270+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	

	
	for (i=1639; i<=1639+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	for (i=1638; i<=1638+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	
	
	for (i=1612; i<=1612+(469); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	for (i=1611; i<=1611+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	
	
	
	for (i=2285; i<=2285+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	
	for (i=882; i<=882+(738); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	for (i=883; i<=883+(737); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	
	
	for (i=2458; i<=2458+(335); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	for (i=2526; i<=2526+(335); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	
	
	for (i=1644; i<=1644+(469); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	for (i=1645; i<=1645+(469); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	
	for (i=990; i<=990+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=85;
	}
	for (i=1058; i<=1058+(402); i+=67)
	{
		Pcntr.Buf_Index[i]=83;
	}
	
	
	for (i=2653; i<=2653+(138); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	for (i=2652; i<=2652+(207); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	
	for (i=1089; i<=1089+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	for (i=1088; i<=1088+(414); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	
	for (i=1928; i<=1928+(207); i+=69)
	{
		Pcntr.Buf_Index[i]=84;
	}
	for (i=1996; i<=1996+(207); i+=69)
	{
		Pcntr.Buf_Index[i]=82;
	}
	
	
	for (i=1957; i<=1957+(420); i+=70)
	{
		// Stepping 70 is one row down and two columns right. 84 gets 7 cells, 82 gets 6 and the 81
		// line from 1956 gets 7.
		Pcntr.Buf_Index[i]=84;
	}
	for (i=2025; i<=2025+(350); i+=70)
	{
		Pcntr.Buf_Index[i]=82;
	}
	
	
	for (i=1956; i<=1956+(420); i+=70)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	
	

	// Corner and end pieces are placed one at a time. They replace whatever the loops wrote at
	// those indices.
	Pcntr.Buf_Index[0]=85;
	Pcntr.Buf_Index[1]=81;
	Pcntr.Buf_Index[2]=81;
	Pcntr.Buf_Index[3]=84;
	
	Pcntr.Buf_Index[680]=82;
	Pcntr.Buf_Index[733]=83;
	
	
	Pcntr.Buf_Index[51]=84;
	
	Pcntr.Buf_Index[391]=82;
	Pcntr.Buf_Index[665]=85;
	Pcntr.Buf_Index[407]=84;
	Pcntr.Buf_Index[675]=84;
	Pcntr.Buf_Index[743]=80;
	Pcntr.Buf_Index[1687]=82;
	Pcntr.Buf_Index[1699]=84;
	// The last buffer cell.
	Pcntr.Buf_Index[2991]=83;
	
	for (i=2704; i<=2704+12; i+=3)
	{
		// Every third cell: 2704, 2707, 2710, 2713 and 2716 get 83.
		Pcntr.Buf_Index[i]=83;
	}
	
	for (i=2432; i<=2432+(4*3); i+=3)
	{
		// The next three loops interleave with step 3: 85 at 2432, 2435, …, 2444; 81 at 2433, …,
		// 2442; 84 at 2434, …, 2443.
		Pcntr.Buf_Index[i]=85;
	}
	
	for (i=2433; i<=2433+(3*3); i+=3)
	{
		Pcntr.Buf_Index[i]=81;
	}
	
	for (i=2434; i<=2434+(3*3); i+=3)
	{
		Pcntr.Buf_Index[i]=84;
	}
	
	
	for (i=2706; i<=2706+(8); i+=3)
	{
		// Only 2706, 2709 and 2712 are set, because 2715 exceeds 2706 + 8.
		Pcntr.Buf_Index[i]=82;
	}
	
	
	Pcntr.Buf_Index[2445]=83;
	Pcntr.Buf_Index[2703]=81;
	Pcntr.Buf_Index[2702]=85;
	Pcntr.Buf_Index[2770]=83;
	Pcntr.Buf_Index[2271]=81;
	Pcntr.Buf_Index[2286]=81;
	Pcntr.Buf_Index[2611]=81;
	Pcntr.Buf_Index[2762]=81;
	Pcntr.Buf_Index[2950]=83;
	
	Pcntr.Buf_Index[2610]=85;
	Pcntr.Buf_Index[2612]=84;
	Pcntr.Buf_Index[2952]=82;
	Pcntr.Buf_Index[2965]=83;
	Pcntr.Buf_Index[2761]=85;
	Pcntr.Buf_Index[2763]=84;
	Pcntr.Buf_Index[2967]=82;
	Pcntr.Buf_Index[2829]=80;
	Pcntr.Buf_Index[2897]=80;
	Pcntr.Buf_Index[2831]=80;
	Pcntr.Buf_Index[2899]=80;
	
	Pcntr.Buf_Index[2739]=82;
	
	
	Pcntr.Buf_Index[2939]=82;
	Pcntr.Buf_Index[2263]=84;
	Pcntr.Buf_Index[2463]=84;
	
	Pcntr.Buf_Index[2860]=81;
	
	Pcntr.Buf_Index[2249]=82;
	
	Pcntr.Buf_Index[2181]=80;
	
	Pcntr.Buf_Index[1571]=80;
	Pcntr.Buf_Index[1577]=80;
	
	Pcntr.Buf_Index[957]=85;
	Pcntr.Buf_Index[748]=85;
	
	Pcntr.Buf_Index[968]=84;
	
	Pcntr.Buf_Index[1444]=82;
	
	Pcntr.Buf_Index[991]=84;
	Pcntr.Buf_Index[1127]=82;
	
	Pcntr.Buf_Index[1059]=80;
	Pcntr.Buf_Index[1067]=80;
	Pcntr.Buf_Index[1135]=83;
	
	
	Pcntr.Buf_Index[999]=85;
	Pcntr.Buf_Index[1000]=84;
	
	Pcntr.Buf_Index[799]=84;
	
	Pcntr.Buf_Index[1927]=85;
	
	Pcntr.Buf_Index[1512]=85;
	
	Pcntr.Buf_Index[2192]=82;
	
	Pcntr.Buf_Index[2199]=83;
	Pcntr.Buf_Index[2227]=83;
	Pcntr.Buf_Index[732]=81;
	
	for (i=734; i<=734+8; i++)
	{
	    // Nine cells of placeholder 99, which become 91.
	    Pcntr.Buf_Index[i]=99;
	}
	
	
	Pcntr.Buf_Index[2651]=80;
	Pcntr.Buf_Index[2715]=82;
	Pcntr.Buf_Index[2951]=81;
	Pcntr.Buf_Index[2966]=81;
	Pcntr.Buf_Index[2213]=81;
	Pcntr.Buf_Index[2212]=81;
	
	Pcntr.Buf_Index[2951]=81;
	Pcntr.Buf_Index[2966]=81;
	
	
	for (i=2528; i<=2528+(340); i+=68)
	{
		// Six rows (340 / 68 = 5, plus the start row) of three 60 cells. These come after the
		// border codes, so they replace them here. They come before the random passes, so they
		// still get background variants.
		Pcntr.Buf_Index[i]=60;
		Pcntr.Buf_Index[i+1]=60;
		Pcntr.Buf_Index[i+2]=60;
	}
	
	Pcntr.Buf_Index[2861]=83;
	
	Pcntr.Buf_Index[1955]=82;
	Pcntr.Buf_Index[1547]=85;
	// 799 and 2227 were given codes earlier. Setting them to 99 makes them end as 91.
	Pcntr.Buf_Index[799]=99;
	Pcntr.Buf_Index[2227]=99;
	Pcntr.Buf_Index[2004]=71;
	
	
	

	Pcntr.Buf_Index[906]=92;
	
	Pcntr.Buf_Index[912]=92;
	
	Pcntr.Buf_Index[973]=92;
	Pcntr.Buf_Index[975]=92;
	Pcntr.Buf_Index[979]=92;
	Pcntr.Buf_Index[981]=92;
	

		
	Pcntr.Buf_Index[1040]=92;
	Pcntr.Buf_Index[1044]=92;
	Pcntr.Buf_Index[1046]=92;
	Pcntr.Buf_Index[1050]=92;
	
	Pcntr.Buf_Index[1107]=92;
	Pcntr.Buf_Index[1113]=92;
	Pcntr.Buf_Index[1119]=92;
	

	
	Pcntr.Buf_Index[1176]=92;
	Pcntr.Buf_Index[1180]=92;
	Pcntr.Buf_Index[1182]=92;
	Pcntr.Buf_Index[1186]=92;
	
	Pcntr.Buf_Index[1245]=92;
	Pcntr.Buf_Index[1247]=92;
	Pcntr.Buf_Index[1251]=92;
	Pcntr.Buf_Index[1253]=92;
	Pcntr.Buf_Index[1314]=92;
	Pcntr.Buf_Index[1320]=92;
	
	// Nine rows (536 / 67 = 8, plus the start row) of the triple 61, 62, 63, each row one cell
	// further left.
	for (i=853; i<=853+(536); i+=67)
	{
		Pcntr.Buf_Index[i]=61;
		Pcntr.Buf_Index[i+1]=62;
		Pcntr.Buf_Index[i+2]=63;
	}
	
	// Nine rows straight down (544 / 68 = 8, plus the start row) of the reversed triple 63, 62,
	// 61.
	for (i=2328; i<=2328+(544); i+=68)
	{
		Pcntr.Buf_Index[i]=63;
		Pcntr.Buf_Index[i+1]=62;
		Pcntr.Buf_Index[i+2]=61;
	}
	
	// These runs replace the 60 placed earlier on the same rows with 61–63. That makes them
	// eligible for the random code 71/72 pass but not for the 60/64/65 split.
	for (i=2449; i<=2449+(8); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	for (i=2517; i<=2517+(7); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	for (i=2585; i<=2585+(6); i++)
	{
		Pcntr.Buf_Index[i]=62;
	}
	
	for (i=2654; i<=2654+(4); i++)
	{
		Pcntr.Buf_Index[i]=62;
	}
	
	for (i=2723; i<=2723+(2); i++)
	{
		Pcntr.Buf_Index[i]=63;
	}
	
	Pcntr.Buf_Index[2792]=63;
	
	for (i=2817; i<=2817+(11); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	for (i=2885; i<=2885+(11); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	for (i=2837; i<=2837+(17); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	for (i=2905; i<=2905+(17); i++)
	{
		Pcntr.Buf_Index[i]=61;
	}
	
	
	
	
	// Four more code-70 cells.
	Pcntr.Buf_Index[526]=70;
	Pcntr.Buf_Index[1958]=70;
	Pcntr.Buf_Index[2786]=70;
	Pcntr.Buf_Index[1940]=70;
	
	//добавить фона
	for (i=0; i<=2991; i++)
	{
		// Only exact 60 is re-rolled. With int arguments, Random.Range(0,9) returns 0 to 8: 0–2
		// keep 60, 3–5 give 64 and 6–8 give 65, about a third each.
		if (Pcntr.Buf_Index[i] == 60)
		{
			rand = Random.Range(0,9);
			if (rand<=2)
				Pcntr.Buf_Index[i]=60;
			else
				if (rand<=5)
					Pcntr.Buf_Index[i]=64;
				else
					Pcntr.Buf_Index[i]=65;
		}
	}
	/*рандомно снежинки*/
			
			for (i=0; i<=2991; i++)
			{
				// Runs after the background split, so 64 and 65 are never eligible. Range(0,100)
				// gives 0–99: 0–10 (11%) become 71, 11–30 (20%) become 72 and the other 69% stay
				// unchanged.
				if ( (Pcntr.Buf_Index[i] >= 60) && (Pcntr.Buf_Index[i] <= 63))
				{
					rand = UnityEngine.Random.Range(0,100);
					if (rand <= 10){
						Pcntr.Buf_Index[i] = 71;
					}
					else if (rand <= 30){
						Pcntr.Buf_Index[i] = 72;
					}
				}
			}
		
	//а сейчас в нутрии забора
	for (i=0; i<=2991; i++)
	{
				// For each 67 cell, a 72 to its right, left, below or above becomes plain 60.
				// Because this runs after the random passes, those cells stay 60. The row stride
				// here is screen_size_x * num_screens_x.
				if (Pcntr.Buf_Index[i] == 67)
				{
				
					if (Pcntr.Buf_Index[i+1]==72)
					{
						Pcntr.Buf_Index[i+1]=60;
					}
					
					if (Pcntr.Buf_Index[i-1]==72)
					{
						Pcntr.Buf_Index[i-1]=60;
					}
					
					if (Pcntr.Buf_Index[i+(Pcntr.screen_size_x * Pcntr.num_screens_x)]==72)
					{
						Pcntr.Buf_Index[i+(Pcntr.screen_size_x * Pcntr.num_screens_x)]=60;
					}
					
					if (Pcntr.Buf_Index[i-(Pcntr.screen_size_x * Pcntr.num_screens_x)]==72)
					{
						Pcntr.Buf_Index[i-(Pcntr.screen_size_x * Pcntr.num_screens_x)]=60;
					}
				}
	}
 

	for (i=0; i<=2991; i++)
	{
		// Placeholder 99 becomes 91 only now. The random passes never matched 99, so these cells
		// kept no random codes.
		if (Pcntr.Buf_Index[i] == 99 )
		{
			Pcntr.Buf_Index[i]=91;
		}
	}

	for (i=1581; i<=1581+(8*maximin_cell_x); i+=maximin_cell_x)
	{
		// A 6-wide, 9-row block stepping maximin_cell_x is forced to 91. Because it comes after
		// every pass, it replaces whatever they left.
		Pcntr.Buf_Index[i]=91;
		Pcntr.Buf_Index[i+1]=91;
		Pcntr.Buf_Index[i+2]=91;
		Pcntr.Buf_Index[i+3]=91;
		Pcntr.Buf_Index[i+4]=91;
		Pcntr.Buf_Index[i+5]=91;
	}
	
	
	
	
	
	//квадратка направо
	for (i = 1; i<=52; i++)
		camera_direction[i] = 2; 
	
	//квадратка вниз
	for (i = 53; i<=85; i++)
		camera_direction[i] = 3; 
	
	// Entries 1 to 222 of camera_direction are filled in ranges with the values 2, 3, 4, 1, 2, 3,
	// 4. Index 0 is not set here.
	for (i = 86; i<=136; i++)
		camera_direction[i] = 4; 
	
	for (i = 137; i<=158; i++)
		camera_direction[i] = 1; 
	
	for (i = 159; i<=192; i++)
		camera_direction[i] = 2; 
	
	//квадратка вниз
	for (i = 193; i<=203; i++)
		camera_direction[i] = 3; 
	
	for (i = 204; i<=222; i++)
		camera_direction[i] = 4; 
	

	
	
	
	
	// Equals the last camera_direction index filled above. Changing the path length means changing
	// both.
	Pcntr.max_sub_level =222;
	
	
	
	// A fixed world position for the sunduk object's transform.
	Pcntr.sunduk.transform.position = new Vector3(6.17f, -15.52f, 170);
	
	
	// Both fields get the same index, 343.
	Pcntr.index_trava_1=343;
	Pcntr.index_trava_2=343;
	// 2991 is the upper bound used by every whole-buffer loop above.
	Pcntr.max_index = 2991;

	
	
	}
	
}
