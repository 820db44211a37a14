using UnityEngine;
using UnityEngine.SceneManagement;
public class exitgamebutton : MonoBehaviour {
	public exitgamebutton() //empty constructor for the main menu exit game button
	{
	}
	public void onClick() {
		// Quit has no effect in the editor; it only closes a built player.
		Application.Quit ();
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
