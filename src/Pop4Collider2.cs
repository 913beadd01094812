/*
 * Handles items dropped onto one pop-up slot. When a collider whose tag equals this slot's tag
 * enters the trigger, it locks both colliders and plays the pop sound. It then uses the item's
 * object name to hide or destroy the item, shrink the slot, and update shared GameManager flags,
 * one-time arrow hints in PlayerPrefs and plate objects. Kebab-named items are split again by tag
 * into kebab, fish and veg cases, each tied to plate 1, 2 or 3, while pizza and roti items hand
 * off to the Burger4 component on the Burgers object. After each matching item it raises
 * GameManager.ItemCollideCount2, and once that count hits the target chosen by SelectionNumber and
 * ItemInPopUp2, it resets the count and calls After_Pop_Collide on Character2.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// One instance sits on each slot object. All of its state lives in GameManager.Instance and
/// PlayerPrefs, so several slots share the same flags and the same ItemCollideCount2 counter.
/// </summary>
public class Pop4Collider2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    
    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger. The whole body runs
    /// only for a tag match, so mismatched items leave the counter and the flags untouched.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // The slot's own tag picks which items it accepts. The same tag also decides which inner
        // kebab/fish/veg branch can run below, because other.tag must equal it.
        if (other.tag == this.gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Removes the patti_Drag2 component from the arriving item. Destroy takes effect at
            // the end of the frame, so the rest of this method still sees the component's object
            // intact.
            Destroy(other.GetComponent<patti_Drag2>());
            // Turning off both box colliders ends further trigger events between this pair, so
            // each slot accepts one item. Both objects must carry a BoxCollider for these lines to
            // succeed.
            other.GetComponent<BoxCollider>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;
            // GameObject.Find searches only active objects by name, so PopSound must be active in
            // the scene for the sound to play.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The item's object name selects the handler. kabab2, kabab3 and kabab4 map to plates
            // 1, 2 and 3 (PlateCollider1/plate1, PlateCollider2/plate2, PlateCollider3/plate3). If
            // no name matches, the item is only locked, and the counter below still increases.
            if (other.transform.name == "kabab2")
            {
                // Swaps the item's sprite to the one at Resources path Restaurent1/kebab-3. This
                // lookup is by the fixed name kabab2, not through other, so it hits whichever
                // active object Find returns under that name.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Shrinks this slot to zero scale over 0.1 seconds with DOTween. The OnComplete
                // callback is empty, so nothing waits on the tween finishing.
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // Within the kabab2-named item, the tag decides between kebab, fish and veg. A
                // slot tag other than these three runs none of the inner cases, leaving only the
                // sprite swap and shrink.
                if (other.tag == "kabab2")
                {
                    
                    other.tag = "Untagged";
                    // The item is parked at a fixed local position and made fully transparent
                    // rather than destroyed. The same coordinates are used for every kebab, fish
                    // and veg case on all three plates.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // These three GameManager flags are reset together for plate 1. BurgerClick1
                    // is set, and KababPicked1 is cleared so the plate-1 pick state is released.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables plate 1's collider so the plate can take part in collisions
                    // again.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a key never saved. The arrow hint is
                    // therefore hidden the first time only; the stored 1 makes later runs skip
                    // this block, leaving the arrow untouched here.
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        // The arrow's animator is stopped and its alpha set to 0. The object stays
                        // active, so later Find calls by this name still locate it.
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // The plate1 object is destroyed and PlateNew1 is raised right after, marking
                    // plate 1 as freshly emptied in GameManager.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line, so the message prints false.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    // The fish case repeats the kebab steps for plate 1: untag, park and hide the
                    // item, then reset BurgerButton, BurgerClick1 and KababPicked1.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    // The one-time arrow hint here uses the fish key, separate from the kebab key,
                    // so each food type's hint is hidden on its own first delivery.
                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Plate 1 collider re-enabled and plate1 destroyed, the same ending as the
                    // kebab case.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // KababVeg is shared across plates, so any veg delivery on any plate clears
                    // it.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    // One-time hint for veg, keyed on ArrowVegS44; it is skipped once that key
                    // holds 1.
                    if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS44", 1);
                        GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Restores plate 1's collider and replaces plate1, as in the other plate-1
                    // cases.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
            }
            else if (other.transform.name == "kabab3")
            {
                // The kabab3 item belongs to plate 2. Its steps mirror the kabab2 block but write
                // BurgerClick2, KababPicked12, PlateCollider2, plate2 and PlateNew2.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // The same tag split as for kabab2, here for the plate-2 item.
                if (other.tag == "kabab2")
                {
                 
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    // The plate-2 pick flag is KababPicked12, not KababPicked2.
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    // The arrow key is shared with plate 1. Whichever plate receives a kebab first
                    // hides the hint, and the other plates skip it.
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Removes plate2 and flags PlateNew2 so plate 2 is marked as new.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    // Fish on plate 2 clears the same shared KababFish flag that plate 1 uses.
                    GameManager.Instance.KababFish = false;

                    // The log text still says fish 1 and Plate 1 even though this branch handles
                    // the plate-2 item.
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    // The shared fish arrow key means this block runs at most once across all
                    // plates until PlayerPrefs is cleared.
                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Plate 2 collider re-enabled, then plate2 destroyed and PlateNew2 raised.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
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
                    // Here the plate-2 collider is re-enabled before the arrow check rather than
                    // after it. Both steps still finish before plate2 is destroyed.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS44", 1);
                        GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Destroys plate2 and marks PlateNew2, ending the plate-2 veg path.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }
            }
            else if (other.transform.name == "kabab4")
            {
                // The kabab4 item belongs to plate 3 and uses BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // The tag picks the kebab, fish or veg handling for plate 3.
                if (other.tag == "kabab2")
                {
                   
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    // Re-enables plate 3's collider before the shared kebab arrow check.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Removes plate3 and sets PlateNew3.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "fish1")
                {
                    // Clears the shared KababFish flag for a plate-3 fish delivery.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");
                    // The fish hint is hidden only if no earlier run has already saved
                    // ArrowFishS44 as 1.
                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Plate 3 collider enabled, then plate3 destroyed and PlateNew3 raised.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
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
                    if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS44", 1);
                        GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Finishes the plate-3 veg path the same way as the kebab and fish paths.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
            }
            else if (other.transform.name == "Burger1")
            {
                // Burger items are destroyed outright instead of parked and hidden. Burger1
                // belongs to plate 1 and, unlike the kebab cases, does not check the item's tag
                // again.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                // PattiDrag and KababDrag are raised together on every burger delivery, whichever
                // plate it belongs to.
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                // PattiPicked1 is the plate-1 burger pick flag; plates 2 and 3 use PattiPicked12
                // and PattiPicked13.
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Hides the object named Burger11 by setting its alpha to 0; it is not destroyed.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // Removes plate1 and marks PlateNew1, as the plate-1 kebab path does.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.transform.name == "Burger2")
            {
                // Burger2 is the plate-2 burger. It mirrors Burger1 with the plate-2 flags,
                // Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                // Hides Burger22 via alpha while keeping it active.
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // Burger3 is the plate-3 burger, using the plate-3 flags, Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // Removes plate3 and marks PlateNew3.
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == "pizza1")
            {
                // The pizza item is destroyed and PizzaPicked cleared. No plate object is touched
                // in this branch.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                // One-time pizza arrow hint, keyed on ArrowPizzaS44.
                if (PlayerPrefs.GetInt("ArrowPizzaS44") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS44", 1);
                    GameObject.Find("ArrowPizzaS44").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
                // Hands control to Burger4.Add_Drag_Pizza on the Burgers object after the slot
                // starts shrinking.
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
            }
            else if (other.transform.name == "coffee1")
            {
                // A coffee delivery sets CoffeButton, which only this branch raises.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                // This arrow key has no S44 suffix, unlike the food keys above.
                if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee4", 1);
                    GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "coffee12")
            {
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "roti1")
            {
                // Roti items are destroyed and the shared RotiPicked flag cleared. PlateNew1 is
                // set without destroying plate1 in this branch.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                // Hides roti11 through alpha, the roti counterpart to Burger11.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Each roti item calls its own Burger4 method: roti1 calls Add_Drag_Roti, roti2
                // calls Add_Drag_Roti2, and roti3 calls Add_Drag_Roti3.
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "roti2")
            {
                // The roti2 case marks PlateNew2 and hides roti22; otherwise it matches roti1.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti2();
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "roti3")
            {
                // The roti3 case marks PlateNew3 and hides roti33.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti3();
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "colddrink1")
            {
                // The cold drink raises CoffeButton2, the same flag coffee12 sets.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                // One-time arrow hint for the cold drink, keyed on ArrowColddrink4.
                if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink4", 1);
                    GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                });
            }
            //call function



            GameManager.Instance.ItemCollideCount2++;
  
            // The counter increments for every tag-matched item, including names no branch above
            // handled. One count is one item landing in a pop-up slot.
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount2);
            // SelectionNumber picks which ItemInPopUp2 values are honoured. For 1, one item is
            // enough; for 2–4, the target is 1 or 2; for 5–6, 1, 2 or 3; for 7–8, 2 or 3; for
            // 9–10, only 3. Values outside 1–10, or unhandled ItemInPopUp2 values, never reset the
            // counter or call After_Pop_Collide.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                //1
                if (GameManager.Instance.ItemCollideCount2 == 1)
                {
                    GameManager.Instance.ItemCollideCount2 = 0;
                    // The counter is reset before the callback, so the next pop-up starts counting
                    // from 0. Character2 is found by name and must be active.
                    GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                //2 3 4
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    // Worked example: with SelectionNumber 3 and ItemInPopUp2 1, the first item
                    // makes the count 1, which matches, so the count resets and the character is
                    // notified.
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    // Worked example: with SelectionNumber 4 and ItemInPopUp2 2, the first item
                    // brings the count to 1 and nothing happens. The second brings it to 2, which
                    // resets the count and calls After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                //5 6

                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    // For SelectionNumber 5–6, a one-item pop-up completes on the first matching
                    // item.
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    // Two-item case for 5–6. The count moves one step per item and resets on
                    // hitting the target, so equality is reached exactly unless ItemInPopUp2
                    // changes mid-count.
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    // Worked example: ItemInPopUp2 3 needs three tag-matched items. The counts go
                    // 1, 2, 3, and only the third triggers the reset and call.
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {

                // For SelectionNumber 7–8, ItemInPopUp2 of 1 is not handled, so a one-item pop-up
                // here only keeps raising the counter.
                if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    // Three-item completion for SelectionNumber 7–8.
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {

                // For SelectionNumber 9–10, only three-item pop-ups complete. Any other
                // ItemInPopUp2 leaves the counter growing past its reset point.
                if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character4Move2>().After_Pop_Collide();
                    }
                }
            }




            

           
        }
    }
}
