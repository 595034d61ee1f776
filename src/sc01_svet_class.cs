/*
 * Flies an animated light from pos_begin to pos_end. On arrival it tells the attack object to
 * crash the ball at place, then destroys itself. start_move sets the travel time, turns the sprite
 * to face the target and starts a 28-frame loop. Update then interpolates the position and steps
 * the frames at most once per 0.02 s. Start must run first, because it builds the frame array and
 * looks up the attack component.
 */
using UnityEngine;

public class sc01_svet_class : MonoBehaviour {
	public int new_color;
	public int place;
	private sc01_ataka_class Pataka;
	public GameObject ataka_obj;
	private float dist;
	private float koeff;
	
	public int f_move;
	public Vector3 pos_begin;
	public Vector3 pos_end;
	private Vector3 pos_current_v3;
	private float startMoveTime;
	private float move_distance;
	private float move_time;
	private float angel;
	private int uslovie_smerti;
	
	public int flag;
	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;
	public Sprite cat_06;
	public Sprite cat_07;
	public Sprite cat_08;
	public Sprite cat_09;
	public Sprite cat_10;
	public Sprite cat_11;
	public Sprite cat_12;
	public Sprite cat_13;
	public Sprite cat_14;
	public Sprite cat_15;
	public Sprite cat_16;
	public Sprite cat_17;
	public Sprite cat_18;
	public Sprite cat_19;
	public Sprite cat_20;
	public Sprite cat_21;
	public Sprite cat_22;
	public Sprite cat_23;
	public Sprite cat_24;
	public Sprite cat_25;
	public Sprite cat_26;
	public Sprite cat_27;
	public Sprite cat_28;
	
	private Sprite[] mas_sprite;
	private float TimeToGo;
	private int num_sprite = 1;
	
		
	// Use this for initialization
	void Start () {
		Pataka = ataka_obj.GetComponent("sc01_ataka_class") as sc01_ataka_class;
		
		mas_sprite = new Sprite[29];
		mas_sprite[1] = cat_01;
		mas_sprite[2] = cat_02;
		mas_sprite[3] = cat_03;
		mas_sprite[4] = cat_04;
		mas_sprite[5] = cat_05;
		mas_sprite[6] = cat_06;
		mas_sprite[7] = cat_07;
		mas_sprite[8] = cat_08;
		mas_sprite[9] = cat_09;
		mas_sprite[10] = cat_10;
		mas_sprite[11] = cat_11;
		mas_sprite[12] = cat_12;
		mas_sprite[13] = cat_13;
		mas_sprite[14] = cat_14;
		mas_sprite[15] = cat_15;
		mas_sprite[16] = cat_16;
		mas_sprite[17] = cat_17;
		mas_sprite[18] = cat_18;
		mas_sprite[19] = cat_19;
		mas_sprite[20] = cat_20;
		mas_sprite[21] = cat_21;
		mas_sprite[22] = cat_22;
		mas_sprite[23] = cat_23;
		mas_sprite[24] = cat_24;
		mas_sprite[25] = cat_25;
		mas_sprite[26] = cat_26;
		mas_sprite[27] = cat_27;
		mas_sprite[28] = cat_28;
		
		uslovie_smerti = 2;
	}
	
	public void start_move()
	{
		move_distance = Vector3.Distance(pos_begin ,pos_end);
		// Speed is 6 units per second, so a 3-unit flight lasts 0.5 s.
		move_time = move_distance/6;
		startMoveTime = Time.time;	
		f_move = 1;
	
		// Atan2 returns radians, which are converted to degrees with 57.29578. The 90-degree
		// offset makes a flight to the right come out at 0: Atan2(-d, 0) is -90 degrees, and
		// adding 90 gives 0.
		angel = Mathf.Atan2(pos_begin.x - pos_end.x, pos_end.y - pos_begin.y);
		angel = (angel * 57.29578f) + 90.0f;
		gameObject.transform.rotation = Quaternion.Euler(0, 0, angel);
		
		flag = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if (f_move == 1)
		{
			koeff = (Time.time - startMoveTime)/move_time;
			if (koeff < 1)
			{
				pos_current_v3 = Vector3.Lerp(pos_begin,pos_end,koeff);
			}else
			{
				pos_current_v3 = pos_end;
				f_move = 0;
				// The callback runs once because f_move is cleared first. Destroy takes effect at
				// the end of the frame, so the rest of this Update still runs and places the light
				// at pos_end.
				Pataka.gypercub_crash_ball(place);
				Destroy(gameObject);
			}
			
			// The light is removed from the appear/disappear queue on every frame of the flight,
			// and again each time the frame loop wraps.
			ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject, false);
			
			gameObject.transform.localPosition = pos_current_v3;
		}
		
		
		if ((flag == 1)&&((Time.time - TimeToGo) > 0.02))
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite = num_sprite + 1;
			// 28 frames at 0.02 s make a loop of about 0.56 s, which repeats until the flight
			// ends.
			if (num_sprite == 29)
			{
				num_sprite = 1;
				ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject, false);
			}
			TimeToGo = Time.time;
		}
				
	}
}
