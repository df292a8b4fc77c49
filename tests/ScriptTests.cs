/*
 * Unit tests drive each game script directly against the stub engine. Each test builds objects
 * with Make, sets the Input, Time or PlayerPrefs statics, and calls the script's methods by hand
 * in the order Unity would. It then checks positions, text, flags or the level name that Level
 * returns. The constructor resets the scene, saved prefs, input flags and time scale, because
 * xUnit builds a new instance for every test. Level clears loadedLevelName before running a frame,
 * so null means that frame asked for no load.
 */
using UnityEngine;
using Xunit;

// One class, as the tests share static state.
public class ScriptTests
{
	public ScriptTests()
	{
		GameObject.scene.Clear();
		PlayerPrefs.saved.Clear();
		Application.quit = Input.escape = Input.buttonDown = Input.button = false;
		Time.timeScale = 1;
	}

	static T Make<T>(string name = "", float x = 0, float y = 0) where T : Component
	{
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		return g.AddComponent<T>();
	}

	static string Level(Action frame)
	{
		Application.loadedLevelName = null;
		frame();
		return Application.loadedLevelName;
	}

	[Fact]
	public void Menu()
	{
		Make<Camera>();
		Menu menu = Make<Menu>();
		Make<Collider>("ParatrooperOption", -3, 2);
		Make<Collider>("BatchesOption", 3, 2);
		// The mouse is over ParatrooperOption but no click has happened yet, so no load is
		// expected.
		Input.mousePosition = new Vector3(-3, 2, 0);
		Assert.Null(Level(menu.Update));
		Input.buttonDown = true;
		Assert.Equal("Paratrooper", Level(menu.Update));
		// A click over BatchesOption at x 3 is expected to load "Paratrooper" as well.
		Input.mousePosition.x = 3;
		Assert.Equal("Paratrooper", Level(menu.Update));
		Input.mousePosition.x = 0;
		Assert.Null(Level(menu.Update));
	}

	[Fact]
	public void Paratrooper()
	{
		Make<Camera>();
		// Ground at x 4 is the only collider, so a ray from the mouse at (4, 0) hits it.
		Make<Collider>("Ground", 4, 0);
		Paratrooper player = Make<Paratrooper>("Player", 0, 10);
		player.guiScore = player.gameObject.AddComponent<GUIText>();
		player.Start();
		Assert.Equal("Score: 0", player.guiScore.text);
		Input.mousePosition = new Vector3(4, 0, 0);
		player.Update();
		// Without the button held, the player stays at x 0. Holding it moves the player to x 4 and
		// keeps y at 10.
		Assert.Equal(0, player.transform.position.x);
		Input.button = true;
		player.Update();
		Assert.Equal(new Vector3(4, 10, 0), player.transform.position);
	}

	[Fact]
	public void ParatrooperLevel2()
	{
		ParatrooperLevel2 trooper = Make<ParatrooperLevel2>("", 0, -5);
		trooper.guiScore = trooper.gameObject.AddComponent<GUIText>();
		trooper.Start();
		// Passing the method group shows that OnCollisionEnter takes no parameters here.
		Assert.Equal("MixOrg", Level(trooper.OnCollisionEnter));
		Assert.Matches("^Score: [1-9]", trooper.guiScore.text);
		Assert.Null(Level(trooper.Update));
		// Dropping just below the starting y of -5 makes Update ask for the load.
		trooper.transform.position.y = -5.1f;
		Assert.Equal("MixOrg", Level(trooper.Update));
	}

	[Fact]
	public void Bullet()
	{
		Bullet bullet = Make<Bullet>();
		bullet.gameObject.AddComponent<Rigidbody>().velocity = new Vector3(1, 2, 3);
		bullet.Start();
		// Start changes velocity x from 1 to 5 and keeps y and z.
		Assert.Equal(new Vector3(5, 2, 3), bullet.rigidbody.velocity);
		// Hitting a Wall loads nothing and keeps the wall. Hitting the Player loads MobileHarvest
		// and removes the player.
		Assert.Null(Level(() => bullet.OnCollisionEnter(new Collision { collider = Make<Collider>("Wall") })));
		Assert.NotNull(GameObject.Find("Wall"));
		Assert.Equal("MobileHarvest", Level(() => bullet.OnCollisionEnter(new Collision { collider = Make<Collider>("Player") })));
		Assert.Null(GameObject.Find("Player"));
	}

	[Fact]
	public void Radius()
	{
		Radius plane = Make<Radius>();
		plane.gameObject.AddComponent<Rigidbody2D>().velocity.y = 2;
		plane.Start();
		Assert.Equal("(-1.5, 2)", plane.rigidbody2D.velocity.ToString());
	}

	[Fact]
	public void Lenght()
	{
		Lenght timer = Make<Lenght>();
		// With timeScale 1, one 5 second frame leaves the display starting with "20". Another 30
		// seconds brings the timer to 0.
		Time.unscaledDeltaTime = 5;
		timer.Update();
		StringWriter output = new StringWriter();
		// GUI.Box writes to Console, so its text lands in the StringWriter.
		Console.SetOut(output);
		timer.OnGUI();
		Assert.StartsWith("20", output.ToString());
		Time.unscaledDeltaTime = 30;
		timer.Update();
		Assert.Equal(0, timer.timer);
	}

	[Fact]
	public void Exit()
	{
		Exit exit = Make<Exit>();
		exit.Update();
		Assert.False(Application.quit);
		Input.escape = true;
		exit.Update();
		Assert.True(Application.quit);
	}

	[Fact]
	public void Exit1()
	{
		Make<Exit1>().QuitGame();
		Assert.True(Application.quit);
	}

	[Fact]
	public void PauseManager()
	{
		PauseManager pause = Make<PauseManager>();
		pause.ResumeButton = new GameObject("ResumeButton") { active = false };
		pause.Escape();
		Assert.True(pause.ResumeButton.active);
		Assert.Equal(0, Time.timeScale);
		pause.Unpause();
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void a()
	{
		Make<a>().Start();
		// string.Concat joins each KeyValuePair as "[key, value]", in the order the keys were
		// first set.
		Assert.Equal("[NewOtherlevelsave, 0][NewThirdlevelsave, 0]", string.Concat(PlayerPrefs.saved));
	}

	[Fact]
	public void changejump()
	{
		Renderer locked = Make<Renderer>("Jump2Locked");
		changejump jumps = Make<changejump>();
		jumps.Start();
		Assert.True(locked.enabled);
		// Setting NewOtherlevel to 1 makes the next Start disable the Jump2Locked renderer.
		PlayerPrefs.SetInt("NewOtherlevel", 1);
		jumps.Start();
		Assert.False(locked.enabled);
	}

	[Fact]
	public void newcamera()
	{
		newcamera follow = Make<newcamera>("", 2);
		follow.target = Make<Collider>("Player", 1, 10).transform;
		follow.distance = 3;
		follow.Update();
		// The follower keeps its own x of 2, and y is the target's 10 minus a distance of 3.
		Assert.Equal(new Vector3(2, 7, 0), follow.transform.position);
	}
}
