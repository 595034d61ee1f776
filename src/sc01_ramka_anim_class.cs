/*
 * Loops a seven-frame frame animation, at most one frame per 0.02 s, for as long as the control
 * object's f_ramka_anim is 1. Clearing that flag freezes the current frame.
 */
using UnityEngine;

public class sc01_ramka_anim_class : MonoBehaviour {
	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;
	public Sprite cat_06;
	public Sprite cat_07;
	
	public int f_anim;
	
	private Sprite[] mas_sprite;
	private sc01_control_class Pcntr;
	public GameObject ObjControl;
	private float TimeToGo;
	private int num_sprite = 1;
	
	// Use this for initialization
	void Start () {
		Pcntr = ObjControl.GetComponent("sc01_control_class") as sc01_control_class;
	
		// Slot 0 is unused so that num_sprite (1 to 7) indexes the frames directly.
		mas_sprite = new Sprite[8];
		mas_sprite[1] = cat_01;
		mas_sprite[2] = cat_02;
		mas_sprite[3] = cat_03;
		mas_sprite[4] = cat_04;
		mas_sprite[5] = cat_05;
		mas_sprite[6] = cat_06;
		mas_sprite[7] = cat_07;
		f_anim = 0;
	}
	
	/// <summary>
	/// Shows frame 1 and restarts the loop from it. It reads the sprite array, so it must be called
	/// only after Start.
	/// </summary>
	public void sunduk_set_init()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[1];
		num_sprite = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if ((Pcntr.f_ramka_anim == 1)&&((Time.time - TimeToGo) > 0.02))
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite = num_sprite + 1;
			if (num_sprite == 8)
			{
				num_sprite = 1;
			}
			TimeToGo = Time.time;
		}
	}
}
