/*
 * Holds a flat set of compile-time string names, each equal to its own identifier, plus one
 * integer zero. The names fall into families by prefix: locks, per-level locks, per-station locks,
 * food items and arrows. The class keeps no state, and its Start and Update are empty, so it does
 * nothing per frame; other code reads the values directly as AppConstants members. Because every
 * entry is const, the compiler copies each value into the code that uses it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// Deriving from MonoBehaviour lets the class be attached to a GameObject, but const members are
/// implicitly static, so reading a value such as AppConstants.Level1Lock1 needs no instance in any
/// scene.
/// </summary>
public class AppConstants : MonoBehaviour {
    /// <summary>
    /// Each string value matches its field name letter for letter, including case. The C# ==
    /// operator compares strings ordinally and case-sensitively, so referring to the constant
    /// rather than typing the literal means a misspelling fails to compile instead of silently
    /// yielding a different string.
    /// </summary>
    public const string CoffeeLock1 = "CoffeeLock1";
    /// <summary>
    /// The plate and stove entries are numbered 2 and 3, while the coffee entry is numbered 1. The
    /// digit is part of the value, so text built from a prefix and an index matches one of these
    /// only for exactly those numbers.
    /// </summary>
    public const string PlateLock2 = "PlateLock2";
    public const string PlateLock3 = "PlateLock3";
    public const string StoveLock2 = "StoveLock2";
    public const string StoveLock3 = "StoveLock3";
    public const string SelectionLock1 = "SelectionLock1";
    public const string SelectionLock2 = "SelectionLock2";
    public const string SelectionLock3 = "SelectionLock3";
    public const string SelectionLock4 = "SelectionLock4";

    /// <summary>
    /// Each level has ten entries, Lock1 through Lock10. The same pattern repeats for levels 2, 3
    /// and 4, giving forty level lock names in total.
    /// </summary>
    public const string Level1Lock1 = "Level1Lock1";
    public const string Level1Lock2 = "Level1Lock2";
    public const string Level1Lock3 = "Level1Lock3";
    public const string Level1Lock4 = "Level1Lock4";
    public const string Level1Lock5 = "Level1Lock5";
    public const string Level1Lock6 = "Level1Lock6";
    public const string Level1Lock7 = "Level1Lock7";
    public const string Level1Lock8 = "Level1Lock8";
    public const string Level1Lock9 = "Level1Lock9";
    public const string Level1Lock10 = "Level1Lock10";

    public const string Level2Lock1 = "Level2Lock1";
    public const string Level2Lock2 = "Level2Lock2";
    public const string Level2Lock3 = "Level2Lock3";
    public const string Level2Lock4 = "Level2Lock4";
    public const string Level2Lock5 = "Level2Lock5";
    public const string Level2Lock6 = "Level2Lock6";
    public const string Level2Lock7 = "Level2Lock7";
    public const string Level2Lock8 = "Level2Lock8";
    public const string Level2Lock9 = "Level2Lock9";
    public const string Level2Lock10 = "Level2Lock10";

    public const string Level3Lock1 = "Level3Lock1";
    public const string Level3Lock2 = "Level3Lock2";
    public const string Level3Lock3 = "Level3Lock3";
    public const string Level3Lock4 = "Level3Lock4";
    public const string Level3Lock5 = "Level3Lock5";
    public const string Level3Lock6 = "Level3Lock6";
    public const string Level3Lock7 = "Level3Lock7";
    public const string Level3Lock8 = "Level3Lock8";
    public const string Level3Lock9 = "Level3Lock9";
    public const string Level3Lock10 = "Level3Lock10";

    public const string Level4Lock1 = "Level4Lock1";
    public const string Level4Lock2 = "Level4Lock2";
    public const string Level4Lock3 = "Level4Lock3";
    public const string Level4Lock4 = "Level4Lock4";
    public const string Level4Lock5 = "Level4Lock5";
    public const string Level4Lock6 = "Level4Lock6";
    public const string Level4Lock7 = "Level4Lock7";
    public const string Level4Lock8 = "Level4Lock8";
    public const string Level4Lock9 = "Level4Lock9";
    public const string Level4Lock10 = "Level4Lock10";

    /// <summary>
    /// The coffee, plate and stove lock set repeats for 2, 3 and 4 with the number placed right
    /// after the station word. For example, the first set's coffee entry is CoffeeLock1, not
    /// Coffee1Lock1, while the second set's is Coffee2Lock1.
    /// </summary>
    public const string Coffee2Lock1 = "Coffee2Lock1";
    public const string Plate2Lock2 = "Plate2Lock2";
    public const string Plate2Lock3 = "Plate2Lock3";
    public const string Stove2Lock2 = "Stove2Lock2";
    public const string Stove2Lock3 = "Stove2Lock3";

    public const string Coffee3Lock1 = "Coffee3Lock1";
    public const string Plate3Lock2 = "Plate3Lock2";
    public const string Plate3Lock3 = "Plate3Lock3";
    public const string Stove3Lock2 = "Stove3Lock2";
    public const string Stove3Lock3 = "Stove3Lock3";

    public const string Coffee4Lock1 = "Coffee4Lock1";
    public const string Plate4Lock2 = "Plate4Lock2";
    public const string Plate4Lock3 = "Plate4Lock3";
    public const string Stove4Lock2 = "Stove4Lock2";
    public const string Stove4Lock3 = "Stove4Lock3";

    /// <summary>
    /// Each item family has one name for each index from 1 to 4. Casing differs between families:
    /// Burger and Fish start upper-case, while coffee, pizza and kbaab start lower-case. As a
    /// result, "coffee1" never equals a string spelled "Coffee1".
    /// </summary>
    public const string Burger1 = "Burger1";
    public const string Burger2 = "Burger2";
    public const string Burger3 = "Burger3";
    public const string Burger4 = "Burger4";

    public const string coffee1 = "coffee1";
    public const string coffee2 = "coffee2";
    public const string coffee3 = "coffee3";
    public const string coffee4 = "coffee4";

    public const string pizza1 = "pizza1";
    public const string pizza2 = "pizza2";
    public const string pizza3 = "pizza3";
    public const string pizza4 = "pizza4";

    public const string kbaab1 = "kbaab1";
    public const string kbaab2 = "kbaab2";
    public const string kbaab3 = "kbaab3";
    public const string kbaab4 = "kbaab4";

    public const string Fish1 = "Fish1";
    public const string Fish2 = "Fish2";
    public const string Fish3 = "Fish3";
    public const string Fish4 = "Fish4";

    /// <summary>
    /// Being const, TotalCoins is fixed at 0 and cannot be assigned at runtime. Reading it always
    /// yields 0, so any coin count that changes has to be held in some other variable.
    /// </summary>
    public const int TotalCoins = 0;

    /// <summary>
    /// These are the arrow names for index 1. The index is carried by a trailing digit. Names with
    /// doubled digits, such as ArrowKababP22 or ArrowFishS33, are distinct strings from
    /// ArrowKababP2 and must be referenced as written.
    /// </summary>
    public const string ArrowPlate1 = "ArrowPlate1";
    public const string ArrowRoti1 = "ArrowRoti1";
    public const string ArrowKbab1 = "ArrowKbab1";
    public const string ArrowCoffee1 = "ArrowCoffee1";
    public const string ArrowPizza1 = "ArrowPizza1";
    public const string ArrowFish1 = "ArrowFish1";
    public const string ArrowVeg1 = "ArrowVeg1";
    public const string ArrowBurger1 = "ArrowBurger1";
    public const string ArrowColddrink1 = "ArrowColddrink1";

    public const string ArrowPizzaS2 = "ArrowPizzaS2";
    public const string ArrowKababP2 = "ArrowKababP2";
    public const string ArrowKbabS2 = "ArrowKbabS2";
    public const string ArrowRotiS2 = "ArrowRotiS2";
    public const string ArrowFishP2 = "ArrowFishP2";
    public const string ArrowVegP2 = "ArrowVegP2";
    public const string ArrowFishS2 = "ArrowFishS2";
    public const string ArrowVegS2 = "ArrowVegS2";
    /// <summary>
    /// ArrowBlack carries no digit, while the later entries are named ArrowBlack2, ArrowBlack3 and
    /// ArrowBlack4.
    /// </summary>
    public const string ArrowBlack = "ArrowBlack";
    public const string ArrowBlack2 = "ArrowBlack2";
    public const string ArrowPlate2 = "ArrowPlate2";
    public const string ArrowRoti2 = "ArrowRoti2";
    public const string ArrowKbab2 = "ArrowKbab2";
    public const string ArrowCoffee2 = "ArrowCoffee2";
    public const string ArrowPizza2 = "ArrowPizza2";
    public const string ArrowFish2 = "ArrowFish2";
    public const string ArrowVeg2 = "ArrowVeg2";
    public const string ArrowKababP22 = "ArrowKababP22";
    public const string ArrowFishP22 = "ArrowFishP22";
    public const string ArrowVegP22 = "ArrowVegP22";
    public const string ArrowColddrink2 = "ArrowColddrink2";
    public const string ArrowPizzaS22 = "ArrowPizzaS22";
    public const string ArrowFishS22 = "ArrowFishS22";
    public const string ArrowVegS22 = "ArrowVegS22";
    public const string ArrowKbabS22 = "ArrowKbabS22";
    public const string ArrowRotiS22 = "ArrowRotiS22";
    public const string ArrowBlack3 = "ArrowBlack3";
    public const string ArrowPlate3 = "ArrowPlate3";
    public const string ArrowRoti3 = "ArrowRoti3";
    public const string ArrowKbab3 = "ArrowKbab3";
    public const string ArrowCoffee3 = "ArrowCoffee3";
    public const string ArrowPizza3 = "ArrowPizza3";
    public const string ArrowFish3 = "ArrowFish3";
    public const string ArrowVeg3 = "ArrowVeg3";
    public const string ArrowKababP33 = "ArrowKababP33";
    public const string ArrowFishP33 = "ArrowFishP33";
    public const string ArrowVegP33 = "ArrowVegP33";
    public const string ArrowPizzaS33 = "ArrowPizzaS33";
    public const string ArrowFishS33 = "ArrowFishS33";
    public const string ArrowVegS33 = "ArrowVegS33";
    public const string ArrowKbabS33 = "ArrowKbabS33";
    public const string ArrowColddrink3 = "ArrowColddrink3";
    public const string ArrowBlack4 = "ArrowBlack4";
    public const string ArrowPlate4 = "ArrowPlate4";
    public const string ArrowRoti4 = "ArrowRoti4";
    public const string ArrowKbab4 = "ArrowKbab4";
    public const string ArrowCoffee4 = "ArrowCoffee4";
    public const string ArrowPizza4 = "ArrowPizza4";
    public const string ArrowFish4 = "ArrowFish4";
    public const string ArrowVeg4 = "ArrowVeg4";
    public const string ArrowKababP44 = "ArrowKababP44";
    public const string ArrowFishP44 = "ArrowFishP44";
    public const string ArrowVegP44 = "ArrowVegP44";
    public const string ArrowPizzaS44 = "ArrowPizzaS44";
    public const string ArrowFishS44 = "ArrowFishS44";
    public const string ArrowVegS44 = "ArrowVegS44";
    public const string ArrowKbabS44 = "ArrowKbabS44";
    public const string ArrowColddrink4 = "ArrowColddrink4";
    /// <summary>
    /// ArrowBurger11 sits after the index 4 block, but its value is simply its own name. Its
    /// position in the class therefore has no effect on what it equals.
    /// </summary>
    public const string ArrowBurger11 = "ArrowBurger11";

    /// <summary>
    /// ArrowPattiDrop has no index suffix and stands apart from the numbered arrow families.
    /// </summary>
    public const string ArrowPattiDrop = "ArrowPattiDrop";



    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
