/*
 * Plays a five-frame lightning loop once flag is set to 1, advancing at most one frame per 0.03 s,
 * and destroys its GameObject after three full loops.
 */
using UnityEngine;

public class sc01_molniya_anim_class : MonoBehaviour {
	public int flag;
	public int num_cykl;

	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;

	private Sprite[] mas_sprite;
	private float TimeToGo;
	private int num_sprite = 1;
	
	// Use this for initialization
	void Start () {	
		// Slot 0 stays empty so that num_sprite, which runs from 1 to 5 and wraps at 6, indexes
		// the frames directly.
		mas_sprite = new Sprite[6];
		mas_sprite[1] = cat_01;
		mas_sprite[2] = cat_02;
		mas_sprite[3] = cat_03;
		mas_sprite[4] = cat_04;
		mas_sprite[5] = cat_05;
	
		num_cykl = 0;
	}
	
	
	// Update is called once per frame
	void Update () {
		if ((flag == 1)&&((Time.time - TimeToGo) > 0.03))
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite = num_sprite + 1;
			if (num_sprite == 6)
			{
				num_sprite = 1;
				num_cykl = num_cykl + 1;
				// The test is for exactly 3, so if num_cykl is set above 3 from outside, the
				// object is never destroyed.
				if (num_cykl == 3)
				{
					Destroy(gameObject);
				}
			}
			TimeToGo = Time.time;
		}
	}
}
