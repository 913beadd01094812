/*
 * Turns a drag-and-drop delivery into game progress. When a dragged item's collider enters this
 * pop-up and both objects carry the same tag, OnTriggerEnter locks both colliders and plays a
 * sound. It then runs a branch chosen by the item's object name. Each branch hides or destroys the
 * item, writes flags on the shared GameManager.Instance, and in many cases frees a plate slot by
 * re-enabling that slot's PlateCollider and destroying the old plate. Every matching drop then
 * raises ItemCollideCount6, and once it reaches the count implied by SelectionNumber and
 * ItemInPopUp6, the counter resets and Character6's After_Pop_Collide is called.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Needs a BoxCollider on the same object, because the trigger handler switches it off by that
/// exact component type. The pop-up's tag decides which dragged items it accepts.
/// </summary>
public class Pop4Collider6 : MonoBehaviour
{
    /// <summary>
    /// Empty, so the pop-up needs no setup before its first trigger.
    /// </summary>
    void Start()
    {
    }

    /// <summary>
    /// All of this component's behaviour lives here, and it only acts when the other collider's tag
    /// matches this pop-up's tag. It relies on scene objects found by name each time, so every
    /// named object must exist and be active. Otherwise GameObject.Find returns null and the
    /// chained GetComponent call throws.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Tags are the pairing rule between items and pop-ups. Several branches below rename the
        // item's tag to "Untagged", so the same item can never pass this check again.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removing the drag component ends player control of the item, and the next two lines
            // switch off both BoxColliders so no second trigger fires for this pair. Unity's
            // Destroy takes effect at the end of the frame, so code later in this call still runs
            // normally.
            Destroy(other.GetComponent<patti_Drag2>());
            ((Collider)other.GetComponent<BoxCollider>()).enabled = false;
            ((Collider)gameObject.GetComponent<BoxCollider>()).enabled = false;
            // Requires an active object named PopSound carrying an AudioSource. Without it the
            // whole handler stops here, before any flags or counters change.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The branch is chosen by the item's object name, while the inner checks use its tag.
            // A name that matches no branch still falls through to the counter logic at the end.
            if (other.transform.name == "kabab2")
            {
                // Looks up the kebab by name again rather than using the item reference, then
                // swaps its sprite for one loaded from the Resources folder path.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Shrinks the pop-up to zero scale over 0.1 seconds. The completion callback is
                // empty, so the pop-up object itself is only hidden and never removed.
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // The item's tag equals the pop-up's tag here, so this choice between "kabab2",
                // "fish1" and "veg1" is in effect decided by the pop-up's own tag. If it is none
                // of the three, only the sprite swap and shrink above happen.
                if (other.tag == "kabab2")
                {
                    // Untagging stops this item from matching any pop-up again.
                    other.tag = "Untagged";
                    // The kebab is parked at a fixed local position and made fully transparent, so
                    // it stays in the scene but is hidden. A kebab is not destroyed here, unlike
                    // the burger, pizza, coffee and roti items.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // These writes mark slot 1 as served and released: BurgerClick1 on,
                    // KababPicked1 off, BurgerButton off.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    ((Collider)GameObject.Find("PlateCollider1").GetComponent<BoxCollider>()).enabled = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    // Removes the old plate in slot 1 after its PlateCollider1 has been
                    // re-enabled. PlateNew1 then flags that slot for a fresh plate.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line, so the log always prints the new
                    // value.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    ((Collider)GameObject.Find("PlateCollider1").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "veg1")
                {
                    // This log reads KababVeg before it is cleared a few lines below, so it prints
                    // the value from before the drop.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    ((Collider)GameObject.Find("PlateCollider1").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
            }
            else if (other.transform.name == "kabab3")
            {
                // This kebab mirrors the kabab2 branch but works on slot 2. It uses BurgerClick2,
                // KababPicked12, PlateCollider2, plate2 and PlateNew2.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // Unlike the slot 1 version, this tag case starts no second shrink tween, so only
                // the 0.1 second tween above applies.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    ((Collider)GameObject.Find("PlateCollider2").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    ((Collider)GameObject.Find("PlateCollider2").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    ((Collider)GameObject.Find("PlateCollider2").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }
            else if (other.transform.name == "kabab4")
            {
                // Slot 3 version of the kebab branch, using BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    ((Collider)GameObject.Find("PlateCollider3").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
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
                    ((Collider)GameObject.Find("PlateCollider3").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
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
                    ((Collider)GameObject.Find("PlateCollider3").GetComponent<BoxCollider>()).enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            else if (other.transform.name == "Burger1")
            {
                // Burgers are destroyed outright, and the shared drag flags PattiDrag and
                // KababDrag are turned back on. The per-slot fields follow the same numbering as
                // the kebabs: Burger1 maps to slot 1.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                ((Collider)GameObject.Find("PlateCollider1").GetComponent<BoxCollider>()).enabled = true;
                // The separate Burger11 display object is made transparent rather than destroyed.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.transform.name == "Burger2")
            {
                // Slot 2 burger: it uses PattiPicked12, PlateCollider2, Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                ((Collider)GameObject.Find("PlateCollider2").GetComponent<BoxCollider>()).enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // Slot 3 burger: it uses PattiPicked13, PlateCollider3, Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                ((Collider)GameObject.Find("PlateCollider3").GetComponent<BoxCollider>()).enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == "pizza1")
            {
                // Pizza frees no plate slot and only clears PizzaPicked.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                // Needs an active object named Burgers with a Burger4 component. The same lookup
                // is repeated in each roti branch.
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "coffee1")
            {
                // The coffee is destroyed and CoffeButton is set. No plate or collider state
                // changes.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "coffee12")
            {
                // This branch runs no shrink tween, so the pop-up stays visible. Its collider was
                // already switched off above, so it will not trigger again.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "roti1")
            {
                // Roti branches set the plate flag for their slot without destroying a plate
                // object. They hide the matching roti display object (roti11, roti22 or roti33)
                // and call a slot-specific Add_Drag_Roti method.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "roti2")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti2();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "roti3")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti3();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "colddrink1")
            {
                // The cold drink sets the same CoffeButton2 flag as coffee12.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                // PlayerPrefs.GetInt returns 0 for a missing key. The first cold drink delivered
                // on a device therefore stores 1 and permanently stops and hides the
                // ArrowColddrink4 hint. Later deliveries skip this block.
                if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink4", 1);
                    GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            // Counts every tag-matched drop, whatever branch ran above, including none. The count
            // is only cleared when a threshold below is met.
            GameManager.Instance.ItemCollideCount6++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount6);
            // The threshold depends on SelectionNumber and ItemInPopUp6. Values 1 need one drop.
            // Values 2 to 4 need one or two drops, matching ItemInPopUp6. Values 5 to 6 need one,
            // two or three. Values 7 to 8 need two or three. Values 9 to 10 always need three.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemCollideCount6 == 1)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // Example: SelectionNumber 3 with ItemInPopUp6 2. The first drop leaves the count
                // at 1 and nothing is called. The second drop raises it to 2, which clears it and
                // calls After_Pop_Collide.
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp6 == 2 && GameManager.Instance.ItemCollideCount6 == 2)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // Example: SelectionNumber 5 with ItemInPopUp6 3. Drops one and two only raise the
                // counter. The third reaches 3, resets it and notifies Character6.
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp6 == 3 && GameManager.Instance.ItemCollideCount6 == 3)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // Only ItemInPopUp6 values 2 and 3 are tested here, so any other value leaves the
                // counter rising without a call.
                if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp6 == 3 && GameManager.Instance.ItemCollideCount6 == 3)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount6 == 3)
            {
                // This range ignores ItemInPopUp6 and fires on the third drop. With
                // SelectionNumber outside 1 to 10, no branch matches and After_Pop_Collide is
                // never called from here.
                GameManager.Instance.ItemCollideCount6 = 0;
                GameObject.Find("Character6").GetComponent<Character4Move6>().After_Pop_Collide();
            }
        }
    }

    /// <summary>
    /// Empty; nothing here runs per frame.
    /// </summary>
    void Update()
    {
    }
}
