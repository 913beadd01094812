using UnityEngine;

/// <summary>
/// The example host: starts the game at the area map and plays from the start, printing each
/// step as it happens.
/// </summary>
public static class Program
{
	public static int Main()
	{
		Scenes.Use();
		Engine.LoadScene("SelectionJ");
		Player.Wait(1);
		Player.Say("area map: choose restaurant 1");
		Player.ChooseArea(1);
		if (!Player.WaitFor(() => Engine.CurrentScene == "R1Selection", 30))
			return Fail("the area map did not load R1Selection");
		Player.Say("level select: choose level 1");
		Player.Press("L1", () => Scenes.Find<R1Selection>().LoadingSubScene(1));
		if (!Player.WaitFor(() => Engine.CurrentScene == "scene1", 5))
			return Fail("level 1 did not load scene1");
		Player.Say("level 1 of restaurant 1 is loaded");
		return Engine.Errors.Count == 0 ? 0 : Fail(Engine.Errors.Count + " script errors");
	}

	static int Fail(string why)
	{
		Player.Say("stopped: " + why);
		return 1;
	}
}
