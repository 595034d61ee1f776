/*
 * Pans the camera between two points and moves 22 screen elements (overlays, board lines, colour
 * buttons, menu and help items) by the same offset, so they keep their place on screen. A caller
 * sets pos_begin and pos_end and calls start_move, which picks a speed from
 * Pcntr.kamera_move_index and records each element's start and end. Update then interpolates
 * everything by elapsed time. On arrival it snaps everything to the end points and calls back the
 * control object: index 1 calls sc01_kamera_move_down, index 2 calls sc01_kamera_move_up, and any
 * other index finishes the move and resumes board processing. Start must run before start_move,
 * because Start builds the element arrays.
 */
using UnityEngine;

public class sc01_kamera_move_class : MonoBehaviour {
	private sc01_ataka_class Pataka;
	public GameObject ataka_obj;
	private sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
		
	public GameObject trigger_lock;
	public GameObject overlay_up;
	public GameObject overlay_left;
	public GameObject overlay_right;
	public GameObject background;
	public GameObject cherta_ver;
	public GameObject cherta_hor;
	public GameObject cherta_horizont_high;
	public GameObject cherta_vertikal_right;
	public GameObject text_kill_color;
	
	public GameObject sm_ball_blue;
	public GameObject sm_ball_green;
	public GameObject sm_ball_yellow;
	public GameObject sm_ball_purple;
	public GameObject sm_ball_red;
	
	public GameObject dark_ekran; 
	public GameObject info;
	public GameObject button_menu;
	public GameObject button_help;
	public GameObject button_glaz;
	public GameObject strelka_direction;
	public GameObject text_menu;
	public GameObject help_fon;
	private float dist;
	private float koeff;
	
	/// <summary>
	/// Set to 1 while a pan is in progress; Update does nothing otherwise.
	/// </summary>
	public int f_move;
	public Vector3 pos_begin;
	public Vector3 pos_end;
	private Vector3 pos_current_v3;
	private float startMoveTime;
	private float move_distance;
	private float move_time;
	private Vector3[] pos_begin_obj;
	private Vector3[] pos_end_obj;
	private GameObject[] mas_move_obj;
	
	
	
	public int flag;
	private float TimeToGo;
	private int moving_obj;
	private float delta_x;
	private float delta_y;
		
		
	
	
	
	// Use this for initialization
	void Start () {
		Pataka = ataka_obj.GetComponent("sc01_ataka_class") as sc01_ataka_class;
		Pcntr = ObjCtrlMinigame.GetComponent("sc01_control_class") as sc01_control_class;
		
		// This count must match the slots filled below, and every slot needs an assigned object,
		// because start_move and Update read each element's transform.
		moving_obj = 22;
		mas_move_obj = new GameObject[moving_obj];
		pos_begin_obj = new Vector3[moving_obj];
		pos_end_obj = new Vector3[moving_obj];
		
		mas_move_obj[0] = overlay_up; 
		mas_move_obj[1] = overlay_left; 
		mas_move_obj[2] = overlay_right; 
		mas_move_obj[3] = background; 
		mas_move_obj[4] = cherta_ver; 
		mas_move_obj[5] = cherta_hor; 
		mas_move_obj[6] = cherta_horizont_high; 
		mas_move_obj[7] = cherta_vertikal_right; 
		mas_move_obj[8] = text_kill_color; 
		
		mas_move_obj[9] = sm_ball_blue; 
		mas_move_obj[10] = sm_ball_green; 
		mas_move_obj[11] = sm_ball_yellow; 
		mas_move_obj[12] = sm_ball_purple; 
		mas_move_obj[13] = sm_ball_red; 
		
		mas_move_obj[14] = dark_ekran; 
		mas_move_obj[15] = info; 
		mas_move_obj[16] = button_menu; 
		mas_move_obj[17] = button_help; 
		mas_move_obj[18] = button_glaz; 
		mas_move_obj[19] = strelka_direction; 
		mas_move_obj[20] = text_menu; 
		mas_move_obj[21] = help_fon; 
	}
	
	public void start_move()
	{
		// Duration is distance divided by a speed in units per second: 300 for index 1, 10 for
		// index 2 and 6 otherwise. For example, a 12-unit pan at index 2 takes 1.2 s. A zero
		// distance gives a zero duration. Update then finishes on its first frame, because the
		// division yields infinity or NaN and neither is below 1.
		move_distance = Vector3.Distance(pos_begin,pos_end);
		
		if (Pcntr.kamera_move_index == 1)
		{
			move_time = move_distance/300;
		}else if (Pcntr.kamera_move_index == 2)
		{
			move_time = move_distance/10;
		}else
		{
			move_time = move_distance/6;
		}
		
		startMoveTime = Time.time;	
		f_move = 1;
		
		for (int i=0;i<moving_obj;i=i+1)
		{
			// Only x and y are shifted by the pan offset; each element keeps its own z.
			pos_begin_obj[i] = mas_move_obj[i].transform.position;
			pos_end_obj[i] = mas_move_obj[i].transform.position;
			pos_end_obj[i].x = pos_end_obj[i].x + pos_end.x - pos_begin.x;
			pos_end_obj[i].y = pos_end_obj[i].y + pos_end.y - pos_begin.y;
		}
	}
	
	
	/// <summary>
	/// Moves the camera to x = 0, y = 0 and shifts every element by the same amount the other way,
	/// so their placement relative to the camera is unchanged. For example, with the camera at (5,
	/// -3), an element at (6, -1) goes to (1, 2).
	/// </summary>
	public void set_init_places()
	{
		int i;
		delta_x = gameObject.transform.position.x;
		delta_y = gameObject.transform.position.y;
		
		for (i=0; i<moving_obj; i=i+1)
		{
			mas_move_obj[i].transform.position = new Vector3 (mas_move_obj[i].transform.position.x - delta_x, mas_move_obj[i].transform.position.y - delta_y, mas_move_obj[i].transform.position.z);
		}
		gameObject.transform.position = new Vector3 (0, 0, gameObject.transform.position.z);
	}
	
	
	
	// Update is called once per frame
	void Update () {
		if (f_move == 1)
		{
			// This is the fraction of the pan elapsed. The camera and every element use the same
			// fraction, so they move in step.
			koeff = (Time.time - startMoveTime)/move_time;
			
			int i;
			if (koeff < 1)
			{
				pos_current_v3 = Vector3.Lerp(pos_begin,pos_end,koeff);
				gameObject.transform.localPosition = pos_current_v3;
				
				for (i=0; i<moving_obj; i=i+1)
				{
					pos_current_v3 = Vector3.Lerp(pos_begin_obj[i],pos_end_obj[i],koeff);
					mas_move_obj[i].transform.localPosition = pos_current_v3;
				}
				
			}else
			{
				// On arrival everything is snapped to the exact end points. f_move is cleared so
				// the callback fires once, and then the control object is told which pan finished.
				if (Pcntr.kamera_move_index == 1)
				{
					pos_current_v3 = pos_end;
					gameObject.transform.localPosition = pos_current_v3;
					
					for (i=0; i<moving_obj; i=i+1)
					{
						pos_current_v3 = pos_end_obj[i];
						mas_move_obj[i].transform.localPosition = pos_current_v3;
					}
					f_move = 0;
					Pcntr.sc01_kamera_move_down();
				}else if (Pcntr.kamera_move_index == 2)
				{
					pos_current_v3 = pos_end;
					gameObject.transform.localPosition = pos_current_v3;
					
					for (i=0; i<moving_obj; i=i+1)
					{
						pos_current_v3 = pos_end_obj[i];
						mas_move_obj[i].transform.localPosition = pos_current_v3;
					}
					f_move = 0;
					Pcntr.sc01_kamera_move_up();
				}else
				{
					pos_current_v3 = pos_end;
					gameObject.transform.localPosition = pos_current_v3;
					
					for (i=0; i<moving_obj; i=i+1)
					{
						pos_current_v3 = pos_end_obj[i];
						mas_move_obj[i].transform.localPosition = pos_current_v3;
					}
					
					
					// For any index other than 1 or 2, the order is: the colour-clear check runs,
					// trigger_lock is deactivated, then the control object completes and processes
					// the board.
					Pataka.proverka_kill_color();
					f_move = 0;
					trigger_lock.SetActive(false);
					Pcntr.sc01_control_comlete();
					
					Pcntr.sc01_board_processing();
				}
				
			}
		}
	}
	
}
