using UnityEngine;
using UnityEngine.SceneManagement;

public class playercontroller : MonoBehaviour {
	private float movex;
	private float movey;
	public float speed;
	private Animator anim;
	public float Speed = 15f;

	// Use this for initialization
	void Start () {
		anim = GameObject.Find ("Player").GetComponent<Animator> ();
	}

	void FixedUpdate() {//when the avatar moves
		movex = Input.GetAxis("Horizontal");
		movey = Input.GetAxis("Vertical");
		// Velocity is set directly each physics step, so movement stops the moment input returns
		// zero.
		GetComponent<Rigidbody2D>().velocity = new Vector2(movex * Speed, movey * Speed);

		// Stored for ChangeAnimation, which reads it each frame to pick idle.
		speed = GetComponent<Rigidbody2D>().velocity.magnitude;
	}

	void Update () {//each frame, as a key's one frame down may fall where no physics step runs
		ChangeAnimation ();
	}

	void ChangeAnimation () { //this i use for changing the avatar animations according to which direction he is going
		// GetKeyDown is true only on the frame a key goes down, so a walk animation starts once
		// and keeps playing while held.
		if (Input.GetKeyDown (KeyCode.S)) 
			anim.Play ("walk");
		else if (Input.GetKeyDown (KeyCode.W)) 
			anim.Play ("walkup");
		else if (Input.GetKeyDown (KeyCode.D))
			anim.Play ("walkright");	
		else if (Input.GetKeyDown (KeyCode.A)) 
			anim.Play ("walkleft");
		//if speed is 0 => avatar doesnt move => idle animation
		else if (speed == 0) 
			anim.Play ("idle");
	}
}
