/*
 * Handles a dragged food or drink item being dropped onto a matching popup target. When an
 * entering collider has the same tag as this object, both colliders are switched off and a sound
 * plays. A branch chosen by the item's object name then updates flags on the shared
 * GameManager.Instance, hides or destroys the item, clears one of three plate slots, and shrinks
 * this target to zero scale with DOTween. Items named kabab2/3/4, roti1/2/3 and Burger1/2/3 select
 * slot 1, 2 or 3, while pizza and drinks hand off to Burger3 or set button flags. One-time arrow
 * hints are switched off through PlayerPrefs flags. Each matched drop adds to ItemCollideCount1,
 * and when that count reaches what this popup expects, Character1's After_Pop_Collide is called
 * and the count is reset.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Pop3Collider1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Unity calls this when another collider enters this trigger. All work happens here, since
    /// Start and Update are empty. The method relies on the objects it finds by name being active
    /// in the scene. GameObject.Find returns null for missing or inactive objects, so the chained
    /// GetComponent calls would throw.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Only an item whose tag equals this popup's tag is accepted. Any other collider passes
        // through with no effect, and the counter below is not touched.
        if (other.tag == this.gameObject.tag)
        {
            // Logs both tags, which are equal here because of the check above.
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Removes the patti_Drag2 component from the arriving item. With the BoxCollider
            // changes that follow, this locks the item in place.
            Destroy(other.GetComponent<patti_Drag2>());
            // Turning off both colliders keeps this pair from firing OnTriggerEnter again. Without
            // it, the counter below could be bumped more than once for one drop.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // Needs an active object named PopSound that has an AudioSource component.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();

            // The name picks the branch and the branch picks the slot. kabab2 maps to slot 1
            // (PlateCollider1, plate1, PlateNew1, BurgerClick1), kabab3 to slot 2, and kabab4 to
            // slot 3.
            if (other.transform.name == ("kabab2"))
            {
                // Swaps the item's sprite for the one loaded from Resources at
                // "Restaurent1/kebab-3". Resources.Load returns null if no sprite exists at that
                // path.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite =
                    Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Shrinks this popup target to zero scale over 0.1 seconds so it vanishes once it
                // has been used.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                {
                    // The outer check made the item's tag equal to this popup's tag, so only one
                    // of these tag branches can run. That is the one matching the popup. A popup
                    // tagged kabab2 runs the first, fish1 the second and veg1 the third.
                    if (other.tag == "kabab2")
                    {
                        // Clearing the tag stops this item from matching any tagged popup again.
                        other.tag = "Untagged";
                        // Moves the item to a fixed local position.
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        // Alpha 0 hides the sprite but keeps the object alive, unlike the roti and
                        // burger branches, which destroy the item.
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        // Slot 1 flags: BurgerClick1 is set and KababPicked1 is cleared.
                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;
                        // Re-enables slot 1's plate collider, so that slot can take part in
                        // collisions again.
                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                        // PlayerPrefs.GetInt returns 0 for a key that was never set. The arrow
                        // hint is therefore dismissed only on the first kebab delivery. Later
                        // deliveries, even in later sessions, find 1 and skip the block.
                        if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKbabS33", 1);
                            // Stops the arrow's animation and makes it fully transparent in the
                            // next step, so the arrow stays in the scene but cannot be seen.
                            GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color =
                                new Color(1f, 1f, 1f, 0f);
                        }
                        // Destroying plate1 and raising PlateNew1 marks slot 1 as free for a new
                        // plate.
                        Destroy(GameObject.Find("plate1"));
                        GameManager.Instance.PlateNew1 = true;
                    }
                    else if (other.tag == "fish1")
                    {
                        // KababFish is cleared before the log, so the logged value is always
                        // false.
                        GameManager.Instance.KababFish = false;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                        // This starts a second, 0.3 second scale-to-zero tween on the popup, on
                        // top of the 0.1 second one started above. Both tweens drive the scale to
                        // the same zero target.
                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                        {
                            return;
                        });
                        // Same hiding steps as the kebab case for slot 1: clear the tag,
                        // reposition, make transparent, then update the slot 1 flags.
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;
                        Debug.Log("Fish true");
                        // One-time dismissal of the fish arrow hint, driven by the ArrowFishS33
                        // flag in the same way as the kebab hint.
                        if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFishS33", 1);
                            GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;

                            GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color =
                                new Color(1f, 1f, 1f, 0f);
                        }
                        // Frees slot 1, as in the kebab case: re-enable its collider, destroy
                        // plate1 and raise PlateNew1.
                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                        Destroy(GameObject.Find("plate1"));
                        GameManager.Instance.PlateNew1 = true;
                    }
                    else if (other.tag == "veg1")
                    {
                        // This log runs before KababVeg is cleared below, so it shows the value
                        // the flag had on arrival.
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                        this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                        {
                            return;
                        });
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;
                        // Veg-specific flag, cleared alongside the slot 1 flags.
                        GameManager.Instance.KababVeg = false;
                        Debug.Log("veg true");

                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                        // One-time dismissal of the veg arrow hint using the ArrowVegS33 flag.
                        if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS33", 1);
                            GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color =
                                new Color(1f, 1f, 1f, 0f);
                        }
                        // Frees slot 1 for a new plate.
                        Destroy(GameObject.Find("plate1"));
                        GameManager.Instance.PlateNew1 = true;
                    }
                }
            }
            else if (other.transform.name == ("kabab3"))
            {
                // Slot 2 version of the kebab handling. It uses BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2, and the branch bodies otherwise match slot
                // 1.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite =
                    Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                // The tag branch is picked by the popup's own tag, as in slot 1, and the item is
                // then hidden and moved in the same way.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    // Slot 2 flags; the kebab-picked flag for this slot is named KababPicked12.
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    // The arrow hint flags are shared across all three slots. Dismissing one here
                    // also counts for slots 1 and 3.
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Destroying plate2 and raising PlateNew2 frees slot 2.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    // The fish flag is shared by all slots; KababFish is cleared whichever slot
                    // receives the fish.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    // An extra 0.3 second scale-to-zero tween on this target, as in slot 1.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    // Slot 2 flags for the fish delivery.
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    // Re-enables slot 2's plate collider before the one-time arrow check.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;

                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Frees slot 2 for a new plate.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "veg1")
                {
                    // Logs KababVeg before it is cleared below.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    // Veg flag shared by all slots, cleared here for slot 2.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    // Re-enables slot 2's plate collider.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Frees slot 2 for a new plate.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }
            else if (other.transform.name == ("kabab4"))
            {
                // Slot 3 version of the kebab handling. It uses BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite =
                    Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                // The tag branch is picked by the popup's own tag, as in the other slots.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    // Slot 3 flags for the kebab delivery.
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    // Re-enables slot 3's plate collider.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Frees slot 3 for a new plate.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "fish1")
                {
                    // Clears the shared fish flag for slot 3.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    // Slot 3 flags for the fish delivery.
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;

                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Slot 3's collider is re-enabled after the arrow check here. Since neither
                    // step reads the other's result, this order has no effect.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    // Frees slot 3 for a new plate.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "veg1")
                {
                    // Logs KababVeg before it is cleared below.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);

                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    // Clears the shared veg flag for slot 3.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color =
                            new Color(1f, 1f, 1f, 0f);
                    }
                    // Re-enables slot 3's plate collider.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    // Frees slot 3 for a new plate.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            else if (other.transform.name == ("roti1"))
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                // Marks slot 1 as free. The plate object is not destroyed in this branch.
                GameManager.Instance.PlateNew1 = true;
                // Hides the roti11 sprite by setting its alpha to 0.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                // Sets the shared RotiDrag flag and clears RotiPicked.
                GameManager.Instance.RotiDrag = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });

                // Hands control to Burger3.Add_Drag_Roti on the object named Burgers, the slot 1
                // roti handler. roti2 and roti3 call Add_Drag_Roti2 and Add_Drag_Roti3.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            }
            else if (other.transform.name == ("roti2"))
            {
                // Slot 2 roti: destroy the item, free slot 2 and hide roti22.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Here the Burger3 call runs before the scale tween starts, the reverse of the
                // slot 1 order. The tween only affects this object's scale, so the order does not
                // change the result.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
            }
            else if (other.transform.name == ("roti3"))
            {
                // Slot 3 roti: destroy the item, free slot 3 and hide roti33.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Calls the slot 3 roti handler on Burger3.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
            }
            else if (other.transform.name == ("Burger1"))
            {
                // A finished burger raises the shared Burger, PattiDrag and KababDrag flags,
                // whichever slot it came from.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                // Slot 1 flags: BurgerClick1 is set and PattiPicked1 is cleared.
                GameManager.Instance.PattiPicked1 = false;
                // Re-enables slot 1's plate collider.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Hides the Burger11 sprite by setting its alpha to 0.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                // Destroying plate1 and raising PlateNew1 frees slot 1.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
            }
            else if (other.transform.name == ("Burger2"))
            {
                // Slot 2 burger: the same flags, using BurgerClick2 and PattiPicked12.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                // Re-enables slot 2's collider and hides Burger22.
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                // Frees slot 2 for a new plate.
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == ("Burger3"))
            {
                // Slot 3 burger: the same flags, using BurgerClick3 and PattiPicked13.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                // Re-enables slot 3's collider and hides Burger33.
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                // Frees slot 3 for a new plate.
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == ("pizza1"))
            {
                // Pizza has no plate slot. The item is destroyed and PizzaPicked is cleared.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                // One-time dismissal of the pizza arrow hint through its own PlayerPrefs flag.
                if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                    GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
                // Pizza handling continues in Burger3.Add_Drag_Pizza.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();
            }
            else if (other.transform.name == ("coffee1"))
            {
                // Coffee sets CoffeButton and dismisses its own one-time arrow hint.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                // PlayerPrefs.GetInt returns 0 if the key was never set, so this block runs only
                // until the flag is first set to 1.
                if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee3", 1);
                    GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
            }
            else if (other.transform.name == ("coffee12"))
            {
                // This branch only destroys the item and sets CoffeButton2. The popup keeps its
                // scale and no arrow hint is touched.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == ("colddrink1"))
            {
                // A cold drink sets the same CoffeButton2 flag as coffee12, then dismisses its own
                // arrow hint.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink3", 1);
                    GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Scales this target to zero over 0.1 seconds.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate
                {
                    return;
                });
            }

            // Counts every accepted drop, including one whose name matched none of the branches
            // above. The count lives on the shared GameManager, so it is shared by every script
            // that touches ItemCollideCount1.
            GameManager.Instance.ItemCollideCount1 += 1;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount1);
            // The target count comes from SelectionNumber, and for values from 2 to 10 also from
            // ItemInPopUp1. When the count reaches the target, it is reset to 0 and the character
            // is told to move on. With SelectionNumber 1, the first drop completes the popup
            // whatever ItemInPopUp1 holds.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemCollideCount1 == 1)
                {
                    GameManager.Instance.ItemCollideCount1 = 0;
                    // Needs an active object named Character1 that has a Character3Move1
                    // component.
                    GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // For SelectionNumber 2 to 4, ItemInPopUp1 can be 1 or 2. For example, with
                // ItemInPopUp1 = 2 the first drop leaves the count at 1 and nothing happens; the
                // second drop makes it 2, so the count is reset and After_Pop_Collide is called.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // For SelectionNumber 5 or 6, ItemInPopUp1 can be 1, 2 or 3. With ItemInPopUp1 =
                // 3, After_Pop_Collide is called on the third drop.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // For SelectionNumber 7 or 8, only ItemInPopUp1 values 2 and 3 are checked. With
                // any other value, the count is not reset here and keeps rising.
                if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // For SelectionNumber 9 or 10, only ItemInPopUp1 = 3 is checked, so the character
                // is notified on the third drop. A SelectionNumber outside 1 to 10 matches no
                // branch, and the count is never reset here.
                if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character3Move1>().After_Pop_Collide();
                    }
                }
            }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
