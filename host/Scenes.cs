using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scenes that the scripts load by name, in place of Unity's scene files: blank
/// placeholder objects named as the scripts look them up, the scripts attached to their objects
/// and their public fields set to the scene objects of the same name.
/// </summary>
public static partial class Scenes
{
	static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>
	{
		{ "SelectionJ", SelectionJ },
		{ "R1Selection", LevelSelect<R1Selection> },
		{ "R2Selection", LevelSelect<R2Selection> },
		{ "R3Selection", LevelSelect<R3Selection> },
		{ "R4Selection", LevelSelect<R4Selection> },
		{ "scene1", Scene1 },
		{ "scene2", Scene2 },
		{ "scene3", Scene3 },
		{ "scene4", Scene4 },
	};

	/// <summary>Every object of the scene being built, inactive ones too.</summary>
	static readonly Dictionary<string, GameObject> built = new Dictionary<string, GameObject>();

	/// <summary>Hands the builders to the engine; Application.LoadLevel then reaches them.</summary>
	public static void Use()
	{
		Engine.SceneBuilder = Build;
	}

	static void Build(string name)
	{
		built.Clear();
		Console.WriteLine("[scene] " + name);
		if (builders.TryGetValue(name, out Action build))
			build();
		else
			Console.WriteLine("[scene] " + name + " has no script in this project: nothing to build");
	}

	/// <summary>A blank placeholder with the plain engine components that the scripts get from
	/// scene objects; the sprite is named after the object.</summary>
	public static GameObject Blank(string name, GameObject parent = null, float x = 0, float y = 0)
	{
		GameObject o = new GameObject(name);
		if (parent != null)
			o.transform.parent = parent.transform;
		o.transform.localPosition = new Vector3(x, y, 0);
		o.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
		o.AddComponent<BoxCollider>();
		o.AddComponent<Animator>();
		o.AddComponent<AudioSource>();
		o.AddComponent<ParticleSystem>();
		o.AddComponent<tk2dButton>();
		o.AddComponent<tk2dTextMesh>();
		o.AddComponent<tk2dClippedSprite>();
		o.AddComponent<tk2dSprite>();
		o.AddComponent<Button>();
		built[name] = o;
		return o;
	}

	/// <summary>Blank placeholders for each name.</summary>
	public static void Blanks(params string[] names)
	{
		foreach (string name in names)
			Blank(name);
	}

	/// <summary>The scene object of that name, active or not.</summary>
	public static GameObject Get(string name)
	{
		return built[name];
	}

	/// <summary>Attaches the script and sets its public fields to the objects of the same name.</summary>
	public static T Attach<T>(string objectName) where T : MonoBehaviour, new()
	{
		T script = Get(objectName).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (built.TryGetValue(field.Name, out GameObject o))
			{
				if (field.FieldType == typeof(GameObject))
					field.SetValue(script, o);
				else if (typeof(Component).IsAssignableFrom(field.FieldType))
					field.SetValue(script, o.GetComponent(field.FieldType));
			}
		return script;
	}

	/// <summary>A tk2d button whose click sends method to the target object.</summary>
	public static void Wire(string button, string target, string method)
	{
		tk2dButton b = Get(button).GetComponent<tk2dButton>();
		b.targetObject = Get(target);
		b.TouchDown = method;
	}

	/// <summary>The first script of that type in the world.</summary>
	public static T Find<T>() where T : Component
	{
		foreach (string name in built.Keys)
			if (built[name] != null && built[name].GetComponent<T>() is T found)
				return found;
		return null;
	}

	/// <summary>A source on the counter: its tag and the sprite the scripts compare.</summary>
	static GameObject Source(string name, string tag, string sprite, float x, float y)
	{
		GameObject o = Blank(name, null, x, y);
		o.tag = tag;
		o.GetComponent<SpriteRenderer>().sprite = new Sprite(sprite);
		return o;
	}

	/// <summary>The six customers Character1 to Character6, off screen to the left, with their
	/// children as the scripts read them: 0 and 1 the body, 2 to 4 the calm, sad and angry faces
	/// (Face, Sad, Angry), 5 the order bubble (PopUp, shrunk), 6 the patience bar (timer, empty), 7
	/// the coin it leaves (hidden; a click sends CoinButton with its number to "Burgers"); and each
	/// coin's sparkle CoinP. In a restaurant they stand in the customer set that the start button
	/// shows for the level (levels 1-2 Set2, 3-4 Set3, 5-6 Set4, 7-8 Set5, 9-10 Set1); the sets
	/// start hidden, so the customers come with the round.</summary>
	static void Customers(bool inSets)
	{
		GameObject set = null;
		if (inSets)
		{
			for (int i = 1; i <= 5; i++)
				Blank("Set" + i).SetActive(false);
			set = Get("Set" + ((GameManager.Instance.SelectionNumber + 1) / 2 % 5 + 1));
		}
		for (int i = 1; i <= 6; i++)
		{
			GameObject customer = Blank("Character" + i, set, -6);
			foreach (string part in new[] { "Body", "Head", "Face", "Sad", "Angry", "PopUp", "timer", "coin" })
				Blank(part + i, customer);
			Get("Sad" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			Get("Angry" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			Get("PopUp" + i).transform.localScale = new Vector3(0, 0, 0);
			Get("timer" + i).GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
			Get("coin" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			Get("coin" + i).GetComponent<BoxCollider>().enabled = false;
			Get("coin" + i).GetComponent<tk2dButton>().enabled = false;
			Wire("coin" + i, "Burgers", "CoinButton");
			Blank("CoinP" + i);
		}
	}

	// The area map: four area buttons (Level1 to Level3 start locked, with lock1 to lock3 shown),
	// the camera, the ship and the click sound.
	static void SelectionJ()
	{
		Blanks("SelectionJ", "Level1", "Level2", "Level3", "Level4", "lock1", "lock2", "lock3", "Ship2", "task");
		Blank("tk2dCamera").AddComponent<tk2dCamera>();
		Get("tk2dCamera").AddComponent<Camera>();
		Get("tk2dCamera").transform.localPosition = new Vector3(0, 0, -10);
		for (int i = 1; i <= 4; i++)
		{
			Get("Level" + i).transform.localPosition = new Vector3(-3 + 2 * i, i % 2, 0);
			Get("Level" + i).GetComponent<Button>().interactable = i == 4;
			Get("Level" + i).AddComponent<ButtonEffect>();
		}
		Attach<SelectionJ>("SelectionJ");
	}

	// A level select: L1 to L10 with their locks and the click sound.
	static void LevelSelect<T>() where T : MonoBehaviour, new()
	{
		Blanks(typeof(T).Name, "click");
		for (int i = 1; i <= 10; i++)
			Blanks("L" + i, "lock" + i);
		Attach<T>(typeof(T).Name);
	}
}
