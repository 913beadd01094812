public static partial class Scenes
{
	// Restaurant 1: not built yet.
	static void Scene1()
	{
		System.Console.WriteLine("[scene] scene1 is asked for; its builder comes in its own issue");
	}
}
