using UnityEngine;
//this is the platform in the 2nd area
public class statuething : MonoBehaviour {
	public statuething() //empty constructor for the platform in the 2nd area
	{
	}
	// Use this for initialization
	void Start () {
		// Hidden and non-solid until the second area's boss is beaten.
		gameObject.GetComponent<Renderer> ().enabled = false;//i disable it at the start of the game
		gameObject.GetComponent<BoxCollider2D> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		//if the boss is defeated => its active again and playable
		if (scoremanager2.score == 3) { 
			gameObject.GetComponent<Renderer> ().enabled = true; 
			gameObject.GetComponent<BoxCollider2D> ().enabled = true; 
		}
	}
}
