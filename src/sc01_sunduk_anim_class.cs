/*
 * Plays an eight-frame chest animation once when f_anim is set to 1, advancing at most one frame
 * per 0.02 s. It stops on the last frame by clearing f_anim itself, and sunduk_set_init shows
 * frame 1 again.
 */
using UnityEngine;

public class sc01_sunduk_anim_class : MonoBehaviour {
	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;
	public Sprite cat_06;
	public Sprite cat_07;
	public Sprite cat_08;
	
	public int f_anim;
	
	private Sprite[] mas_sprite;
	private float TimeToGo;
	private int num_sprite = 1;
	
	// Use this for initialization
	void Start () {
		// Slot 0 is unused so that num_sprite (1 to 8) indexes the frames directly.
		mas_sprite = new Sprite[9];
		mas_sprite[1] = cat_01;
		mas_sprite[2] = cat_02;
		mas_sprite[3] = cat_03;
		mas_sprite[4] = cat_04;
		mas_sprite[5] = cat_05;
		mas_sprite[6] = cat_06;
		mas_sprite[7] = cat_07;
		mas_sprite[8] = cat_08;
	}
	
	public void sunduk_set_init()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[1];
		num_sprite = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if ((f_anim == 1)&&((Time.time - TimeToGo) > 0.02))
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite = num_sprite + 1;
			// After frame 8 is shown, num_sprite returns to 1, so setting f_anim to 1 again
			// replays from the first frame.
			if (num_sprite == 9)
			{
				f_anim = 0;
				num_sprite = 1;
			}
			TimeToGo = Time.time;
		}
	}
}
