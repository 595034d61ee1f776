/*
 * Builds level 14 by writing one integer code per cell into the shared array Pcntr.Buf_Index, then
 * sets the board size, start cells, sub-level count, camera directions and chest position. The
 * layout is a sequence of overwrites: the array is first filled with 99, regions are painted in
 * order, and a later write to the same index replaces an earlier one. Two random passes then
 * reroll some codes, a neighbour pass undoes some of the results around cells holding 67, and
 * cells still at 99 become 91. The loop counter i and rand are class fields shared by every loop,
 * so a statement after a loop sees whatever value that loop left in i.
 */
using UnityEngine; 

public partial class sc01_init_class : MonoBehaviour
{
	//УРОВЕНЬ 14 -----------------------------------------------------
	//КАРТА
	public void sc01_init_level_14 ()
	{
		// размер экрана игры
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 6;
		Pcntr.num_random_colors = 6;

		// These two indices are the cells set to code 0 just below, so they must change together
		// if the start area moves.
		Pcntr.start_1 = 58;
		Pcntr.start_2 = 59;
		
		//трава
		for(i=0; i<=3365;i++) 
		{Pcntr.Buf_Index[i]=99;}

		Pcntr.Buf_Index[58]=0;
		Pcntr.Buf_Index[59]=0;
	
		//стартовое поле
		for(i=58; i<=60;i++)
		{Pcntr.Buf_Index[i]=0;}

		for(i=108; i<=112;i++)
		{Pcntr.Buf_Index[i]=0;}

		
		// Each row's start moves 50 and its end moves 52, so with 51 cells per row the band gains
		// a column on each side per row: 7, 9, 11, 13, 15 cells. From 358 on, both ends move by
		// 51, which keeps the width at 15.
		for(i=158; i<=164;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=208; i<=216;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=258; i<=268;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=308; i<=320;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=358; i<=372;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=409; i<=423;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=460; i<=474;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=511; i<=525;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=562; i<=576;i++)
		{Pcntr.Buf_Index[i]=60;}

		for(i=715; i<=719;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=725; i<=729;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=767; i<=770;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=776; i<=779;i++)
		{Pcntr.Buf_Index[i]=60;}

		//бутылки
		for(i=613; i<=617;i++)
		{Pcntr.Buf_Index[i]=68;}
		for(i=623; i<=627;i++)
		{Pcntr.Buf_Index[i]=68;}
		for(i=664; i<=668;i++)
		{Pcntr.Buf_Index[i]=68;}
		for(i=674; i<=678;i++)
		{Pcntr.Buf_Index[i]=68;}
		// The 69 runs sit between the two 68 blocks of the same row, e.g. 670..672 between
		// 664..668 and 674..678.
		for(i=670; i<=672;i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=721; i<=723;i++)
		{Pcntr.Buf_Index[i]=69;}
		
		
		// Each row starts 52 after the previous one and ends 50 after it, so the runs shrink by
		// two cells per row (11, 9, 7, 5, 3) down to the single cell 1079.
		for(i=819; i<=829;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=871; i<=879;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=923; i<=929;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=975; i<=979;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=1027; i<=1029;i++)
		{Pcntr.Buf_Index[i]=63;}
		Pcntr.Buf_Index[1079]=63;



		//Пустые поля
		for(int i1=22; i1<=42;i1++)
		{
		for(int j1=0; j1<=16; j1++)
		{
		// With 51 cells per row, i1 is the row and j1 the column, so rows 22 to 42, columns 0 to
		// 16 become 60; e.g. i1=22, j1=0 gives 1122, and i1=42, j1=16 gives 2158. The step-51
		// loops below rely on this same stride to walk down a column.
		i=i1*51+j1;
		Pcntr.Buf_Index[i]=60;
		}
		}

		// These blocks overwrite part of that rectangle. 1536 is row 30, column 6, and each
		// following block starts 51 later, so they stack in one column band down to row 42.
		for(i=1536; i<=1540;i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=1587; i<=1591;i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=1638; i<=1642;i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=1689; i<=1693;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=1740; i<=1744;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=1791; i<=1795;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=1842; i<=1846;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=1893; i<=1897;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=1944; i<=1948;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=1995; i<=1999;i++)
		{Pcntr.Buf_Index[i]=62;}
		for(i=2046; i<=2054;i++)
		{Pcntr.Buf_Index[i]=63;}
		for(i=2097; i<=2105;i++)
		{Pcntr.Buf_Index[i]=63;}
		for(i=2148; i<=2156;i++)
		{Pcntr.Buf_Index[i]=63;}
		Pcntr.Buf_Index[2159]=60;
		for(i=2107; i<=2109;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2057; i<=2059;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2006; i<=2009;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1956; i<=1959;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1906; i<=1909;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1856; i<=1859;i++)
		{Pcntr.Buf_Index[i]=60;}
		// 1806 is row 35, column 21, and 1756 is row 34, column 22, so these runs paint a second
		// region to the right of the rectangle, reaching column 49.
		for(i=1806; i<=1834;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1756; i<=1783;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1862; i<=1881;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1914; i<=1932;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1966; i<=1982;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2018; i<=2032;i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2070; i<=2082;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=2122; i<=2132;i++)
		{Pcntr.Buf_Index[i]=61;}
		for(i=2174; i<=2182;i++)
		{Pcntr.Buf_Index[i]=61;}




	//шарики
		for(i=1782; i<= 2088; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=1783; i<= 1987; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		// Each loop paints five cells down one column, and each next loop starts 101 later, two
		// rows down and one column left, which traces a slanting band.
		for(i=1985; i<= 2189; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2086; i<= 2290; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2187; i<= 2391; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2288; i<= 2492; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2389; i<= 2593; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2490; i<= 2694; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2591; i<= 2795; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2692; i<= 2896; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2793; i<= 2997; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2894; i<= 3098; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2995; i<= 3097; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3045; i<= 3096; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3044; i<= 3146; i=i+51)
		{Pcntr.Buf_Index[i]=60;}
		// The starting cell moves back 52 each time (2992, 2940, 2888), one row up and one column
		// left, while the runs grow from 5 to 7 to 9 cells.
		for(i=2992; i<= 3196; i=i+51)
		{Pcntr.Buf_Index[i]=61;}
		for(i=2940; i<= 3246; i=i+51)
		{Pcntr.Buf_Index[i]=61;}
		for(i=2888; i<= 3296; i=i+51)
		{Pcntr.Buf_Index[i]=61;}
		// This reuses the i left by the loop above, which stops at the first value past 3296: 2888
		// + 9*51 = 3347. The 81 run from 3326 to 3347 later overwrites that cell.
		Pcntr.Buf_Index[i]=60;
		for(i=2879; i<= 2887; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2929; i<= 2938; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2979; i<= 2982; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3029; i<= 3039; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3079; i<= 3090; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3129; i<= 3141; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3183; i<= 3186; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3223; i<= 3244; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3285; i<= 3295; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3179; i<= 3182; i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=3230; i<= 3233; i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=3281; i<= 3284; i++)
		{Pcntr.Buf_Index[i]=69;}
		for(i=3163; i<= 3175; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3112; i<= 3123; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3061; i<= 3071; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3010; i<= 3019; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2959; i<= 2967; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2908; i<= 2915; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=2857; i<= 2862; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3214; i<= 3219; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3265; i<= 3270; i++)
		{Pcntr.Buf_Index[i]=60;}
		for(i=3275; i<= 3280; i++)
		{Pcntr.Buf_Index[i]=60;}

	//внутри листьев

		for(i=57; i<= 307; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=6; i<= 306; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		for(i=10; i<= 322; i=i+52)
		{Pcntr.Buf_Index[i]=84;}
		for(i=61; i<= 321; i=i+52)
		{Pcntr.Buf_Index[i]=82;}

		// The horizontal runs join the diagonal ends, e.g. 7..9 lies between 6 and 10, written
		// just above.
		for(i=7; i<= 9; i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=619; i<= 621; i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=772; i<= 774; i++)
		{Pcntr.Buf_Index[i]=81;}
	
		for(i=1072; i<= 1077; i=i+1)
		{Pcntr.Buf_Index[i]=81;}
		// 1078 and 1080 flank 1079, which keeps its earlier 63 here.
		Pcntr.Buf_Index[1078]=92;
		Pcntr.Buf_Index[1080]=92;
		for(i=1082; i<= 1086; i=i+1)
		{Pcntr.Buf_Index[i]=81;}
	
		for(i=1225; i<= 1228; i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=1236; i<= 1239; i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2199;i<=2210;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2001;i<=2004;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=1705;i<=1732;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=1869;i<=1875;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2022;i<=2028;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2225;i<=2233;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2828;i<=2837;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2984;i<=2988;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=3188;i<=3192;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=3326;i<=3347;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=2806;i<=2811;i++)
		{Pcntr.Buf_Index[i]=81;}
		for(i=3316;i<=3321;i++)
		{Pcntr.Buf_Index[i]=81;}
		// Step-51 runs of 80 form vertical edges; 2856 to 3264 is nine cells in one column.
		for(i=2856; i<= 3264; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=3169; i<= 3271; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=3034; i<= 3136; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=3040; i<= 3142; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=1784; i<= 1988; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		// 2174 does not fall on the step, so the last cell written is 1280 + 17*51 = 2147.
		for(i=1280; i<= 2174; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=1286; i<= 1949; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		// 357 is row 7, column 0, and 373 is row 7, column 16, so these two runs form the left and
		// right edges of the 17-column area for rows 7 to 14.
		for(i=357; i<= 714; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=373; i<= 730; i=i+51)
		{Pcntr.Buf_Index[i]=80;}
		for(i=766; i<= 1026; i=i+52)
		{Pcntr.Buf_Index[i]=84;}
		for(i=765; i<= 1025; i=i+52)
		{Pcntr.Buf_Index[i]=82;}
		for(i=780; i<= 1030; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		for(i=781; i<= 1031; i=i+50)
		{Pcntr.Buf_Index[i]=83;}

		Pcntr.Buf_Index[1081]=82;
		Pcntr.Buf_Index[1077]=83;
		Pcntr.Buf_Index[1071]=85;
		Pcntr.Buf_Index[1122]=80;
		Pcntr.Buf_Index[1173]=80;
		Pcntr.Buf_Index[1138]=80;
		Pcntr.Buf_Index[1189]=80;
		Pcntr.Buf_Index[1087]=84;
		Pcntr.Buf_Index[1240]=83;
		Pcntr.Buf_Index[1235]=85;
		Pcntr.Buf_Index[1224]=82;
		Pcntr.Buf_Index[1229]=84;
		Pcntr.Buf_Index[2198]=82;
		Pcntr.Buf_Index[2000]=82;
		
		
		for(i=1755; i<= 2005; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=1704; i<= 1954; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		for(i=1911; i<= 2211; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=1860; i<= 2160; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		for(i=1861; i<= 2173; i=i+52)
		{Pcntr.Buf_Index[i]=84;}
		for(i=1912; i<= 2224; i=i+52)
		{Pcntr.Buf_Index[i]=82;}
		for(i=1983; i<= 2233; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=1932; i<= 2182; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		Pcntr.Buf_Index[1733]=84;
		Pcntr.Buf_Index[1919]=80;
		Pcntr.Buf_Index[1970]=80;
		Pcntr.Buf_Index[1927]=80;
		Pcntr.Buf_Index[1978]=80;
		Pcntr.Buf_Index[1868]=85;
		Pcntr.Buf_Index[1876]=84;
		Pcntr.Buf_Index[2029]=83;
		Pcntr.Buf_Index[2021]=82;
		Pcntr.Buf_Index[1933]=81;
		Pcntr.Buf_Index[1934]=84;
		Pcntr.Buf_Index[1985]=83;
		Pcntr.Buf_Index[1984]=85;	
		Pcntr.Buf_Index[2035]=83;
		Pcntr.Buf_Index[2034]=85;
		Pcntr.Buf_Index[2085]=80;
		// These writes step by 101, two rows down and one column left, so the 83, 85 and 80 cells
		// follow the same slant as the slanted 60 columns above.
		Pcntr.Buf_Index[2136]=83;
		Pcntr.Buf_Index[2237]=83;
		Pcntr.Buf_Index[2338]=83;
		Pcntr.Buf_Index[2439]=83;
		
		Pcntr.Buf_Index[2540]=83;
		Pcntr.Buf_Index[2641]=83;
		Pcntr.Buf_Index[2742]=83;
		Pcntr.Buf_Index[2843]=83;
		Pcntr.Buf_Index[2944]=83;
		Pcntr.Buf_Index[2994]=83;
		
		Pcntr.Buf_Index[2135]=85;
		Pcntr.Buf_Index[2236]=85;
		Pcntr.Buf_Index[2337]=85;
		Pcntr.Buf_Index[2438]=85;
		Pcntr.Buf_Index[2539]=85;
		Pcntr.Buf_Index[2640]=85;
		Pcntr.Buf_Index[2741]=85;
		Pcntr.Buf_Index[2842]=85;
		Pcntr.Buf_Index[2943]=85;

		Pcntr.Buf_Index[2186]=80;
		Pcntr.Buf_Index[2287]=80;
		Pcntr.Buf_Index[2388]=80;
		Pcntr.Buf_Index[2489]=80;
		Pcntr.Buf_Index[2590]=80;
		Pcntr.Buf_Index[2691]=80;
		Pcntr.Buf_Index[2792]=80;
		Pcntr.Buf_Index[2893]=80;

		Pcntr.Buf_Index[2190]=80;
		Pcntr.Buf_Index[2291]=80;
		Pcntr.Buf_Index[2392]=80;
		Pcntr.Buf_Index[2493]=80;
		Pcntr.Buf_Index[2594]=80;
		Pcntr.Buf_Index[2695]=80;
		Pcntr.Buf_Index[2796]=80;
		Pcntr.Buf_Index[2897]=80;
		Pcntr.Buf_Index[2998]=80;
		Pcntr.Buf_Index[3099]=80;
		
		Pcntr.Buf_Index[2090]=83;
		Pcntr.Buf_Index[2140]=83;
		Pcntr.Buf_Index[2241]=83;
		Pcntr.Buf_Index[2342]=83;
		Pcntr.Buf_Index[2443]=83;
		Pcntr.Buf_Index[2544]=83;
		Pcntr.Buf_Index[2645]=83;
		Pcntr.Buf_Index[2746]=83;
		Pcntr.Buf_Index[2847]=83;
		Pcntr.Buf_Index[2948]=83;
		Pcntr.Buf_Index[3049]=83;
		Pcntr.Buf_Index[3150]=83;
		
		Pcntr.Buf_Index[2089]=85;
		Pcntr.Buf_Index[2139]=85;
		Pcntr.Buf_Index[2240]=85;
		Pcntr.Buf_Index[2341]=85;
		Pcntr.Buf_Index[2442]=85;
		Pcntr.Buf_Index[2543]=85;
		Pcntr.Buf_Index[2644]=85;
		Pcntr.Buf_Index[2745]=85;
		Pcntr.Buf_Index[2846]=85;
		Pcntr.Buf_Index[2947]=85;
		Pcntr.Buf_Index[3048]=85;

		Pcntr.Buf_Index[3148]=81;
		Pcntr.Buf_Index[3148]=81;

		for(i=2889; i<= 2993; i=i+52)
		{Pcntr.Buf_Index[i]=82;}
		for(i=2838; i<= 2942; i=i+52)
		{Pcntr.Buf_Index[i]=84;}
		for(i=2864; i<= 3176; i=i+52)
		{Pcntr.Buf_Index[i]=82;}
		for(i=2813; i<= 3125; i=i+52)
		{Pcntr.Buf_Index[i]=84;}
		for(i=2878; i<= 3178; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=2827; i<= 3127; i=i+50)
		{Pcntr.Buf_Index[i]=85;}
		for(i=3198; i<= 3348; i=i+50)
		{Pcntr.Buf_Index[i]=83;}
		for(i=3147; i<= 3297; i=i+50)
		{Pcntr.Buf_Index[i]=85;}

		Pcntr.Buf_Index[2812]=81;
		Pcntr.Buf_Index[2983]=85;
		Pcntr.Buf_Index[2989]=84;
		Pcntr.Buf_Index[3193]=83;
		Pcntr.Buf_Index[3187]=82;
		Pcntr.Buf_Index[3177]=81;
		Pcntr.Buf_Index[3325]=82;
		Pcntr.Buf_Index[3273]=82;
		Pcntr.Buf_Index[3221]=82;
		Pcntr.Buf_Index[3274]=84;
		Pcntr.Buf_Index[3222]=84;
		Pcntr.Buf_Index[3170]=80;
		Pcntr.Buf_Index[3119]=84;
		Pcntr.Buf_Index[3118]=85;
		Pcntr.Buf_Index[3322]=83;
		Pcntr.Buf_Index[3315]=82;
		Pcntr.Buf_Index[2805]=85;


	//добавление новых цветов
		Pcntr.Buf_Index[1882]=60;
		// These come after all the leaf edges, so they replace earlier codes. With 1882, this
		// extends the 60 run 1862..1881 by two cells.
		Pcntr.Buf_Index[1883]=60;
		Pcntr.Buf_Index[2038]=60;
		Pcntr.Buf_Index[2039]=80;
		Pcntr.Buf_Index[3149]=81;
		Pcntr.Buf_Index[618]=85;
		Pcntr.Buf_Index[669]=80;
		Pcntr.Buf_Index[720]=80;
		Pcntr.Buf_Index[673]=80;
		Pcntr.Buf_Index[724]=80;
		Pcntr.Buf_Index[622]=84;
		Pcntr.Buf_Index[775]=83;
		Pcntr.Buf_Index[771]=82;
	
	
////////////////////	БОМБЫ

	//горизонт
		for(i=463; i<= 470; i++)
		{Pcntr.Buf_Index[i]=72;}
	
		for(i=1530; i<= 1534; i++)
		{Pcntr.Buf_Index[i]=72;}

		for(i=1542; i<= 1546; i++)
		{Pcntr.Buf_Index[i]=72;}

		for(i=1938; i<= 1942; i++)
		{Pcntr.Buf_Index[i]=72;}
	
		// A step of 50 runs diagonally, giving 2879, 2929, ..., 3279, nine cells, because the next
		// value, 3329, is past the bound.
		for(i=2879; i<= 3287; i=i+50)
		{Pcntr.Buf_Index[i]=72;}

		Pcntr.Buf_Index[3046]=72;
		Pcntr.Buf_Index[2896]=72;
		Pcntr.Buf_Index[2692]=72;
		Pcntr.Buf_Index[2542]=72;
		Pcntr.Buf_Index[2339]=72;
		Pcntr.Buf_Index[2188]=72;

		Pcntr.Buf_Index[1833]=72;
		Pcntr.Buf_Index[1829]=72;
		Pcntr.Buf_Index[1878]=72;
		Pcntr.Buf_Index[1768]=72;
		Pcntr.Buf_Index[1810]=72;
		Pcntr.Buf_Index[1857]=72;
		Pcntr.Buf_Index[1958]=72;
		Pcntr.Buf_Index[2007]=72;

		Pcntr.Buf_Index[1281]=72;
		Pcntr.Buf_Index[1333]=72;
		Pcntr.Buf_Index[1385]=72;
		
		Pcntr.Buf_Index[1335]=72;
		Pcntr.Buf_Index[1285]=72;
//верт
		Pcntr.Buf_Index[3137]=67;
		Pcntr.Buf_Index[1736]=67;

		Pcntr.Buf_Index[473]=70;
		Pcntr.Buf_Index[768]=70;
		Pcntr.Buf_Index[1175]=70;
		Pcntr.Buf_Index[1383]=71;
		Pcntr.Buf_Index[1488]=71;

		Pcntr.Buf_Index[1863]=70;
		Pcntr.Buf_Index[1987]=70;
		Pcntr.Buf_Index[2744]=70;
		Pcntr.Buf_Index[3095]=70;

		Pcntr.Buf_Index[2882]=70;
//еложики

		for(i=0; i<= 3365;i++) 
		{
		// Only cells still holding 60 at this point are rerolled. Random.Range with int arguments
		// excludes the upper bound, so rand is 0..8: 0..2 keeps 60, 3..5 gives 64 and 6..8 gives
		// 65, a third each. Cells set to 60 after this pass are not rerolled.
		if(Pcntr.Buf_Index[i]==60){
		rand=Random.Range(0, 9); 
		if(rand<=2){Pcntr.Buf_Index[i]=60;}
		else{ if(rand<=5){Pcntr.Buf_Index[i]=64;}
		else{Pcntr.Buf_Index[i]=65;}
		}
		}}

//камера

		for(i=1; i<=34;i++)
		{camera_direction[i]=3;}
		
		// Sub-levels 1 to 125 are all filled without gaps, matching max_sub_level below; index 0
		// is not written here.
		for(i=35; i<=68;i++)
		{camera_direction[i]=2;}

		for(i=69; i<=90;i++)
		{camera_direction[i]=3;}

		for(i=91; i<=125;i++)
		{camera_direction[i]=4;}
		
	//трава
		for(i=0; i<=3365; i++)
		{
		// Cells still at the initial 99 become 91, so no 99 remains. This must run after all the
		// painting, because it finds untouched cells by the fill value.
		if(Pcntr.Buf_Index[i]==99)
		{Pcntr.Buf_Index[i]=91;}
		}

		// 2857 is row 56, column 1, so these five loops force columns 1 to 5 of rows 56 to 64 to
		// 91, whatever was painted there before.
		for(i=2857; i<= 3265; i=i+51)
		{Pcntr.Buf_Index[i]=91;}

		for(i=2858; i<= 3266; i=i+51)
		{Pcntr.Buf_Index[i]=91;}

		for(i=2859; i<= 3267; i=i+51)
		{Pcntr.Buf_Index[i]=91;}

		for(i=2860; i<= 3268; i=i+51)
		{Pcntr.Buf_Index[i]=91;}
	
		for(i=2861; i<= 3269; i=i+51)
		{Pcntr.Buf_Index[i]=91;}

//преобразования
		for(i=0; i<= 3365; i++)
		{	
		// Cells holding 60 to 63 are rerolled, including the 60s kept by the first pass but not 64
		// or 65. rand is 0..99: 0..10 (11%) gives 71, 11..30 (20%) gives 72, and 31..99 (69%)
		// keeps the code.
		if(Pcntr.Buf_Index[i]>=60 && Pcntr.Buf_Index[i]<=63)
		{rand = Random.Range(0, 100);
		if(rand<=10){Pcntr.Buf_Index[i]=71;}
		else{if((rand>10) && (rand<=30)){Pcntr.Buf_Index[i]=72;}
		}}}
//проверка наличия поля
		for(i=0; i<= 3365; i++)
		{
		// For each 67 cell, any 72 directly left, right, above or below becomes 60. This runs
		// after the random pass because that pass can create new 72s, and the 60s written here are
		// not rerolled.
		if(Pcntr.Buf_Index[i]==67)
		{
		if(Pcntr.Buf_Index[i+1]==72){Pcntr.Buf_Index[i+1]=60;}
		if(Pcntr.Buf_Index[i-1]==72){Pcntr.Buf_Index[i-1]=60;}

		// Adding or subtracting screen_size_x*num_screens_x moves one row down or up.
		if(Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i+Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}
		if(Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]==72){Pcntr.Buf_Index[i-Pcntr.screen_size_x*Pcntr.num_screens_x]=60;}
		}
		}



		// 125 matches the last camera_direction index filled above.
		Pcntr.max_sub_level = 125;

		// The chest is placed at a fixed world position, with z at 170.
		Pcntr.sunduk.transform.position = new Vector3(-3.54f, -35.32f, 170);

		// These repeat the ends of the first 60 run, 158 and 164.
		Pcntr.index_trava_1 = 158;
		Pcntr.index_trava_2 = 164;
		// 3365 is the upper bound of every whole-board loop in this method, so the board has 3366
		// cells.
		Pcntr.max_index = 3365;

	} 
	//УРОВЕНЬ 14 ---------------------------------------------------
		
	
}
