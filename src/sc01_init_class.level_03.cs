/*
 * Builds level 03 in Pcntr.Buf_Index, a grid of 34 columns by 44 rows where a cell's index is
 * row*34 + column. sc01_init_level_03 fills every cell with 99, carves two columns of code 60,
 * then stamps rows, columns, diagonals and single cells of other codes, with each later write to a
 * cell replacing the earlier one. After the layout, it randomises cells left at 60, turns every
 * remaining 99 into 91, randomises the 60–63 cells again, and resets any 72 that touches a 67. It
 * ends by filling camera_direction for sub-levels 1–84 and setting Pcntr.sunduk's position, two
 * trava indices and max_index.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

/// <summary>
/// i and rand are not declared here, so they are class fields rather than locals, and their last
/// values remain after the method returns.
/// </summary>
public void sc01_init_level_03(){

			Pcntr.num_screens_x = 2;
			Pcntr.num_screens_y = 4;
			Pcntr.num_random_colors = 6;
			// Index 39 is row 1, column 5, and 40 is row 1, column 6; both lie inside the code-0
			// strip written below at indices 39–45.
			Pcntr.start_1 = 39;
			Pcntr.start_2 = 40;

			// 99 is a placeholder: a later pass turns every 99 still present into 91, so any cell
			// no later loop overwrites ends as 91.
			for(i = 0; i<34*44;i++){ // all bricks
				Pcntr.Buf_Index[i] = 99;
			}                                                                  
			
	// Covers rows 1–42, columns 1–15. Column 0, column 16, row 0 and row 43 keep 99 on this side.
	for(int j = 1; j <=42;j++){
		for(int k = 1; k <=15;k++){
			i = j*34 + k;
			Pcntr.Buf_Index[i] = 60;
		}
	}
	
	// Row 1, columns 5–11 (39 = 1*34 + 5). No later replace pass looks at code 0, so these cells
	// change only if a direct write hits them.
	for(i = 39; i <=45; i++){ // start brick
		Pcntr.Buf_Index[i] = 0;
	}
	
	// Row 2, columns 4–10 (72 = 2*34 + 4), shifted one column left of the strip above.
	for(i = 72; i <=78; i++){  // start brick 2
		Pcntr.Buf_Index[i] = 0;
	}
	
	// Single cells go back to 99 around the start strips and the column edges. For example,
	// 114–117 is row 3, columns 12–15; all of these end as 91.
	Pcntr.Buf_Index[35] = 99;
	Pcntr.Buf_Index[36]= 99;
	Pcntr.Buf_Index[69]= 99;
	Pcntr.Buf_Index[47]= 99;
	Pcntr.Buf_Index[48]= 99;
	Pcntr.Buf_Index[49]= 99;
	Pcntr.Buf_Index[81]= 99;
	Pcntr.Buf_Index[82]= 99;
	Pcntr.Buf_Index[83]= 99;
	Pcntr.Buf_Index[114]= 99;
	Pcntr.Buf_Index[115]= 99;
	Pcntr.Buf_Index[116]= 99;
	Pcntr.Buf_Index[117]= 99;
	Pcntr.Buf_Index[284]= 99;
	Pcntr.Buf_Index[285]= 99;
	Pcntr.Buf_Index[286]= 99;
	Pcntr.Buf_Index[287]= 99;
	Pcntr.Buf_Index[307]= 99;
	Pcntr.Buf_Index[319]= 99;
	Pcntr.Buf_Index[320]= 99;
	Pcntr.Buf_Index[321]= 99;
	Pcntr.Buf_Index[341]= 99;
	Pcntr.Buf_Index[342]= 99;
	Pcntr.Buf_Index[354]= 99;
	Pcntr.Buf_Index[355]= 99;
	Pcntr.Buf_Index[375]= 99;
	Pcntr.Buf_Index[376]= 99;
	Pcntr.Buf_Index[377]= 99;
	Pcntr.Buf_Index[388]= 99;
	Pcntr.Buf_Index[389]= 99;

	// 147 = 4*34 + 11, so this covers row 4, columns 11–15.
	for(i = 147; i <=151; i++){
		Pcntr.Buf_Index[i] = 99;
	}
	
	// A step of 34 walks straight down one column. With the next loop, this covers columns 1–2
	// from row 36 (1225) to row 42; the later pairs start at row 38 for columns 3–4 and at row 40
	// for columns 5–6, which forms a stepped edge.
	for(i = 1225; i <=34*42+1; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	for(i = 1226; i <=34*42+2; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	
	for(i = 1295; i <=34*42+3; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	for(i = 1296; i <=34*42+4; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	
	for(i = 1365; i <=34*42+5; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	for(i = 1366; i <=34*42+6; i+=34){
		Pcntr.Buf_Index[i] = 99;
	}
	
	Pcntr.Buf_Index[34*42+7] = 99;
	Pcntr.Buf_Index[34*42+8] = 99;
	Pcntr.Buf_Index[34*42+15] = 99;

			// The second column of 60 cells: rows 1–38, columns 18–32.
			for(int j1 = 1; j1 <=38;j1++){
				for(int j2 = 18; j2 <=32;j2++){
					i = j1*34 + j2;
					Pcntr.Buf_Index[i] = 60;
				}
			}
	
	Pcntr.Buf_Index[34*39 +19+8] = 60;

	Pcntr.Buf_Index[34*38 +22] = 99;
	Pcntr.Buf_Index[34*38 +23] = 99;
	Pcntr.Buf_Index[34*38 +31] = 99;
	Pcntr.Buf_Index[34*38 +32] = 99;
	Pcntr.Buf_Index[34*37 +32] = 99;

	// Rows 29–31, columns 30–32 go back to 99, leaving a 3-by-3 gap.
	Pcntr.Buf_Index[34*29 +30] = 99;
	Pcntr.Buf_Index[34*29 +30+1] = 99;
	Pcntr.Buf_Index[34*29 +30+2] = 99;
	
	Pcntr.Buf_Index[34*30 +30] = 99;
	Pcntr.Buf_Index[34*30 +30+1] = 99;
	Pcntr.Buf_Index[34*30 +30+2] = 99;
	
	Pcntr.Buf_Index[34*31 +30] = 99;
	Pcntr.Buf_Index[34*31 +30+1] = 99;
	Pcntr.Buf_Index[34*31 +30+2] = 99;
	
	for(i = 34*12+6; i <=34*12+12; i++){
		Pcntr.Buf_Index[i] = 72;
	}
	
	// The left side gets 61 on row 16 above 62 on row 17. The right side later gets the reverse
	// order: 62 on row 15 above 61 on row 16.
	for(i = 34*16+1; i <=34*16+15; i++){
		Pcntr.Buf_Index[i] = 61;
	}
	
	for(i = 34*17+1; i <=34*17+15; i++){
		Pcntr.Buf_Index[i] = 62;
	}
	
	for(i = 34*27+5; i <=34*27+11; i++){
		Pcntr.Buf_Index[i] = 72;
	}
	
	
	// Column 8, rows 18–24.
	for(i = 34*18+8; i <=34*24+8; i+=34){
		Pcntr.Buf_Index[i] = 72;
	}
	
	for(i = 34*30+4; i <=34*30+12; i++){
		Pcntr.Buf_Index[i] = 68;
	}
	
	for(i = 34*31+ 4; i <=34*31+ 12; i++){
		Pcntr.Buf_Index[i] = 68;
	}
	
	// A step of 33 moves one row down and one column left: 1132 (row 33, column 10), 1165, 1198,
	// 1231, then 1264 (row 37, column 6), five cells in all.
	for(i = 34*33+ 10; i <=34*33+ 10+33*4; i+=33){
		Pcntr.Buf_Index[i] = 72;
	}
	
	for(i = 34*39+ 8; i <=34*39+ 15; i++){
		Pcntr.Buf_Index[i] = 61;
	}

	for(i = 34*40+ 8; i <=34*40+ 14; i++){
		Pcntr.Buf_Index[i] = 62;
	}
	
	for(i = 34*41+ 10; i <=34*41+ 13; i++){
		Pcntr.Buf_Index[i] = 63;
	}
	
	for(i = 34*42+ 10; i <=34*42+ 12; i++){
		Pcntr.Buf_Index[i] = 63;
	}
	
	// This and the next three loops draw parallel down-left diagonals of six cells each. The first
	// runs from row 33, column 21 to row 38, column 16.
	for(i = 34*33+ 21; i <=34*33+ 21+33*5; i+=33){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*33+ 22; i <=34*33+ 22+33*5; i+=33){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*33+ 23; i <=34*33+ 23+33*5; i+=33){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*33+ 24; i <=34*33+ 24+33*5; i+=33){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*25+ 19; i <=34*30+ 19; i+=34){
		Pcntr.Buf_Index[i] = 72;
	}
	
	for(i = 34*22+ 20; i <=34*22+ 27; i++){
		Pcntr.Buf_Index[i] = 72;
	}
	
	for(i = 34*15+ 18; i <=34*15+ 32; i++){
		Pcntr.Buf_Index[i] = 62;
	}
	
	for(i = 34*16+ 18; i <=34*16+ 32; i++){
		Pcntr.Buf_Index[i] = 61;
	}

	for(i = 34*10+18; i <=34*10+32; i++){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*11+ 18; i <=34*11+ 32; i++){
		Pcntr.Buf_Index[i] = 69;
	}
	
	for(i = 34*18+ 1; i <=34*18+ 6; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*18+ 10; i <=34*18+ 15; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*20+ 1; i <=34*20+ 6; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*22+ 1; i <=34*22+ 6; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*20+ 10; i <=34*20+ 15; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*22+ 10; i <=34*22+ 15; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*25+ 4; i <=34*25+ 6; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*25+ 10; i <=34*25+ 12; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	// Columns 3 and 13 (next loop), rows 25–31, frame the 68 rows 30–31, which span columns 4–12.
	for(i = 34*25+ 3; i <=34*25+ 3+34*6; i+=34){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*25+13; i <=34*25+13+34*6; i+=34){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*24+ 18; i <=34*24+29; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*28+21; i <=34*28+28; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*12+20; i <=34*12+29; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*13+21; i <=34*13+28; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*14+22; i <=34*14+27; i++){
		Pcntr.Buf_Index[i] = 92;
	}
	
	// A step of 2 marks every other column (19, 21, …, 31), seven cells per row, for rows 17–20.
	for(i = 34*17+ 19; i <=34*17+19+12; i+=2){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*18+ 19; i <=34*18+19+12; i+=2){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*19+ 19; i <=34*19+19+12; i+=2){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*20+ 19; i <=34*20+19+12; i+=2){
		Pcntr.Buf_Index[i] = 92;
	}
	
	// A step of 35 moves one row down and one column right: (3,19), (4,20), (5,21), (6,22).
	for(i = 34*3+19; i <=34*3+19+35*3; i+=35){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*3+18; i <=34*3+18+35*4; i+=35){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*4+18; i <=34*4+18+35*4; i+=35){
		Pcntr.Buf_Index[i] = 92;
	}
	
	// The mirrored right-hand diagonals use a step of 33, for example from (3,30) down to (6,27).
	for(i = 34*3+30; i <=34*3+30+33*3; i+=33){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*3+31; i <=34*3+31+33*4; i+=33){
		Pcntr.Buf_Index[i] = 92;
	}
	
	for(i = 34*3+32; i <=34*3+32+33*5; i+=33){
		Pcntr.Buf_Index[i] = 92;
	}
	
	// Each 83 diagonal pairs with an 85 diagonal one row above it. Here (1,4)…(4,1) sits under
	// (0,4)…(3,1).
	for(i = 34*1+4; i <=34*1+4+33*3; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	// The bound 34*3+31 = 133 stops the walk after 4, 37, 70 and 103, because the next step, 136,
	// passes it.
	for(i = 34*0+4; i <=34*3+31; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*33+20; i <=34*33+20+33*2; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	for(i = 34*32+20; i <=34*32+20+33*2; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*2+11; i <=34*2+11+33*2; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*2+12; i <=34*2+12+33*2; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	for(i = 34*39+16; i <=34*39+16+33*3; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*40+16; i <=34*40+16+33*3; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	for(i = 34*36+22; i <=34*36+22+33*2; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*37+22; i <=34*37+22+33*2; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	for(i = 34*35+32; i <=34*35+32+33*4; i+=33){
		Pcntr.Buf_Index[i] = 85;
	}
	
	for(i = 34*35+33; i <=34*35+33+33*5; i+=33){
		Pcntr.Buf_Index[i] = 83;
	}
	
	// The bound 7*34+1+244 = 483 allows seven cells at a step of 35, from row 7, column 1 to row
	// 13, column 7. The paired 82 diagonal starts one column to the left, at row 7, column 0.
	for(i = 7*34+1; i <=7*34+1+244; i+=35){
		Pcntr.Buf_Index[i] = 84;
	}
	
	for(i = 7*34; i <=7*34+244; i+=35){
		Pcntr.Buf_Index[i] = 82;
	}
	
	for(i = 34*36+23; i <=34*36+23+35*3; i+=35){
		Pcntr.Buf_Index[i] = 84;
	}

	for(i = 34*37+23; i <=34*37+23+35*3; i+=35){
		Pcntr.Buf_Index[i] = 82;
	}

	// A step of 70 skips a row: rows 35, 37, 39 and 41 in column 3.
	for(i = 34*35+3; i <=34*35+3+70*3; i+=70){
		Pcntr.Buf_Index[i] = 84;
	}

	// Writes 82 to rows 37, 39, 41 and 43 of column 3. This replaces three of the four 84 cells
	// just set, so only row 35 keeps 84.
	for(i = 34*37+3; i <=34*37+3+70*3; i+=70){
		Pcntr.Buf_Index[i] = 82;
	}
	
	// These alternate-row writes in columns 2 and 3 replace part of the 99 staircase set earlier.
	for(i = 34*35+2; i <=34*35+2+70*3; i+=70){
		Pcntr.Buf_Index[i] = 81;
	}

	for(i = 34*36+3; i <=34*36+3+70*3; i+=70){
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*0+5; i <=34*0+11; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*5+10; i <=34*5+15; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*7+11; i <=34*7+15; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	// 34*44-24 = 1472 is row 43, columns 10–12, on the bottom row.
	for(i = 34*44-24; i <=34*44-22; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*39+17; i <=34*39+19; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*32+21; i <=34*32+24; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*31+18; i <=34*31+24; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*32+30; i <=34*32+32; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*28+30; i <=34*28+32; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	for(i = 34*0+18; i <=34*0+32; i++){
		Pcntr.Buf_Index[i] = 81;
	}
	
	// Vertical 80 lines: column 0 for rows 13–34, then columns 16, 33, 29 and 17 over the ranges
	// given.
	for(i = 34*13 +0; i <=34*34 +0; i+=34){
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*14+ 16; i <=34*34+16; i+=34){ 
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*33 +33; i <=34*35 +33; i+=34){
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*29 +29; i <=34*31 +29; i+=34){
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*1 +17; i <=34*30 +17; i+=34){
		Pcntr.Buf_Index[i] = 80;
	}
	
	for(i = 34*1 +33; i <=34*27 +33; i+=34){
		Pcntr.Buf_Index[i] = 80;
	}
	
	// Individual cells. Where a cell is written more than once, the last write stands: 34*7+11
	// gets 85 and then 81, and 34*15+2 gets 82 and then 60.
	Pcntr.Buf_Index[34*0+12] = 84;
	Pcntr.Buf_Index[34*1+12] = 80;
	Pcntr.Buf_Index[34*5+ 0] = 80;
	Pcntr.Buf_Index[34*6+ 0] = 80;
	Pcntr.Buf_Index[34*6+ 16] = 80;
	Pcntr.Buf_Index[34*11+ 13] = 80;
	Pcntr.Buf_Index[34*12+ 13] = 80;
	Pcntr.Buf_Index[34*5+ 16] = 84;
	Pcntr.Buf_Index[34*7+ 16] = 83;
	Pcntr.Buf_Index[34*15 +6] = 81;
	Pcntr.Buf_Index[34*12 +1] = 81;
	Pcntr.Buf_Index[34*12 +2] = 81;
	Pcntr.Buf_Index[34*13 +15] = 81;
	Pcntr.Buf_Index[34*12 +0] = 85;
	Pcntr.Buf_Index[34*13 +16] = 84;
	Pcntr.Buf_Index[34*13 +3] = 82;
	Pcntr.Buf_Index[34*14 +4] = 82;
	Pcntr.Buf_Index[34*15 +5] = 82;
	Pcntr.Buf_Index[34*12+ 3] = 84;
	Pcntr.Buf_Index[34*13+ 4] = 84;
	Pcntr.Buf_Index[34*14+ 5] = 84;
	Pcntr.Buf_Index[34*13 +12] = 85;
	Pcntr.Buf_Index[34*14 +11] = 85;
	Pcntr.Buf_Index[34*14 +12] = 83;
	Pcntr.Buf_Index[34*13 +13] = 83;
	Pcntr.Buf_Index[34*15 +13] = 83;
	Pcntr.Buf_Index[34*14 +14] = 83;
	Pcntr.Buf_Index[34*13 +14] = 85;
	Pcntr.Buf_Index[34*35+0] = 82;
	Pcntr.Buf_Index[34*35+1] = 81;
	Pcntr.Buf_Index[34*35+16] = 82;
	Pcntr.Buf_Index[34*35+17] = 81;
	Pcntr.Buf_Index[34*40+27] = 81;
	Pcntr.Buf_Index[34*36+32] = 81;
	Pcntr.Buf_Index[34*32 +25] = 83;
	Pcntr.Buf_Index[34*31 +25] = 84;
	Pcntr.Buf_Index[34*31 +17] = 82;
	Pcntr.Buf_Index[34*36 +33] = 83;
	Pcntr.Buf_Index[34*32+33] = 84;
	Pcntr.Buf_Index[34*32+29] = 82;
	Pcntr.Buf_Index[34*28+29] = 85;
	Pcntr.Buf_Index[34*28+33] = 83;
	Pcntr.Buf_Index[34*0+33] = 84;
	Pcntr.Buf_Index[34*0+17] = 85;
	Pcntr.Buf_Index[34*8+10] = 82;
	Pcntr.Buf_Index[34*9+11] = 82;
	Pcntr.Buf_Index[34*10+12] = 82;
	Pcntr.Buf_Index[34*8+11] = 84;
	Pcntr.Buf_Index[34*9+12] = 84;
	Pcntr.Buf_Index[34*10+13] = 84;
	Pcntr.Buf_Index[34*11+13] = 80;
	Pcntr.Buf_Index[34*12+13] = 80;
	Pcntr.Buf_Index[34*12+14] = 99;
	Pcntr.Buf_Index[34*12+15] = 99;
	Pcntr.Buf_Index[34*13 +12] = 85;
	Pcntr.Buf_Index[34*14 +11] = 85;
	Pcntr.Buf_Index[34*15 +2] = 82;
	Pcntr.Buf_Index[34*15 +12] = 81;
	Pcntr.Buf_Index[34*15 +13] = 83;
	Pcntr.Buf_Index[34*14 +14] = 83;
	Pcntr.Buf_Index[34*14 +13] = 85;
	Pcntr.Buf_Index[34*13 +14] = 85;
	Pcntr.Buf_Index[34*13 +15] = 81;
	Pcntr.Buf_Index[34*13 +16] = 84;
	Pcntr.Buf_Index[34*7 +11] = 85;
	Pcntr.Buf_Index[34*11 +1] = 99;
	Pcntr.Buf_Index[34*11 +2] = 99;
	Pcntr.Buf_Index[34*11 +3] = 99;
	Pcntr.Buf_Index[34*12 +4] = 99;
	Pcntr.Buf_Index[34*5 +9] = 82;
	Pcntr.Buf_Index[34*7 +11] = 81;
	Pcntr.Buf_Index[34*7 +10] = 85;
	Pcntr.Buf_Index[34*15 +11] = 82;
	Pcntr.Buf_Index[34*14 +7] = 80;
	Pcntr.Buf_Index[34*15 +7] = 83;
	Pcntr.Buf_Index[34*14 +6] = 99;
	Pcntr.Buf_Index[34*13 +5] = 99;
	// The random passes run after this, so this 60 and the other single 60 writes here are
	// randomised along with the rest.
	Pcntr.Buf_Index[34*15 +2] = 60;
	Pcntr.Buf_Index[34*15 +11] = 82;
	Pcntr.Buf_Index[34*2 +1] = 99;
	Pcntr.Buf_Index[34*4] = 85;
	Pcntr.Buf_Index[34*35+32] = 60;
	Pcntr.Buf_Index[34*32+18] = 99;
	Pcntr.Buf_Index[34*32+19] = 99;
	Pcntr.Buf_Index[34*33+18] = 99;
	// These 67 cells drive the neighbour pass near the end, which turns adjacent 72 cells back to
	// 60.
	Pcntr.Buf_Index[34*6+ 4] = 67;
	Pcntr.Buf_Index[34*14+31] = 67;
	Pcntr.Buf_Index[34*27+32] = 70;
	Pcntr.Buf_Index[34*35+13] = 67;
	Pcntr.Buf_Index[34*35+27] = 67;
	Pcntr.Buf_Index[34*30 +28] = 70;
	Pcntr.Buf_Index[34*38+8] = 70;
	Pcntr.Buf_Index[34*22+32] = 70;
	Pcntr.Buf_Index[34*9+10] = 70;
	Pcntr.Buf_Index[34*23+1] = 70;
	Pcntr.Buf_Index[34*19+15] = 70;
	Pcntr.Buf_Index[34*8+9] = 71;
	Pcntr.Buf_Index[34*37 +16] = 60;
	Pcntr.Buf_Index[34*36 +16] = 60;
	Pcntr.Buf_Index[34*36 +17] = 60;

	// Rows 1–4 on the right are written directly as 91, the value every 99 becomes later. The
	// spans narrow from columns 18–32 to 21–28, and rows 3 and 4 fit between the 92 diagonals.
	for(i = 34*4 +21; i <=34*4 +28; i++){
		Pcntr.Buf_Index[i] = 91;
	}
	
	for(i = 34*3 +20; i <=34*3 +29; i++){
		Pcntr.Buf_Index[i] = 91;
	}
	
	for(i = 34*2 +18; i <=34*2 +32; i++){
		Pcntr.Buf_Index[i] = 91;
	}
	
	for(i = 34*1 +18; i <=34*1 +32; i++){
		Pcntr.Buf_Index[i] = 91;
	}

	// Random.Range with int arguments excludes the upper bound, so rand is 0–8. Values 0–2 keep
	// 60, 3–5 give 64 and 6–8 give 65, one third each.
	for(i = 0; i <34*44;i++){
		if(Pcntr.Buf_Index[i] == 60){ 									 
			rand = UnityEngine.Random.Range(0,9);
			if(rand <= 2){
					Pcntr.Buf_Index[i] = 60;
			}
			else if(rand <= 5){
					Pcntr.Buf_Index[i] = 64;
			}
			else {
					Pcntr.Buf_Index[i] = 65;
			}
		}
	}
	
	// Every placeholder 99 left by the layout becomes 91, the code the top right rows received
	// directly.
	for(i= 0; i < 34*44;i++){
		if(Pcntr.Buf_Index[i] == 99){
			Pcntr.Buf_Index[i] = 91;
		}
	}
	
	// rand is 0–99: 0–10 (11%) gives 71, 11–30 (20%) gives 72, and anything higher leaves the cell
	// unchanged. Only 61–63 and cells still at 60 qualify, because 64 and 65 are above the range.
	// A cell laid out as 60 therefore becomes 72 with chance 1/3 × 20% ≈ 6.7%.
	for(i= 0; i < 34*44;i++){
		if(Pcntr.Buf_Index[i] >= 60){
			if(Pcntr.Buf_Index[i] <= 63){
					rand = UnityEngine.Random.Range(0,100);
					if(rand <= 10){
							Pcntr.Buf_Index[i] = 71;
					}
					else if(rand > 10 && rand <= 30){
							Pcntr.Buf_Index[i] = 72;
					}
			}
		}
	}
	
	// Runs after the random pass, so it also catches 72 cells that pass produced. Vertical
	// neighbours use a row stride of screen_size_x * num_screens_x instead of the literal 34.
	// Cells reset here stay 60 because no random pass follows.
	for(i= 0; i <34*44;i++){
		if(Pcntr.Buf_Index[i] == 67){
			if(Pcntr.Buf_Index[i+1]==72){Pcntr.Buf_Index[i+1] =60;}
			if(Pcntr.Buf_Index[i-1]==72){Pcntr.Buf_Index[i-1] =60;}
			if(Pcntr.Buf_Index[i+Pcntr.screen_size_x * Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i+Pcntr.screen_size_x * Pcntr.num_screens_x] =60;}
			if(Pcntr.Buf_Index[i-Pcntr.screen_size_x * Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i-Pcntr.screen_size_x * Pcntr.num_screens_x] =60;}
		}
	}
	
	
	// camera_direction is indexed by sub-level from 1: sub-levels 1–34 get 3, 35–51 get 2 and
	// 52–84 get 1. Index 0 is not written.
	for(i = 1; i <= 34; i++){
		camera_direction[i] = 3;
	}
	
	for(i = 35; i <= 51; i++){
		camera_direction[i] = 2;
	}
	
	for(i = 52; i <= 84; i++){
		camera_direction[i] = 1;
	}
	
	// 84 is the last camera_direction index filled above.
	Pcntr.max_sub_level = 84;
	
	// A fixed world coordinate, not derived from the grid.
	Pcntr.sunduk.transform.position = new Vector3 (10.03f,1.49f,170f);
	
	// 34*3+3 = 105 and 34*3+9 = 111 are row 3, columns 3 and 9, inside the left column's
	// randomised 60 area.
	Pcntr.index_trava_1 =34*3+3;
	Pcntr.index_trava_2 =34*3+9;

	// 34*44 - 1 = 1495, the last valid grid index.
	Pcntr.max_index = 34*44-1;
	
}
}
