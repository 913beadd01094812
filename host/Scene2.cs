public static partial class Scenes
{
	// Restaurant 2: not built yet.
	static void Scene2()
	{
		System.Console.WriteLine("[scene] scene2 is asked for; its builder comes in its own issue");
	}
}
