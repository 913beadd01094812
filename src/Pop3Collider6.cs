/*
 * Accepts food or drink items dropped onto the pop-up object this script sits on. When an entering
 * collider carries the same tag as this object, it turns off both colliders, plays a pop sound,
 * and branches on the entering object's name. Each branch hides, parks or destroys the item, may
 * free a plate slot, and sets flags on the GameManager singleton. Hint arrows are switched off
 * once through PlayerPrefs keys. Every match also raises GameManager.Instance.ItemCollideCount6,
 * and when that count reaches the number of items the current order calls for, the count resets
 * and Character6's After_Pop_Collide is called.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Pop3Collider6 : MonoBehaviour {

    // Use this for initialization
    void Start ()
    {
       
    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger. Start and Update are
    /// empty, so all of this script's work happens here, in the same frame as the trigger event.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Check if the enter object has same tag as script object
        if (other.tag == this.gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Destroy on a component removes only the patti_Drag2 component, leaving the object
            // itself in the scene for the branches below to move, recolour or destroy.
            Destroy(other.GetComponent<patti_Drag2>());
            // Both box colliders are disabled right away, so this pair raises no further trigger
            // events while the shrink tween plays. That way one drop counts only once toward
            // ItemCollideCount6.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // GameObject.Find searches active objects by name on every call. If no active object
            // named PopSound exists, this line throws before any of the game state below is
            // changed.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();

            ////////////////////////////////////////////////////////////////////// KABABBBBB
            if (other.transform.name == "kabab2")
            {
                // The kabab2 object gets the sprite loaded from Resources at Restaurent1/kebab-3.
                // Resources.Load returns null when no asset exists at that path, which leaves the
                // renderer with no sprite.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // DOScale starts a tween that shrinks this pop-up to zero over 0.1 seconds and
                // returns at once. The lines after it run in this same frame while the shrink
                // plays, and the OnComplete callback only returns.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
                
                // The outer check already required other.tag to equal this pop-up's tag, so this
                // pop-up's own tag (kabab2, fish1 or veg1) picks the food branch. With any other
                // tag none of the three runs, but the sprite swap and shrink above have already
                // happened.
                if (other.tag == "kabab2")
                {
                    // Setting the tag to Untagged means the item no longer matches any pop-up's
                    // tag check, so it can't be accepted a second time.
                    other.tag = "Untagged";
                    // Rather than being destroyed, the item is parked at a fixed local position
                    // and made fully transparent (alpha 0), so the object stays in the scene.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    // These are the slot 1 flags: BurgerClick1 is set and KababPicked1 is cleared.
                    // The kabab3 and kabab4 branches set the matching flags for slots 2 and 3.
                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick1 = true;

                    GameManager.Instance.KababPicked1 = false;
                    // Re-enabling PlateCollider1 lets slot 1 take part in collisions again once
                    // the plate below is gone.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a key that was never saved, so the hint
                    // arrow is stopped and hidden on the first kebab delivery. The key is then
                    // stored as 1, and later deliveries skip this block, including in later
                    // sessions, because PlayerPrefs persists.
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // The plate1 object is destroyed and PlateNew1 is set, telling GameManager
                    // that slot 1 needs a new plate.
                    Destroy(GameObject.Find("plate1"));

                    GameManager.Instance.PlateNew1 = true;

                }

                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log, so the message prints the new false
                    // value.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    // This 0.3-second shrink starts on the same transform while the 0.1-second
                    // tween above is still running. Both tweens head to zero scale.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                    {
                        return;
                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick1 = true;

                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");

                    // Uses the same once-only arrow pattern as the kebab branch, keyed on
                    // ArrowFishS33.
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate1"));

                    GameManager.Instance.PlateNew1 = true;
                }

                else if (other.tag == "veg1")
                {
                    // The log reads KababVeg before it is cleared further down, so it prints the
                    // value from before this delivery.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                    {
                        return;
                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick1 = true;

                    GameManager.Instance.KababPicked1 = false;
                    // Only the veg branches clear KababVeg. The kabab2 food branch touches neither
                    // KababFish nor KababVeg.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate1"));

                    GameManager.Instance.PlateNew1 = true;
                }

            }

                else if (other.transform.name == "kabab3")
                {
                    // The item named kabab3 serves slot 2. The steps mirror the kabab2 branch but
                    // use BurgerClick2, KababPicked12, PlateCollider2 and plate2, so the item name
                    // picks the slot while the pop-up's tag again picks the food branch.
                    GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                        return;
                    });

                    if (other.tag == "kabab2")
                    {
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick2 = true;

                        GameManager.Instance.KababPicked12 = false;
                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                        if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKbabS33", 1);
                            GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        // Destroying plate2 and setting PlateNew2 frees slot 2, in the same way
                        // plate1 is freed in the kabab2 branch.
                        Destroy(GameObject.Find("plate2"));

                        GameManager.Instance.PlateNew2 = true;

                    }

                    else if (other.tag == "fish1")
                    {
                        GameManager.Instance.KababFish = false;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                        {
                            return;
                        });

                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick2 = true;

                        GameManager.Instance.KababPicked12 = false;
                        Debug.Log("Fish true");

                        if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFishS33", 1);
                            GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                        Destroy(GameObject.Find("plate2"));

                        GameManager.Instance.PlateNew2 = true;
                    }

                    else if (other.tag == "veg1")
                    {
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                        {
                            return;
                        });

                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick2 = true;

                        GameManager.Instance.KababPicked12 = false;
                        GameManager.Instance.KababVeg = false;
                        Debug.Log("veg true");

                        if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS33", 1);
                            GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                        Destroy(GameObject.Find("plate2"));

                        GameManager.Instance.PlateNew2 = true;
                    }
                }
                else if (other.transform.name == "kabab4")
                {
                    // kabab4 maps to slot 3, with BurgerClick3, KababPicked13, PlateCollider3 and
                    // plate3. The position, transparency and arrow handling match the other two
                    // kebab slots.
                    GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                        return;
                    });

                    if (other.tag == "kabab2")
                    {
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick3 = true;

                        GameManager.Instance.KababPicked13 = false;
                        GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                        if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKbabS33", 1);
                            GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        Destroy(GameObject.Find("plate3"));
                        GameManager.Instance.PlateNew3 = true;
                    }

                    else if (other.tag == "fish1")
                    {
                        GameManager.Instance.KababFish = false;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                        {
                            return;
                        });

                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick3 = true;

                        GameManager.Instance.KababPicked13 = false;
                        Debug.Log("Fish true");

                        if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFishS33", 1);
                            GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                        Destroy(GameObject.Find("plate3"));

                        GameManager.Instance.PlateNew3 = true;
                    }

                    else if (other.tag == "veg1")
                    {
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                        {
                            return;
                        });

                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick3 = true;

                        GameManager.Instance.KababPicked13 = false;
                        GameManager.Instance.KababVeg = false;
                        Debug.Log("veg true");

                        if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS33", 1);
                            GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                        Destroy(GameObject.Find("plate3"));

                        GameManager.Instance.PlateNew3 = true;
                    }
                }

            else if (other.transform.name == "Burger1")
            {
                // Each of Burger1 to Burger3 clears one slot. The entering object is destroyed
                // rather than parked, and Burger, PattiDrag and KababDrag are set to true the same
                // way for every slot.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
               
                GameManager.Instance.KababDrag = true;

                GameManager.Instance.BurgerClick1 = true;
                // PattiPicked1 is cleared for slot 1. Slots 2 and 3 use PattiPicked12 and
                // PattiPicked13.
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                // Burger11 is a separate scene object from the destroyed Burger1, and here it is
                // made transparent. Slots 2 and 3 hide Burger22 and Burger33 instead.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });

                // Unlike the kebab branches, no hint arrow is touched and no sprite is swapped
                // before this plate is destroyed.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }

            else if (other.transform.name == "Burger2")
            {
                // This is the slot 2 version of the Burger1 branch, using BurgerClick2,
                // PattiPicked12, PlateCollider2, Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
                
                GameManager.Instance.KababDrag = true;

                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });

                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }

            else if (other.transform.name == "Burger3")
            {
                // This is the slot 3 version, using BurgerClick3, PattiPicked13, PlateCollider3,
                // Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
                
                GameManager.Instance.KababDrag = true;

                GameManager.Instance.BurgerClick3 = true;

                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });

                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }

            ///////////////////////////////////////////////////////////////////// PIZZA
            else if (other.transform.name == "pizza1")

            {
                // Pizza has no slot number. The item is destroyed, PizzaPicked is cleared, and the
                // ArrowPizzaS33 hint is stopped on the first delivery only.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                    GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
                // Calls Burger3.Add_Drag_Pizza on the object named Burgers after the shrink has
                // started. If no active Burgers object exists, GameObject.Find returns null and
                // this line throws.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();

            }

            ///////////////////////////////////////////////////////////////////// COFFEE
            else if (other.transform.name == "coffee1")

            {

                // Coffee sets CoffeButton instead of a slot flag and touches no plate collider, so
                // no plate slot is freed here.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;

                if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee3", 1);

                    GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
            }

            ///////////////////////////////////////////////////////////////////// COFFEE
            else if (other.transform.name == "coffee12")

            {
                // coffee12 only destroys the item and sets CoffeButton2. It hides no arrow and
                // starts no shrink tween, so this pop-up keeps its scale, although its collider
                // was already disabled at the top.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }

            ///////////////////////////////////////////////////////////////////// ROTI
            else if (other.transform.name == "roti1")
            {

                // The roti branches free a slot by setting PlateNew1, 2 or 3. Unlike the kebab and
                // burger branches, they destroy no plate object and re-enable no PlateCollider.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Here Add_Drag_Roti is called before the shrink starts, while roti2 and roti3
                // call theirs after it. The order makes no difference, because the tween does not
                // hold up the lines that follow it.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
            }
            else if (other.transform.name == "roti2")
            {
                // This is the slot 2 roti branch: it sets PlateNew2, hides roti22 and calls
                // Add_Drag_Roti2.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;

                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
            }
            else if (other.transform.name == "roti3")
            {
                // This is the slot 3 roti branch: it sets PlateNew3, hides roti33 and calls
                // Add_Drag_Roti3.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;

                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
            }

            ///////////////////////////////////////////////////////////////  COLDDRINK
            else if (other.transform.name == "colddrink1")
            {
                // The cold drink sets CoffeButton2, the same flag coffee12 sets, and hides its own
                // hint arrow once through ArrowColddrink3.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;

                if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink3", 1);

                    GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    return;
                });
            }

            // Every tag match reaches this point whichever name branch ran, including names that
            // matched no branch. The counter therefore tallies accepted drops on this pop-up
            // across calls until one of the checks below resets it.
            GameManager.Instance.ItemCollideCount6 = GameManager.Instance.ItemCollideCount6 + 1;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount6);

            // The count is compared with how many items the current order needs. That number
            // depends on SelectionNumber and, for values from 2 up, on ItemInPopUp6. With
            // SelectionNumber 1, a single drop is enough.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemCollideCount6 == 1)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    // After_Pop_Collide on the Character3Move6 component of Character6 is only
                    // reached right after the count is set to 0, so the next order starts counting
                    // from zero.
                    GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                }

            }

            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // Example: with SelectionNumber 3 and ItemInPopUp6 2, the first drop leaves the
                // count at 1 and nothing else happens. The second drop lifts it to 2, so it resets
                // to 0 and After_Pop_Collide runs. Other ItemInPopUp6 values in this range never
                // make the call.
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }
                   
                }
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }

                }
            }

            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // SelectionNumber 5 and 6 accept the same one- and two-item cases as the range
                // above, and also a three-item case.
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }

                }
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }

                }

                else if (GameManager.Instance.ItemInPopUp6 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 3)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }

                }
            }

            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // For SelectionNumber 7 and 8 an ItemInPopUp6 of 1 is not handled, so the call
                // follows only two or three drops.
                if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();
                    }

                }

                else if (GameManager.Instance.ItemInPopUp6 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 3)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();

                    }
                    
                }
            }

            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // For SelectionNumber 9 and 10 ItemInPopUp6 is not read, and the third drop since
                // the last reset makes the call. A SelectionNumber outside 1 to 10 matches no
                // branch, and the count keeps growing without a reset.
                if (GameManager.Instance.ItemCollideCount6 == 3)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<Character3Move6>().After_Pop_Collide();

                }
            }
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
