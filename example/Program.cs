// Example host: plays the engine's part for the game's scripts.
using System.Reflection;
using UnityEngine;

// The player spawns at (0, 10) with a Collider. Its GUIText is attached here, so the script has it
// before Awake or Start runs.
Paratrooper player = Make("Player", 0, 10, typeof(Collider)).AddComponent<Paratrooper>();
player.guiScore = player.gameObject.AddComponent<GUIText>();
newcamera follow = Make("Main Camera", 0, 0, typeof(Camera)).AddComponent<newcamera>();
follow.target = player.transform;
follow.distance = 3;
Make("Menu", 0, 0, typeof(Menu));
Make("ParatrooperOption", -3, 2, typeof(Collider));
Make("BatchesOption", 3, 2, typeof(Collider));
// Ground sits at z = 1 with a depth of 0, so its near face is at z 1. The option colliders are at
// z 0 with depth 1, so their near face is at -0.5. Physics.Raycast keeps the smallest near face,
// so it picks an option over the ground, and the ground catches every other point.
Collider ground = Make("Ground", 0, 0).AddComponent<Collider>();
ground.transform.position.z = 1;
ground.size = new Vector3(float.MaxValue, float.MaxValue, 0);
ParatrooperLevel2 trooper = Make("Trooper", 0, 10, typeof(Rigidbody)).AddComponent<ParatrooperLevel2>();
trooper.guiScore = trooper.gameObject.AddComponent<GUIText>();
trooper.rigidbody.velocity.y = -1;
Make("Bullet", -10, 10, typeof(Bullet), typeof(Rigidbody), typeof(Collider));
Make("Plane", 10, 10, typeof(Radius), typeof(Rigidbody2D));
Make("Timer", 0, 0, typeof(Lenght));
Make("Exit", 0, 0, typeof(Exit), typeof(Exit1));
// The resume button starts inactive before PauseManager is given it.
GameObject resume = Make("ResumeButton", 0, 0);
resume.active = false;
Make("Pause", 0, 0).AddComponent<PauseManager>().ResumeButton = resume;
Make("Reset", 0, 0, typeof(a));
Make("Jump2Locked", 0, 0, typeof(Renderer));
Make("Jumps", 0, 0, typeof(changejump));
Make("Paddle", 0, 0, typeof(Paddle));
// Awake runs on every object before any Start, as in Unity.
CallAll("Awake");
CallAll("Start");
string line;
// Each input line is one frame. The loop ends when a script calls Application.Quit or input runs
// out.
while (!Application.quit && (line = Console.ReadLine()) != null)
{
	string[] w = line.Split(' ');
	// "click" sets both buttonDown and button, while "hold" sets only button.
	Input.escape = w[0] == "escape";
	Input.buttonDown = w[0] == "click";
	Input.button = Input.buttonDown || w[0] == "hold";
	if (Input.button)
	{
		Input.mousePosition = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0);
	}
	// "wait 5" makes that one frame last 5 seconds. Every other command lasts 0.02 seconds.
	Time.unscaledDeltaTime = w[0] == "wait" ? float.Parse(w[1]) : 0.02f;
	if (w[0] == "hit")
	{
		Call(GameObject.Find(w[1]), "OnCollisionEnter", new Collision { collider = GameObject.Find(w[2]).GetComponent<Collider>() });
	}
	if (w[0] == "press")
	{
		Call(GameObject.Find(w[1]), w[2]);
	}
	if (w[0] == "show")
	{
		// Everything after "show " is the name, so names with spaces work.
		GameObject g = GameObject.Find(line[5..]);
		Console.WriteLine(line[5..] + (g == null ? " is not in the scene" : g.active ? " active" : " inactive"));
		foreach (Component c in g?.components ?? new())
		{
			foreach (FieldInfo field in c.GetType().GetFields())
			{
				Console.WriteLine($"  {c.GetType().Name}.{field.Name} = {field.GetValue(c)}");
			}
		}
	}
	// Movement happens before Update. A Rigidbody wins over a Rigidbody2D. For example, the
	// trooper at y 10 with velocity -1 drops to 9.98 in a 0.02 second frame, and stays put when
	// timeScale is 0.
	foreach (GameObject g in GameObject.scene)
	{
		Vector2 flat = g.GetComponent<Rigidbody2D>()?.velocity ?? new Vector2();
		Vector3 v = g.GetComponent<Rigidbody>()?.velocity ?? new Vector3(flat.x, flat.y, 0);
		Vector3 p = g.transform.position;
		g.transform.position = new Vector3(p.x + v.x * Time.deltaTime, p.y + v.y * Time.deltaTime, p.z + v.z * Time.deltaTime);
	}
	CallAll("Update");
	CallAll("OnGUI");
	// LoadLevel only records the name. The scene is left as it is, and the name is cleared so each
	// request prints once.
	if (Application.loadedLevelName != null)
	{
		Console.WriteLine("LoadLevel " + Application.loadedLevelName);
		Application.loadedLevelName = null;
	}
}
if (Application.quit)
{
	Console.WriteLine("Quit");
}

GameObject Make(string name, float x, float y, params Type[] types)
{
	GameObject g = new GameObject(name);
	g.transform.position = new Vector3(x, y, 0);
	foreach (Type type in types)
	{
		g.AddComponent(type);
	}
	return g;
}

// By name, as Unity calls scripts; without the argument where the method takes none.
void Call(GameObject g, string method, params object[] args)
{
	// Only public methods are found, because GetMethod without binding flags looks up public
	// members. A method with no parameters gets null in place of the arguments.
	foreach (MonoBehaviour script in g.components.OfType<MonoBehaviour>())
	{
		MethodInfo info = script.GetType().GetMethod(method);
		info?.Invoke(script, info.GetParameters().Length == 0 ? null : args);
	}
}

void CallAll(string method)
{
	// The scene is copied first, so scripts may create or destroy objects during the call.
	foreach (GameObject g in GameObject.scene.ToList())
	{
		Call(g, method);
	}
}
