using UnityEngine;

public class creditsbutton : MonoBehaviour {
	public creditsbutton() //empty constructor for the credits button in main menu
	{
	}
	public void onClick () {
		// Loads the scene named "credits"; the name must be in the build settings.
		Application.LoadLevel ("credits");
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
