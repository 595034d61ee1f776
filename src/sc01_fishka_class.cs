/*
 * The script on each board tile. number_fishka is its cell and f_bomb the special it carries.
 * A tile with f_change 2 is being cleared: when its shrink has ended its cell is emptied, and the
 * last such tile starts the fall. A falling tile travels from pos_begin to pos_end; on arrival it
 * clears its Buf_MoveState, and the last one to land ends the turn: the window's borders are
 * refreshed, input is unlocked and the stage check runs.
 */
using UnityEngine;

public class sc01_fishka_class : MonoBehaviour {
	public int number_fishka;
	public int f_bomb;
	public int f_change;
	public Vector3 pos_begin;
	public Vector3 pos_end;
	public GameObject cntr_obj;
	private sc01_control_class Pcntr;
	private int f_move;
	private float startMoveTime;
	private float move_time;
	private float koeff;

	void Start () {
		Pcntr = cntr_obj.GetComponent<sc01_control_class>();
	}

	public void start_move()
	{
		// Falls at 8 units per second.
		move_time = Vector3.Distance(pos_begin, pos_end) / 8;
		startMoveTime = Time.time;
		f_move = 1;
	}

	void Update () {
		if (f_change == 2 && transform.localScale.x <= 0.0101f)
		{
			f_change = 0;
			f_bomb = 0;
			Pcntr.Buf_Index[number_fishka] = 0;
			Pcntr.num_scaling--;
			if (Pcntr.num_scaling == 0)
			{
				Pcntr.sc01_move();
			}
		}
		if (f_move == 1)
		{
			koeff = move_time <= 0 ? 1 : (Time.time - startMoveTime) / move_time;
			if (koeff < 1)
			{
				transform.position = Vector3.Lerp(pos_begin, pos_end, koeff);
				return;
			}
			transform.position = pos_end;
			f_move = 0;
			if (Pcntr.Buf_MoveState[number_fishka] != 0)
			{
				Pcntr.Buf_MoveState[number_fishka] = 0;
				Pcntr.num_move--;
				if (Pcntr.num_move == 0)
				{
					Pcntr.sc01_board_processing();
					Pcntr.trigger_lock.SetActive(false);
					Pcntr.sc01_control_comlete();
				}
			}
		}
	}
}
