/*
 * Builds restaurant 1's kitchen as one world of named blank objects and then gives them behaviour.
 * Objects come first: sources, stations, popups and HUD are made and parented, and some are hidden
 * or switched off. Then the shared Restaurant1Customers adds the six customers, and the station
 * scripts and Burger are attached. Last, each button is wired to send a message to "Burgers".
 * Parents are made before their children, because Blank takes the parent from Get.
 */
using UnityEngine;

public static partial class Scenes
{
	// Restaurant 1: Burger on "Burgers"; the kitchen's sources, stoves, plate stands, oven, roti
	// plate and basket with their scripts; the six customers of the level's set; the clock, the
	// hint arrows, the level popup and the shop.
	static void Scene1()
	{
		Blank("Main Camera").AddComponent<Camera>();
		Blanks("Burgers", "CoinText", "minute", "second", "CounterBandy", "Diamond", "Coin", "error", "Buy", "RateUs",
			"CloseBtn2", "CloseBtn", "OpenBuy", "CloseShop", "Yes", "No", "ParticleA", "task", "task1",
			"BasketSound", "Breath", "BurgerSound", "BurningSound", "CoffeePouring", "FemaleHmm", "MaleHmm", "OvenSound",
			"OvenSound2", "PlatePlace", "PopSound", "PopSoundFail", "StovePlace", "click2", "CoffeeParticle1", "CoffeeParticle2",
			"ArrowBlack", "ArrowBurger1", "ArrowCoffee1", "ArrowColddrink1", "ArrowFish1", "ArrowFishP2", "ArrowFishS2",
			"ArrowKababP2", "ArrowKbab1", "ArrowKbabS2", "ArrowPatti1", "ArrowPatti2", "ArrowPattiDrop", "ArrowPizza1",
			"ArrowPizzaS2", "ArrowPlate1", "ArrowRoti", "ArrowRotiS2", "ArrowVeg1", "ArrowVegP2", "ArrowVegS2",
			"Burger", "Burger11", "Burger22", "Burger33", "roti11", "roti22", "roti33", "kabab2", "kabab3", "kabab4",
			"patti", "kabab", "kababFish", "kababVeg", "roti", "pizza", "plate", "CoffeeOn", "CoffeeOn2", "colddrinkM",
			"Coffee", "colddrink", "stove22", "stove33", "oven-light", "oven-open-door", "oven-door",
			"Oven", "RotiPlate", "Basket");
		// Ten level cards and ten locks; at the end each lock is wired to open the shop.
		for (int i = 1; i <= 10; i++)
			Blanks("KnowHow" + i, "lock" + i);
		for (int i = 1; i <= 8; i++)
			Blank("PopItem" + i);
		// Stove, plate stand and particle objects numbered 1 to 3; only the first stove and first
		// stand keep their colliders on.
		for (int i = 1; i <= 3; i++)
			Blanks("stove" + i, "PlateCollider" + i, "StoveParticle" + i);
		// colddrinkM already exists from the Blanks call above, so Get can parent its three
		// children colddrinkM0 to colddrinkM2.
		for (int i = 0; i < 3; i++)
			Blank("colddrinkM" + i, Get("colddrinkM"));
		Blank("CoffeeCup", Get("Coffee"));
		Blank("CoffeeFull", Get("Coffee"));
		Blank("colddrinkFull", Get("colddrink"));
		// The plated items start hidden; stands 2 and 3 and stoves 2 and 3 start locked.
		foreach (string hidden in new[] { "kabab2", "kabab3", "kabab4", "stove22", "stove33" })
			Get(hidden).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		// Player.Drag only fires a trigger on a target whose collider is on, so these stations
		// take nothing while locked; the host's Serve uses stove1 and PlateCollider1 only.
		foreach (string locked in new[] { "PlateCollider2", "PlateCollider3", "stove2", "stove3" })
			Get(locked).GetComponent<BoxCollider>().enabled = false;
		// All three kebab sources share one tag. For example, "kababFish" starts with "kabab" and
		// is tagged "kabab", while "patti" keeps its own name. The sprites set below are what
		// tells the three apart.
		foreach (string source in new[] { "patti", "kabab", "kababFish", "kababVeg", "roti", "pizza", "plate" })
			Get(source).tag = source.StartsWith("kabab") ? "kabab" : source;
		Get("kabab").GetComponent<SpriteRenderer>().sprite = new Sprite("kebab-2");
		Get("kababFish").GetComponent<SpriteRenderer>().sprite = new Sprite("fish-1");
		Get("kababVeg").GetComponent<SpriteRenderer>().sprite = new Sprite("kabaab1");
		// Player.Drag refuses any item without patti_Drag1 or patti_Drag2, so of these sources
		// only the plate is draggable as built.
		Get("plate").AddComponent<patti_Drag1>();
		// The error popup and the buy popup are shown by scale.
		Get("error").transform.localScale = Vector3.zero;
		// A scale of zero hides these popups while they stay active.
		Get("Buy").transform.localScale = Vector3.zero;

		// The level popup, the shop and its prices, shown later; no star lit.
		Blank("LevelPopUp").SetActive(false);
		foreach (string name in new[] { "LevelFail", "LevelCom", "EarningText", "SuccessText", "FailedText", "GoldStar1", "GoldStar2",
			"GoldStar3", "CoinBar2", "DiamondBar", "Next", "Reply", "Home", "Shoping" })
			Blank(name, Get("LevelPopUp"));
		// Both outcomes start off inside the inactive level popup.
		Get("LevelFail").SetActive(false);
		Get("LevelCom").SetActive(false);
		for (int i = 1; i <= 3; i++)
			Get("GoldStar" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		Blank("ShopPopUp").SetActive(false);
		foreach (string name in new[] { "Move1", "ShopNext", "ShopBack", "PlatePannel", "StovePannel", "CoffeePannel", "BurgerPannel",
			"PizzaPannel", "ColddrinkPannel", "FishPanel", "VegPanel", "UpgradeButton", "PannelPlate", "NextButton", "CoinPrice",
			"PizzaCoin", "BrugerCoin", "CoffeCoin", "PlateCoin", "FishCoin", "ColddrinkCoin", "StoveCoin" })
			Blank(name, Get("ShopPopUp"));
		// A clip width of 0 draws each bar empty.
		foreach (string bar in new[] { "CoinBar2", "DiamondBar" })
			Get(bar).GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);

		// Passing true puts the customers in the level's customer set, where PopSecondRound passes
		// false.
		Restaurant1Customers(true);

		Attach<StoveCollider1>("stove1");
		Attach<StoveCollider2>("stove2");
		Attach<StoveCollider3>("stove3");
		Attach<PlateCollider1>("PlateCollider1");
		Attach<PlateCollider2>("PlateCollider2");
		Attach<PlateCollider3>("PlateCollider3");
		Attach<OvenCollider>("Oven");
		Attach<RotiPlateCollider>("RotiPlate");
		Attach<BasketCollider>("Basket");
		Attach<Burger>("Burgers");
		// Pairs of button name and the message it sends; for example, "Next" sends "SubSelection".
		// CloseBtn2 is the start button the host clicks.
		string[] buttons = { "CloseBtn2", "CloseBtn2", "Burger", "BurgerButton", "CoffeeOn", "CoffeeButton", "CoffeeOn2", "CoffeeButton1",
			"Next", "SubSelection", "Reply", "Reply", "Home", "Home", "Shoping", "Shoping", "NextButton", "NextButton",
			"PlatePannel", "PlateButton", "StovePannel", "StoveButton", "CoffeePannel", "CoffeeButton2", "BurgerPannel", "BurgerUnlockButton",
			"PizzaPannel", "PizzaUnlockButton", "ColddrinkPannel", "ColddrinkButton", "FishPanel", "FishButton", "VegPanel", "VegButton",
			"UpgradeButton", "UpgradeButton", "ShopNext", "Move1", "ShopBack", "Move2", "CloseBtn", "CloseBtn", "OpenBuy", "OpenBuy",
			"CloseShop", "CloseShop", "Yes", "Yes", "No", "No" };
		// The list holds 50 names, so stepping by two reads 25 pairs.
		for (int i = 0; i < buttons.Length; i += 2)
			Wire(buttons[i], "Burgers", buttons[i + 1]);
		// A locked item's lock opens the shop.
		for (int i = 1; i <= 10; i++)
			Wire("lock" + i, "Burgers", "ShopPopUpShow");
	}

	// Restaurant 1's customers, CharacterMove1 to CharacterMove6 on Character1 to Character6, in
	// the level's customer set or, for PopSecond's round, not.
	static void Restaurant1Customers(bool inSets)
	{
		// Customers builds the customer objects first, so the CharacterMove scripts are attached
		// after it.
		Customers(inSets);
		Attach<CharacterMove1>("Character1");
		Attach<CharacterMove2>("Character2");
		Attach<CharacterMove3>("Character3");
		Attach<CharacterMove4>("Character4");
		Attach<CharacterMove5>("Character5");
		Attach<CharacterMove6>("Character6");
	}
}
