using UnityEngine;

public static partial class Scenes
{
	// Restaurant 4: Burger4 on "Burgers"; the customers Character1 to Character6 in the Set that
	// the start button switches on for the chosen level, each with its body, faces, order bubble,
	// patience bar and coin as children 0 to 7; the stove, plates, oven, roti plate and basket with
	// their scripts; the raw items, the plated kebabs' places, the drink templates (coffee and cold
	// drink with their children), the order templates PopItem1 to PopItem8, the shop (the locks
	// open it), the buy popup, the level popup, the arrows, texts and sounds.
	static void Scene4()
	{
		Blank("Camera").AddComponent<Camera>();
		Blanks("Burgers", "minute", "second", "CoinText", "CounterBandy", "Diamond", "Coin", "error", "CloseBtn", "CloseBtn2",
			"ShopButton", "StovePlace", "BurningSound", "OvenSound", "OvenSound2", "PopSound", "BasketSound", "PlatePlace",
			"MaleHmm", "FemaleHmm", "Breath", "click2", "BurgerSound", "CoffeePouring", "smoke4", "CoffeeParticle1",
			"CoffeeParticle2", "ArrowBlack4", "ArrowPlate4", "ArrowRoti", "ArrowKbab4", "ArrowCoffee4", "ArrowPizza4",
			"ArrowFish4", "ArrowVeg4", "ArrowKababP44", "ArrowVegP44", "ArrowFishP44", "ArrowKbabS44", "ArrowFishS44",
			"ArrowVegS44", "ArrowPizzaS44", "ArrowColddrink4", "ArrowPatti1", "ArrowPatti2", "Burger", "Burger11",
			"Burger22", "Burger33", "roti11", "roti22", "roti33", "CoffeeOn", "CoffeeOn2", "oven-light", "oven-open-door",
			"oven-door", "Oven", "RotiPlate", "Basket");
		Get("error").transform.localScale = Vector3.zero;
		for (int i = 1; i <= 10; i++)
		{
			Blank("KnowHow" + i).transform.localScale = Vector3.zero;
			Blank("lock" + i);
			Wire("lock" + i, "Burgers", "ShopPopUpShow");
		}
		for (int i = 1; i <= 3; i++)
		{
			Blank("stove" + i, null, 0.13f - 1.1f * (i - 1), -1.81f);
			Blank("StoveParticle" + i);
			Blank("PlateCollider" + i, null, -1.85f - 1.1f * (i - 1), -1.91f);
			Blank("kabab" + (i + 1)).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			Get("kabab" + (i + 1)).GetComponent<BoxCollider>().enabled = false;
		}
		for (int i = 2; i <= 3; i++)
		{
			Get("stove" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.5f);
			Get("stove" + i).GetComponent<BoxCollider>().enabled = false;
			Get("PlateCollider" + i).GetComponent<BoxCollider>().enabled = false;
		}

		// The raw items and their tags and sprites, as the stove and plates compare them; they
		// become draggable when the round starts or their dish is bought.
		string[,] items = { { "patti", "patti", "patti" }, { "kabab", "kabab", "kebab-2" }, { "kababFish", "kabab", "fish-1" },
			{ "kababVeg", "kabab", "kabaab1" }, { "roti", "roti", "roti" }, { "pizza", "pizza", "pizza" }, { "plate", "plate", "plate" } };
		for (int i = 0; i < items.GetLength(0); i++)
		{
			GameObject item = Blank(items[i, 0], null, 2 + 0.5f * i, -2.4f);
			item.tag = items[i, 1];
			item.GetComponent<SpriteRenderer>().sprite = new Sprite(items[i, 2]);
			item.GetComponent<BoxCollider>().enabled = items[i, 0] == "plate";
		}
		Get("plate").AddComponent<patti_Drag1>();
		Blank("Coffee", null, 4.36f, 0.33f);
		Blank("CoffeeCup", Get("Coffee"));
		Blank("CoffeeFull", Get("Coffee"));
		Blank("colddrink", null, 1.31f, -0.72f);
		Blank("colddrinkFull", Get("colddrink"));
		Blank("colddrinkM");
		for (int i = 0; i < 3; i++)
			Blank("colddrinkM" + i, Get("colddrinkM"));
		for (int i = 1; i <= 8; i++)
			Blank("PopItem" + i, null, 0, 5);

		// The buy popup (Buy, shown by scale; Diamond and Coin open it), and the shop popup with its
		// panels, price tags and Next, which the locks and the level popup open.
		Blank("Buy").transform.localScale = Vector3.zero;
		Blank("CloseShop", Get("Buy"));
		Blank("ShopPopUp").SetActive(false);
		string[,] panels = { { "PlatePannel", "PlateButton" }, { "StovePannel", "StoveButton" }, { "CoffeePannel", "CoffeeButton2" },
			{ "ColddrinkPannel", "ColddrinkButton" }, { "BurgerPannel", "BurgerUnlockButton" }, { "PizzaPannel", "PizzaUnlockButton" },
			{ "FishPannel", "FishButton" }, { "VegPannel", "VegButton" }, { "UpgradeButton", "UpgradeButton" }, { "Next", "NextButton" } };
		for (int i = 0; i < panels.GetLength(0); i++)
		{
			Blank(panels[i, 0], Get("ShopPopUp"));
			Wire(panels[i, 0], "Burgers", panels[i, 1]);
		}
		Get("UpgradeButton").GetComponent<BoxCollider>().enabled = false;
		Blank("PannelPlate", Get("ShopPopUp"));
		foreach (string price in new[] { "CoinPrice", "PizzaCoin", "BrugerCoin", "CoffeCoin", "PlateCoin", "FishCoin", "ColddrinkCoin", "StoveCoin" })
			Blank(price, Get("ShopPopUp")).SetActive(false);

		// The level popup: fail or complete, the texts, stars, bars and its buttons.
		Blank("LevelPopUp").SetActive(false);
		foreach (string name in new[] { "LevelFail", "LevelCom", "EarningText", "SuccessText", "FailedText", "GoldStar1", "GoldStar2",
			"GoldStar3", "CoinBar2", "DiamondBar", "Reply", "Home", "SubSelection", "Shoping" })
			Blank(name, Get("LevelPopUp"));
		Get("LevelFail").SetActive(false);
		Get("LevelCom").SetActive(false);
		for (int i = 1; i <= 3; i++)
			Get("GoldStar" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		Get("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
		Get("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);

		Customers(true);
		Attach<Character4Move1>("Character1");
		Attach<Character4Move2>("Character2");
		Attach<Character4Move3>("Character3");
		Attach<Character4Move4>("Character4");
		Attach<Character4Move5>("Character5");
		Attach<Character4Move6>("Character6");

		Attach<Stove4Collider1>("stove1");
		Attach<Plate4Collider1>("PlateCollider1");
		Attach<Plate4Collider2>("PlateCollider2");
		Attach<Plate4Collider3>("PlateCollider3");
		Attach<OvenCollider4>("Oven");
		Attach<RotiPlate4Collider>("RotiPlate");
		Attach<BasketCollider4>("Basket");
		string[,] buttons = { { "CloseBtn2", "CloseBtn2" }, { "CloseBtn", "CloseBtn" }, { "ShopButton", "ShopPopUpShow" }, { "Burger", "BurgerButton" },
			{ "CoffeeOn", "CoffeeButton" }, { "CoffeeOn2", "CoffeeButton1" }, { "Diamond", "OpenBuy" }, { "Coin", "OpenBuy" },
			{ "CloseShop", "CloseShop" }, { "Reply", "Reply" }, { "Home", "Home" }, { "SubSelection", "SubSelection" }, { "Shoping", "Shoping" } };
		for (int i = 0; i < buttons.GetLength(0); i++)
			Wire(buttons[i, 0], "Burgers", buttons[i, 1]);
		Attach<Burger4>("Burgers");
	}
}
