/*
 * Moves an arrow sprite out and back. A caller sets pos_begin, pos_end and direction 1, then calls
 * start_move. On the first arrival, Update switches direction to 2 and schedules comeback after
 * 0.5 s, which sends the arrow to a point near the camera and queues a rescale. On the second
 * arrival, trigger_lock is deactivated.
 */
using UnityEngine;

public class sc01_strelka_class : MonoBehaviour {
	public GameObject trigger_lock;
	public GameObject main_camera;
	public int direction;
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

	
	public int flag;
	private float TimeToGo;
	
	
	// Use this for initialization
	void Start () {
		Pataka = ataka_obj.GetComponent("sc01_ataka_class") as sc01_ataka_class;
	}
	
	public void start_move()
	{
		move_distance = Vector3.Distance(pos_begin ,pos_end);
		// Speed is 10 units per second, so a 5-unit trip takes 0.5 s.
		move_time = move_distance/10;
		startMoveTime = Time.time;	
		f_move = 1;
		
	}
	
	public void comeback()
	{
			pos_begin = gameObject.transform.position;
			// The return point is fixed relative to the camera, 1.03 units left and 3.32 units up,
			// and keeps the arrow's own z.
			pos_end = new Vector3(main_camera.transform.position.x - 1.03f, main_camera.transform.position.y + 3.32f, gameObject.transform.position.z);
			start_move();
			ManagerPackOperation.RemoveFromQueueScalingPack(gameObject, false);
			ManagerPackOperation.QueueScaleSprite(gameObject, 0.45f, true, true, 1.0f, false, false);
	}
	
	
	
	// Update is called once per frame
	void Update () {
		if (f_move == 1)
		{
			koeff = (Time.time - startMoveTime)/move_time;
			if (koeff < 1)
			{
				pos_current_v3 = Vector3.Lerp(pos_begin,pos_end,koeff);
				gameObject.transform.localPosition = pos_current_v3;
			}else
			{
				pos_current_v3 = pos_end;
				f_move = 0;
				gameObject.transform.localPosition = pos_current_v3;
				// direction is changed before comeback is scheduled, so the second arrival takes
				// the other branch and the round trip ends there.
				if (direction == 1)
				{
					direction = 2;
					Invoke("comeback", 0.5f);
				}else
				{
					trigger_lock.SetActive(false);
				}
			}
			
		}
	}
}
