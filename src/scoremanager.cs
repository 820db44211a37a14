using UnityEngine;
using UnityEngine.UI;
//this scoremanager is for the 1st area in quests
public class scoremanager : MonoBehaviour {

	/// <summary>
	/// Static, so other scripts raise it without a reference, and it outlasts this component
	/// between scenes.
	/// </summary>
	public static int score;
	public Text scoreText;

	void Start() { //score = 0 at the start of the game
		// Reset here, otherwise a value from an earlier play would carry into the new scene.
		score = 0;	
	}

	void Update () { //i use this for changing the text of the scoreboard after each press of B(snail boss weak point)
		scoreText.text = score.ToString ();
	}
}
