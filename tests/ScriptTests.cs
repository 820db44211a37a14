/*
 * Checks the scripts by playing the engine's part by hand: each test builds GameObjects around the
 * scripts, sets held keys or the static scores, sends Start, FixedUpdate, Update or onClick
 * through SendMessage, and asserts on the scene, quit flag, velocity, animator state, board text
 * or platform flags. Scores, scene, quit flag and held keys are static, so each test sets what it
 * later reads rather than relying on an earlier test.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class, so that the tests, which share the engine's static state, run one at a time.
public class ScriptTests {
	static void Send (string methodName, params GameObject[] objects) {
		foreach (var o in objects)
			o.SendMessage (methodName);
	}

	[Fact]
	public void EachMenuButtonLoadsItsSceneAndExitQuits () {
		var scenes = new (MonoBehaviour button, string scene)[] {
			(new Startbutton (), "scene1"), (new howtoplaybutton (), "Scene2"),
			(new creditsbutton (), "credits"), (new startscreenbutton (), "startscene") };
		foreach (var (button, scene) in scenes) {
			// A fresh GameObject per button, since SendMessage only reaches its own object's
			// components.
			Send ("onClick", new GameObject ("button", button));
			Assert.Equal (scene, SceneManager.loadedScene);
		}
		// Cleared first, since an earlier test may have left it set.
		Application.quitAsked = false;
		Send ("onClick", new GameObject ("button", new exitgamebutton ()));
		Assert.True (Application.quitAsked);
	}

	static (GameObject, Rigidbody2D, Animator) Player () {
		var body = new Rigidbody2D ();
		var anim = new Animator ();
		var player = new GameObject ("Player", body, anim, new playercontroller ());
		Send ("Start", player);
		return (player, body, anim);
	}

	[Fact]
	public void MovementSetsTheVelocityFromTheAxesAtSpeed15 () {
		var (player, body, _) = Player ();
		// D gives Horizontal 1 and S gives Vertical -1, so at speed 15 the velocity is (15, -15);
		// A alone then gives (-15, 0).
		Input.Hold (KeyCode.D, KeyCode.S);
		Send ("FixedUpdate", player);
		Assert.Equal (new Vector2 (15, -15), body.velocity);
		Input.Hold (KeyCode.A);
		Send ("FixedUpdate", player);
		Assert.Equal (new Vector2 (-15, 0), body.velocity);
	}

	[Fact]
	public void AnimationFollowsTheKeyThatGoesDownAndIdlesWhenStill () {
		var (player, _, anim) = Player ();
		// Holding S twice keeps walk; adding D while S stays held switches to walkright, since
		// only D goes down in that frame.
		var frames = new (KeyCode[] keys, string state)[] {
			(new KeyCode[0], "idle"), (new[] { KeyCode.S }, "walk"), (new[] { KeyCode.S }, "walk"),
			(new[] { KeyCode.S, KeyCode.D }, "walkright"), (new[] { KeyCode.W }, "walkup"),
			(new[] { KeyCode.A }, "walkleft"), (new KeyCode[0], "idle") };
		foreach (var (keys, state) in frames) {
			Input.Hold (keys);
			Send ("FixedUpdate", player);
			Send ("Update", player);
			Assert.Equal (state, anim.state);
		}
		// A frame with no physics step: the key that goes down in it still starts its walk.
		Input.Hold (KeyCode.D);
		Send ("Update", player);
		Assert.Equal ("walkright", anim.state);
	}

	[Fact]
	public void EachScoreboardIsResetAtStartAndShowsItsScore () {
		// Set to 7 so the check after Start shows that each board reset its own score to 0.
		scoremanager.score = scoremanager2.score = scoremanager3.score = 7;
		var texts = new[] { new Text (), new Text (), new Text () };
		var boards = new[] {
			new GameObject ("scoreboard1", texts[0], new scoremanager { scoreText = texts[0] }),
			new GameObject ("scoreboard2", texts[1], new scoremanager2 { scoreText = texts[1] }),
			new GameObject ("scoreboard3", texts[2], new scoremanager3 { scoreText = texts[2] }) };
		Send ("Start", boards);
		Assert.Equal (new[] { 0, 0, 0 }, new[] { scoremanager.score, scoremanager2.score, scoremanager3.score });
		scoremanager.score = 1;
		scoremanager2.score = 2;
		scoremanager3.score = 3;
		Send ("Update", boards);
		Assert.Equal (new[] { "1", "2", "3" }, texts.Select (t => t.text));
	}

	[Fact]
	public void PlatformShowsAndIsSolidOnlyOnceTheSecondBossIsBeaten () {
		var shown = new Renderer ();
		var solid = new BoxCollider2D ();
		var platform = new GameObject ("platform", shown, solid, new statuething ());
		Send ("Start", platform);
		Assert.False (shown.enabled || solid.enabled);
		// A score of 2 still leaves the platform off; at 3 both renderer and collider turn on.
		scoremanager2.score = 2;
		Send ("Update", platform);
		Assert.False (shown.enabled || solid.enabled);
		scoremanager2.score = 3;
		Send ("Update", platform);
		Assert.True (shown.enabled && solid.enabled);
	}
}
