using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays as a player would: waits in game time, clicks buttons and drags items. A locked button,
/// a disabled collider or an item without a drag script refuses, as on a screen.
/// </summary>
public static class Player
{
	/// <summary>The fixed step of the frame loop, in seconds of game time.</summary>
	public const float Frame = 0.02f;

	public static void Say(string step)
	{
		Console.WriteLine("[host] " + step);
	}

	public static void Wait(float seconds)
	{
		Engine.Run(seconds, Frame);
	}

	/// <summary>Runs frames until the condition holds, at most max seconds.</summary>
	public static bool WaitFor(Func<bool> condition, float max)
	{
		for (float t = 0; t < max; t += Frame)
		{
			if (condition())
				return true;
			Engine.Step(Frame);
		}
		return condition();
	}

	/// <summary>Clicks a tk2d button: its click sends TouchDown to the target object.</summary>
	public static bool Click(string button, object argument = null)
	{
		GameObject o = GameObject.Find(button);
		tk2dButton b = o == null ? null : o.GetComponent<tk2dButton>();
		if (b == null || !b.enabled || !o.GetComponent<BoxCollider>().enabled || b.targetObject == null)
		{
			Say(button + " does not answer");
			return false;
		}
		if (argument == null)
			b.targetObject.SendMessage(b.TouchDown);
		else
			b.targetObject.SendMessage(b.TouchDown, argument);
		Engine.Step(Frame);
		return true;
	}

	/// <summary>Presses a UI button whose click calls handler.</summary>
	public static bool Press(string button, Action handler)
	{
		GameObject o = GameObject.Find(button);
		if (o == null || !o.GetComponent<Button>().interactable)
		{
			Say(button + " is locked");
			return false;
		}
		handler();
		Engine.Step(Frame);
		return true;
	}

	/// <summary>Chooses area n (1 to 4) on the area map; areas 2 to 4 are the buttons in
	/// SelectionJ's Level1 to Level3. The click zooms onto the area, which then loads its level
	/// select (LoadingScene would load at once, before the zoom, so it is not wired).</summary>
	public static bool ChooseArea(int n)
	{
		SelectionJ map = Scenes.Find<SelectionJ>();
		GameObject button = new[] { null, map.Level1, map.Level2, map.Level3 }[n - 1];
		if (button != null && !button.GetComponent<Button>().interactable)
		{
			Say("area " + n + " is locked");
			return false;
		}
		Action[] handlers = { map.CameraCentr11, map.CameraCentr, map.CameraCentr2, map.CameraCentr3 };
		handlers[n - 1]();
		Engine.Step(Frame);
		return true;
	}

	/// <summary>Drags item onto target and lets go: mouse down, drag, the trigger on the target
	/// (when both colliders are on), a frame, mouse up.</summary>
	public static bool Drag(GameObject item, GameObject target)
	{
		if (item == null || !item.activeInHierarchy || !item.GetComponent<BoxCollider>().enabled
			|| (item.GetComponent<patti_Drag1>() == null && item.GetComponent<patti_Drag2>() == null))
		{
			Say((item == null ? "nothing" : item.name) + " cannot be dragged");
			return false;
		}
		Input.mousePosition = item.transform.position;
		item.SendMessage("OnMouseDown");
		Engine.Step(Frame);
		Input.mousePosition = target.transform.position;
		item.SendMessage("OnMouseDrag");
		BoxCollider onTarget = target.GetComponent<BoxCollider>();
		if (onTarget != null && onTarget.enabled && item.GetComponent<BoxCollider>().enabled)
			target.SendMessage("OnTriggerEnter", item.GetComponent<BoxCollider>());
		Engine.Step(Frame);
		if (item)
			item.SendMessage("OnMouseUp");
		Engine.Step(Frame);
		return true;
	}
}
