using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Startbutton : MonoBehaviour {
	public Startbutton() //empty constructor for the main menu Start button
	{
	}

	public void onClick() {
		// The scene name must match a scene added to the build settings, or loading fails at
		// runtime.
		Application.LoadLevel("scene1");
	}

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	}
}
