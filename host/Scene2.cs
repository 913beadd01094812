using UnityEngine;

public static partial class Scenes
{
	// Restaurant 2: Burger2 on "Burgers"; the camera; the HUD (clock, coins, served count, shop
	// button); the level cards KnowHow1 to KnowHow10 and the start button; the stations (patty,
	// kebab, fish, veg, roti, pizza, plate sources; stoves stove1 to stove3, plates PlateCollider1
	// to PlateCollider3, the oven, the roti plate, the basket); the burger, coffee and cold-drink
	// machines; the dish templates PopItem1 to PopItem8; the hint arrows; the six customers in the
	// level's set; the end popup, the shop, the buy popup and the error popup. Stoves 2 and 3 and
	// plates 2 and 3 start closed until bought.
	static void Scene2()
	{
		Blanks("Burgers", "minute", "second", "CounterBandy", "CoinText", "CloseBtn2", "ShopButton", "Diamond",
			"Coin");
		Blank("Main Camera").AddComponent<Camera>();
		for (int i = 1; i <= 10; i++)
		{
			Blank("KnowHow" + i).transform.localScale = new Vector3(0, 0, 0);
			Blank("lock" + i);
			Wire("lock" + i, "Burgers", "ShopPopUpShow");
		}

		// Sources, at the spots the stations send them back to.
		Source("patti", "patti", "patti", -2.07f, -0.64f);
		Source("kabab", "kabab", "kebab-2", -0.95f, -2.4f);
		Source("kababFish", "kabab", "fish-1", -0.45f, -2.4f);
		Source("kababVeg", "kabab", "kabaab1", 0.05f, -2.4f);
		Source("roti", "roti", "roti", -3.47f, -2.03f);
		Source("pizza", "pizza", "pizza", 3.37f, -1.48f);
		Source("plate", "plate", "plate", -2.28f, -1.5f);
		Get("plate").AddComponent<patti_Drag1>();

		// Stations: stove copies land 0.821 beside the stove, plates at x 2.05, 3.15 and 4.21.
		Blank("stove1", null, -1.8f, -0.7f).AddComponent<Stove2Collider1>();
		Blank("stove2", null, -0.2f, -0.7f).AddComponent<Stove2Collider2>();
		Blank("stove3", null, 1.4f, -0.7f).AddComponent<Stove2Collider3>();
		Blank("PlateCollider1", null, 2.05f, -2.09f).AddComponent<Plate2Collider1>();
		Blank("PlateCollider2", null, 3.15f, -2.09f).AddComponent<Plate2Collider2>();
		Blank("PlateCollider3", null, 4.21f, -1.99f).AddComponent<Plate2Collider3>();
		Blank("Oven", null, 3.4f, 0.4f).AddComponent<Oven2Collider>();
		Blank("RotiPlate", null, -3.4f, -1.2f).AddComponent<RotiPlate2Collider>();
		Blank("Basket", null, -4.19f, -2.5f).AddComponent<BasketCollider2>();
		foreach (string closed in new[] { "stove2", "stove3", "PlateCollider2", "PlateCollider3" })
			Get(closed).GetComponent<BoxCollider>().enabled = false;
		// The plated dishes (drawn when full) and the burger and roti marks of each plate.
		for (int i = 1; i <= 3; i++)
		{
			GameObject dish = Blank("kabab" + (i + 1), null, 1.0f + 1.1f * i, -2.09f);
			dish.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			Blanks("Burger" + i + i, "roti" + i + i, "StoveParticle" + i);
		}

		// Machines: the burger button, the coffee machine (cup with two children) and the
		// cold-drink machine (bottle with one child, colddrinkM with three).
		Blanks("Burger", "CoffeeOn", "CoffeeOn2", "CoffeeParticle1", "CoffeeParticle2", "oven-light",
			"oven-open-door", "oven-door");
		Blank("Coffee");
		Blank("CoffeeCup", Get("Coffee"));
		Blank("CoffeeFill", Get("Coffee"));
		Blank("colddrink");
		Blank("colddrinkFill", Get("colddrink"));
		Blank("colddrinkM");
		for (int i = 0; i < 3; i++)
			Blank("colddrinkM" + i, Get("colddrinkM"));

		Blanks("BurgerSound", "CoffeePouring", "OvenSound", "OvenSound2", "BurningSound", "StovePlace",
			"PlatePlace", "PopSound", "BasketSound", "MaleHmm", "FemaleHmm", "Breath", "click2");
		Blanks("ArrowBlack2", "ArrowCoffee1", "ArrowColddrink1", "ArrowFish1", "ArrowFishP2",
			"ArrowFishS2", "ArrowKababP2", "ArrowKbab1", "ArrowKbabS2", "ArrowPatti1", "ArrowPatti2", "ArrowPizza1",
			"ArrowPizzaS2", "ArrowPlate2", "ArrowRoti", "ArrowRotiS2", "ArrowVeg1", "ArrowVegP2", "ArrowVegS2");
		for (int i = 1; i <= 8; i++)
			Blank("PopItem" + i, null, 0, 10);

		Scene2Customers();
		Scene2Popups();

		Attach<Burger2>("Burgers");
		Wire("CloseBtn2", "Burgers", "CloseBtn2");
		Wire("ShopButton", "Burgers", "ShopPopUpShow");
		Wire("Burger", "Burgers", "BurgerButton");
		Wire("CoffeeOn", "Burgers", "CoffeeButton");
		Wire("CoffeeOn2", "Burgers", "CoffeeButton1");
	}

	// The six customers, in the set that Burger2's CloseBtn2 shows for the level.
	static void Scene2Customers()
	{
		Customers(true);
		Attach<Character2Move1>("Character1");
		Attach<Character2Move2>("Character2");
		Attach<Character2Move3>("Character3");
		Attach<Character2Move4>("Character4");
		Attach<Character2Move5>("Character5");
		Attach<Character2Move6>("Character6");
	}

	// The end popup (stars, bars, texts; Next and the level-select button go to the level select,
	// Reply plays again, Home goes to the area map, Shop opens the shop), the shop (panels, price
	// tags, the upgrade and next buttons), the buy popup and the error popup; all hidden.
	static void Scene2Popups()
	{
		GameObject end = Blank("LevelPopUp");
		foreach (string name in new[] { "LevelFail", "LevelCom", "GoldStar1", "GoldStar2", "GoldStar3", "CoinBar2",
			"DiamondBar", "EarningText", "SuccessText", "FailedText", "Next", "SubSelection", "Reply", "Home",
			"Shop" })
			Blank(name, end);
		Get("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
		Get("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
		Get("LevelFail").SetActive(false);
		Get("LevelCom").SetActive(false);
		for (int i = 1; i <= 3; i++)
			Get("GoldStar" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		end.SetActive(false);
		Wire("Next", "Burgers", "SubSelection");
		Wire("SubSelection", "Burgers", "SubSelection");
		Wire("Reply", "Burgers", "Reply");
		Wire("Home", "Burgers", "Home");
		Wire("Shop", "Burgers", "Shoping");

		GameObject shop = Blank("ShopPopUp");
		string[,] panels = { { "PlatePannel", "PlateButton" }, { "StovePannel", "StoveButton" },
			{ "CoffeePannel", "CoffeeButton2" }, { "ColddrinkPannel", "ColddrinkButton" },
			{ "BurgerPannel", "BurgerUnlockButton" }, { "PizzaPannel", "PizzaUnlockButton" },
			{ "FishPannel", "FishButton" }, { "VegPannel", "VegButton" }, { "UpgradeButton", "UpgradeButton" },
			{ "NextButton", "NextButton" } };
		for (int i = 0; i < panels.GetLength(0); i++)
		{
			Blank(panels[i, 0], shop);
			Wire(panels[i, 0], "Burgers", panels[i, 1]);
		}
		Get("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
		Blank("PannelPlate", shop);
		foreach (string price in new[] { "CoinPrice", "PizzaCoin", "BrugerCoin", "CoffeCoin", "PlateCoin", "FishCoin",
			"ColddrinkCoin", "StoveCoin" })
			Blank(price, shop).SetActive(false);
		shop.SetActive(false);

		Blank("Buy").transform.localScale = new Vector3(0, 0, 0);
		Blank("OpenBuy");
		Blank("CloseShop", Get("Buy"));
		Blank("error").transform.localScale = new Vector3(0, 0, 0);
		Blank("CloseBtn", Get("error"));
		Wire("OpenBuy", "Burgers", "OpenBuy");
		Wire("Diamond", "Burgers", "OpenBuy");
		Wire("Coin", "Burgers", "OpenBuy");
		Wire("CloseShop", "Burgers", "CloseShop");
		Wire("CloseBtn", "Burgers", "CloseBtn");
	}
}
