// A plain stand-in for the Unity engine: the members the game's scripts call, and state for a host.

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Destroy removes a GameObject at once, where Unity waits until the end of the frame. A
	/// Component passed here leaves the scene unchanged, while Unity would remove that component.
	/// </summary>
	public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
}

public class GameObject : Object
{
	public static List<GameObject> scene = new();

	public string name;
	public bool active = true;
	public List<Component> components = new();
	public Transform transform;

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		scene.Add(this);
	}

	public Component AddComponent(Type type)
	{
		Component component = (Component)Activator.CreateInstance(type);
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public Renderer renderer => GetComponent<Renderer>();
	/// <summary>
	/// Find also returns inactive objects, unlike Unity, which finds only active ones.
	/// </summary>
	public static GameObject Find(string name) => scene.Find(g => g.name == name);
}

public class Component : Object
{
	public GameObject gameObject { get; set; }

	public string name => gameObject.name;
	public Transform transform => gameObject.transform;
	public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
	public Rigidbody2D rigidbody2D => gameObject.GetComponent<Rigidbody2D>();
}

public class MonoBehaviour : Component
{
	public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component { public Vector3 position; }

public class Rigidbody : Component { public Vector3 velocity; }

public class Rigidbody2D : Component { public Vector2 velocity; }

public class Renderer : Component { public bool enabled = true; }

public class GUIText : Component { public string text; }

public class Collider : Component { public Vector3 size = new(1, 1, 1); }

public class Collision { public Collider collider; public GameObject gameObject => collider.gameObject; }

public struct Vector2
{
	public float x, y;

	public override string ToString() => "(" + x + ", " + y + ")";
}

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
}

public struct Ray { public Vector3 origin; }

public struct RaycastHit { public Vector3 point; public Transform transform; }

public struct Rect { public Rect(float x, float y, float width, float height) { } }

public enum KeyCode { Escape }

public class Camera : Component
{
	/// <summary>
	/// This gives the first Camera in the scene, where Unity picks the camera tagged MainCamera.
	/// </summary>
	public static Camera main => GameObject.scene.SelectMany(g => g.components).OfType<Camera>().FirstOrDefault();
	public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = position };
}

public class Physics
{
	public static bool Raycast(Ray ray, out RaycastHit hit)
	{
		hit = new RaycastHit { point = new Vector3(ray.origin.x, ray.origin.y, float.MaxValue) };
		foreach (GameObject g in GameObject.scene)
		{
			Collider box = g.GetComponent<Collider>();
			Vector3 p = g.transform.position;
			if (box != null && Math.Abs(ray.origin.x - p.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - p.y) <= box.size.y / 2 && p.z - box.size.z / 2 < hit.point.z)
			{
				hit.point.z = p.z - box.size.z / 2;
				hit.transform = g.transform;
			}
		}
		return hit.transform != null;
	}
}

public class Input
{
	public static bool escape, buttonDown, button;
	public static Vector3 mousePosition;

	public static bool GetKeyDown(KeyCode key) => key == KeyCode.Escape && escape;
	public static bool GetMouseButtonDown(int which) => which == 0 && buttonDown;
	public static bool GetMouseButton(int which) => which == 0 && button;
}

public class Time
{
	public static float unscaledDeltaTime = 0.02f, timeScale = 1;

	public static float deltaTime => unscaledDeltaTime * timeScale;
}

public class Application
{
	public static string loadedLevelName;
	public static bool quit;

	public static void LoadLevel(string name) => loadedLevelName = name;
	public static void Quit() => quit = true;
}

public class GUI
{
	public static void Box(Rect position, string text) => Console.WriteLine(text);
}

public class PlayerPrefs
{
	public static Dictionary<string, int> saved = new();

	public static void SetInt(string key, int value) => saved[key] = value;
	public static int GetInt(string key) => saved.GetValueOrDefault(key);
}
