/*
 * Raises the number of tile colours for later stages by writing Pcntr.num_random_colors, the same
 * count sc01_object_generator passes as the exclusive upper bound of Random.Range, so a value of 6
 * gives colours 1 to 5.
 */
using UnityEngine;
using System;

public partial class sc01_init_class : MonoBehaviour {
	
	//////////////////////////////////////////////////////////
	public void generate_sub_level()
	{
		// Each rule writes the count only when its level and sub-level match; when none match, the
		// value already in num_random_colors is kept.
		if ((Pcntr.level == 1)&&(Pcntr.sub_level > 13))
		{
			Pcntr.num_random_colors = 6;
		}
		
		// The level 2 tests run in this order so that past sub-level 25 the later one wins:
		// sub-level 30 first gets 6, then 5, which gives colours 1 to 4.
		if (Pcntr.level == 2)
		{
			if (Pcntr.sub_level > 12)
			{
				Pcntr.num_random_colors = 6;
			}
			if (Pcntr.sub_level > 25)
			{
				Pcntr.num_random_colors = 5;
			}
		}
		
		if ((Pcntr.level == 9)&&(Pcntr.sub_level > 2))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 10)&&(Pcntr.sub_level > 2))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 11)&&(Pcntr.sub_level > 6))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 13)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 15)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 17)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 18)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 20)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 22)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 23)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
		if ((Pcntr.level == 25)&&(Pcntr.sub_level > 1))
		{
			Pcntr.num_random_colors = 6;
		}
		
	}
	
	private int get_index_temp()
	{
		int Rand_temp = UnityEngine.Random.Range(0,100);
		
		if (Rand_temp <= 35)
		{
			index_temp = 60;
		}
		else if (Rand_temp <= 65)
		{
			index_temp = 61;
		}
		else if (Rand_temp <= 80)
		{
			index_temp = 62;
		}
		else if (Rand_temp <= 95)
		{
			index_temp = 63;
		}
		else
		{
			index_temp = 69;
		}

		return index_temp;
	}	
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
