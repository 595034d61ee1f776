/*
 * Fills a shared tile-code grid for level two and sets the related level settings on Pcntr. The
 * grid is painted in layers. Every cell starts impassable. Then floor and grass areas, paths, edge
 * codes, corner codes and a last set of impassable overrides are written over it, so a later write
 * to a cell replaces an earlier one. After that, grass codes are randomized, leftover 99 cells
 * become 91, flowers are scattered on grass, and flowers touching 67 cells are removed. Last come
 * the camera facing for each sub-level, the chest position, and the start, grass and limit
 * indices.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// i, rand and camera_direction are not declared in this method, so they are members of the
	/// class. The grid and level settings written here live on Pcntr.
	/// </summary>
	public void sc01_init_level_02() {
		// A 3 by 2 screen layout. num_screens_x is used again near the end, multiplied by
		// screen_size_x, to reach the cell one row up or down.
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 2;
		Pcntr.num_random_colors = 5;
		
		// Start indices 55 and 56 fall inside the run 55..63 that is set to 0 a few lines below.
		Pcntr.start_1 = 55;
		Pcntr.start_2 = 56;
		
		
		// Задание непроницаемых ячеек
		for (i = 0; i <= 1121; i++) {
			// All 1122 cells, 0 to 1121, start at 99. Every later block carves areas out of this.
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 55; i <= 63; i++) {
			// Cells 55..63 and 106..114 are the same nine columns on two rows 51 apart.
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 106; i <= 114; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 157; i <= 165; i++) {
			Pcntr.Buf_Index[i] = 60;
		}
		int j;
		for (j = 4; j <= 19; j++) {
			for (i = 1; i <= 12; i++) {
				// The grid is laid out row by row with 51 cells per row, so j is the row and i the
				// column. For example, j=4,i=1 is cell 205 and j=19,i=12 is cell 981, giving a 16
				// by 12 block of grass code 60.
				Pcntr.Buf_Index[j * 51 + i] = 60;
			}
		}
		// These single cells put 99 back into the block just filled. 981 is its bottom-right
		// corner.
		Pcntr.Buf_Index[419] = 99;
		Pcntr.Buf_Index[420] = 99;
		Pcntr.Buf_Index[470] = 99;
		Pcntr.Buf_Index[471] = 99;
		Pcntr.Buf_Index[369] = 99;
		Pcntr.Buf_Index[522] = 99;
		Pcntr.Buf_Index[981] = 99;
		Pcntr.Buf_Index[1031] = 99;
		for (i = 625; i <= 829; i += 51) {
			// Step 51 walks down one column: 625, 676, 727, 778, 829 covers five rows. The four
			// loops together fill a strip four cells wide with 60.
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 626; i <= 830; i += 51) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 627; i <= 831; i += 51) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 628; i <= 832; i += 51) {
			Pcntr.Buf_Index[i] = 60;
		}
		for (i = 613; i <= 1021; i += 51) {
			// 613 to 1021 in steps of 51 is nine cells of one column.
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 818; i <= 1022; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 819; i <= 1023; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (j = 1; j <= 19; j++) {
			for (i = 17; i <= 49; i++) {
				// Rows 1 to 19, columns 17 to 49, fill the large grass area with 60.
				Pcntr.Buf_Index[j * 51 + i] = 60;
			}
		}
		for (i = 68; i <= 71; i++) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 119; i <= 121; i++) {
			Pcntr.Buf_Index[i] = 99;
		}
		Pcntr.Buf_Index[170] = 99;
		Pcntr.Buf_Index[171] = 99;
		Pcntr.Buf_Index[221] = 99;
		for (i = 837; i <= 1041; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 543; i <= 1053; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 544; i <= 799; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 545; i <= 549; i++) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 596; i <= 600; i++) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 646; i <= 651; i++) {
			Pcntr.Buf_Index[i] = 99;
		}
		Pcntr.Buf_Index[698] = 99;
		Pcntr.Buf_Index[498] = 99;
		Pcntr.Buf_Index[447] = 99;
		Pcntr.Buf_Index[448] = 99;
		for (i = 250; i <= 505; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 251; i <= 557; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		for (i = 252; i <= 558; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		Pcntr.Buf_Index[1017] = 99;
		Pcntr.Buf_Index[1018] = 99;
		Pcntr.Buf_Index[1068] = 99;
		Pcntr.Buf_Index[1069] = 99;
		
		// Подстилка для игрока и сундука
		for (i = 615; i <= 622; i++) {
			// Floor codes 61, 62, 63, 69, 72 and 92 are painted over the grass. The grass
			// randomizer only looks for 60, so these cells keep their codes there. Only 61 to 63
			// can later turn into flowers.
			Pcntr.Buf_Index[i] = 72;
		}
		for (i = 821; i <= 826; i++) {
			Pcntr.Buf_Index[i] = 61;
		}
		for (i = 872; i <= 876; i++) {
			Pcntr.Buf_Index[i] = 61;
		}
		for (i = 923; i <= 928; i++) {
			Pcntr.Buf_Index[i] = 62;
		}
		for (i = 974; i <= 978; i++) {
			Pcntr.Buf_Index[i] = 63;
		}
		for (i = 721; i <= 724; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 772; i <= 775; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 627; i <= 927; i += 50) {
			// Step 50 moves one row down and one column left, so 627, 677 and so on up to 927 make
			// a seven-cell diagonal of 72.
			Pcntr.Buf_Index[i] = 72;
		}
		for (i = 578; i <= 986; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 579; i <= 987; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 580; i <= 988; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 788; i <= 796; i++) {
			Pcntr.Buf_Index[i] = 61;
		}
		for (i = 839; i <= 847; i++) {
			Pcntr.Buf_Index[i] = 61;
		}
		for (i = 890; i <= 898; i++) {
			Pcntr.Buf_Index[i] = 72;
		}
		for (i = 941; i <= 949; i++) {
			Pcntr.Buf_Index[i] = 62;
		}
		for (i = 992; i <= 1000; i++) {
			Pcntr.Buf_Index[i] = 63;
		}
		for (i = 81; i <= 438; i += 51) {
			Pcntr.Buf_Index[i] = 72;
		}
		for (i = 382; i <= 637; i += 51) {
			Pcntr.Buf_Index[i] = 72;
		}
		for (i = 328; i <= 334; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 278; i <= 282; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 228; i <= 230; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[127] = 92;
		Pcntr.Buf_Index[178] = 92;
		Pcntr.Buf_Index[688] = 92;
		Pcntr.Buf_Index[689] = 92;
		Pcntr.Buf_Index[739] = 92;
		Pcntr.Buf_Index[740] = 92;
		Pcntr.Buf_Index[287] = 92;
		Pcntr.Buf_Index[288] = 92;
		for (i = 91; i <= 244; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 92; i <= 245; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 93; i <= 450; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 94; i <= 451; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 95; i <= 452; i += 51) {
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 653; i <= 659; i++) {
			Pcntr.Buf_Index[i] = 72;
		}
		// 67 is assigned only at 240 and 531 in this method. The neighbour pass near the end
		// clears 72 from cells beside them.
		Pcntr.Buf_Index[240] = 67;
		Pcntr.Buf_Index[531] = 67;
		Pcntr.Buf_Index[177] = 70;
		
		// Устанавливаем коллизии соседних подстилок
		
		//  Для верхней горы
		for (i = 4; i <= 12; i++) {
			// Edge codes overwrite floor and grass where areas meet. Every 81 loop runs along a
			// row, and every 80 loop runs down a column with step 51.
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 573; i <= 576; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 880; i <= 882; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 1025; i <= 1029; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 1037; i <= 1039; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 1043; i <= 1048; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 1055; i <= 1066; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 199; i <= 202; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 487; i <= 496; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 23; i <= 31; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 34; i <= 49; i++) {
			Pcntr.Buf_Index[i] = 81;
		}
		for (i = 64; i <= 217; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 614; i <= 716; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 820; i <= 943; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 204; i <= 510; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 323; i <= 425; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 836; i <= 989; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 838; i <= 940; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 593; i <= 1001; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 901; i <= 1003; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 550; i <= 652; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 249; i <= 504; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 347; i <= 449; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		for (i = 814; i <= 916; i += 51) {
			Pcntr.Buf_Index[i] = 80;
		}
		// Single 80 cells. 691 and 692 are overwritten again by corner codes further down, so the
		// last value written is the one that stays.
		Pcntr.Buf_Index[54] = 80;
		Pcntr.Buf_Index[105] = 80;
		Pcntr.Buf_Index[360] = 80;
		Pcntr.Buf_Index[411] = 80;
		Pcntr.Buf_Index[363] = 80;
		Pcntr.Buf_Index[414] = 80;
		Pcntr.Buf_Index[934] = 80;
		Pcntr.Buf_Index[985] = 80;
		Pcntr.Buf_Index[947] = 80;
		Pcntr.Buf_Index[998] = 80;
		Pcntr.Buf_Index[999] = 80;
		Pcntr.Buf_Index[948] = 80;
		Pcntr.Buf_Index[589] = 80;
		Pcntr.Buf_Index[590] = 80;
		Pcntr.Buf_Index[640] = 80;
		Pcntr.Buf_Index[641] = 80;
		Pcntr.Buf_Index[692] = 80;
		Pcntr.Buf_Index[691] = 80;
		Pcntr.Buf_Index[446] = 80;
		Pcntr.Buf_Index[346] = 80;
		Pcntr.Buf_Index[101] = 80;
		Pcntr.Buf_Index[152] = 80;
		Pcntr.Buf_Index[713] = 80;
		//Пол и другое
		Pcntr.Buf_Index[154] = 81;
		Pcntr.Buf_Index[155] = 81;
		Pcntr.Buf_Index[562] = 81;
		Pcntr.Buf_Index[310] = 81;
		Pcntr.Buf_Index[311] = 81;
		Pcntr.Buf_Index[463] = 81;
		Pcntr.Buf_Index[464] = 81;
		Pcntr.Buf_Index[768] = 81;
		Pcntr.Buf_Index[527] = 81;
		Pcntr.Buf_Index[786] = 81;
		Pcntr.Buf_Index[540] = 81;
		Pcntr.Buf_Index[541] = 81;
		Pcntr.Buf_Index[1051] = 81;
		
		Pcntr.Buf_Index[396] = 81;
		
		Pcntr.Buf_Index[661] = 81;
		Pcntr.Buf_Index[608] = 81;
		
		Pcntr.Buf_Index[701] = 81;
		Pcntr.Buf_Index[702] = 81;
		Pcntr.Buf_Index[750] = 81;
		// Uglovoi
		Pcntr.Buf_Index[3] = 85;
		// Corner codes 82 to 85 come after the edge codes, so they replace any 80 or 81 already at
		// the same cell.
		Pcntr.Buf_Index[13] = 84;
		Pcntr.Buf_Index[156] = 83;
		
		Pcntr.Buf_Index[153] = 85;
		Pcntr.Buf_Index[309] = 85;
		Pcntr.Buf_Index[312] = 84;
		Pcntr.Buf_Index[465] = 83;
		Pcntr.Buf_Index[462] = 82;
		Pcntr.Buf_Index[561] = 82;
		Pcntr.Buf_Index[563] = 84;
		Pcntr.Buf_Index[767] = 82;
		Pcntr.Buf_Index[769] = 84;
		Pcntr.Buf_Index[1024] = 82;
		
		for (i = 267; i <= 417; i += 50) {
			// Step 50 diagonals: 267, 317, 367 and 417 get 85, and the cells just to their right,
			// 268 to 418, get 83.
			Pcntr.Buf_Index[i] = 85;
		}
		for (i = 268; i <= 418; i += 50) {
			Pcntr.Buf_Index[i] = 83;
		}
		Pcntr.Buf_Index[468] = 82;
		Pcntr.Buf_Index[520] = 82;
		Pcntr.Buf_Index[572] = 82;
		Pcntr.Buf_Index[469] = 84;
		Pcntr.Buf_Index[521] = 84;
		
		Pcntr.Buf_Index[879] = 85;
		Pcntr.Buf_Index[929] = 85;
		Pcntr.Buf_Index[979] = 85;
		Pcntr.Buf_Index[930] = 83;
		Pcntr.Buf_Index[980] = 83;
		Pcntr.Buf_Index[1030] = 83;
		
		for (i = 22; i <= 272; i += 50) {
			Pcntr.Buf_Index[i] = 85;
		}
		for (i = 73; i <= 273; i += 50) {
			Pcntr.Buf_Index[i] = 83;
		}
		Pcntr.Buf_Index[476] = 82;
		Pcntr.Buf_Index[477] = 84;
		Pcntr.Buf_Index[528] = 83;
		// 527 was already 81 above. Writing it again keeps it 81 between the corners at 526 and
		// 528.
		Pcntr.Buf_Index[527] = 81;
		Pcntr.Buf_Index[526] = 85;
		Pcntr.Buf_Index[577] = 83;
		Pcntr.Buf_Index[883] = 84;
		Pcntr.Buf_Index[1036] = 82;
		Pcntr.Buf_Index[1040] = 83;
		Pcntr.Buf_Index[1042] = 82;
		Pcntr.Buf_Index[1049] = 83;
		Pcntr.Buf_Index[1050] = 82;
		Pcntr.Buf_Index[1052] = 83;
		Pcntr.Buf_Index[1054] = 82;
		
		Pcntr.Buf_Index[785] = 85;
		Pcntr.Buf_Index[896] = 85;
		Pcntr.Buf_Index[787] = 84;
		Pcntr.Buf_Index[897] = 84;
		
		Pcntr.Buf_Index[691] = 82;
		Pcntr.Buf_Index[537] = 82;
		Pcntr.Buf_Index[692] = 83;
		Pcntr.Buf_Index[539] = 85;
		Pcntr.Buf_Index[486] = 85;
		Pcntr.Buf_Index[542] = 84;
		
		Pcntr.Buf_Index[32] = 84;
		Pcntr.Buf_Index[83] = 82;
		Pcntr.Buf_Index[84] = 83;
		Pcntr.Buf_Index[33] = 85;
		Pcntr.Buf_Index[497] = 83;
		
		Pcntr.Buf_Index[397] = 83;
		Pcntr.Buf_Index[500] = 83;
		
		Pcntr.Buf_Index[703] = 83;
		Pcntr.Buf_Index[751] = 83;
		Pcntr.Buf_Index[851] = 83;
		
		Pcntr.Buf_Index[395] = 85;
		Pcntr.Buf_Index[295] = 85;
		Pcntr.Buf_Index[499] = 85;
		
		Pcntr.Buf_Index[700] = 85;
		Pcntr.Buf_Index[749] = 85;
		Pcntr.Buf_Index[850] = 85;
		
		Pcntr.Buf_Index[296] = 84;
		Pcntr.Buf_Index[50] = 84;
		Pcntr.Buf_Index[203] = 83;
		Pcntr.Buf_Index[198] = 85;
		
		Pcntr.Buf_Index[555] = 82;
		Pcntr.Buf_Index[607] = 82;
		Pcntr.Buf_Index[660] = 82;
		Pcntr.Buf_Index[556] = 84;
		Pcntr.Buf_Index[609] = 84;
		Pcntr.Buf_Index[662] = 84;
		Pcntr.Buf_Index[764] = 83;
		Pcntr.Buf_Index[967] = 83;
		// 1017 was set to 99 earlier. This corner code replaces it, so the 99-to-91 pass below
		// leaves it alone.
		Pcntr.Buf_Index[1017] = 83;
		Pcntr.Buf_Index[1067] = 83;
		Pcntr.Buf_Index[1016] = 85;
		Pcntr.Buf_Index[966] = 85;
		Pcntr.Buf_Index[763] = 85;
		
		Pcntr.Buf_Index[973] = 80;
		Pcntr.Buf_Index[991] = 80;
		Pcntr.Buf_Index[538] = 84;
		Pcntr.Buf_Index[800] = 80;
		
		// Когда ничего не обведенно
		Pcntr.Buf_Index[699] = 99;
		// These cells are set back to 99 after the edges were painted, so the 99-to-91 pass turns
		// them into 91.
		Pcntr.Buf_Index[361] = 99;
		Pcntr.Buf_Index[362] = 99;
		Pcntr.Buf_Index[412] = 99;
		Pcntr.Buf_Index[413] = 99;
		// Когда если сзади 99 - вверх
		Pcntr.Buf_Index[519] = 71;
		// 519 and 771 get 71, a code the flower pass also produces. The loop then puts eight cells
		// of one column, 253 to 610, back to 99 over whatever was written there.
		Pcntr.Buf_Index[771] = 71;
		for (i = 253; i <= 610; i += 51) {
			Pcntr.Buf_Index[i] = 99;
		}
		
		for (i = 852; i <= 864; i++) {
			// These rows of 91 are written directly. 91 is also what every remaining 99 becomes,
			// so both end up with the same code.
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 902; i <= 915; i++) {
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 953; i <= 965; i++) {
			Pcntr.Buf_Index[i] = 91;
		}
		for (i = 1004; i <= 1015; i++) {
			Pcntr.Buf_Index[i] = 91;
		}
		
		// Случайный выбор рисунка травы
		for (i = 0; i <= 1121; i++) {
			if (Pcntr.Buf_Index[i] == 60) {
				// Random.Range with two ints excludes the upper bound, so rand is 0 to 8. Values
				// 0-2 keep 60, 3-5 give 64 and 6-8 give 65, a third each.
				rand = Random.Range(0, 9);
				if (rand <= 2) {
					Pcntr.Buf_Index[i] = 60;
				}
				else {
					if (rand <= 5) {
						Pcntr.Buf_Index[i] = 64;
					}
					else {
						Pcntr.Buf_Index[i] = 65;
					}
				}
			}
		}
		
		for (i = 0; i <= 1121; i++) {
			// Every cell still 99 after all layers becomes 91. No later step writes 99, so the
			// finished grid holds no 99.
			if (Pcntr.Buf_Index[i] == 99) {
				Pcntr.Buf_Index[i] = 91;
			}
		}
		
		// Случайный выбор цветов
		for (i = 0; i <= 1121; i++) {
			// Only codes 60 to 63 can flower, which after the grass pass means the plain 60 cells
			// plus floor codes 61 to 63. rand runs 0 to 99: 0-5 gives 71 (6 in 100), 6-15 gives 72
			// (10 in 100), and the rest keep their code.
			if (Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63) {
				rand = Random.Range(0, 100);
				if (rand <= 5) {
					Pcntr.Buf_Index[i] = 71;
				}
				else {
					if (rand > 5 && rand <= 15) {
						Pcntr.Buf_Index[i] = 72;
					}
				}
			}
		}
		
		// Правильная отрисовка соседних цветков
		for (i = 0; i <= 1121; i++) {
			// This runs after the flower pass, so it also catches randomly placed 72s. Any 72
			// left, right, above or below a 67 becomes plain 60 and is not randomized again. For
			// the vertical checks to hit the rows above and below in the layout used here,
			// screen_size_x times num_screens_x must equal 51.
			if (Pcntr.Buf_Index[i] == 67) {
				if (Pcntr.Buf_Index[i + 1] == 72) {
					Pcntr.Buf_Index[i + 1] = 60;
				}
				if (Pcntr.Buf_Index[i - 1] == 72) {
					Pcntr.Buf_Index[i - 1] = 60;
				}
				if (Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
					Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
				}
				if (Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72) {
					Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
				}
			}
		}
		//  Массив для ориентации камеры
		for (i = 1; i <= 11; i++) {
			// camera_direction is filled for sub-levels 1 to 65 in five runs with the values 3, 2,
			// 1, 2, 3. Index 0 is not set here.
			camera_direction [i] = 3;
		}
		for (i = 12; i <= 28; i++) {
			camera_direction [i] = 2;
		}
		for (i = 29; i <= 38; i++) {
			camera_direction [i] = 1;
		}
		for (i = 39; i <= 55; i++) {
			camera_direction [i] = 2;
		}
		for (i = 56; i <= 65; i++) {
			// The last run ends at 65, the same value given to max_sub_level next.
			camera_direction [i] = 3;
		}
		// Максимальный номер подуровней
		Pcntr.max_sub_level = 65;
		
		
		// Определяем координаты точек назначения
		Pcntr.sunduk.transform.position = new Vector3(20.13f, -8.31f, 170.0f);
		
		
		// 157 and 165 are the two ends of the row 157..165 set to 60 at the start. 1121 is the
		// last cell of the 1122-cell grid used as the bound of every loop above.
		Pcntr.index_trava_1 = 157;
		Pcntr.index_trava_2 = 165;
		Pcntr.max_index = 1121;
	}
}
