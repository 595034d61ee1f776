/*
 * Turns mouse input over the board into cell indices for the control object. A press reports the
 * cell under the pointer. Dragging reports each move to a new cell together with the cell it came
 * from. Release and leaving the allowed area are reported separately. Cells are found from the
 * first cell's centre and the cell size Sdvig, with rows counted downward.
 */
using UnityEngine;

public class sc01_trigger_class : MonoBehaviour {
	private float TimeMDownFireOnce;
	private float TimeMUpFireOnce;
	private sc01_control_class Pcntr;
	public GameObject cntr_obj;
	private int index_new;
	private int index_last;
	private Vector3 cur_mouse_pos;
	// Use this for initialization
	void Start () {
		Pcntr = cntr_obj.GetComponent("sc01_control_class") as sc01_control_class;
	}
	
	void OnMouseDown()
	{
		// Presses within 0.05 s of the previous one are ignored; releases have their own separate
		// 0.05 s window.
		if ((TimeMDownFireOnce + 0.05)< (Time.time))
		{
			
			if (GUIUtility.hotControl == 0)
			{
			 	cur_mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
	  
				sc09mg1_get_index(cur_mouse_pos.x, cur_mouse_pos.y);
				// The pressed cell becomes the drag's reference, so the first drop reports a move
				// from it.
				index_last = index_new;	
				
				Pcntr.sc09mg1_trigger_pressed(index_new);
			}
			
			TimeMDownFireOnce = Time.time;
		}
	}
	
	void OnMouseDrag()
	{
	 	cur_mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

		sc09mg1_get_index(cur_mouse_pos.x, cur_mouse_pos.y);
		
		int position1 = (Pcntr.local_min_y)*(Pcntr.max_x) + Pcntr.local_min_x;
		int position2 = (Pcntr.local_max_y)*(Pcntr.max_x) + Pcntr.local_max_x;
		
		// Only cells whose column lies from local_min_x to local_max_x and whose row lies from
		// local_min_y to local_max_y are accepted. Outside that box, the drag is reported as
		// leaving.
		if ((index_new%Pcntr.max_x >= Pcntr.local_min_x)&&(index_new%Pcntr.max_x <= Pcntr.local_max_x)&&(index_new >= (Pcntr.local_min_y)*(Pcntr.max_x))&&(index_new < ((Pcntr.local_max_y)*(Pcntr.max_x) + Pcntr.max_x)))
		{

			// Each cell change is reported once, and index_last follows the pointer, so a drag
			// over several cells gives one drop per step.
			if (index_new != index_last)
			{
				Pcntr.sc09mg1_trigger_drop(index_new, index_last);	
				index_last = index_new;
			}
			
		}else
		{
			Pcntr.sc09mg1_trigger_leave();	
		}
	}
	
	
	
	void OnMouseUp()
	{
		if ((TimeMUpFireOnce + 0.05)< (Time.time))
		{
			
			if (GUIUtility.hotControl == 0)
			{
				Pcntr.sc09mg1_trigger_up();		
			}
			
			TimeMUpFireOnce = Time.time;
		}
	}
	
	
	void OnMouseExit()
	{
		Pcntr.sc09mg1_trigger_leave();	
	}

	
	/// <summary>
	/// The left edge is the first cell's centre minus half a cell, and floor division gives the
	/// column; y is measured down from the top edge. Example with first centre (-4, 4), Sdvig 1 and
	/// max_x 9: point (-2.2, 2.9) gives column 2, row 1 and index 11.
	/// </summary>
	private void sc09mg1_get_index(float Xpos, float Ypos)
	{
		int x = (int)Mathf.Floor((Xpos - (Pcntr.Xpos_kletka[0] - Pcntr.Sdvig/2))/Pcntr.Sdvig);
		int y = (int)Mathf.Floor((Pcntr.Ypos_kletka[0] + Pcntr.Sdvig/2 - Ypos)/Pcntr.Sdvig);
		index_new = x + (Pcntr.max_x)*y;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
