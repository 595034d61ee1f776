/*
 * Builds level 07 by writing tile codes into Pcntr.Buf_Index for indices 0 to 1682, in a fixed
 * order where each later write overwrites earlier ones. The map starts filled with 99. Hand-placed
 * runs and single cells of codes 0, 60, 67 and 80 to 85 come next. Two random passes then vary the
 * 60 cells, and leftover 99 cells become 91. A last pass clears 72 next to each 67 cell, so it
 * must follow the pass that makes 72; camera_direction, the chest position and the map bounds are
 * set at the end.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour{

	/// <summary>
	/// Writes only shared Pcntr state and camera_direction and returns nothing, so it must run
	/// before anything reads the level layout.
	/// </summary>
	public void sc01_init_level_07(){
		// num_screens_x also feeds the vertical neighbour stride used in the 67 cleanup pass
		// further down.
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 3;
		Pcntr.num_random_colors = 6;
		// The two start cells, 62 and 63, are set to 0 in the loop just below.
		Pcntr.start_1 = 62;
		Pcntr.start_2 = 63;

		// Every cell up to max_index starts as 99, and 99 marks a cell that no later write
		// touched; the pass near the end turns these into 91.
		for(i = 0; i <= 1682; i++){
			Pcntr.Buf_Index[i] = 99;
		}

		for(i = 62; i <= 63; i++){
			Pcntr.Buf_Index[i] = 0;
		}

		for(i = 112; i <= 114; i++){
			Pcntr.Buf_Index[i] = 0;
		}

		for(i = 162; i <= 165; i++){
			Pcntr.Buf_Index[i] = 0;
		}


		// Each row starts 50 cells after the previous one, so rows 1 to 23 walk upward through the
		// buffer, from 212 to 1327.
		for(i = 212; i <= 216; i++){ // 1 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 262; i <= 269; i++){ // 2 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 312; i <= 319; i++){ // 3 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 362; i <= 369; i++){ // 4 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 412; i <= 419; i++){ // 5 ряд
			Pcntr.Buf_Index[i] = 60;
		}

		for(i = 462; i <= 469; i++){ // 6 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 511; i <= 519; i++){ // 7 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 562; i <= 569; i++){ // 8 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 613; i <= 619; i++){ // 9 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 664; i <= 669; i++){ // 10 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 715; i <= 719; i++){ // 11 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 766; i <= 769; i++){ // 12 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 817; i <= 819; i++){ // 13 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 868; i <= 870; i++){ // 14 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 919; i <= 921; i++){ // 15 ряд
			Pcntr.Buf_Index[i] = 60;
		}

		for(i = 970; i <= 972; i++){ // 16 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1021; i <= 1023; i++){ // 17 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1072; i <= 1074; i++){ // 18 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1123; i <= 1126; i++){ // 19 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1174; i <= 1178; i++){ // 20 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1225; i <= 1230; i++){ // 21 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1276; i <= 1290; i++){ // 22 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1327; i <= 1340; i++){ // 23 ряд
			Pcntr.Buf_Index[i] = 60;
		}

		// Rows 24 to 47 step back down by 50, from 1233 to 83, forming a second strip beside the
		// first.
		for(i = 1233; i <= 1240; i++){ // 24 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1183; i <= 1190; i++){ // 25 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1133; i <= 1140; i++){ // 26 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1083; i <= 1090; i++){ // 27 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 1033; i <= 1040; i++){ // 28 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 983; i <= 990; i++){ // 29 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 933; i <= 940; i++){ // 30 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 883; i <= 890; i++){ // 31 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 833; i <= 840; i++){ // 32 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 783; i <= 790; i++){ // 33 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 733; i <= 740; i++){ // 34 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 683; i <= 690; i++){ // 35 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 633; i <= 640; i++){ // 36 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 583; i <= 590; i++){ // 37 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 533; i <= 540; i++){ // 38 ряд
			Pcntr.Buf_Index[i] = 60;
		}

		for(i = 483; i <= 490; i++){ // 39 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 433; i <= 440; i++){ // 40 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 383; i <= 390; i++){ // 41 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 333; i <= 355; i++){ // 42 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 283; i <= 304; i++){ // 43 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 233; i <= 253; i++){ // 44 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 183; i <= 202; i++){ // 45 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 133; i <= 151; i++){ // 46 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		for(i = 83; i <= 100; i++){ // 47 ряд
			Pcntr.Buf_Index[i] = 60;
		}
		// Rows 48 to 50 use 81 rather than 60, so the random passes below leave them unchanged.
		for(i = 32; i <= 49; i++){ // 48 ряд
			Pcntr.Buf_Index[i] = 81;
		}
		for(i = 1378; i <= 1391; i++){ // 49 ряд
			Pcntr.Buf_Index[i] = 81;
		}
		for(i = 392; i <= 406; i++){ // 50 ряд
			Pcntr.Buf_Index[i] = 81;
		}

		// Only multiples of 51 change: 510 (51·10) through 1326 (51·26), which is 17 cells.
		for(i = 510; i <= 1326; i++){ // левая граница
			if(i % 51 == 0){
				Pcntr.Buf_Index[i] = 80;
			}
		}
		// Only 871, 922, 973 and 1024 have remainder 4, so four cells become 80.
		for(i = 871; i <= 1024; i++){ // верх
			if(i % 51 == 4){
				Pcntr.Buf_Index[i] = 80;
			}
		}
		// Remainder 50 selects 101, 152, 203, 254, 305 and 356.
		for(i = 101; i <= 356; i++){ // низ
			if(i % 51 == 50){
				Pcntr.Buf_Index[i] = 80;
			}
		}




//--------------------------------------------------
		for(i = 61; i <= 461; i+=50){
			Pcntr.Buf_Index[i] = 83; // север
		}
		for(i = 60; i <= 410; i+=50){
			Pcntr.Buf_Index[i] = 85; // юг
		}

		// These single writes overwrite cells the run loops above may already have set, so their
		// position after those loops matters.
		Pcntr.Buf_Index[10] = 85;
		Pcntr.Buf_Index[11] = 81;
		Pcntr.Buf_Index[12] = 81;
		Pcntr.Buf_Index[460] = 81;
		Pcntr.Buf_Index[459] = 85;
		// 1377 sits just before row 49 (1378 to 1391), and the north column below starts at 1392,
		// just after it.
		Pcntr.Buf_Index[1377] = 82;

		for(i = 1392; i >= 442; i-=50){
			Pcntr.Buf_Index[i] = 83; // север
		}

		for(i = 1341; i >= 391; i-=50){
			Pcntr.Buf_Index[i] = 85; // юг
		}
		Pcntr.Buf_Index[407] = 83;

		Pcntr.Buf_Index[50] = 84;
		for(i = 31; i <= 1181; i+=50){
			Pcntr.Buf_Index[i] = 85; // юг
		}

		for(i = 82; i <= 1232; i+=50){
			Pcntr.Buf_Index[i] = 83; // север
		}

		Pcntr.Buf_Index[1231] = 82;
		Pcntr.Buf_Index[1180] = 84;
		Pcntr.Buf_Index[1179] = 82;
		Pcntr.Buf_Index[1128] = 84;
		Pcntr.Buf_Index[1127] = 82;
		Pcntr.Buf_Index[1076] = 84;
		Pcntr.Buf_Index[1075] = 82;

		// The 85 column at 820 down to 320 and the 83 column at 821 down to 321 are neighbours, 11
		// cells each.
		for(i = 820; i >= 320; i-=50){
			Pcntr.Buf_Index[i] = 85; // юг
		}

		for(i = 821; i >= 321; i-=50){
			Pcntr.Buf_Index[i] = 83; // север
		}

		Pcntr.Buf_Index[270] = 80;
		Pcntr.Buf_Index[219] = 84;
		Pcntr.Buf_Index[218] = 81;
		Pcntr.Buf_Index[217] = 82;
		Pcntr.Buf_Index[166] = 80;
		Pcntr.Buf_Index[115] = 80;
		Pcntr.Buf_Index[64] = 80;
		Pcntr.Buf_Index[13] = 84;
		// These cells lie in rows 27 to 31 and become 0 before the random passes, so neither pass
		// picks them.
		Pcntr.Buf_Index[883] = 0;
		Pcntr.Buf_Index[933] = 0;
		Pcntr.Buf_Index[934] = 0;
		Pcntr.Buf_Index[983] = 0;
		Pcntr.Buf_Index[984] = 0;
		Pcntr.Buf_Index[985] = 0;
		Pcntr.Buf_Index[1083] = 0;
		Pcntr.Buf_Index[1084] = 0;
		Pcntr.Buf_Index[1085] = 0;
		Pcntr.Buf_Index[1086] = 0;
		Pcntr.Buf_Index[1087] = 0;
		Pcntr.Buf_Index[1033] = 0;
		Pcntr.Buf_Index[1034] = 0;
		Pcntr.Buf_Index[1035] = 0;
		Pcntr.Buf_Index[1036] = 0;


		// 67 is outside 60 to 63, so these three cells survive both random passes and anchor the
		// cleanup pass.
		Pcntr.Buf_Index[416] = 67;


		Pcntr.Buf_Index[787] = 67;
		Pcntr.Buf_Index[237] = 67;


		for(i = 0; i <= 1682; i++){
			if(Pcntr.Buf_Index[i] == 60){
				// Random.Range(0, 9) returns 0 to 8: 0–2 keep 60, 3–5 give 64 and 6–8 give 65,
				// each a one-in-three chance.
				rand = Random.Range(0, 9);

				if(rand <= 2){
					Pcntr.Buf_Index[i] = 60;
				}
				else
				if(rand <= 5){
					Pcntr.Buf_Index[i] = 64;
				}
				else{
					Pcntr.Buf_Index[i] = 65;
				}

			}
		}

		for(i = 0; i <= 1682; i++){
			if(Pcntr.Buf_Index[i] == 99){
				Pcntr.Buf_Index[i] = 91;
			}
		}


		// Each of these eight loops writes six cells 51 apart, for example 97, 148, 199, 250, 301,
		// 352. That is 48 cells forced to 91 whatever they held.
		for(i = 97; i <= 352; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 98; i <= 353; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 99; i <= 354; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 100; i <= 355; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 93; i <= 348; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 94; i <= 349; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}

		for(i = 95; i <= 350; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}
		for(i = 96; i <= 351; i+=51){
			Pcntr.Buf_Index[i] = 91;
		}




		for(i = 0; i <= 1682; i++){
			// Only 60 falls in this range among the codes written so far, so this pass sees the 60
			// cells left after the three-way roll.
			if(Pcntr.Buf_Index[i] >= 60 && Pcntr.Buf_Index[i] <= 63){

				// rand is 0 to 99: 0–10 (11%) gives 71, 11–30 (20%) gives 72, and the other 69%
				// stay 60.
				rand = Random.Range(0, 100);

				if(rand <= 10){
					Pcntr.Buf_Index[i] = 71;
				}
				else
				if(rand > 10 && rand <= 30){
					Pcntr.Buf_Index[i] = 72;
				}


			}
		}


		for(i = 0; i <= 1682; i++){
			if(Pcntr.Buf_Index[i] == 67){

				if(Pcntr.Buf_Index[i+1] == 72)
				Pcntr.Buf_Index[i+1] = 60;

				if(Pcntr.Buf_Index[i-1] == 72)
				Pcntr.Buf_Index[i-1] = 60;

				// The vertical neighbour is screen_size_x · num_screens_x cells away, which
				// depends on screen_size_x as set elsewhere.
				if(Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
				Pcntr.Buf_Index[i + Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;

				if(Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] == 72)
				Pcntr.Buf_Index[i - Pcntr.screen_size_x * Pcntr.num_screens_x] = 60;
			}
		}

		// Indices 1 to 70 are set in four runs of 18, 18, 17 and 17; index 0 is not written here.
		for(i = 1; i <= 18; i++){
			camera_direction[i] = 3;
		}

		for(i = 19; i <= 36; i++){
			camera_direction[i] = 2;
		}

		for(i = 37; i <= 53; i++){
			camera_direction[i] = 1;
		}

		for(i = 54; i <= 70; i++){
			camera_direction[i] = 2;
		}


		// Matches the last camera_direction index written above.
		Pcntr.max_sub_level = 70;






		Pcntr.sunduk.transform.position = new Vector3(23.05f,-0.13f,170f);

		// 212 and 216 are the first and last cells of row 1.
		Pcntr.index_trava_1 = 212;
		Pcntr.index_trava_2 = 216;
		// Equals the upper bound of every full-map loop here, which gives 1683 cells.
		Pcntr.max_index = 1682;


	} // end f





} // end c
