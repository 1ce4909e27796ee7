/*
 * Each physics step rotates a trailer and a door about their local X axis toward set angle limits,
 * in the direction given by two state fields. One shared audio clip plays while either part moves.
 */
using UnityEngine;
public class TruckControl : MonoBehaviour {
	public Transform trailer;
	public Transform door;
	public float minTrailer;
	public float maxTrailer;
	public float minDoor;
	public float maxDoor;
	//Управление  	
	public int StateTrailer;
	public int StateDoor;
	//Звуки
	public AudioClip trailerClip;
	AudioSource audTrailer;
	float angle;
	
	void Start () {
		audTrailer = gameObject.AddComponent<AudioSource>();
		audTrailer.clip = trailerClip;
		audTrailer.loop = false;
        audTrailer.Stop ();
	}
	
	void FixedUpdate () {
		switch(StateTrailer){
			case 1:
				angle = trailer.transform.localEulerAngles.x;
				// Unity reports Euler angles from 0 to 360, so 350 becomes -10 here, which lets
				// negative limits compare correctly.
				angle = angle > 180 ? angle - 360 : angle;
				if(angle < maxTrailer) {
                    // Steps 0.3 degrees per fixed update and stops only after passing the limit,
                    // so it can overshoot by one step.
                    trailer.localEulerAngles += new Vector3(0.3f, 0f, 0f);
					if(!audTrailer.isPlaying)
						audTrailer.Play ();	
				}	
				break;		
			case -1:
				angle = trailer.transform.localEulerAngles.x;
				angle = angle > 180 ? angle - 360 : angle;
				if(angle > minTrailer){
                    trailer.localEulerAngles -= new Vector3(0.3f, 0f, 0f);
					if(!audTrailer.isPlaying)
						audTrailer.Play ();	
				}
				break;		
		} 
		
		switch(StateDoor){
			case 1:
				angle = door.transform.localEulerAngles.x;
				angle = angle > 180 ? angle - 360 : angle;
				if(angle < maxDoor) {
                    // The door moves faster, at 1 degree per fixed update.
                    door.localEulerAngles += new Vector3(1f, 0f, 0f);
					if(!audTrailer.isPlaying)
						audTrailer.Play ();	
				}	
				break;		
			case -1:
				angle = door.transform.localEulerAngles.x;
				angle = angle > 180 ? angle - 360 : angle;
				if(angle > minDoor) {
                    door.localEulerAngles -= new Vector3(1f, 0f, 0f);
					if(!audTrailer.isPlaying)
						audTrailer.Play ();	
				}
				break;		
		}	
	}
}
