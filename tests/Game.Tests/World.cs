using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine is one global world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean world: no objects, time 0, no saved keys (in a folder of this
/// test run's own) and a new GameManager; the host's scene builders serve Application.LoadLevel.
/// </summary>
public abstract class World
{
	static World()
	{
		string folder = Path.Combine(Path.GetTempPath(), "playerprefs-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", folder);
	}

	protected World()
	{
		PlayerPrefs.DeleteAll();
		Engine.Reset();
		typeof(GameManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Scenes.Use();
	}

	/// <summary>Loads the scene and runs a frame, so its scripts have started.</summary>
	protected static void Open(string scene)
	{
		Engine.LoadScene(scene);
		Engine.Step(Player.Frame);
	}

	protected static GameObject Obj(string name)
	{
		return GameObject.Find(name);
	}

	protected static void NoErrors()
	{
		Assert.Empty(Engine.Errors);
	}
}
