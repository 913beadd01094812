/*
 * Accepts a dropped item on a pop-up target and records the delivery in the shared GameManager
 * singleton. When a collider whose tag equals this object's tag enters the trigger, the handler
 * plays a sound and disables both colliders. It then branches on the item's object name and, for
 * kabab names, on the tag. Each branch hides or destroys the item, sets flags, retires tutorial
 * arrows remembered in PlayerPrefs, frees a numbered plate slot and shrinks the pop-up with
 * DOTween. It then counts the accepted item in ItemCollideCount4 and, once the count reaches the
 * expected number for the current SelectionNumber and ItemInPopUp4, resets it and calls
 * CharacterMove4.After_Pop_Collide. Every other scene object is looked up by name with
 * GameObject.Find, so those names must exist and be active.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Holds no fields of its own; all cross-item state lives in GameManager.Instance and PlayerPrefs,
/// so several instances share the same counters and flags.
/// </summary>
public class PopCollider4 : MonoBehaviour {
    // Use this for initialization

    void Start() {

    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger volume.
    /// </summary>
    void OnTriggerEnter(Collider other) {
        // The only accept rule is tag equality, so an item with any other tag passes through
        // untouched and is not counted. Because the item's tag equals this pop-up's tag, the inner
        // "kabab2" / "fish1" / "veg1" branches below are in effect chosen by which pop-up the item
        // was dropped on.
        if (other.tag == this.gameObject.tag)
        {
            // GameObject.Find only returns active objects. If "PopSound" is absent, the chained
            // GetComponent throws a NullReferenceException and the rest of this handler does not
            // run.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Removes the patti_Drag2 component from the item, then disables both colliders. While
            // this pop-up's collider stays disabled, it gets no further trigger calls, so each
            // instance accepts one item per enable.
            Destroy(other.GetComponent<patti_Drag2>());
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            //Roti Child 1
            if (other.transform.name == "kabab2") {
                // Runs before the tag checks, so the sprite swap happens even when the tag matches
                // none of the three inner cases. Find returns the first active object named
                // "kabab2", which is not necessarily the same object as other.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // Slot 1 (kabab2): uses BurgerClick1, KababPicked1, PlateCollider1, plate1 and
                // PlateNew1. The kabab3 and kabab4 branches repeat this with the slot 2 and slot 3
                // members.
                if (other.tag == "kabab2") {
                    // Retagging means the item no longer passes the tag test of any pop-up still
                    // carrying the old tag.
                    other.tag = "Untagged";
                    // The item is kept alive but parked at a fixed local position and made fully
                    // transparent (alpha 0), unlike the roti, burger, pizza and drink branches,
                    // which destroy it.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Turns the slot 1 plate collider back on so that slot can take its next item.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a missing key, so the arrow is stopped and
                    // hidden on the first success only. Storing 1 keeps it retired in later
                    // sessions.
                    if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                        PlayerPrefs.SetInt("ArrowKbab1", 1);
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // The S2 kebab arrow is also retired by the kabab3 and kabab4 branches.
                    // Whichever slot succeeds first sets the key, and the others then skip it.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0) {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // Removes the slot 1 plate object, then raises PlateNew1 for whatever code
                    // watches that flag.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Shrinks the pop-up to zero scale over 0.1 seconds to hide it. The OnComplete
                    // callback is empty, so nothing further runs when the tween ends.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "fish1") {
                    // KababFish is cleared before the log line, so the logged value is always
                    // False here.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    print("Fish true");
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0) {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "veg1") {
                    // Unlike the fish branch, this log reads KababVeg before it is cleared at the
                    // line further down, so it shows the value the flag had on entry.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    print("veg true");
                    // Slot 1 retires both the "1" and the "S2" veg arrows, while slots 2 and 3
                    // retire only the S2 one.
                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0) {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }

            }
            //Roti Child 2
            else if (other.transform.name == "kabab3") {
                // Slot 2 (kabab3): same steps as slot 1 but on BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2, and only the S2 arrows are checked.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2") {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0) {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "fish1") {
                    // As in slot 1, the flag is cleared first, so the log shows False.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    print("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0) {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "veg1") {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    print("veg true");
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0) {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
            }
            //Roti Child 3
            else if (other.transform.name == "kabab4") {
                // Slot 3 (kabab4): same steps on BurgerClick3, KababPicked13, PlateCollider3,
                // plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2") {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0) {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "fish1") {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    print("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0) {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
                else if (other.tag == "veg1") {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;
                    print("veg true");
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0) {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                    });
                }
            }

            else if (other.transform.name == "roti1") {
                // Roti items are destroyed outright. Unity defers the destruction to the end of
                // the frame, and nothing later in this handler reads other again.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                // Hides the paired "roti11" display object by setting its alpha to 0, rather than
                // destroying it.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                // Only the roti1 branch retires the S2 roti arrow. The roti2 and roti3 branches
                // leave PlayerPrefs alone.
                if (PlayerPrefs.GetInt("ArrowRotiS2") == 0) {
                    PlayerPrefs.SetInt("ArrowRotiS2", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
                // Hands off to Burger.Add_Drag_Roti on the "Burgers" object. Starting the tween
                // first or calling this first makes no difference, because DOScale only schedules
                // the shrink for later frames.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
            }
            else if (other.transform.name == "roti2") {
                // Slot 2 roti: frees PlateNew2 and hides "roti22", but does not destroy a plate or
                // re-enable a plate collider.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }
            else if (other.transform.name == "roti3") {
                // Slot 3 roti: same as slot 2 on PlateNew3 and "roti33".
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }

            //Burger
            else if (other.transform.name == "Burger1") {
                // The burger branches set the global Burger, PattiDrag and KababDrag flags, which
                // are shared by all three slots. They then clear the per-slot PattiPicked flag and
                // free the slot's plate.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Hides the slot's display copy "Burger11" by alpha rather than removing it.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }
            else if (other.transform.name == "Burger2") {
                // Slot 2 burger: the same steps as slot 1, with the shrink started before the
                // plate is destroyed. The order has no effect because the tween only runs on later
                // frames.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;

            }
            else if (other.transform.name == "Burger3") {
                // Slot 3 burger: same as slot 2 on BurgerClick3, PattiPicked13, PlateCollider3,
                // Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;

            }

            else if (other.transform.name == "pizza1") {
                //Pizza
                Destroy(other.gameObject);
                // Pizza touches no plate slot or PlateNew flag. It only clears PizzaPicked,
                // retires its arrow and calls Burger.Add_Drag_Pizza.
                GameManager.Instance.PizzaPicked = false;

                if (PlayerPrefs.GetInt("ArrowPizzaS2") == 0) {
                    PlayerPrefs.SetInt("ArrowPizzaS2", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Pizza();
            }

            else if (other.transform.name == "coffee1") {
                Destroy(other.gameObject);
                // The first coffee raises CoffeButton and retires the ArrowCoffee1 tutorial arrow
                // on first success.
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                    PlayerPrefs.SetInt("ArrowCoffee1", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }
            else if (other.transform.name == "coffee12") {
                Destroy(other.gameObject);
                // The second coffee raises CoffeButton2 and has no arrow handling.
                GameManager.Instance.CoffeButton2 = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }
            else if (other.transform.name == "colddrink1") {
                Destroy(other.gameObject);
                // The cold drink raises the same CoffeButton2 flag as "coffee12", and also retires
                // its own arrow.
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                    PlayerPrefs.SetInt("ArrowColddrink1", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate {
                });
            }
            // Runs for every accepted item, including one whose name matches none of the branches
            // above. Such an item still loses patti_Drag2 and both colliders are disabled, but the
            // pop-up is not shrunk.
            GameManager.Instance.ItemCollideCount4++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount4);
            // Decides when the character's pop-up is complete. The call fires only when the shared
            // count equals the required number, using == tests only. Ranges 1 to 4 accept
            // ItemInPopUp4 of 1 or 2, 5 to 6 also accept 3, 7 to 8 accept only 2 or 3, and 9 to 10
            // ignore ItemInPopUp4 and wait for 3. Any other SelectionNumber never fires, and the
            // counter keeps rising.
            if (GameManager.Instance.SelectionNumber == 1) {
                if (GameManager.Instance.ItemInPopUp4 == 1) {
                    // Example: with SelectionNumber 1 and ItemInPopUp4 1, the first accepted item
                    // makes the count 1, so it is reset and the character is notified straight
                    // away.
                    if (GameManager.Instance.ItemCollideCount4 == 1) {
                        // The counter is zeroed before the call, so the next round starts from 0
                        // and After_Pop_Collide sees a fresh count.
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2) {
                    // Example: with ItemInPopUp4 2, the first item leaves the count at 1 with no
                    // call, and the second makes it 2, which fires. If the count ever passes the
                    // target, no equality holds and nothing resets it.
                    if (GameManager.Instance.ItemCollideCount4 == 2) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {
                // The rules for this range are the same as for SelectionNumber 1.
                if (GameManager.Instance.ItemInPopUp4 == 1) {
                    if (GameManager.Instance.ItemCollideCount4 == 1) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2) {
                    if (GameManager.Instance.ItemCollideCount4 == 2) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {
                // Example: with SelectionNumber 5 and ItemInPopUp4 3, counts of 1 and 2 do
                // nothing, and the third item fires and resets.
                if (GameManager.Instance.ItemInPopUp4 == 1) {
                    if (GameManager.Instance.ItemCollideCount4 == 1) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2) {
                    if (GameManager.Instance.ItemCollideCount4 == 2) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 3) {
                    if (GameManager.Instance.ItemCollideCount4 == 3) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {
                // In this range an ItemInPopUp4 of 1 is not handled, so a single-item pop-up never
                // notifies the character.
                if (GameManager.Instance.ItemInPopUp4 == 2) {
                    if (GameManager.Instance.ItemCollideCount4 == 2) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 3) {
                    if (GameManager.Instance.ItemCollideCount4 == 3) {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) {
                // Here ItemInPopUp4 is not read at all. Every pop-up in this range waits for three
                // accepted items.
                if (GameManager.Instance.ItemCollideCount4 == 3) {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<CharacterMove4>().After_Pop_Collide();
                }
            }
        }
    }
    // Update is called once per frame
    void Update() {

    }
}
