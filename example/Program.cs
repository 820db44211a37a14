// The start: plays the engine's part for the scripts of src/, one line of standard input a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Each button script gets its own GameObject named after its type, so an input line that is
// exactly a type name, such as Startbutton, clicks that button.
var buttons = new MonoBehaviour[] { new Startbutton (), new howtoplaybutton (), new creditsbutton (), new startscreenbutton (), new exitgamebutton () }
	.Select (b => new GameObject (b.GetType ().Name, b)).ToList ();
var body = new Rigidbody2D ();
var anim = new Animator ();
var texts = new[] { new Text (), new Text (), new Text () };
var platform = new GameObject ("platform", new Renderer (), new BoxCollider2D (), new statuething ());
var objects = buttons.Concat (new[] {
	new GameObject ("Player", body, anim, new playercontroller ()),
	new GameObject ("scoreboard1", texts[0], new scoremanager { scoreText = texts[0] }),
	new GameObject ("scoreboard2", texts[1], new scoremanager2 { scoreText = texts[1] }),
	new GameObject ("scoreboard3", texts[2], new scoremanager3 { scoreText = texts[2] }),
	platform }).ToList ();
// What the bosses' scripts, which are not among these files, would do.
var setScore = new Dictionary<string, Action<int>> {
	["scoremanager"] = n => scoremanager.score = n,
	["scoremanager2"] = n => scoremanager2.score = n,
	["scoremanager3"] = n => scoremanager3.score = n,
};

// Start reaches every object once, in list order, before the first frame reads any input.
objects.ForEach (o => o.SendMessage ("Start"));
string line;
// Stops at end of input, or once quitAsked is set, as an exitgamebutton click does.
while (!Application.quitAsked && (line = Console.ReadLine ()) != null) {
	var words = line.Split (' ');
	var button = buttons.Find (b => b.name == line);
	// Stays empty for a click or a score line, so that frame holds no key and releases any key
	// held before.
	var keys = new KeyCode[0];
	// A line such as "scoremanager2 3" sets that board's score; any other line is read as keys,
	// case ignored and letters other than W, A, S or D dropped, so "sd x" holds S and D.
	if (button != null)
		button.SendMessage ("onClick");
	else if (words.Length == 2 && setScore.TryGetValue (words[0], out var set) && int.TryParse (words[1], out var score))
		set (score);
	else
		keys = line.ToUpper ().Where ("WASD".Contains).Select (c => Enum.Parse<KeyCode> (c.ToString ())).ToArray ();
	// Called every frame, even with no keys, because Hold moves the last frame's keys aside and
	// GetKeyDown compares the two.
	Input.Hold (keys);
	objects.ForEach (o => o.SendMessage ("FixedUpdate"));
	objects.ForEach (o => o.SendMessage ("Update"));
	Console.WriteLine ($"scene={SceneManager.loadedScene} quit={Application.quitAsked} velocity={body.velocity} anim={anim.state} scores={texts[0].text} {texts[1].text} {texts[2].text} shown={platform.GetComponent<Renderer> ().enabled} solid={platform.GetComponent<BoxCollider2D> ().enabled}");
}
