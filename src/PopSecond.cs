/*
 * Runs one timed round of a cooking level: it counts down a clock, lets the player spawn and drag
 * food and coffee, schedules each food's cooking and burning, collects coins, sells kitchen
 * upgrades and shows the result popup. Most state lives in the GameManager singleton, which the
 * drag and plate components also read and write, and Start resets it for the round. Food pieces
 * are found and cloned by object name, so scene objects such as patti, kabab1 or coffee12 must
 * exist with exactly those names when each step runs. Update watches the clock and the coin total
 * every frame and ends the round once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;



public class PopSecond : MonoBehaviour
{
    /// <summary>
    /// Latest clone made by the burger or coffee buttons; each new spawn overwrites it.
    /// </summary>
    private GameObject Temp;
    /// <summary>
    /// Clone made by the coffee-machine upgrade.
    /// </summary>
    private GameObject Temp2;
    public tk2dTextMesh CoinText;
    public tk2dTextMesh minute;
    public tk2dTextMesh second;

    /// <summary>
    /// Minutes and seconds left; SecondPlus counts them down and Update reads them to decide when
    /// the round ends.
    /// </summary>
    private int m;
    private int s;
    /// <summary>
    /// Stays true until Update ends the round, so the end popup is scheduled only once.
    /// </summary>
    public bool mb;

    public GameObject LevelPopUp;
    public tk2dTextMesh EarningText;
    public tk2dTextMesh SuccessText;
    public tk2dTextMesh FailedText;

    public GameObject ShopPopUp;

    /// <summary>
    /// Shop tab chosen last; the three tab buttons keep at most one of these true, and
    /// UpgradeButton reads them in this order.
    /// </summary>
    public bool PannelPlate;
    public bool PannelStove;
    public bool PannelCoffee;


    /// <summary>
    /// Each CharacterN must carry the matching CharacterMoveN component, which CharacterStop
    /// destroys.
    /// </summary>
    public GameObject Character1;

    public GameObject Character2;

    public GameObject Character3;

    public GameObject Character4;

    public GameObject Character5;

    public GameObject Character6;

    private bool kabab;


    void Start()
    {
        // Resets the shared flags and counters so a new round starts from zero; Burger and both
        // coffee flags let each spawn button fire once.
        GameManager.Instance.Burger = true;
        kabab = true;
        GameManager.Instance.PattiPicked = false;
        GameManager.Instance.KababDrag = false;

        GameManager.Instance.CoffeButton = true;
        GameManager.Instance.CoffeButton2 = true;

        GameManager.Instance.CoinCounter = 0;

        GameManager.Instance.SuccessCharacter = 0;
        GameManager.Instance.FailCharacter = 0;
        // The clock starts at 1:30.
        m = 1;
        s = 30;
        mb = true;

        minute.text = m.ToString();
        second.text = s.ToString();
        // These calls run through Invoke shortly after Start rather than inside it.
        Invoke("SecondsStart", 0.01f);

        PannelPlate = false;
        PannelStove = false;
        PannelCoffee = false;

        Invoke("Add_Drag_Kabab", 0.01f);
        Invoke("AddDragRoti", 0.01f);
        Invoke("Add_Drag_Pizza", 0.01f);
    }

    /// <summary>
    /// Clones the Burger object as Burger1 unless GameManager.BurgerButton is set, then makes the
    /// patty draggable; the Burger flag blocks a second burger until something sets it true again,
    /// which in this class only Start does.
    /// </summary>
    public void BurgerButton()
    {
        GameManager.Instance.KababDrag = false;
        if (!GameManager.Instance.BurgerButton)
        {
            if (GameManager.Instance.Burger == true)
            {
                Temp = Instantiate(GameObject.Find("Burger"), new Vector3(1.09f, -1.59f, 0), Quaternion.identity);
                Temp.name = "Burger1";
                Debug.Log(" Instantiate Burger is = " + Temp.name);
                // The clone copies every component of the source, so its button is removed to stop
                // the copy from spawning more burgers.
                Destroy(Temp.GetComponent<tk2dButton>());
                Invoke("AddDragPatti", 0.01f);

                GameManager.Instance.Burger = false;
            }
        }
    }

    /// <summary>
    /// Clones the Coffee object as coffee1 at the first machine and makes it draggable four seconds
    /// later; the flag allows one cup until it is reset.
    /// </summary>
    public void CoffeeButton()
    {
        if (GameManager.Instance.CoffeButton)
        {
            Temp = Instantiate(GameObject.Find("Coffee"), new Vector3(3.95f, -0.83f, 0), Quaternion.identity);
            Temp.name = "coffee1";
            Temp.tag = "coffee1";
            Debug.Log(" Instantiate Coffee is = " + Temp.name);
            Destroy(Temp.GetComponent<tk2dButton>());
            Invoke("AddDragCoffee", 4f);
            GameManager.Instance.CoffeButton = false;
        }
    }

    public void CoffeeButton1()
    {
        if (GameManager.Instance.CoffeButton2)
        {
            Temp = Instantiate(GameObject.Find("Coffee"), new Vector3(2.83f, -0.77f, 0), Quaternion.identity);
            Temp.name = "coffee12";
            Temp.tag = "coffee1";
            Debug.Log(" Instantiate Coffee is = " + Temp.name);
            Destroy(Temp.GetComponent<tk2dButton>());
            // Uses its own flag and name, so the second machine's cup can be poured while the
            // first is still busy; the tag is coffee1, the order it serves.
            Invoke("AddDragCoffee2", 4f);
            Debug.Log("");
            GameManager.Instance.CoffeButton2 = false;
        }
    }

    /// <summary>
    /// These lookups by name throw if no active coffee1 exists when the delayed call fires.
    /// </summary>
    public void AddDragCoffee()
    {
        GameObject.Find("coffee1").AddComponent<patti_Drag1>();
        GameObject.Find("coffee1").GetComponent<BoxCollider>().enabled = true;
    }
    public void AddDragCoffee2()
    {
        GameObject.Find("coffee12").AddComponent<patti_Drag1>();
        GameObject.Find("coffee12").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Sets both drag flags, which the plate colliders check before accepting a dropped piece, then
    /// turns on dragging for the raw patty.
    /// </summary>
    public void AddDragPatti()
    {
        GameManager.Instance.PattiDrag = true;
        GameManager.Instance.KababDrag = true;
        GameObject.Find("patti").AddComponent<patti_Drag1>();
        GameObject.Find("patti").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Called after a raw patty lands; at 4 s the piece named patti1 becomes cooked and draggable,
    /// and at 12 s, if nothing was picked up, it burns.
    /// </summary>
    public void After_Patti_Drag1()
    {
        Invoke("Patti_Baked1", 4);
        Invoke("Patti_Black1", 12);
    }
    /// <summary>
    /// Tints the cooked piece to 40 percent grey and adds patti_Drag2 and its collider so it can be
    /// moved on.
    /// </summary>
    public void Patti_Baked1()
    {
        GameObject.Find("patti1").GetComponent<SpriteRenderer>().color = new Color(0.4f, 0.4f, 0.4f, 1);
        GameObject.Find("patti1").AddComponent<patti_Drag2>();
        GameObject.Find("patti1").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// All four burn steps read the same PattiPicked flag; while it is false the piece turns nearly
    /// black and is tagged waste.
    /// </summary>
    public void Patti_Black1()
    {
        if (!GameManager.Instance.PattiPicked)
        {
            GameObject.Find("patti1").GetComponent<SpriteRenderer>().color = new Color(0.05f, 0.05f, 0.05f, 1);
            GameObject.Find("patti1").tag = "waste";
        }
    }
    public void Add_Drag_Kabab()
    {
        GameManager.Instance.PattiDrag = true;
        GameManager.Instance.KababDrag = true;
        GameObject.Find("kabab").AddComponent<patti_Drag1>();
        GameObject.Find("kabab").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Same 4 s and 12 s timing as the patty, applied to kabab1.
    /// </summary>
    public void After_Kabab_Drag1()
    {
        Invoke("Kabab_Baked1", 4);
        Invoke("Kabab_Black1", 12);
    }
    public void Kabab_Baked1()
    {
        GameObject.Find("kabab1").GetComponent<SpriteRenderer>().color = new Color(0.4f, 0.4f, 0.4f, 1);
        GameObject.Find("kabab1").AddComponent<patti_Drag2>();
        GameObject.Find("kabab1").GetComponent<BoxCollider>().enabled = true;
    }

    public void Kabab_Black1()
    {
        if (!GameManager.Instance.PattiPicked)
        {
            GameObject.Find("kabab1").GetComponent<SpriteRenderer>().color = new Color(0.05f, 0.05f, 0.05f, 1);
            GameObject.Find("kabab1").tag = "waste";
        }
    }
    public void AddDragRoti()
    {
        GameManager.Instance.RotiDrag = true;
        GameObject.Find("roti").AddComponent<patti_Drag1>();
        GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Roti cooks at 4 s but burns sooner, at 8 s.
    /// </summary>
    public void After_Roti_Drag1()
    {
        Invoke("Roti_Baked1", 4);
        Invoke("Roti_Black1", 8);
    }
    /// <summary>
    /// Unlike the others, the cooked roti keeps its color; only its burnt state is tinted, to 50
    /// percent grey.
    /// </summary>
    public void Roti_Baked1()
    {
        GameObject.Find("roti1").AddComponent<patti_Drag2>();
        GameObject.Find("roti1").GetComponent<BoxCollider>().enabled = true;
    }

    public void Roti_Black1()
    {
        if (!GameManager.Instance.PattiPicked)
        {
            GameObject.Find("roti1").GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1);
            GameObject.Find("roti1").tag = "waste";
        }
    }
    public void Add_Drag_Pizza()
    {
        GameManager.Instance.PizzaDrag = true;
        GameObject.Find("pizza").AddComponent<patti_Drag1>();
        GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Pizza uses the 4 s and 12 s timing; cooking resets its tint to full white.
    /// </summary>
    public void After_Pizza_Drag1()
    {
        Invoke("Pizza_Baked1", 4);
        Invoke("Pizza_Black1", 12);
    }

    public void Pizza_Baked1()
    {
        GameObject.Find("pizza1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        GameObject.Find("pizza1").AddComponent<patti_Drag2>();
        GameObject.Find("pizza1").GetComponent<BoxCollider>().enabled = true;
    }

    public void Pizza_Black1()
    {
        if (!GameManager.Instance.PattiPicked)
        {
            GameObject.Find("pizza1").GetComponent<SpriteRenderer>().color = new Color(0.05f, 0.05f, 0.05f, 1);
            GameObject.Find("pizza1").tag = "waste";
        }
    }

    /// <summary>
    /// Coin objects are named coin plus num, so num 2 handles coin2. Its collider and button are
    /// disabled first so the coin can't be counted twice while DOTween shrinks it to nothing over
    /// half a second. Each coin adds 30, so a total of 60 becomes 90.
    /// </summary>
    public void CoinButton(int num)
    {
        GameObject.Find("coin" + num).GetComponent<BoxCollider>().enabled = false;

        GameObject.Find("coin" + num).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("coin" + num).transform.DOScale(new Vector3(0, 0, 0), 0.5f);
        GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 30;
        GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = GameManager.Instance.CoinCounter.ToString();
    }

    /// <summary>
    /// Shows the result popup with coins earned and the served and failed counts, then stops all
    /// characters; it loads no scene itself.
    /// </summary>
    public void ReloadScene()
	{
		Debug.Log (" Reload Scene .... Failure ");
        LevelPopUp.SetActive(true);
        EarningText.text = GameManager.Instance.CoinCounter.ToString();
        SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
        FailedText.text = GameManager.Instance.FailCharacter.ToString();

        CharacterStop();
    }

    /// <summary>
    /// Shows the same popup for a won round and lights stars by coin total: 90 to 120 one star, 121
    /// to 150 two, 151 to 180 three; outside those bands the stars are left as they are. Update
    /// calls this once the total reaches 150, so exactly 150 earns two stars and 180 earns three.
    /// </summary>
    public void Step20()
    {
        Debug.Log(" Level Succeeded  ");
        LevelPopUp.SetActive(true);
        EarningText.text = GameManager.Instance.CoinCounter.ToString();
        SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
        FailedText.text = GameManager.Instance.FailCharacter.ToString();
        CharacterStop();
        if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120)
        {
            GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150)
        {
            GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180)
        {
            GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }
    }
    public void SecondsStart()
    {
        StartCoroutine(SecondPlus());
    }
    /// <summary>
    /// Each call waits one second, changes the clock and starts a fresh copy of itself, so one copy
    /// runs at a time. From 1:30 the seconds reach 0 on tick 30, tick 31 sets 60 seconds and 0
    /// minutes, and tick 92 makes minutes -1, which Update treats as time up.
    /// </summary>
    IEnumerator SecondPlus()
    {
        yield return new WaitForSeconds(1f);
        if (s > 0)
        {
            s -= 1;
            
            second.text = s.ToString();
            StartCoroutine(SecondPlus());

        }
        else if (m >= 0)
        {
            s = 60;
            m -= 1;
            minute.text = m.ToString();

            StartCoroutine(SecondPlus());
        }
        else
        {
            // Time-out path: clamps the clock to 0:00, stops all coroutines and shows the popup
            // shortly after.
            s = 0;
            second.text = s.ToString();

            m = 0;
            minute.text = m.ToString();
            StopAllCoroutines();
            Invoke("ReloadScene", 0.1f);
        }
        

    }

    /// <summary>
    /// Destroys each movement component so the characters stop acting, then hides all six.
    /// </summary>
    public void CharacterStop()
    {
        Destroy(Character1.GetComponent<CharacterMove1>());
        Destroy(Character2.GetComponent<CharacterMove2>());
        Destroy(Character3.GetComponent<CharacterMove3>());
        Destroy(Character4.GetComponent<CharacterMove4>());
        Destroy(Character5.GetComponent<CharacterMove5>());
        Destroy(Character6.GetComponent<CharacterMove6>());
        Character1.SetActive(false);
        Character2.SetActive(false);
        Character3.SetActive(false);
        Character4.SetActive(false);
        Character5.SetActive(false);
        Character6.SetActive(false);
    }

    /// <summary>
    /// Opens the shop and re-enables the three tab buttons that a purchase disables.
    /// </summary>
    public void ShopPopUpShow()
    {
        ShopPopUp.SetActive(true);

        GameObject.Find("PlatePannel").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("PlatePannel").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("StovePannel").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("StovePannel").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("CoffeePannel").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("CoffeePannel").GetComponent<tk2dButton>().enabled = true;

    }

    /// <summary>
    /// Picks the plate tab: clears the other two flags, enables the upgrade button and swaps the
    /// preview sprite on the PannelPlate object, which all three tabs share.
    /// </summary>
    public void PlateButton()
    {
        PannelPlate = true;
        PannelStove = false;
        PannelCoffee = false;
        Debug.Log("Plate Btn pressed");
        GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelPlate");
    }
    public void StoveButton()
    {
        PannelStove = true;
        PannelPlate = false;
        PannelCoffee = false;

        GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelStove");
    }

    public void CoffeeButton2()
    {
        PannelCoffee = true;
        PannelPlate = false;
        PannelStove = false;

        GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelCoffee");
    }

    /// <summary>
    /// Spends 100 coins on the selected tab's upgrade, but only when the total is above 100, so 101
    /// or more; exactly 100 is refused. Each purchase disables that tab's button until
    /// ShopPopUpShow turns it back on.
    /// </summary>
    public void UpgradeButton()
    {
        if (PannelPlate)
        {

            // Plates also stop at level 3; levels 2 and 3 each reveal a plate and enable its
            // collider.
            if (GameManager.Instance.CoinCounter > 100 && GameManager.Instance.UpgradePlate < 3)
            {
                GameManager.Instance.UpgradePlate += 1;

                GameObject.Find("PlatePannel").GetComponent<BoxCollider>().enabled = false;


                GameObject.Find("PlatePannel").GetComponent<tk2dButton>().enabled = false;

                GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter - 100;
                if (GameManager.Instance.UpgradePlate == 2)
                {
                    GameObject.Find("plate2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                }
                else if (GameManager.Instance.UpgradePlate == 3)
                {
                    GameObject.Find("plate3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                }
            }
            else
            {
                Debug.Log(" You Have Not Enough Coins");
            }
        }
        else if (PannelStove)
        {

            // The stove branch checks only the coin total; levels 2 and 3 reveal and enable stove2
            // or stove3.
            if (GameManager.Instance.CoinCounter > 100)
            {
                GameManager.Instance.UpgradeStove += 1;


                GameObject.Find("StovePannel").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("StovePannel").GetComponent<tk2dButton>().enabled = false;

                GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter - 100;

                if (GameManager.Instance.UpgradeStove == 2)
                {
                    GameObject.Find("stove2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                }
                else if (GameManager.Instance.UpgradeStove == 3)
                {
                    GameObject.Find("stove3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                }

            }
            else
            {
                Debug.Log(" You Have Not Enough Coins");
            }
        }
        else if (PannelCoffee)
        {
            // Each coffee purchase clones the CoffeeMachine object at a fixed spot and names the
            // clone CoffeeMachine2.
            if (GameManager.Instance.CoinCounter > 100)
            {



                GameObject.Find("CoffeePannel").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("CoffeePannel").GetComponent<tk2dButton>().enabled = false;

                GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter - 100;

                Temp2 = Instantiate(GameObject.Find("CoffeeMachine"), new Vector3(2.93f, -0.36f, 0), Quaternion.identity);
                Temp2.name = "CoffeeMachine2";
                Debug.Log(" Instantiate Coffee Machine  is = " + Temp2.name);
                // The clone's second child is renamed and wired to CoffeeButton1, so it pours into
                // coffee12 instead of the first machine's cup.
                GameObject.Find("CoffeeMachine2").transform.GetChild(1).name = "CoffeeOn1";

                GameObject.Find("CoffeeMachine2").transform.GetChild(1).GetComponent<tk2dButton>().TouchDown = "CoffeeButton1";
            }
            else
            {
                Debug.Log(" You Have Not Enough Coins");
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Forces landscape-left orientation every frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        // m goes below 0 only after the last tick of SecondPlus; clearing mb first stops this
        // block and the win check from running again on later frames.
        if (m < 0 && mb)
        {
			
            mb = false;

            s = 0;
            second.text = s.ToString();

            m = 0;
            minute.text = m.ToString();
            StopAllCoroutines();
            Invoke("ReloadScene", 0.1f);
        }
        if (m < 0 && mb && GameManager.Instance.CoinCounter < 180)
        {
            mb = false;

            s = 0;
            second.text = s.ToString();

            m = 0;
            minute.text = m.ToString();
            StopAllCoroutines();
            Invoke("ReloadScene", 0.1f);
        }
        // Win check: with time left and 150 coins or more, the clock stops and Step20 runs after
        // 0.1 s.
        if (m >= 0 && mb && GameManager.Instance.CoinCounter >= 150)
        {
            mb = false;
            StopAllCoroutines();
            Invoke("Step20", 0.1f);
		}

        // Redraws the clock and coins every frame with two digits, so 1 minute 5 seconds shows as
        // 01 and 05 and 0 coins as 00; this replaces the plain text set elsewhere.
        GameObject.Find("minute").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", m );
        GameObject.Find("second").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", s);
        GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", GameManager.Instance.CoinCounter);
    }
}
