/*
 * Handles a dragged food or drink item landing on one slot of an order popup. When the two trigger
 * colliders share a tag, the item is consumed, GameManager flags and PlayerPrefs hint keys are
 * updated, and this slot shrinks away. The item's GameObject name picks the branch; for kebab
 * names, the shared tag then picks kebab, fish or veg handling. The kabab2/kabab3/kabab4,
 * Burger1-3 and roti1-3 families map in that order to plate sets 1, 2 and 3. After any tag match,
 * whatever the name, ItemCollideCount5 is incremented and checked against the popup size, and on
 * the target count Character4Move5.After_Pop_Collide is called.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Sits on a popup slot object whose tag names the item it accepts; the object must carry a
/// BoxCollider, which is switched off on a match.
/// </summary>
public class Pop4Collider5 : MonoBehaviour
{
    void Start()
    {

    }

    /// <summary>
    /// Unity calls this when another collider enters this trigger. All the work below happens only
    /// for a matching tag, so an item dropped on the wrong slot passes through untouched.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // The tag is the pairing key between an item and a slot: a slot tagged "fish1" reacts only
        // to items tagged "fish1". The kebab, fish and veg branches set the item's tag to
        // "Untagged", so that item can never match again.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removes the patti_Drag2 component so its behaviour no longer runs on the item. Unity
            // destroys the component at the end of the frame, so later lines in this call can
            // still use the item.
            Destroy(other.GetComponent<patti_Drag2>());
            // Both box colliders are switched off before any branch runs, so the pair raises no
            // further trigger events while this slot shrinks. These lines require both objects to
            // carry a BoxCollider.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;

            // The pop sound plays for every matching tag, before the name check, so it also plays
            // for names that no branch below handles.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // Kebab items named kabab2, kabab3 and kabab4 feed plate sets 1, 2 and 3. Within each,
            // the shared tag ("kabab2", "fish1" or "veg1") picks which flags and hint arrow are
            // updated.
            if (other.transform.name == "kabab2")
            {
                // The sprite is swapped for one loaded from a Resources folder at this path, on
                // the object found by name. This happens for every tag under this name, before the
                // tag check.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Shrinks this popup slot to zero scale over 0.1 seconds so it vanishes from the
                // popup. The fish and veg cases below start a second, 0.3 second scale-to-zero
                // tween on the same transform.
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                // Because other.tag already equals this slot's tag, this branch runs only when the
                // slot itself is tagged "kabab2".
                if (other.tag == "kabab2")
                {
                    // Clearing the tag keeps the item from matching any slot again, since matching
                    // compares tags.
                    other.tag = "Untagged";
                    // The item is not destroyed. It is moved to a fixed local position and given
                    // alpha 0, so it stays in the scene but out of sight and out of play.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    // Updates plate-1 state: BurgerClick1 is set and KababPicked1 is cleared.
                    // BurgerButton is cleared in every kebab, fish and veg case on every plate.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    // PlayerPrefs.GetInt returns 0 for a missing key, so the hint arrow is hidden
                    // on the first kebab delivery. The key is then saved as 1, so the arrow stays
                    // hidden in later sessions. Its Animator is disabled and its sprite made
                    // transparent rather than destroyed.
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    // Resets plate set 1: PlateCollider1's box collider is enabled again, the
                    // plate1 object is destroyed, and PlateNew1 is raised for code that reads
                    // GameManager.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;


                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line, so the log always shows False. The
                    // veg branch instead logs KababVeg before clearing it, and so shows the
                    // earlier value.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    Debug.Log("Fish true");

                    // Uses the same first-time hint logic as the kebab case, keyed on
                    // "ArrowFishS44". Plate set 1 is then reset the same way as for kebab.
                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;


                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Only the veg case clears KababVeg and only the fish case clears KababFish;
                    // the kebab case touches neither.
                    GameManager.Instance.KababVeg = false;

                    Debug.Log("veg true");

                    if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS44", 1);
                        GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;


                }
            }
            else if (other.transform.name == "kabab3")
            {
                // kabab3 follows the kabab2 pattern with plate-2 state: BurgerClick2,
                // KababPicked12, PlateCollider2, plate2 and PlateNew2. The hint keys are the same
                // as for kabab2, so a hint hidden through any plate stays hidden for all.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    // Here PlateCollider2 is re-enabled before the hint check, whereas the plate-1
                    // kebab case does it after; the end state is the same.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;


                    // Starts a second 0.1 second scale-to-zero tween on this slot, after the one
                    // started before the tag check.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {
                        return;
                    });
                }
                else if (other.tag == "fish1")
                {
                    // Plate-2 fish case; apart from the plate-2 flags, collider and object, it
                    // matches the plate-1 fish case, log text included.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;

                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;


                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;

                    Debug.Log("veg true");

                    if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS44", 1);
                        GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;


                }

            }


            else if (other.transform.name == "kabab4")
            {
                // kabab4 repeats the pattern for plate set 3: BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS44", 1);
                        GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;


                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;

                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS44", 1);
                        GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;


                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {
                        return;
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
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

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;


                }

            }
            else if (other.transform.name == "Burger1")
            {
                // Burger items skip the tag split. The dropped burger is destroyed rather than
                // hidden, and Burger, PattiDrag, KababDrag and the plate-1 click flag are all
                // raised. Burger2 and Burger3 do the same for plates 2 and 3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Burger11 is a separate scene object from the dropped Burger1. It is hidden by
                // alpha 0 and stays in the scene.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                // Plate 1 is destroyed and PlateNew1 raised, as in the kebab cases, but no hint
                // arrow is handled for burgers.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;

            }

            else if (other.transform.name == "Burger2")
            {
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
                    return;
                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;

            }
            else if (other.transform.name == "Burger3")
            {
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
                    return;
                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;

            }

            else if (other.transform.name == "pizza1")
            {
                // The pizza is destroyed and PizzaPicked cleared. After the first-time hint and
                // the slot shrink, Burger4.Add_Drag_Pizza is called. No plate flags, colliders or
                // objects change.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS44") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS44", 1);
                    GameObject.Find("ArrowPizzaS44").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });

                // This call needs an active object named Burgers carrying a Burger4 component;
                // GameObject.Find looks it up on every delivery.
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
            }

            else if (other.transform.name == "coffee1")
            {
                // coffee1 raises CoffeButton, hides the ArrowCoffee4 hint on first use and shrinks
                // this slot.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee4", 1);
                    GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 only destroys the item and raises CoffeButton2. It runs no hint logic
                // and leaves this slot at its current scale.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "roti1")
            {
                // Each roti variant destroys the dropped item, clears RotiPicked, raises PlateNew
                // for its own plate set, hides roti11/roti22/roti33 by alpha and sets RotiDrag.
                // Unlike kebab and burger, it destroys no plate object and re-enables no
                // PlateCollider.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                // roti1, roti2 and roti3 call Add_Drag_Roti, Add_Drag_Roti2 and Add_Drag_Roti3 on
                // Burger4 respectively.
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
            }

            else if (other.transform.name == "roti2")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti2();
            }
            else if (other.transform.name == "roti3")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti3();
            }
            else if (other.transform.name == "colddrink1")
            {
                // colddrink1 raises the same CoffeButton2 flag as coffee12. It also hides its own
                // ArrowColddrink4 hint on first use and shrinks this slot.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink4", 1);
                    GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {
                    return;
                });
            }

            // Every instance of this component increments the same GameManager counter. It rises
            // once per matching tag, whichever name branch ran or if none did, so it counts
            // deliveries to the popup as a whole, not to this slot.
            GameManager.Instance.ItemCollideCount5 += 1;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount5);


            // The checks below fire when the counter reaches the popup's item count.
            // SelectionNumber decides which ItemInPopUp5 values are handled: 1 to 4 handle 1 or 2
            // items, 5 and 6 handle 1 to 3, 7 and 8 handle 2 or 3, and 9 and 10 ignore
            // ItemInPopUp5 and fire at 3. Any other combination never resets the counter here.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        // Example: SelectionNumber 1 with ItemInPopUp5 2. The first delivery makes
                        // the count 1 and nothing happens. The second makes it 2, which resets it
                        // to 0 and calls After_Pop_Collide once. Resetting before the call means
                        // the next popup starts counting from zero.
                        GameManager.Instance.ItemCollideCount5 = 0;
                        // Needs an active object named Character5 with a Character4Move5
                        // component.
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }


                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }


                }

            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // For SelectionNumber 2 to 4 the rule is the same as for 1: popups of one or two
                // items.
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }


                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }


                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {

                // For SelectionNumber 5 and 6 a popup may hold up to three items, with the same
                // rule that the count must equal the popup size.
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 3)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {

                // For SelectionNumber 7 and 8 only popups of two or three items are handled; an
                // ItemInPopUp5 of 1 never fires here.
                if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 3)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {

                // For SelectionNumber 9 and 10 the third delivery fires whatever ItemInPopUp5
                // holds. For example, a count of 3 resets to 0 and calls After_Pop_Collide.
                if (GameManager.Instance.ItemCollideCount5 == 3)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character4Move5>().After_Pop_Collide();

                }


            }
        }
    }
    void Update()
    {
    }
}
