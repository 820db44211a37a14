using UnityEngine;

public class howtoplaybutton : MonoBehaviour {
	public howtoplaybutton() //empty constructor for the how to play button in main menu
	{
	}
	public void onClick() {
		// Loads "Scene2", which serves as the how to play page from the menu.
		Application.LoadLevel ("Scene2");
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
