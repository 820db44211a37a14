using UnityEngine;
using UnityEngine.UI;
//this scoremanager is for the 2nd area in quests
public class scoremanager2 : MonoBehaviour {

	/// <summary>
	/// Static; statuething reads it to decide when the platform appears.
	/// </summary>
	public static int score;
	public Text scoreText;

	void Start() { //score = 0 at the start of the game
		// Reset here, otherwise a finished fight would leave the platform showing next time.
		score = 0;	
	}
	
	void Update () { //i use this for changing the text of the scoreboard after each press of B(frog boss weak point)
		scoreText.text = score.ToString ();
	}
}
