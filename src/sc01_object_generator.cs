/*
 * Fills the board buffer Pcntr.Buf_Index with random colours while avoiding ready-made lines of
 * three, then scans it for triples. GenerateColors_sc01 seeds cells start_1 and start_2, then
 * fills the rest of start_2's row and every later cell, but only where a cell still holds 0. It
 * redraws a colour while that colour would complete a triple with the cells before it or above it.
 * SovpadenieControl scans rows of a 9-wide board and lists every horizontal and vertical triple in
 * Pcntr.Buf_Equal, with the count in Pcntr.num_mas_equal.
 */
using UnityEngine;
using System;

public class sc01_object_generator : MonoBehaviour {
	private sc01_control_class Pcntr;
	public GameObject cntr_obj;
	public int start_1;
	public int start_2;
	private int F_sovpadenie;

	
	// Use this for initialization
	void Start () {
		Pcntr = cntr_obj.GetComponent("sc01_control_class") as sc01_control_class;
	}
	

	public void GenerateColors_sc01()
	{
		// Random.Range with int bounds excludes the upper bound, so colours run from 1 to
		// num_random_colors - 1. s_num is the row of start_2; for example, with max_x 9 and
		// start_2 20 it is row 2.
		int s_num = start_2/Pcntr.max_x;
		Pcntr.Buf_Index[start_1] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
		Pcntr.Buf_Index[start_2] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
		
		
		
		// The first pass runs from the cell after start_2 up to index max_x*(s_num+1), which is 21
		// to 27 in that example. Cells that are already nonzero are kept.
		for (int i = (start_2 + 1); i <= ((Pcntr.max_x) * (s_num+1)); i=i+1)
		{

			if (Pcntr.Buf_Index[i] == 0)
			{
				// These two positions get a colour with no triple check. Every other cell in this
				// pass is redrawn until it no longer matches both cells to its left.
				if ((i != start_2 + Pcntr.max_x)&&(i != start_2 + 2*Pcntr.max_x+1))
				{	
						
					Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
					
					F_sovpadenie = 1;
					// The redraw loop can end only if at least two colours are possible, so
					// num_random_colors must be 3 or more.
					while (F_sovpadenie == 1)
					{
						F_sovpadenie = 0;
						if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-1])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-2]))
						{
							F_sovpadenie = 1;
							Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
						}
					}	
					
				}else
				{
						Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
				}
				
			}
	
		}
		
		
		// The second pass covers the remaining cells up to total - 1 in index order, so the cells
		// above each one are already filled.
		for (int i = ((Pcntr.max_x) * (s_num+1) + 1); i <= (Pcntr.total-1); i=i+1)
		{
			if (Pcntr.Buf_Index[i] == 0)
			{
				// In columns 0 and 1 there are not two cells to the left in the same row, so only
				// the two cells above are compared. In other columns, both the left pair and the
				// upper pair are checked.
				if ((i%Pcntr.max_x ==0)||(i%Pcntr.max_x == 1))
				{
					Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
					
					F_sovpadenie = 1;
					while (F_sovpadenie == 1)
					{
						F_sovpadenie = 0;
						if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-Pcntr.max_x])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-2*Pcntr.max_x]))
						{
							F_sovpadenie = 1;
							Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
						}
					}
					
				}else
				{
					Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
					F_sovpadenie = 1;
					while (F_sovpadenie == 1)
					{
						F_sovpadenie = 0;
						if (((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-Pcntr.max_x])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-2*Pcntr.max_x]))||((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-1])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i-2])))
						{
							F_sovpadenie = 1;
							Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1,Pcntr.num_random_colors);
						}
					}
				}
			}
			
		}
	}
	
	/// <summary>
	/// Runs the scan once and sets F_sovpadenie if any triple is found. num_mas_equal is reset at
	/// the start of the pass, so Buf_Equal is rebuilt rather than appended to.
	/// </summary>
	public void SovpadenieControl()
	{
		F_sovpadenie = 1;
		if (F_sovpadenie == 1)
		{	
			F_sovpadenie = 0;
			Pcntr.num_mas_equal = 0;
			// Start indices step by 9 and stop at column 6, so i+2 stays in the same row of a
			// 9-wide board. Seven rows, from 0 to 60, are scanned.
			for (int i = 0; i <= 6; i=i+1)
			{
				sc01m3_controlI(i);
				
			}
			for (int i = 9; i <= 15; i=i+1)
			{
				sc01m3_controlI(i);
			}
			for (int i = 18; i <= 24; i=i+1)
			{
				sc01m3_controlI(i);
			}
			for (int i = 27; i <= 33; i=i+1)
			{
				sc01m3_controlI(i);
			}
			for (int i = 36; i <= 42; i=i+1)
			{
				sc01m3_controlI(i);
			}
			for (int i = 45; i <= 51; i=i+1)
			{
				sc01m3_controlI(i);
			}
			for (int i = 54; i <= 60; i=i+1)
			{
				sc01m3_controlI(i);
			}
		}
		
	}
	
	
	private void sc01m3_controlI(int i)
	{
		// A horizontal and a vertical triple from the same start cell are both recorded. Longer
		// runs are recorded as overlapping triples: if colours are equal at 3, 4, 5 and 6, entries
		// are added for 3-5 and 4-6, so cells 4 and 5 appear twice.
		if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+1])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+2]))
		{
			F_sovpadenie = 1;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal] = i;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal + 1] = i+1;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal + 2] = i+2;
			Pcntr.num_mas_equal = Pcntr.num_mas_equal + 3;
		}
		
		if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+Pcntr.max_x])&&(Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+2*Pcntr.max_x]))
		{
			F_sovpadenie = 1;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal] = i;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal + 1] = i+Pcntr.max_x;
			Pcntr.Buf_Equal[Pcntr.num_mas_equal + 2] = i+2*Pcntr.max_x;
			Pcntr.num_mas_equal = Pcntr.num_mas_equal + 3;
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
