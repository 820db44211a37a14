using UnityEngine;
using UnityEngine.UI;
//this scoremanager is for the 3rd area in quests
public class scoremanager3 : MonoBehaviour {

	/// <summary>
	/// Static, so other scripts change it directly without holding this component.
	/// </summary>
	public static int score;
	public Text scoreText;

	void Start() { //score = 0 at the start of the game
		// Reset here, because a static value survives scene loads.
		score = 0;	
	}
	
	void Update () { //i use this for changing the text of the scoreboard after each press of B(bee boss weak point)
		scoreText.text = score.ToString ();
	}
}
