/*
 * Fades a sprite in while growing it, then after 0.3 seconds fades it out and destroys it 0.3
 * seconds later, while Update spins it about Z. Start chains the steps: it queues
 * ManagerPackOperation animations and schedules disable_creator, which in turn schedules
 * kill_creator. num_creator picks the spin direction.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


//22.11  for creator spawn or move
public class sc01_creator_class:MonoBehaviour {
	/// <summary> кошка/собачка  ADDED 22.11
	/// 1 - кошка
	/// 2 - собачка
	/// </summary>

	public int num_creator;

	//Time to field appear
	private float TimeToGo;

	//move
	private float angel;
	private float startMoveTime;//время старта движения
	private float move_distance;//дистанция, пройденная по окружности
	private float move_time;//время, требуемое для прохождения окружности
	private float koeff;
	
	void Start()
	{
		
		//begin - 22.09
		//animate spawn
		Color c=gameObject.GetComponent<SpriteRenderer>().color;
		c.a=0f;gameObject.GetComponent<SpriteRenderer>().color=c;//transparent
		ManagerPackOperation.QueueAppearDisappearSprite(this.gameObject,0.3f,1f,true,false,false,false);//app

		//hide from field after time
		Invoke("disable_creator",0.3f);
		angel=0f;
		start_move();
		//spawn anim
		ManagerPackOperation.QueueScaleSprite(this.gameObject,0.01f,true,true,0.55f,false,false);
		
	}



	#region move_function
	/// <summary>
	/// sets all vars for the rotation move
	/// </summary>
	///  
	public void start_move()
	{
		
		move_distance=360f;
		
		// 360/6 gives 60 seconds per full turn, so at 0.6 seconds of life koeff is 0.01 and the
		// angle 3.6 degrees.
		move_time = move_distance/6f;
		startMoveTime=UnityEngine.Time.time;
	}
	#endregion
	
	private void disable_creator()
	{
		ManagerPackOperation.QueueAppearDisappearSprite(this.gameObject,0.3f,0f,false,false,false,false);
		Invoke("kill_creator",0.3f);
	}

	private void kill_creator()
	{
		
		ManagerPackOperation.RemoveFromQueueAppearDisappearPack (this.gameObject, false);
		UnityEngine.Object.Destroy(this.gameObject); //destory
	}

	void Update()
	{
	

		//ADDED: 22.11
		koeff=(Time.time-startMoveTime)/move_time;
		
		if(num_creator==1){
			angel=koeff*360f;
			
			// Restarting the timer wraps the angle back to 0 once koeff reaches 1, after 60
			// seconds.
			if(angel>=360f){
				angel=0f;
				
				startMoveTime=UnityEngine.Time.time;
				
				}
		}
		else if	(num_creator==2){

			angel=koeff*360f*(-1f);
			if(angel<=(-360f)){
				angel=0f;
				
				startMoveTime=UnityEngine.Time.time;
				
			}
		}
		// Any num_creator other than 1 or 2 leaves the angle at 0, so the sprite does not spin.
		gameObject.transform.rotation= Quaternion.Euler(0f,0f,angel);
	}
}
