/*
 * Handles a draggable food or drink item being dropped onto a pop-up target whose tag matches the
 * item's tag, in a restaurant serving flow. On a match it removes the item's drag script, disables
 * both colliders, plays a pop sound, and picks a branch from the item's name (and, for kebab
 * slots, the shared tag) that updates flags on the GameManager singleton, clears or replaces
 * plates, and calls Burger2 to spawn the next draggable. First-time tutorial arrows are hidden
 * once and remembered in PlayerPrefs. Each accepted drop then increments
 * GameManager.ItemCollideCount2. When that count reaches the number of items the pop-up expects
 * for the current SelectionNumber, the count is reset and Character2Move2.After_Pop_Collide is
 * called.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Unity only calls OnTriggerEnter when at least one of the two colliders is a trigger and at least
/// one of the objects has a Rigidbody, so the scene setup of the target and the items must meet
/// that for any of this logic to run.
/// </summary>
public class Pop2Collider2 : MonoBehaviour
{
    public Pop2Collider2()
    {

    }

    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Receives every collider that enters this target, but only an item whose tag equals this
    /// object's tag is processed. The item's name picks one branch: kabab2, kabab3 or kabab4 for
    /// the three kebab slots, roti1 to roti3, Burger1 to Burger3, pizza1, coffee1, coffee12 or
    /// colddrink1. If no name matches, the item is still counted toward completion. Every
    /// GameObject.Find call needs an active object of that exact name in the scene. Otherwise Find
    /// returns null and the chained GetComponent throws, which aborts the rest of the handler,
    /// including the counter update.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // The tag equality is the only filter, so a target accepts any item carrying its tag. In
        // the kebab branches, the inner checks on "kabab2", "fish1" and "veg1" therefore test this
        // target's tag as well.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removing the drag script stops the player from picking the item up again after it
            // has landed.
            Destroy(other.GetComponent<patti_Drag2>());
            // Disabling both box colliders keeps this same pair from raising OnTriggerEnter again,
            // which would otherwise increment ItemCollideCount2 a second time for one drop.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // Plays the shared AudioSource on the PopSound object, so every matched drop sounds
            // the same whatever branch follows.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The kabab2 item belongs to serving slot 1. Its branches write the slot-1 fields:
            // BurgerClick1, KababPicked1, PlateCollider1, plate1 and PlateNew1.
            if (other.transform.name == "kabab2")
            {
                // Looks the object up again by name instead of using other, then loads the
                // Restaurent1/kebab-3 sprite from a Resources folder. Resources.Load returns null
                // if no sprite exists at that path, which would leave the renderer without a
                // sprite.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");              
                // The kebab variant is chosen by tag: kabab2 is the plain kebab, and fish1 and
                // veg1 are the two other fillings. A kebab-named item with any other tag gets the
                // sprite swap and the counting but no state changes.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag means this item can no longer match any tagged target's
                    // equality check. This keeps it from being served twice even though it stays
                    // in the scene.
                    other.tag = "Untagged";
                    // The item is parked at a fixed local position and, on the next line, made
                    // fully transparent (alpha 0), rather than destroyed. So the object and its
                    // name stay findable by later GameObject.Find calls.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // These three GameManager flags reset the slot-1 selection state. BurgerButton
                    // goes off, BurgerClick1 goes on and KababPicked1 is cleared, which other
                    // scripts read to allow the next pick.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables the slot-1 plate collider that another script had disabled, so
                    // slot 1 can take a new drop.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // Tutorial arrows are shown until the first successful serve. A stored value
                    // of 0 (also the default when the key was never set) means not yet done. The
                    // key is then set to 1 and the arrow's animator is stopped and its sprite
                    // hidden, so the hint stays gone across sessions.
                    if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab2", 1);
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Destroying plate1 and raising PlateNew1 go together. The flag tells other
                    // code that a fresh plate is needed for slot 1. Unity's Destroy takes effect
                    // after the current frame, so plate1 is still findable for the rest of this
                    // call.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Shrinks this pop-up target to zero scale over 0.1 seconds with DOTween. The
                    // completion callback is empty, so the target is only made invisible, not
                    // destroyed, and its collider was already disabled above.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                      
                    });

                }
                else if (other.tag == "fish1")
                {
                    // The fish variant also clears the shared KababFish flag, which is not tied to
                    // a slot. Serving fish in any of the three slots resets the same flag.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    Debug.Log("Fish true");
                    // Fish hides two hints, ArrowFishS2 and ArrowFish1, each guarded by its own
                    // PlayerPrefs key. Either one can already be hidden without affecting the
                    // other.
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                     
                    });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
                else if (other.tag == "veg1")
                {
                    // The log prints KababVeg before it is cleared a few lines below, so the
                    // logged value is the state at the moment of the drop.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // The veg variant clears the shared KababVeg flag, the counterpart of
                    // KababFish in the fish branch.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS22", 1);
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
            }
            else if (other.transform.name == "kabab3")
            {
                // The kabab3 item maps to serving slot 2, so its branches write BurgerClick2,
                // KababPicked12, PlateCollider2, plate2 and PlateNew2. The kebab-3 sprite is the
                // same one used for slot 1.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
              
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    // In slot 2 the plain kebab hides only the ArrowKbabS2 hint. ArrowKbab1 is
                    // handled only in the slot-1 plain-kebab branch.
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
               
                    });
                }
                else if (other.tag == "fish1")
                {
                    // Same fish handling as slot 1, including the shared KababFish flag, but with
                    // the slot-2 fields.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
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
                    // Veg handling for slot 2. Here the target's shrink tween starts before the
                    // plate collider is re-enabled and the hints are hidden. All of these steps
                    // finish within this call, so the order has no visible effect.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    
                    });
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }
            else if (other.transform.name == "kabab4")
            {
                // The kabab4 item maps to serving slot 3, so its branches write BurgerClick3,
                // KababPicked13, PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");             
                // The slot-3 plain-kebab branch hides no tutorial arrows. It only resets slot-3
                // state and replaces plate3.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }
                else if (other.tag == "fish1")
                {
                    // Fish in slot 3 hides the same two fish hints as the other slots, guarded by
                    // the same PlayerPrefs keys. Whichever slot serves fish first hides them.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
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
                    // Veg in slot 3 clears KababVeg and hides the same two veg hints as slots 1
                    // and 2.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }
            }
            else if (other.transform.name == "roti1")
            {
                // A roti is fully destroyed rather than parked. Burger2.Add_Drag_Roti is then
                // called on the Burgers object, which is shown spawning the next draggable item
                // for slot 1.
                Destroy(other.gameObject);
                // RotiPicked is shared by all three roti branches, while PlateNew1 and the roti11
                // sprite are specific to slot 1. RotiDrag is set true before the Burger2 call
                // below.
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // This call comes after RotiDrag is set. If Add_Drag_Roti reads that flag, the
                // order of these lines matters.
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                   
                });

            }
            else if (other.transform.name == "roti2")
            {
                // Slot-2 roti: clears the shared RotiPicked, requests a new plate2, hides roti22
                // and asks Burger2 for its slot-2 roti drag item.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                 
                });
            }
            else if (other.transform.name == "roti3")
            {
                // Slot-3 roti: the same steps with PlateNew3, roti33 and Add_Drag_Roti3.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    
                });
            }
            else if (other.transform.name == "Burger1")
            {
                // A finished burger on slot 1 sets the shared Burger flag and re-enables both
                // patty and kebab dragging through PattiDrag and KababDrag. It also clears
                // PattiPicked1, reopens PlateCollider1, hides Burger11 and replaces plate1.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                  
                });
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.transform.name == "Burger2")
            {
                // Slot-2 burger: the same shared flags as slot 1, with PattiPicked12,
                // PlateCollider2, Burger22 and plate2.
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
            else if (other.transform.name == "Burger3")
            {
                // Slot-3 burger: the same shared flags, with PattiPicked13, PlateCollider3,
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
            else if (other.transform.name == "pizza1")
            {
                // Pizza is not tied to a slot. It clears the shared PizzaPicked flag, hides the
                // ArrowPizzaS2 hint once, and requests a new pizza drag item from Burger2.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;

                if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS22", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                 
                });
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();
            }
            else if (other.transform.name == "roti1")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                if (PlayerPrefs.GetInt("ArrowRotiS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS22", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                   
                });
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
            }
            else if (other.transform.name == "coffee1")
            {
                // Serving coffee1 turns on CoffeButton and hides the ArrowCoffee1 hint the first
                // time. No plate or slot state is touched.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee2", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                   
                });
            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 turns on CoffeButton2 instead of CoffeButton and has no tutorial arrow.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "colddrink1")
            {
                // The cold drink sets the same CoffeButton2 flag as coffee12, so the two drinks
                // leave identical GameManager state apart from the cold-drink hint.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink2", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                   
                });
            }
            // Every drop that passed the tag check reaches this point, whichever branch ran. The
            // counter is a running tally of items served to this pop-up since the last completion,
            // kept on the GameManager so it is shared across all Pop2Collider2 instances.
            GameManager.Instance.ItemCollideCount2++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount2);
            // SelectionNumber picks the group, and ItemInPopUp2 is the number of items the pop-up
            // is waiting for. When the tally equals that number, it is reset to 0 before
            // After_Pop_Collide is called on Character2, so the next order starts counting from
            // zero.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    // Example: with ItemInPopUp2 = 1, the first drop raises the tally from 0 to 1,
                    // which matches, so the tally returns to 0 and the character is notified at
                    // once.
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    // Example: with ItemInPopUp2 = 2, the first drop leaves the tally at 1 with no
                    // call, and the second raises it to 2, which resets it and notifies the
                    // character.
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }

            }

            else if (GameManager.Instance.SelectionNumber == 2 || GameManager.Instance.SelectionNumber == 3 || GameManager.Instance.SelectionNumber == 4)
            {
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber == 5 || GameManager.Instance.SelectionNumber == 6)
            {
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber == 7 || GameManager.Instance.SelectionNumber == 8)
            {
                if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber == 9 || GameManager.Instance.SelectionNumber == 10)
            {
                if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character2Move2>().After_Pop_Collide();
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
