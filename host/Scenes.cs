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
