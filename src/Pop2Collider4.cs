/*
 * Accepts a dragged item into a popup target and records the result in shared game state. When an
 * item whose tag matches the popup's tag enters the popup's trigger, the item is consumed, a sound
 * plays and the popup shrinks away. The item's name selects a branch: kebab-stick items for plate
 * slots 1 to 3, roti and burger items per slot, pizza, and drinks. These branches set flags on
 * GameManager.Instance and may dismiss a one-time hint arrow through PlayerPrefs. Every accepted
 * item also raises the shared ItemCollideCount4. When that count reaches the number this popup
 * needs for the current SelectionNumber, it is reset and Character4's After_Pop_Collide is called.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Holds no fields of its own. The popup's tag decides which items it accepts, and everything it
/// records goes into GameManager.Instance, PlayerPrefs, or objects found by name in the scene.
/// </summary>
public class Pop2Collider4 : MonoBehaviour
{


    void Start()
    {

    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger. Items with a different
    /// tag return without touching any state, so they neither change flags nor count toward
    /// completion.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {

        // Tag equality is the only acceptance test; the name checks below only pick a branch. An
        // item that matches by tag but whose name fits no branch still plays the sound and still
        // counts toward the completion total at the end.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removing the drag component stops the player from picking the item up again. Turning
            // off both colliders before anything else keeps this same pair from raising another
            // trigger enter while the item is moved, hidden or destroyed.
            Destroy(other.GetComponent<patti_Drag2>());
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;
            // The sound source is looked up by name on every accepted item. GameObject.Find
            // returns null when no active object has that name, so the call would throw without an
            // active PopSound in the scene.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // kabab2, kabab3 and kabab4 are the sticks for plate slots 1, 2 and 3. Each branch
            // swaps the stick's sprite, then splits on the item's tag into kebab, fish or veg
            // handling, all writing that slot's numbered fields.
            if (other.transform.name == "kabab2")
            {
                // The sprite is loaded from the Resources folder by path and assigned before the
                // tag check, so the swap happens even if the tag is none of kabab2, fish1 or veg1.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load <Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    // After this, any comparison against kabab2, fish1 or veg1 no longer matches
                    // the item. The item is not destroyed: it is parked at a fixed local position
                    // and given alpha 0, which hides it while keeping the object.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    // Slot 1 writes BurgerClick1 and KababPicked1. The kabab3 and kabab4 branches
                    // write the matching 2 and 3 variants (BurgerClick2/KababPicked12,
                    // BurgerClick3/KababPicked13), while BurgerButton is a single flag shared by
                    // all slots.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    // Turns slot 1's plate collider back on. The slot 2 and 3 branches do the same
                    // for PlateCollider2 and PlateCollider3.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a key that was never set. Each hint arrow
                    // is therefore disabled and made transparent only on the first such delivery
                    // ever; the stored 1 persists across sessions and skips the block afterwards.
                    // Both the slot-1 and S2 kebab arrows are handled here.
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
                    // Removes slot 1's plate and raises PlateNew1. Destroy takes effect at the end
                    // of the current frame, so plate1 can still be found by name until then.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                    // DOTween scales the popup to zero over 0.1 seconds. Its collider is already
                    // off, so the shrinking popup cannot trigger again, and the completion
                    // callback does nothing.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        
                    });
                }
                else if (other.tag == "fish1")
                {
                    // Fish on slot 1 follows the kebab flow and also clears KababFish. The log
                    // line reads KababFish after it is cleared, so it always prints false. The
                    // fish hint arrows are dismissed instead of the kebab ones.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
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
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                       
                    });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "veg1")
                {
                    // Veg on slot 1 clears KababVeg like fish clears KababFish. This log runs
                    // before that assignment, so it shows the value from before the delivery.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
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
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                      
                    });
                }
            }
            else if (other.transform.name == "kabab3")
            {
                // Slot 2 stick: the same flow as kabab2, writing the 2-suffixed fields,
                // PlateCollider2, plate2 and PlateNew2.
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
                    // Only the S2 kebab arrow key is checked in this slot. ArrowKbab2 is set only
                    // in the slot 1 kebab branch.
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                       
                    });
                }
                else if (other.tag == "fish1")
                {
                    // Fish on slot 2: the same as slot 1's fish branch, but it records
                    // BurgerClick2 and KababPicked12 and replaces plate2.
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
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        
                    });
                }
                else if (other.tag == "veg1")
                {
                    // Veg on slot 2 mirrors slot 1's veg handling against the slot 2 flags and
                    // objects.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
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

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                      
                    });
                }

            }
            else if (other.transform.name == "kabab4")
            {
                // Slot 3 stick: the same flow, writing BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    // The kebab case on slot 3 checks no hint-arrow keys. It only restores the
                    // plate collider, shrinks the popup and replaces plate3.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        
                    });
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    // The tween is started before the flag updates here. The rest of this method
                    // still runs before the tween first advances, so the scaling looks the same as
                    // in the other slots.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        
                    });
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

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    // As with fish on slot 3, the shrink is started first; the veg flags and
                    // arrows below are the same as in the other slots.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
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
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
            }
            else if (other.transform.name == "roti1")
            {
                        // Roti items are destroyed outright, not parked. The slot's roti display
                        // sprite (roti11, roti22 or roti33) is hidden, and Burger2 on the Burgers
                        // object receives the slot's Add_Drag_Roti call.
                        Destroy(other.gameObject);
                        GameManager.Instance.RotiPicked = false;
                        GameManager.Instance.PlateNew1 = true;

                        GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GameManager.Instance.RotiDrag = true;
                        // GetComponent returns null if Burgers has no Burger2, and this call would
                        // then throw. roti2 and roti3 call Add_Drag_Roti2 and Add_Drag_Roti3
                        // instead.
                        GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {
                            
                        });  
    
            }
            else if (other.transform.name == "roti2")
            {
                        // Slot 2 roti: the same steps with PlateNew2, roti22 and Add_Drag_Roti2.
                        // This branch does not touch a plate collider or destroy a plate.
                        Destroy(other.gameObject);
                        GameManager.Instance.RotiPicked = false;
                        GameManager.Instance.PlateNew2 = true;
                        GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GameManager.Instance.RotiDrag = true;
                        GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {

                        });
            }
            else if (other.transform.name == "roti3")
            {
                        
                        // Slot 3 roti: the same steps with PlateNew3, roti33 and Add_Drag_Roti3.
                        Destroy(other.gameObject);
                        GameManager.Instance.RotiPicked = false;
                        GameManager.Instance.PlateNew3 = true;
                        GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GameManager.Instance.RotiDrag = true;
                        GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {
                           
                        });
            }
            else if (other.transform.name == "Burger1")
            {
                // Burger items set the shared Burger, PattiDrag and KababDrag flags and the slot's
                // BurgerClick flag. They clear the slot's patty-picked flag, hide the slot's
                // Burger display sprite and replace the slot's plate, as the kebab branches do.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;

                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    
                });

            }
            else if (other.transform.name == "Burger2")
            {
                // Slot 2 burger: it clears PattiPicked12, hides Burger22, and restores
                // PlateCollider2 before plate2 is replaced.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;

                GameManager.Instance.PattiPicked12 = false;

                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    
                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // Slot 3 burger: it clears PattiPicked13, hides Burger33, and restores
                // PlateCollider3 before plate3 is replaced.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;

                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                   
                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == "pizza1")
            {
                // Pizza has no slot. It clears PizzaPicked, dismisses the S2 pizza arrow on the
                // first delivery only, and calls Burger2.Add_Drag_Pizza.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS22", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    
                });
                
            }
            else if (other.transform.name == "coffee1")
            {
                // Drinks destroy the item and raise a button flag. coffee1 sets CoffeButton and
                // dismisses its hint arrow once, using the same PlayerPrefs first-time rule as the
                // food arrows.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee2", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    
                });
            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 only destroys the item and sets CoffeButton2. The popup keeps its scale
                // and no arrow key is read.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "colddrink1")
            {
                // colddrink1 sets the same CoffeButton2 flag as coffee12, then dismisses the
                // cold-drink arrow once and shrinks the popup.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink2", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    
                });
            }


            // This runs for every tag-matched item, whichever branch ran above. Each test below
            // uses equality, so a count that is already past the needed number (for example 3 when
            // ItemInPopUp4 is 2) never fires, and nothing here lowers it again.
            GameManager.Instance.ItemCollideCount4++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount4);
            // SelectionNumber picks which item totals are recognised. A SelectionNumber outside 1
            // to 10 matches no range, so the counter just keeps rising.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp4 == 1)
                {
                    // Example: SelectionNumber 1 and ItemInPopUp4 1. The first accepted item
                    // raises the count from 0 to 1, so it is reset to 0 at once and Character4 is
                    // notified.
                    if (GameManager.Instance.ItemCollideCount4 == 1)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2)
                {
                    // With ItemInPopUp4 2, the first item leaves the count at 1 and nothing
                    // happens. The second brings it to 2, which resets it to 0 and calls
                    // After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount4 == 2)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // SelectionNumber 2 to 4 uses exactly the same totals as 1: one or two items.
                if (GameManager.Instance.ItemInPopUp4 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 1)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 2)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // SelectionNumber 5 to 6 also accepts a three-item popup, on top of the one- and
                // two-item totals above.
                if (GameManager.Instance.ItemInPopUp4 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 1)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 2)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 3)
                {
                    // Example: ItemInPopUp4 3 gives counts 1 and 2 with no effect; the third item
                    // makes 3, which resets and notifies.
                    if (GameManager.Instance.ItemCollideCount4 == 3)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // SelectionNumber 7 to 8 recognises only two or three items. With ItemInPopUp4 1,
                // the count rises past 1 with no reset here.
                if (GameManager.Instance.ItemInPopUp4 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 2)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp4 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount4 == 3)
                    {
                        GameManager.Instance.ItemCollideCount4 = 0;
                        GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // SelectionNumber 9 to 10 ignores ItemInPopUp4 and always waits for three accepted
                // items. Counts 1 and 2 do nothing, and the third resets the count to 0 and
                // notifies Character4.
                if (GameManager.Instance.ItemCollideCount4 == 3)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character2Move4>().After_Pop_Collide();
                }
            }
        }
    }
    void Update()
    {

    }
}
