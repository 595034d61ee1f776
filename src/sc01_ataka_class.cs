/*
 * The attacks of scene sc01. Walls (codes 60–79) next to a chain of 3–4 are hit: 61–63 lose one
 * layer, every other wall is cleared. Longer chains fire a special at Index_Place: a bomb (3×3),
 * lightning (the window's row and column), dynamite (5×5) or a nuclear blast (7×7). The
 * sc01_proverka_ check picks the cells, the _ataka call crashes them; codes 80 and above are never
 * hit. The kill-colour buttons send a light to every tile of their colour in the window.
 */
using System.Collections.Generic;
using UnityEngine;

public class sc01_ataka_class : MonoBehaviour {
	public GameObject ObjCtrlMinigame;
	public GameObject svet_temp;
	public GameObject molniya_temp;
	/// <summary>The kill-colour buttons, each with sc01_kill_color_button_class.</summary>
	public GameObject[] sm_balls;
	private sc01_control_class Pcntr;
	/// <summary>Cells picked by the last sc01_proverka_ check.</summary>
	private List<int> ataka_cells = new List<int>();

	void Start () {
		Pcntr = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}

	bool in_window(int x, int y)
	{
		return x >= Pcntr.local_min_x && x <= Pcntr.local_max_x && y >= Pcntr.local_min_y && y <= Pcntr.local_max_y;
	}

	/// <summary>
	/// Mode 0 hits the walls next to every tile of the current chain (which ends at index); any
	/// other mode hits the cell index itself when it is a wall.
	/// </summary>
	public void sc01_stena_processing(int index, int mode)
	{
		if (mode != 0)
		{
			hit_stena(index);
			return;
		}
		HashSet<int> walls = new HashSet<int>();
		for (int b = 0; b < Pcntr.num_selected; b++)
		{
			int q = Pcntr.mas_fishka_selected[b];
			int x = q % Pcntr.max_x, y = q / Pcntr.max_x;
			int[] dx = { 1, -1, 0, 0 }, dy = { 0, 0, 1, -1 };
			for (int d = 0; d < 4; d++)
			{
				if (in_window(x + dx[d], y + dy[d]))
				{
					walls.Add(q + dx[d] + dy[d] * Pcntr.max_x);
				}
			}
		}
		foreach (int w in walls)
		{
			hit_stena(w);
		}
	}

	void hit_stena(int q)
	{
		int code = Pcntr.Buf_Index[q];
		if (code < 60 || code > 79 || Pcntr.mas_fishka[q].GetComponent<sc01_fishka_class>().f_change == 2)
		{
			return;
		}
		if (Pcntr.f_sound_stena == 0)
		{
			Pcntr.f_sound_stena = 1;
			ManagerSound.PlaySound("stena", 2);
		}
		if (code >= 61 && code <= 63)
		{
			Pcntr.Buf_Index[q] = code - 1;
			Pcntr.mas_fishka[q].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[code - 1];
			return;
		}
		crash(q);
	}

	/// <summary>Shrinks the tile of cell q; its cell empties when the shrink ends.</summary>
	void crash(int q)
	{
		GameObject tile = Pcntr.mas_fishka[q];
		if (tile.GetComponent<sc01_fishka_class>().f_change == 2)
		{
			return;
		}
		if (Pcntr.crash_temp != null)
		{
			GameObject c = Instantiate(Pcntr.crash_temp);
			c.SetActive(true);
			c.transform.position = new Vector3(Pcntr.Xpos_kletka[q], Pcntr.Ypos_kletka[q], 181);
		}
		ManagerPackOperation.RemoveFromQueueScalingPack(tile, false);
		ManagerPackOperation.QueueScaleSprite(tile, 0.010f, true, true, 0.3F, false, false);
		tile.GetComponent<sc01_fishka_class>().f_change = 2;
		Pcntr.num_scaling++;
	}

	/// <summary>Picks the cells within radius of Index_Place in the window.</summary>
	void proverka_square(int radius)
	{
		ataka_cells.Clear();
		int x0 = Pcntr.Index_Place % Pcntr.max_x, y0 = Pcntr.Index_Place / Pcntr.max_x;
		for (int y = y0 - radius; y <= y0 + radius; y++)
		{
			for (int x = x0 - radius; x <= x0 + radius; x++)
			{
				if (in_window(x, y))
				{
					ataka_cells.Add(x + y * Pcntr.max_x);
				}
			}
		}
	}

	public void sc01_proverka_bomba() { proverka_square(1); }
	public void sc01_proverka_dinamit() { proverka_square(2); }
	public void sc01_proverka_nuclear() { proverka_square(3); }

	/// <summary>Picks the window's cells on the row and the column of Index_Place.</summary>
	public void sc01_proverka_molniya()
	{
		ataka_cells.Clear();
		int x0 = Pcntr.Index_Place % Pcntr.max_x, y0 = Pcntr.Index_Place / Pcntr.max_x;
		for (int x = Pcntr.local_min_x; x <= Pcntr.local_max_x; x++)
		{
			ataka_cells.Add(x + y0 * Pcntr.max_x);
		}
		for (int y = Pcntr.local_min_y; y <= Pcntr.local_max_y; y++)
		{
			if (y != y0) ataka_cells.Add(x0 + y * Pcntr.max_x);
		}
	}

	public void sc01_bomb_ataka() { ataka("bomba"); }
	public void sc01_dinamit_ataka() { ataka("dinamit"); }
	public void sc01_nuclear_ataka() { ataka("nuclear"); }

	public void sc01_molniya_ataka()
	{
		if (molniya_temp != null)
		{
			int q = Pcntr.Index_Place;
			for (int r = 0; r < 2; r++)
			{
				GameObject m = Instantiate(molniya_temp);
				m.SetActive(true);
				m.transform.position = new Vector3(r == 0 ? Pcntr.Xpos_kletka[(Pcntr.local_max_x + Pcntr.local_min_x) / 2] : Pcntr.Xpos_kletka[q], r == 0 ? Pcntr.Ypos_kletka[q] : Pcntr.Ypos_kletka[q - q % Pcntr.max_x + ((Pcntr.local_max_y + Pcntr.local_min_y) / 2 - q / Pcntr.max_x) * Pcntr.max_x], 179);
				m.transform.rotation = Quaternion.Euler(0, 0, r * 90);
				m.GetComponent<sc01_molniya_anim_class>().flag = 1;
			}
		}
		ataka("molniya");
	}

	/// <summary>Crashes every picked cell: walls are hit, tiles below 80 are cleared.</summary>
	void ataka(string sound)
	{
		ManagerSound.PlaySound(sound, 2);
		foreach (int q in ataka_cells)
		{
			int code = Pcntr.Buf_Index[q];
			if (Pcntr.vzryv_temp != null && code < 80)
			{
				GameObject v = Instantiate(Pcntr.vzryv_temp);
				v.SetActive(true);
				v.transform.position = new Vector3(Pcntr.Xpos_kletka[q], Pcntr.Ypos_kletka[q], 181);
			}
			if (code >= 60 && code <= 79)
			{
				hit_stena(q);
			}
			else if (code > 0 && code < 80)
			{
				crash(q);
			}
		}
		ataka_cells.Clear();
	}

	/// <summary>
	/// The kill-colour button of Pcntr.kill_color was pressed: input locks and a light flies from
	/// the button to every tile of that colour in the window. Each light crashes its tile on
	/// arrival (gypercub_crash_ball); the tiles are counted in num_scaling at once, so the fall
	/// starts only after the last of them.
	/// </summary>
	public void sc01_proverka_gypercub()
	{
		GameObject button = null;
		foreach (GameObject b in sm_balls)
		{
			if (b.GetComponent<sc01_kill_color_button_class>().num_color == Pcntr.kill_color) button = b;
		}
		Pcntr.num_move = 0;
		for (int y = Pcntr.local_min_y; y <= Pcntr.local_max_y; y++)
		{
			for (int x = Pcntr.local_min_x; x <= Pcntr.local_max_x; x++)
			{
				int q = x + y * Pcntr.max_x;
				if (Pcntr.Buf_Index[q] != Pcntr.kill_color || Pcntr.mas_fishka[q].GetComponent<sc01_fishka_class>().f_change == 2)
				{
					continue;
				}
				Pcntr.trigger_lock.SetActive(true);
				Pcntr.num_scaling++;
				GameObject svet = Instantiate(svet_temp);
				svet.SetActive(true);
				sc01_svet_class Psvet = svet.GetComponent<sc01_svet_class>();
				Psvet.place = q;
				Psvet.new_color = Pcntr.kill_color;
				Psvet.pos_begin = new Vector3(button.transform.position.x, button.transform.position.y, 170);
				Psvet.pos_end = new Vector3(Pcntr.Xpos_kletka[q], Pcntr.Ypos_kletka[q], 170);
				svet.transform.position = Psvet.pos_begin;
				Psvet.start_move();
			}
		}
		disable_sm();
	}

	/// <summary>A light has reached its tile: the tile shrinks and is cleared, already counted.</summary>
	public void gypercub_crash_ball(int place)
	{
		Pcntr.num_scaling--;
		crash(place);
	}

	/// <summary>
	/// Shows the kill-colour buttons while charges are left, each only when its colour is on the
	/// window's board, and hides them all otherwise.
	/// </summary>
	public void proverka_kill_color()
	{
		foreach (GameObject b in sm_balls)
		{
			int color = b.GetComponent<sc01_kill_color_button_class>().num_color;
			bool present = false;
			for (int y = Pcntr.local_min_y; y <= Pcntr.local_max_y && !present; y++)
			{
				for (int x = Pcntr.local_min_x; x <= Pcntr.local_max_x; x++)
				{
					if (Pcntr.Buf_Index[x + y * Pcntr.max_x] == color) { present = true; break; }
				}
			}
			b.SetActive(Pcntr.num_kill_color > 0 && present);
		}
	}

	/// <summary>Hides every kill-colour button.</summary>
	public void disable_sm()
	{
		foreach (GameObject b in sm_balls)
		{
			b.SetActive(false);
		}
	}
}
