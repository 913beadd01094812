/*
 * Runs a trigger popup that takes in a dragged item whose tag matches its own. It consumes or
 * hides the item, updates the shared GameManager.Instance flags for the plate slot or order type
 * involved, and shrinks itself to zero scale with a DOTween tween. The item's GameObject name
 * picks the branch: kabab2, kabab3 and kabab4 map to plate slots 1, 2 and 3, and so do Burger1–3
 * and roti1–3, while pizza, coffee and cold-drink names have branches of their own. Tutorial
 * arrows are dismissed once through PlayerPrefs flags. Every matching collision bumps
 * ItemCollideCount3, and when that count equals this popup's expected item total, Character3's
 * CharacterMove3.After_Pop_Collide is called.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Unity delivers OnTriggerEnter only when at least one of the two colliders is a trigger and at
/// least one of the objects has a Rigidbody. This object also needs a BoxCollider, because the
/// handler disables it.
/// </summary>
public class PopCollider3 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// All the work happens inside one tag-gated block. First the item and popup are neutralised
    /// (sound, drag component, colliders), then a name-based branch applies item-specific effects,
    /// and finally the shared counter decides whether the customer character is told the popup is
    /// done.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Only an item whose tag equals this popup's tag is accepted. For any other tag nothing
        // runs, including the counter increment at the end.
        if (other.tag == gameObject.tag)
        {
            // The AudioSource is looked up by scene name on every accepted collision, so the scene
            // must contain an active object named PopSound with an AudioSource on it.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removes the patti_Drag2 component from the incoming item. Unity's Destroy is
            // deferred to the end of the frame, so the component's own callbacks may still run
            // during this frame.
            Destroy(other.GetComponent<patti_Drag2>());
            // Both colliders are switched off so this pair cannot re-enter each other while the
            // shrink tween plays. Without this, a second enter would increment ItemCollideCount3
            // twice for one item.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;

            // The kabab2 item belongs to plate slot 1. Every object and flag touched in this block
            // has suffix 1 (PlateCollider1, plate1, BurgerClick1, KababPicked1, PlateNew1).
            if ((other.transform.name) == "kabab2")
            {
                // The sprite swap happens before the tag test below, so it applies to whichever of
                // the three tag branches runs. Resources.Load resolves the path relative to a
                // Resources folder.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // Because the outer gate already requires other.tag to equal this popup's tag, the
                // choice among kabab2, fish1 and veg1 is really decided by the popup's own tag.
                // For example, a popup tagged fish1 that receives the kabab2 item takes the fish1
                // branch.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag means the item no longer matches any popup tagged kabab2.
                    other.tag = "Untagged";
                    // Unlike the Burger and roti branches, the kebab item is not destroyed. It is
                    // parked at a fixed local position and made fully transparent (alpha 0), so it
                    // still exists in the scene.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Slot-1 state: BurgerClick1 set and KababPicked1 cleared. The kebab is
                    // counted as delivered from slot 1.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables the slot-1 plate trigger that the delivery had occupied.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a missing key, so the arrow is visible
                    // until this first delivery. Setting the key to 1 persists across sessions, so
                    // this block runs at most once per saved profile. Slot 1 dismisses both
                    // ArrowKbab1 and ArrowKbabS2, while slots 2 and 3 dismiss only ArrowKbabS2.
                    if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab1", 1);
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // The slot's plate object is destroyed and PlateNew1 is raised. The fish1 and
                    // veg1 branches below finish with the same pair.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                    // Shrinks the popup to zero over 0.1 seconds. Its collider is already off and
                    // the OnComplete callback is empty, so the popup stays in the scene at zero
                    // scale rather than being destroyed.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }

                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line, so the log always prints False
                    // here.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // Same hide-in-place treatment as the kebab branch: the item is untagged,
                    // moved to the fixed local position and made transparent rather than
                    // destroyed.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    // The slot-1 collider is re-enabled before plate1 is destroyed. Both take
                    // effect this frame, so the order has no visible difference.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }

                else if (other.tag == "veg1")
                {
                    // This log reads KababVeg before the assignment a few lines down, so it prints
                    // the previous value, unlike the fish1 branch.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    // Slot 1 again dismisses both the ArrowVeg1 and ArrowVegS2 arrows on first
                    // use.
                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }

            } // kebab 1 end

            else if ((other.transform.name) == "kabab3")
            {
                // kabab3 maps to plate slot 2: PlateCollider2, plate2, BurgerClick2, KababPicked12
                // and PlateNew2. The sprite swap again precedes the tag choice.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    // Slot-2 counterparts of the slot-1 flags. KababPicked12 plays the role
                    // KababPicked1 has for slot 1.
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    // Slot 2 dismisses only the S2 arrow. ArrowKbab1 is handled only by the slot-1
                    // branch.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // The slot-2 plate is destroyed and PlateNew2 is raised.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }

                else if (other.tag == "fish1")
                {
                    // Fish on slot 2 follows the slot-1 fish pattern, with slot-2 flags and only
                    // the ArrowFishS2 arrow.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }

                else if (other.tag == "veg1")
                {
                    // KababVeg is logged before it is cleared, so the printed value is the one
                    // from before this delivery.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");


                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // Frees the slot-2 plate trigger, then the popup shrinks and plate2 is
                    // removed.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }

            } // kebab 2 end


            else if ((other.transform.name) == "kabab4")
            {
                // kabab4 maps to plate slot 3: PlateCollider3, plate3, BurgerClick3, KababPicked13
                // and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    // Like slot 2, slot 3 dismisses only the ArrowKbabS2 arrow.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // The slot-3 plate is destroyed and PlateNew3 is raised.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }


                else if (other.tag == "fish1")
                {
                    // Fish on slot 3 mirrors the slot-2 fish branch with slot-3 flags.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }

                else if (other.tag == "veg1")
                {
                    // The veg branch for slot 3 follows the same pattern as slot 2. KababVeg is
                    // logged before it is cleared.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }

            }// kebab 3 end

            else if ((other.transform.name) == "Burger1")
            {
                // Burger branches destroy the item outright instead of hiding it. They set the
                // general Burger, PattiDrag and KababDrag flags and clear the per-slot PattiPicked
                // flag.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // The companion object Burger11 is hidden with alpha 0, not destroyed.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

                // As with the kebab slots, the slot's plate is destroyed and its PlateNew flag
                // raised after the popup starts shrinking.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }


            else if ((other.transform.name) == "Burger2")
            {
                // Slot-2 burger: identical to Burger1 except for PattiPicked12, PlateCollider2,
                // Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }

            else if ((other.transform.name) == "Burger3")
            {
                // Slot-3 burger: identical to Burger1 except for PattiPicked13, PlateCollider3,
                // Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }



            //Roti                                        
            else if ((other.transform.name) == "roti1")
            {
                // roti1 destroys the item and raises PlateNew1. Unlike the kebab and burger slot
                // branches, it neither re-enables PlateCollider1 nor destroys plate1.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Among the roti branches, only roti1 dismisses the ArrowRotiS2 arrow.
                if (PlayerPrefs.GetInt("ArrowRotiS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS2", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                // Calls Add_Drag_Roti on the Burger component of the scene object named Burgers.
                // The roti2 and roti3 branches make the same call.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }

            else if ((other.transform.name) == "roti2")
            {
                // roti2 follows roti1 for slot 2 but has no arrow handling. Its shrink tween is
                // started before RotiDrag is set.
                Destroy(other.gameObject);

                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
            }

            else if ((other.transform.name) == "roti3")
            {
                // roti3 covers slot 3 with the same flags as roti1 and no arrow handling.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;

                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                // This shrink lasts 0.3 seconds; the other shrinks in this handler use 0.1.
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                {

                });
            }

            //Pizza
            else if ((other.transform.name) == "pizza1")
            {
                // Pizza has no plate slot: it only clears PizzaPicked, dismisses its arrow once
                // and calls Add_Drag_Pizza after starting the shrink.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS2", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Pizza();
            }

            else if ((other.transform.name) == "coffee1")
            {
                // coffee1 raises CoffeButton and dismisses the ArrowCoffee1 arrow on first use.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;

                if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee1", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }

            else if ((other.transform.name) == "coffee12")
            {
                // coffee12 only destroys the item and raises CoffeButton2. It starts no shrink
                // tween, so the popup keeps its scale, though its collider was already disabled.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }

            else if ((other.transform.name) == "colddrink1")
            {
                // colddrink1 raises the same CoffeButton2 flag as coffee12, then dismisses its own
                // arrow once and shrinks the popup.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink1", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }

            // The increment runs for every tag-matched item, including names that match none of
            // the branches above. The checks below compare the count with ItemInPopUp3 for the
            // current SelectionNumber range, reset it to 0 on a match and notify Character3.
            GameManager.Instance.ItemCollideCount3++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount3);


            // character move pop up set
            if (GameManager.Instance.SelectionNumber == 1)
            {
                // For SelectionNumber 1, popups expecting 1 or 2 items are handled. Any other
                // ItemInPopUp3 value never resets the counter in this range.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    // The test is equality, so the reset fires only on the collision that makes
                    // the count exactly equal to the target. For example, with ItemInPopUp3 2, the
                    // first item leaves the count at 1, and the second brings it to 2, resets it
                    // and calls After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {
                        // The counter is zeroed before the character is notified, so the next
                        // popup starts counting from 0.
                        GameManager.Instance.ItemCollideCount3 = 0;
                        // Character3 is found by name and must carry a CharacterMove3 component.
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
            }

            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // SelectionNumber 2 to 4 accepts the same targets as 1: one or two items.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
            }

            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // SelectionNumber 5 or 6 also accepts a popup of three items, so ItemInPopUp3 can
                // be 1, 2 or 3.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // SelectionNumber 7 or 8 handles only targets 2 and 3. With ItemInPopUp3 1 in this
                // range, the counter is never reset here.
                if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
                    }
                }
            }

            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount3 == 3)
            {
                // For SelectionNumber 9 or 10, ItemInPopUp3 is not consulted and the reset happens
                // when the count reaches exactly 3. For a SelectionNumber outside 1 to 10, no
                // branch runs and the counter keeps growing.
                GameManager.Instance.ItemCollideCount3 = 0;
                GameObject.Find("Character3").GetComponent<CharacterMove3>().After_Pop_Collide();
            }

        } // tag If
    }

    // Update is called once per frame
    void Update()
    {

    }
}
