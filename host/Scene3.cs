public static partial class Scenes
{
	// Restaurant 3: not built yet.
	static void Scene3()
	{
		System.Console.WriteLine("[scene] scene3 is asked for; its builder comes in its own issue");
	}
}
