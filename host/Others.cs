using System;
using UnityEngine;

/// <summary>
/// The scripts that no scene of the project loads by name: PopSecond's round, the CharacterMove
/// visitors and the brush. Each builder makes a world of its own, as a scene would hold it.
/// </summary>
public static partial class Scenes
{
	// PopSecond's round on "Burgers": the clock, the coin text, the items it makes draggable and
	// the ones it spawns from, the shop, the results panel, and the six restaurant-1 customers
	// (CharacterMove1..6) with what they and their order bubbles look up.
	public static void PopSecondRound()
	{
		Begin("PopSecond's round");
		Blanks("Burgers", "CoinText", "minute", "second", "click2", "PopSound", "MaleHmm", "FemaleHmm", "Breath",
			"kabab", "roti", "pizza", "patti", "patti1", "kabab1", "roti1", "pizza1", "kabab2", "kabab3", "kabab4", "Burger", "Coffee", "Shop",
			"ArrowKbab1", "ArrowKbabS2", "ArrowCoffee1", "ArrowFish1", "ArrowVeg1", "ArrowPizza1", "ArrowColddrink1",
			"plate2", "plate3", "PlateCollider2", "PlateCollider3", "stove2", "stove3");
		Blank("Main Camera").AddComponent<Camera>();
		foreach (string item in new[] { "kabab", "roti", "pizza", "patti", "patti1", "kabab1", "roti1", "pizza1", "Coffee", "PlateCollider2", "PlateCollider3", "stove2", "stove3" })
			Get(item).GetComponent<BoxCollider>().enabled = false;
		foreach (string hidden in new[] { "plate2", "plate3", "stove2", "stove3" })
			Get(hidden).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		for (int i = 1; i <= 8; i++)
			Blank("PopItem" + i, null, i - 5, 4);
		Blank("CoffeeMachine", null, 3.95f, -0.5f);
		Blank("CoffeeMachine-body", Get("CoffeeMachine"));
		Blank("CoffeeOn", Get("CoffeeMachine"));

		// The shop and the results panel are shown by the round; their buttons and stars inside.
		Blank("ShopPopUp").SetActive(false);
		foreach (string name in new[] { "PlatePannel", "StovePannel", "CoffeePannel", "UpgradeButton", "PannelPlate" })
			Blank(name, Get("ShopPopUp"));
		Get("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
		Get("UpgradeButton").GetComponent<tk2dButton>().enabled = false;
		Blank("LevelPopUp").SetActive(false);
		foreach (string name in new[] { "EarningText", "SuccessText", "FailedText", "GoldStar1", "GoldStar2", "GoldStar3" })
			Blank(name, Get("LevelPopUp"));
		for (int i = 1; i <= 3; i++)
			Get("GoldStar" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

		Restaurant1Customers(false);

		Wire("Burger", "Burgers", "BurgerButton");
		Wire("CoffeeOn", "Burgers", "CoffeeButton");
		Wire("Shop", "Burgers", "ShopPopUpShow");
		Wire("PlatePannel", "Burgers", "PlateButton");
		Wire("StovePannel", "Burgers", "StoveButton");
		Wire("CoffeePannel", "Burgers", "CoffeeButton2");
		Wire("UpgradeButton", "Burgers", "UpgradeButton");
		Attach<PopSecond>("Burgers");
	}

	// CharacterMove's six visitor slots: each visitor off screen at x = -6, its bubble shrunk and
	// its patience bar empty.
	public static void Visitors()
	{
		Begin("CharacterMove's visitors");
		for (int i = 1; i <= 6; i++)
		{
			Blank("Character" + i, null, -6, 0);
			Blank("PopUp" + i, null, i - 3.5f, 1.5f).transform.localScale = Vector3.zero;
			Blank("timer" + i, null, i - 3.5f, 1).GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
		}
		Blank("Characters");
		Attach<CharacterMove>("Characters");
	}

	// The brush on "BrushCollider", its scrub sound and three patches of mud (tag "Mud", fully
	// dirty).
	public static void Brush()
	{
		Begin("the brush and the mud");
		Blanks("BrushCollider", "ScrubSound", "Mud1", "Mud2", "Mud3");
		for (int i = 1; i <= 3; i++)
			Get("Mud" + i).tag = "Mud";
		Attach<BrushCollider>("BrushCollider");
	}

	/// <summary>One brush stroke over an object: the brush's trigger enters it, a frame, then
	/// leaves it, a frame. A collider that is off is not touched.</summary>
	public static void Stroke(string over)
	{
		BoxCollider collider = Get(over).GetComponent<BoxCollider>();
		if (!collider.enabled)
			return;
		Get("BrushCollider").SendMessage("OnTriggerEnter", collider);
		Engine.Step(Player.Frame);
		Get("BrushCollider").SendMessage("OnTriggerExit", collider);
		Engine.Step(Player.Frame);
	}

	static void Begin(string what)
	{
		built.Clear();
		Console.WriteLine("[scene] " + what);
	}
}
