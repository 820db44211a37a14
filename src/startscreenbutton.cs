using UnityEngine;

public class startscreenbutton : MonoBehaviour {
	public startscreenbutton() //empty constructor for the back button in the how to play page
	{
	}
	public void onClick() {
		// Loads "startscene", the main menu, when going back.
		Application.LoadLevel ("startscene");
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
