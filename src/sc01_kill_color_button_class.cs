/*
 * A clickable sprite that clears one tile colour. A press shows a pushed sprite, plays a sound and
 * passes num_color to the control object, while hovering swaps between the glow and normal
 * sprites.
 */
using UnityEngine;

public class sc01_kill_color_button_class : MonoBehaviour {
	public int num_color;
	
	private sc01_ataka_class Pataka;
	public GameObject ataka_obj;
	private sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
	private float TimeMDownFireOnce;
	
	public Sprite reset_push; 
	public Sprite reset_glow; 
	public Sprite reset_normal;
	private ManagerGlobaLFunc PMClobalFunc;
	
	// Use this for initialization
	void Start () { 
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
		Pataka = ataka_obj.GetComponent("sc01_ataka_class") as sc01_ataka_class;
		Pcntr = ObjCtrlMinigame.GetComponent("sc01_control_class") as sc01_control_class;
	}
	
	void OnMouseDown()
	{
		// Presses closer than 0.11 s to the previous one are ignored. The timestamp is updated
		// even when an active IMGUI control (hotControl not 0) blocks the action.
		if ((TimeMDownFireOnce + 0.11)< (Time.time))
		{			
			if (GUIUtility.hotControl == 0)
			{
				gameObject.GetComponent<SpriteRenderer>().sprite = reset_push;
				// The pushed sprite is replaced by the normal one after 0.2 s, whether or not the
				// pointer is still over the button.
				Invoke("reset_back", 0.2f);	
					
				ManagerSound.PlaySound("reset", 2);
				
				// kill_color is written before the two calls that follow, so they see the colour
				// just chosen.
				Pcntr.kill_color = num_color;
				Pcntr.decrease_kill_color();
				Pataka.sc01_proverka_gypercub();
			}
			
			TimeMDownFireOnce = Time.time;
		}
	}
	
	private void reset_back()
	{
			gameObject.GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	
	void OnMouseEnter()
	{
			gameObject.GetComponent<SpriteRenderer>().sprite = reset_glow;
	}
	
	void OnMouseExit()
	{
			gameObject.GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
