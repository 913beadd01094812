using UnityEngine;

public static partial class Scenes
{
	// Restaurant 3 (Burger3 on "Burgers"): the counter's sources (patty, kebab, fish, veg, roti,
	// pizza, plate), two working stoves and a third locked one, three plates, the oven, the roti
	// plate and the basket, the burger and drink machines, the hint arrows and sounds, the level
	// cards, the end and shop popups, and the six customers in the customer set that CloseBtn2
	// shows for the chosen level.
	static void Scene3()
	{
		Blank("Main Camera").AddComponent<Camera>();
		Blank("Burgers");
		Blanks("click2", "StovePlace", "BurningSound", "PlatePlace", "BasketSound", "OvenSound", "OvenSound2",
			"PopSound", "BurgerSound", "CoffeePouring", "MaleHmm", "FemaleHmm", "Breath");
		Blanks("ArrowBlack3", "ArrowCoffee3", "ArrowColddrink3", "ArrowFish3", "ArrowFishP33", "ArrowFishS33",
			"ArrowKababP33", "ArrowKbab3", "ArrowKbabS33", "ArrowPizza3", "ArrowPizzaS33", "ArrowPlate3",
			"ArrowRoti", "ArrowVeg3", "ArrowVegP33", "ArrowVegS33", "ArrowPatti1", "ArrowPatti2");
		Blanks("minute", "second", "CounterBandy", "CoinText", "CloseBtn2", "StoveParticle1", "StoveParticle2",
			"StoveParticle3", "CoffeeParticle1", "CoffeeParticle2", "oven-light", "oven-open-door", "oven-door");
		Wire("CloseBtn2", "Burgers", "CloseBtn2");
		for (int i = 1; i <= 10; i++)
		{
			Blank("KnowHow" + i).transform.localScale = Vector3.zero;
			Blank("lock" + i);
			Wire("lock" + i, "Burgers", "ShopPopUpShow");
		}

		// The sources: the kebab, fish and veg share the tag "kabab" and differ by sprite.
		Source("patti", "patti", "patti", 2.07f, -0.64f);
		Source("kabab", "kabab", "kebab-2", -0.95f, -2.4f);
		Source("kababFish", "kabab", "fish-1", -0.6f, -2.4f);
		Source("kababVeg", "kabab", "kabaab1", -0.3f, -2.4f);
		Source("roti", "roti", "roti", 4.11f, -1.85f);
		Source("pizza", "pizza", "pizza", 3.08f, -1.84f);
		Source("plate", "plate", "plate", -2.28f, -1.5f).AddComponent<patti_Drag1>();
		Blank("Burger", null, -1.4f, -2.51f);
		Wire("Burger", "Burgers", "BurgerButton");
		Blank("Coffee", null, -4.05f, -1.85f);
		Blanks("CoffeeOn", "CoffeeOn2", "colddrinkM");
		Blank("CoffeeCup", Get("Coffee"));
		Blank("CoffeeFill", Get("Coffee"));
		Blank("colddrink", null, -3.06f, -0.98f);
		Blank("colddrinkFill", Get("colddrink"));
		for (int i = 0; i < 3; i++)
			Blank("colddrinkPart" + i, Get("colddrinkM"));
		Wire("CoffeeOn", "Burgers", "CoffeeButton");
		Wire("CoffeeOn2", "Burgers", "CoffeeButton1");

		// Stoves, plates and what is shown on a plate (kabab2 to kabab4 start hidden); the locked
		// stoves and plates take nothing until bought.
		Blank("stove1", null, 0.1f, -2.03f);
		Blank("stove2", null, -0.46f, -2.03f).GetComponent<BoxCollider>().enabled = false;
		Blank("stove3", null, -1f, -2.03f).GetComponent<BoxCollider>().enabled = false;
		for (int i = 1; i <= 3; i++)
		{
			Blank("PlateCollider" + i, null, -0.3f - 1.1f * i, -2.69f).GetComponent<BoxCollider>().enabled = i == 1;
			Blanks("Burger" + i + i, "roti" + i + i);
			Blank("kabab" + (i + 1)).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}
		Blank("Oven", null, 3.3f, -0.5f);
		Blank("RotiPlate", null, 4.2f, -1.2f);
		Blank("Basket", null, 4.3f, -2.4f);
		for (int i = 1; i <= 8; i++)
			Blank("PopItem" + i, null, 20, 20);

		// The end popup with its stars, bars and buttons, the buy popup and the shop.
		Blank("LevelPopUp").SetActive(false);
		foreach (string name in new[] { "LevelFail", "LevelCom", "GoldStar1", "GoldStar2", "GoldStar3", "CoinBar2",
			"DiamondBar", "EarningText", "SuccessText", "FailedText", "Next", "Levels", "Home", "Reply", "Shop" })
			Blank(name, Get("LevelPopUp"));
		Get("LevelFail").SetActive(false);
		Get("LevelCom").SetActive(false);
		for (int i = 1; i <= 3; i++)
			Get("GoldStar" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		Get("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect.width = 0;
		Get("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect.width = 0;
		Wire("Next", "Burgers", "SubSelection");
		Wire("Levels", "Burgers", "SubSelection");
		Wire("Home", "Burgers", "Home");
		Wire("Reply", "Burgers", "Reply");
		Wire("Shop", "Burgers", "Shoping");
		Blanks("Diamond", "Coin", "Buy", "error");
		Blank("BuyClose", Get("Buy"));
		Blank("CloseBtn", Get("error"));
		Get("Buy").transform.localScale = Vector3.zero;
		Get("error").transform.localScale = Vector3.zero;
		Wire("Diamond", "Burgers", "OpenBuy");
		Wire("Coin", "Burgers", "OpenBuy");
		Wire("BuyClose", "Burgers", "CloseShop");
		Wire("CloseBtn", "Burgers", "CloseBtn");
		Blank("ShopPopUp").SetActive(false);
		string[,] panels = { { "PlatePannel", "PlateButton" }, { "StovePannel", "StoveButton" },
			{ "CoffeePannel", "CoffeeButton2" }, { "BurgerPannel", "BurgerUnlockButton" },
			{ "PizzaPannel", "PizzaUnlockButton" }, { "ColddrinkPannel", "ColddrinkButton" }, { "FishPannel", "FishButton" },
			{ "VegPannel", "VegButton" }, { "UpgradeButton", "UpgradeButton" }, { "ShopNext", "NextButton" } };
		for (int i = 0; i < panels.GetLength(0); i++)
		{
			Blank(panels[i, 0], Get("ShopPopUp"));
			Wire(panels[i, 0], "Burgers", panels[i, 1]);
		}
		Get("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
		foreach (string name in new[] { "PannelPlate", "CoinPrice", "PizzaCoin", "BrugerCoin", "CoffeCoin", "PlateCoin",
			"FishCoin", "ColddrinkCoin", "StoveCoin" })
			Blank(name, Get("ShopPopUp"));

		Customers(true);

		Attach<Stove3Collider1>("stove1");
		Attach<Stove3Collider2>("stove2");
		Attach<Plate3Collider1>("PlateCollider1");
		Attach<Plate3Collider2>("PlateCollider2");
		Attach<Plate3Collider3>("PlateCollider3");
		Attach<Oven3Collider>("Oven");
		Attach<RotiPlate3Collider>("RotiPlate");
		Attach<BasketCollider3>("Basket");
		Attach<Character3Move1>("Character1");
		Attach<Character3Move2>("Character2");
		Attach<Character3Move3>("Character3");
		Attach<Character3Move4>("Character4");
		Attach<Character3Move5>("Character5");
		Attach<Character3Move6>("Character6");
		Attach<Burger3>("Burgers");
	}
}
