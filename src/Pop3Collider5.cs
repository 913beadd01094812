/*
 * Handles items dropped onto a pop-up slot in a serving scene, where the slot's tag names the item
 * it accepts. When a dragged object whose tag matches the slot enters its trigger, OnTriggerEnter
 * locks both colliders and plays a pop sound. It then takes one of several paths chosen by the
 * object's name: kebab, burger, pizza, coffee, flatbread or cold drink. Each path updates flags on
 * the shared GameManager singleton, may clear a one-time tutorial arrow stored in PlayerPrefs, and
 * shrinks the slot away with a DOTween scale tween. Every accepted drop adds to
 * GameManager.ItemCollideCount5, and once that count equals the number of items the current
 * selection needs, the character named Character5 is told to move on through After_Pop_Collide.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Reacts only through Unity's trigger callback, so the scene setup must meet Unity's trigger
/// rules: at least one of the two colliders is a trigger and at least one object has a Rigidbody.
/// </summary>
public class Pop3Collider5 : MonoBehaviour
{
    /// <summary>
    /// Empty lifecycle hook, so this component does no setup of its own; all of its work happens in
    /// OnTriggerEnter.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// Runs once for each collider that enters this slot. Work happens only when the colliding
    /// object's tag equals this slot's tag, so the tag acts as the key that pairs a slot with the
    /// item it accepts. The name branches below use GameObject.Find, which finds only active
    /// objects, so a missing or inactive target such as PopSound, Burgers or Character5 raises a
    /// NullReferenceException partway through, after some shared state has already changed.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Leaves early on a tag mismatch. From here on, other.tag and this slot's tag are the same
        // string, so the later checks on other.tag also test which slot this is. For example, a
        // slot tagged "fish1" reaches the fish branches only if the item is tagged "fish1" too.
        if (other.tag != base.gameObject.tag)
        {
            return;
        }
        Debug.Log("Pop Up Items  " + other.tag + "  with  " + base.gameObject.tag);
        // Removes the drag component from the item so it can no longer be moved. Destroy takes
        // effect at the end of the frame, and the lines below keep working on the same object this
        // frame.
        Object.Destroy(other.GetComponent<patti_Drag2>());
        // Disables both colliders so this pair cannot fire again: the item stops hitting any slot,
        // and this slot stops taking other items.
        other.GetComponent<BoxCollider>().enabled = false;
        GetComponent<BoxCollider>().enabled = false;
        // The audio object is looked up by name on every drop, so it must be active in the scene
        // when this runs.
        GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
        // Names ending in 2, 3 and 4 stand for three kebab stations. They differ only in the flags
        // they set (BurgerClick1/2/3, KababPicked1/12/13) and in the plate and PlateCollider
        // objects they reset (1, 2 or 3).
        if (other.transform.name == "kabab2")
        {
            // Swaps the sprite on the first active object named "kabab2", not necessarily on
            // other, by loading the sprite from a Resources path. If the asset is missing,
            // Resources.Load returns null and the renderer shows no sprite.
            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            // Shrinks the slot to zero scale over 0.1 seconds; the completion callback is empty.
            // The fish and veg branches below start a second, 0.3-second scale tween on this same
            // transform.
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            // Because of the tag check at the top, this branch runs only when both the item and
            // the slot are tagged "kabab2".
            if (other.tag == "kabab2")
            {
                // Retagging the item "Untagged" stops it from matching any slot tagged "kabab2"
                // later on.
                other.tag = "Untagged";
                // The item is not destroyed. It is moved to a fixed local position and made fully
                // transparent through alpha 0, so it stays in the scene but is hidden.
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                // Sets the flags to their served state: BurgerButton off, BurgerClick1 on and
                // KababPicked1 off for station 1. The kabab3 and kabab4 branches set the 2 and 3
                // versions of these flags instead.
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                // Turns the plate's collider back on, so a new plate at station 1 can take items
                // again.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // A one-time tutorial arrow. While the saved int is 0, the first serve sets it to
                // 1, stops the arrow's Animator and makes the arrow invisible. PlayerPrefs keeps
                // this across sessions, so later serves skip this block.
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Destroys the current plate and sets PlateNew1. Other code that reads PlateNew1
                // presumably uses it to bring in a fresh plate.
                Object.Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.tag == "fish1")
            {
                // Clears KababFish before logging, so the log line always prints False.
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                // Second scale tween on this transform, longer than the 0.1-second one started
                // above. Both target the same scale of zero.
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
                {
                });
                // Same hide-and-reset steps as the kebab case, but for an item and slot both
                // tagged "fish1". It also clears the matching ArrowFishS33 tutorial arrow.
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                Debug.Log("Fish true");
                if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowFishS33", 1);
                    GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                Object.Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.tag == "veg1")
            {
                // Logs KababVeg before it is cleared below, so this prints the value the flag had
                // before the drop.
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
                {
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                // Only the veg path clears KababVeg, just as only the fish path clears KababFish;
                // the kebab path leaves both flags alone.
                GameManager.Instance.KababVeg = false;
                Debug.Log("veg true");
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                Object.Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
        }
        else if (other.transform.name == "kabab3")
        {
            // Station 2's kebab. It swaps in the same sprite resource as station 1 and finds its
            // target by the name "kabab3".
            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            if (other.tag == "kabab2")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.BurgerButton = false;
                // Station 2 uses BurgerClick2 and KababPicked12 where station 1 uses BurgerClick1
                // and KababPicked1.
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                // Turns the collider for plate 2 back on, then destroys plate2 and sets PlateNew2
                // further down.
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                Object.Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.tag == "fish1")
            {
                // Station 2's fish path. It clears KababFish and the log text names plate 1, just
                // like the station 1 copy above.
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
                {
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
                Object.Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.tag == "veg1")
            {
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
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
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                Object.Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
        }
        else if (other.transform.name == "kabab4")
        {
            // Station 3's kebab. It uses BurgerClick3, KababPicked13, PlateCollider3, plate3 and
            // PlateNew3.
            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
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
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Removes station 3's plate and sets PlateNew3 so a replacement can be brought in.
                Object.Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.tag == "fish1")
            {
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
                {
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
                Object.Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.tag == "veg1")
            {
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
                {
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                // In this station 3 veg path, PlateCollider3 is turned back on before the arrow
                // check instead of after it. The two steps do not depend on each other, so either
                // order gives the same end state.
                GameManager.Instance.KababVeg = false;
                Debug.Log("veg true");
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                Object.Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
        }
        else if (other.transform.name == "Burger1")
        {
            // Burger drop for station 1. Unlike the kebab paths, this destroys the dragged burger
            // outright instead of hiding it.
            GameManager.Instance.Burger = true;
            Object.Destroy(other.gameObject);
            // Turns PattiDrag and KababDrag back on, presumably so other code lets the patty and
            // kebab be dragged again, and clears PattiPicked1 for this station.
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick1 = true;
            GameManager.Instance.PattiPicked1 = false;
            // Turns plate 1's collider back on and hides the object named Burger11 by setting its
            // alpha to 0.
            GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            // As in the kebab paths, destroys plate1 and sets PlateNew1 so a new plate can come
            // in.
            Object.Destroy(GameObject.Find("plate1"));
            GameManager.Instance.PlateNew1 = true;
        }
        else if (other.transform.name == "Burger2")
        {
            // Station 2's copy of the burger path. It uses BurgerClick2, PattiPicked12,
            // PlateCollider2, Burger22 and plate2.
            GameManager.Instance.Burger = true;
            Object.Destroy(other.gameObject);
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick2 = true;
            GameManager.Instance.PattiPicked12 = false;
            GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            Object.Destroy(GameObject.Find("plate2"));
            GameManager.Instance.PlateNew2 = true;
        }
        else if (other.transform.name == "Burger3")
        {
            // Station 3's copy of the burger path. It uses BurgerClick3, PattiPicked13,
            // PlateCollider3, Burger33 and plate3.
            GameManager.Instance.Burger = true;
            Object.Destroy(other.gameObject);
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick3 = true;
            GameManager.Instance.PattiPicked13 = false;
            GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            Object.Destroy(GameObject.Find("plate3"));
            GameManager.Instance.PlateNew3 = true;
        }
        else if (other.transform.name == "pizza1")
        {
            // Pizza path. It destroys the dragged pizza and clears PizzaPicked, and this branch
            // sets no plate flags.
            Object.Destroy(other.gameObject);
            GameManager.Instance.PizzaPicked = false;
            if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
            {
                PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
            // Calls Add_Drag_Pizza on the Burger3 component of the object named Burgers. What that
            // method does is defined there.
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();
        }
        else if (other.transform.name == "coffee1")
        {
            // Coffee path. It destroys the cup, sets CoffeButton, and clears the ArrowCoffee3
            // tutorial arrow once.
            Object.Destroy(other.gameObject);
            GameManager.Instance.CoffeButton = true;
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                PlayerPrefs.SetInt("ArrowCoffee3", 1);
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
        }
        else if (other.transform.name == "coffee12")
        {
            // The second coffee only destroys the item and sets CoffeButton2. It does not shrink
            // the slot, so the slot stays visible with its collider already off.
            Object.Destroy(other.gameObject);
            GameManager.Instance.CoffeButton2 = true;
        }
        else if (other.transform.name == "roti1")
        {
            // Flatbread for station 1. It destroys the item, clears RotiPicked, sets PlateNew1 and
            // RotiDrag, and hides the object named roti11. Unlike the kebab and burger paths, it
            // does not destroy a plate object here.
            Object.Destroy(other.gameObject);
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew1 = true;
            GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            // Passes control to Burger3.Add_Drag_Roti on the Burgers object. Stations 2 and 3 call
            // Add_Drag_Roti2 and Add_Drag_Roti3 instead.
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
        }
        else if (other.transform.name == "roti2")
        {
            // Station 2's flatbread path. It sets PlateNew2 and hides the object named roti22.
            Object.Destroy(other.gameObject);
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew2 = true;
            GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
        }
        else if (other.transform.name == "roti3")
        {
            // Station 3's flatbread path. It sets PlateNew3 and hides the object named roti33.
            Object.Destroy(other.gameObject);
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew3 = true;
            GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
        }
        else if (other.transform.name == "colddrink1")
        {
            // The cold drink sets the same CoffeButton2 flag as the second coffee, but it also
            // clears the ArrowColddrink3 arrow and shrinks the slot.
            Object.Destroy(other.gameObject);
            GameManager.Instance.CoffeButton2 = true;
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                PlayerPrefs.SetInt("ArrowColddrink3", 1);
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }
            base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
            {
            });
        }
        // Runs for every drop whose tag matched, even when no name branch above matched. The count
        // lives on the GameManager singleton, so it keeps running across all slots that use this
        // component until the reset below sets it back to 0.
        GameManager.Instance.ItemCollideCount5 = GameManager.Instance.ItemCollideCount5 + 1;
        Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount5);
        // Picks the target count from SelectionNumber and ItemInPopUp5. The checks use exact
        // equality, so After_Pop_Collide fires only on the drop that brings the count exactly to
        // the target. For example, with SelectionNumber 5 and ItemInPopUp5 3, the third drop makes
        // the count 3, which resets it to 0 and calls After_Pop_Collide once.
        if (GameManager.Instance.SelectionNumber == 1)
        {
            // When SelectionNumber is 1, only pop-ups holding 1 or 2 items are handled. Other
            // ItemInPopUp5 values leave the count unchanged.
            if (GameManager.Instance.ItemInPopUp5 == 1)
            {
                if (GameManager.Instance.ItemCollideCount5 == 1)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    // Character5 is looked up by name and must carry a Character3Move5 component.
                    // The count is reset first, so the next order starts from zero.
                    GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp5 == 2 && GameManager.Instance.ItemCollideCount5 == 2)
            {
                GameManager.Instance.ItemCollideCount5 = 0;
                GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
        {
            // SelectionNumber from 2 through 4 uses the same 1-or-2 item rule as selection 1.
            if (GameManager.Instance.ItemInPopUp5 == 1)
            {
                if (GameManager.Instance.ItemCollideCount5 == 1)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp5 == 2 && GameManager.Instance.ItemCollideCount5 == 2)
            {
                GameManager.Instance.ItemCollideCount5 = 0;
                GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
        {
            // SelectionNumber 5 or 6 also allows a pop-up with 3 items, reached on the third drop.
            if (GameManager.Instance.ItemInPopUp5 == 1)
            {
                if (GameManager.Instance.ItemCollideCount5 == 1)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp5 == 2)
            {
                if (GameManager.Instance.ItemCollideCount5 == 2)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp5 == 3 && GameManager.Instance.ItemCollideCount5 == 3)
            {
                GameManager.Instance.ItemCollideCount5 = 0;
                GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
        {
            // SelectionNumber 7 or 8 handles only pop-ups with 2 or 3 items; an ItemInPopUp5 of 1
            // matches nothing here.
            if (GameManager.Instance.ItemInPopUp5 == 2)
            {
                if (GameManager.Instance.ItemCollideCount5 == 2)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp5 == 3 && GameManager.Instance.ItemCollideCount5 == 3)
            {
                GameManager.Instance.ItemCollideCount5 = 0;
                GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount5 == 3)
        {
            // SelectionNumber 9 or 10 ignores ItemInPopUp5 and always waits for exactly three
            // drops. SelectionNumber values outside 1 through 10 never trigger After_Pop_Collide
            // from this method.
            GameManager.Instance.ItemCollideCount5 = 0;
            GameObject.Find("Character5").GetComponent<Character3Move5>().After_Pop_Collide();
        }
    }

    /// <summary>
    /// Empty per-frame hook; all of this component's behaviour is driven by the trigger callback.
    /// </summary>
    private void Update()
    {
    }
}
