public static partial class Scenes
{
	// Restaurant 4: not built yet.
	static void Scene4()
	{
		System.Console.WriteLine("[scene] scene4 is asked for; its builder comes in its own issue");
	}
}
