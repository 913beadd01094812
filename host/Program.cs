using UnityEngine;

/// <summary>
/// The example host: starts the game at the area map and plays from the start, printing each
/// step as it happens: restaurant 1, or the restaurant whose number is given (its area must be
/// unlocked). Given popsecond, visitors or brush, it plays one of the scripts that no scene loads
/// instead.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Scenes.Use();
		int n = 1;
		if (args.Length > 0 && !int.TryParse(args[0], out n))
			return Other(args[0]);
		Engine.LoadScene("SelectionJ");
		Player.Wait(1);
		Player.Say("area map: choose restaurant " + n);
		if (!Player.ChooseArea(n))
			return Fail("area " + n + " opens when level 10 of restaurant " + (n - 1) + " is left");
		if (!Player.WaitFor(() => Engine.CurrentScene == "R" + n + "Selection", 30))
			return Fail("the area map did not load R" + n + "Selection");
		Player.Say("level select: choose level 1");
		Player.Press("L1", () => GameObject.Find("R" + n + "Selection").SendMessage("LoadingSubScene", 1));
		if (!Player.WaitFor(() => Engine.CurrentScene == "scene" + n, 5))
			return Fail("level 1 did not load scene" + n);
		Player.Say("level 1 of restaurant " + n + " is loaded");
		Player.Wait(1);
		Player.Say("press the start button: the clock starts and the customers come");
		Player.Click("CloseBtn2");
		GameObject order = null;
		if (!Player.WaitFor(() => (order = GameObject.Find("CharacterItem1")) != null, 15))
			return Fail("no customer ordered");
		Player.Say("customer 1 orders " + order.tag);
		if (!Serve(order) || !Player.WaitFor(() => GameManager.Instance.SuccessCharacter == 1, 1))
			return Fail("the order was not served");
		Player.Say("customer 1 is served and leaves a coin: collect it");
		Player.Click("coin1", 1);
		Player.Say("coins this level: " + GameManager.Instance.CoinCounter + ", clock " + GameObject.Find("minute").GetComponent<tk2dTextMesh>().text
			+ ":" + GameObject.Find("second").GetComponent<tk2dTextMesh>().text);
		return Engine.Errors.Count == 0 ? 0 : Fail(Engine.Errors.Count + " script errors");
	}

	/// <summary>Cooks one item of a level-1 order on plate stand 1 and serves it
	/// onto the order bubble, dragging as a player would: a plate to the stand, then a roti onto
	/// the plate, or a kebab onto stove 1 and, once cooked, onto the plate.</summary>
	public static bool Serve(GameObject order)
	{
		Player.Say("drag a plate to plate stand 1");
		Player.Drag(GameObject.Find("plate"), GameObject.Find("PlateCollider1"));
		string item = order.tag == "roti1" ? "roti1" : "kabab2";
		if (item == "roti1")
		{
			Player.Say("drag a roti onto the plate");
			Player.Drag(GameObject.Find("roti"), GameObject.Find("PlateCollider1"));
		}
		else
		{
			Player.Say("drag a kebab onto stove 1 and wait until it is cooked");
			Player.Drag(GameObject.Find("kabab"), GameObject.Find("stove1"));
			if (!Player.WaitFor(() => GameObject.Find("kabab1")?.GetComponent<patti_Drag2>() != null, 5))
				return false;
			Player.Say("drag the cooked kebab onto the plate");
			Player.Drag(GameObject.Find("kabab1"), GameObject.Find("PlateCollider1"));
		}
		Player.Wait(0.2f);
		Player.Say("drag the plated " + item + " onto the order bubble");
		return Player.Drag(GameObject.Find(item), order);
	}

	static int Other(string which)
	{
		if (which == "popsecond")
		{
			Scenes.PopSecondRound();
			Player.Say("PopSecond's round: the clock runs and the customers come until time is up");
			Player.WaitFor(() => GameObject.Find("LevelPopUp") != null, 100);
			Player.Say("time is up: " + GameManager.Instance.FailCharacter + " customers failed");
		}
		else if (which == "visitors")
		{
			Scenes.Visitors();
			Player.Say("six visitors arrive, wait with a patience bar and leave in a loop");
			Player.Wait(30);
			Player.Say("visitor 1 is at x " + GameObject.Find("Character1").transform.position.x);
		}
		else if (which == "brush")
		{
			Scenes.Brush();
			Player.Say("scrub Mud1 until it is clean");
			while (GameObject.Find("Mud1").GetComponent<BoxCollider>().enabled)
				Scenes.Stroke("Mud1");
			Player.Say("Mud1 is clean");
		}
		else
			return Fail("no such part: " + which);
		return Engine.Errors.Count == 0 ? 0 : Fail(Engine.Errors.Count + " script errors");
	}

	static int Fail(string why)
	{
		Player.Say("stopped: " + why);
		return 1;
	}
}
