/*
 * Reacts when a dragged food or drink item enters this pop-up's trigger and its tag matches this
 * object's tag. On a match it plays a sound, turns off both colliders, and branches on the item's
 * object name. Each branch updates shared GameManager flags, hides or destroys the item, clears
 * arrow hints stored in PlayerPrefs, frees a plate slot, and shrinks this object to zero scale
 * with DOTween. Names map to three slots: kabab2, roti1 and Burger1 use slot 1, kabab3, roti2 and
 * Burger2 use slot 2, and kabab4, roti3 and Burger3 use slot 3. Each match then increments
 * GameManager.ItemCollideCount6, and when the count reaches the target set by SelectionNumber and
 * ItemInPopUp6, the count resets and Character6's CharacterMove6.After_Pop_Collide runs.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// This object needs a BoxCollider set as a trigger. Accepted items need a BoxCollider and a tag
/// equal to this object's tag, and the kabab branches also need a SpriteRenderer on the item. Scene
/// objects are looked up with GameObject.Find on every hit, which finds only active objects, so
/// each named object must be active when an item lands here.
/// </summary>
public class PopCollider6 : MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {

    }
    //Colliding Items...Catagorized
    private void OnTriggerEnter(Collider other)
    {

        // Only an item with exactly this object's tag is handled. Any other item passes through
        // with no effect and is not counted.
        if (other.tag == gameObject.tag)
        {
            // Needs an active object named PopSound with an AudioSource, or this line throws
            // before any state changes.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removing patti_Drag2 takes that drag behaviour off the delivered item. Unity applies
            // the removal at the end of the frame.
            Destroy(other.GetComponent<patti_Drag2>());
            // With both colliders off, the pair cannot trigger again. While this object's own
            // collider stays off, this pop-up gets no further OnTriggerEnter calls, so it counts
            // at most one item.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // The name chooses the branch, and only the first name that matches runs. A name that
            // matches no branch still reaches the counter below.
            if (other.transform.name == "kabab2")
            {
                // Swaps the sprite on the first active object named kabab2 to the kebab-3 sprite
                // under Resources. If that path does not load, Resources.Load returns null and the
                // sprite is cleared.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // The outer check already made other.tag equal to this object's tag, so this tag
                // test really selects on this pop-up's own tag: kabab2, fish1 or veg1.
                if (other.tag == "kabab2")
                {
                    // Untagging the item stops it from matching any tag-gated pop-up again.
                    other.tag = "Untagged";
                    // The kabab item is not destroyed. It is moved to a fixed local position and
                    // made fully transparent, so it stays in the scene but cannot be seen. The
                    // roti and burger branches destroy their items instead.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Slot 1 flags: BurgerButton is cleared, BurgerClick1 is raised and
                    // KababPicked1 is cleared. Slots 2 and 3 use the same pattern with their own
                    // numbered fields.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Turns PlateCollider1 back on so the slot 1 plate area can take items again
                    // after this delivery.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a missing key, so the first delivery ever
                    // hides the arrow and stores 1. Because the flag persists between runs, the
                    // arrow is never touched again afterwards. ArrowKbab1 must exist and be active
                    // when the key is still 0.
                    if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab1", 1);
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // The second arrow key is checked separately, so each arrow is hidden once no
                    // matter which one was cleared first.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Removes the first active object named plate1 and raises PlateNew1 for the
                    // GameManager.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Shrinks this pop-up to zero scale over 0.1 seconds. Only the scale changes,
                    // and the object stays active.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log, so the log line always prints False.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    // The fish arrows use their own keys, ArrowFish1 and ArrowFishS2. These keys
                    // are shared by all three slots, so once one fish delivery hides them, later
                    // fish deliveries in any slot skip this step.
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
                    // The fish branch ends the same way as the kabab branch: it reopens
                    // PlateCollider1, shrinks this object, destroys plate1 and raises PlateNew1.
                    // Here the tween starts before the plate is destroyed, which changes nothing
                    // because all of it runs in the same call.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "veg1")
                {
                    // Unlike the fish branch, KababVeg is logged before it is cleared, so the log
                    // shows the value it had on arrival.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // KababVeg is cleared after the slot flags are set, in the same frame, so
                    // anything reading these flags later sees all of them changed together.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    // ArrowVeg1 and ArrowVegS2 follow the same one-time PlayerPrefs rule as the
                    // kabab and fish arrows.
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
                    // Reopens the slot 1 plate collider. Then this object shrinks, plate1 is
                    // removed and PlateNew1 is raised, just as in the other slot 1 branches.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }

            }

            //Set 2
            else if (other.transform.name == "kabab3")
            {
                // Set 2 repeats Set 1 for slot 2, using BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2. The sprite change targets the object named
                // kabab3.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // In slots 2 and 3 the kabab2-tag branch clears no arrow keys. Only the slot 1
                // kabab branch hides ArrowKbab1 and ArrowKbabS2.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    // In this branch the shrink tween starts before the item is untagged. The
                    // order has no visible effect, since nothing yields between these steps.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    // The same shared fish keys as in slot 1 are checked here in the opposite
                    // order. Either order leaves both keys at 1 and both arrows hidden.
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Reopens PlateCollider2, then removes plate2 and raises PlateNew2 so the
                    // second slot can take a new plate.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "veg1")
                {
                    // The veg branch for slot 2 logs KababVeg before clearing it, like slot 1. The
                    // tween is started first here.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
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
                    // Same shared veg arrow keys as in slot 1, so a veg delivery in any slot hides
                    // both arrows for good.
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Frees slot 2 exactly as in the fish and kabab branches above.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }

            //Set 3
            else if (other.transform.name == "kabab4")
            {
                // Set 3 covers slot 3, using BurgerClick3, KababPicked13, PlateCollider3, plate3
                // and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // In Set 3 the shrink tween starts before the tag test, so this object shrinks
                // even if its tag is none of the three below. The fish and veg branches then start
                // a second tween with the same target and duration.
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
                // The kabab2 tag in slot 3 parks and hides the item, sets the slot 3 flags,
                // reopens PlateCollider3 and removes plate3, without touching any arrow key.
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
                }
                else if (other.tag == "fish1")
                {
                    // The slot 3 fish branch mirrors slot 2: KababFish is cleared and then logged,
                    // and the shared fish arrows are cleared if still 0.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                    });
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
                    if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    }
                    // Slot 3 is freed by reopening PlateCollider3, destroying plate3 and raising
                    // PlateNew3.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "veg1")
                {
                    // The slot 3 veg branch logs KababVeg before clearing it and clears the veg
                    // arrows in the same order as slot 1.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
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
                    // Frees slot 3 in the same way as the other slot 3 branches.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            //roti logic
            //Set1
            else if (other.transform.name == "roti1")
            {
                // Roti items are destroyed outright rather than parked. This branch raises
                // PlateNew1 but does not destroy plate1 or reopen PlateCollider1, unlike the kabab
                // and burger branches.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;

                // Hides the slot 1 roti sprite on the object named roti11 by setting its alpha to
                // zero.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Needs an active object named Burgers that carries a Burger component.
                // Add_Drag_Roti runs after RotiDrag has been set to true.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });

            }
            else if (other.transform.name == "roti2")
            {
                // Slot 2 roti works the same way, with PlateNew2 and the sprite on roti22.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "roti3")
            {
                // Slot 3 roti works the same way, with PlateNew3 and the sprite on roti33.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            //Burger Logic
            else if (other.transform.name == "Burger1")
            {
                // The burger branch sets Burger, PattiDrag and KababDrag to true for every slot.
                // Only BurgerClick, PattiPicked, the plate collider, the hidden sprite and the
                // plate object depend on the slot number.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Hides Burger11, then removes plate1 and raises PlateNew1, the same way the kabab
                // branches free slot 1.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "Burger2")
            {
                // Slot 2 burger follows the same steps with BurgerClick2, PattiPicked12,
                // PlateCollider2, Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;

                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "Burger3")
            {
                // Slot 3 burger follows the same steps with BurgerClick3, PattiPicked13,
                // PlateCollider3, Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;

                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            //Pizza Logic
            else if (other.transform.name == "pizza1")
            {
                // Pizza belongs to no slot. It clears PizzaPicked, hides ArrowPizzaS2 once through
                // PlayerPrefs, shrinks this object, and hands off to Burger.Add_Drag_Pizza on the
                // Burgers object.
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
            //Drinks Logic
            else if (other.transform.name == "coffee1")
            {
                // Coffee1 is destroyed, raises CoffeButton, and hides ArrowCoffee1 the first time
                // only.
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
            else if (other.transform.name == "coffee12")
            {
                // Coffee12 raises CoffeButton2 and clears no arrow.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                });
            }
            else if (other.transform.name == "colddrink1")
            {
                Destroy(other.gameObject);
                // Colddrink1 raises the same CoffeButton2 flag as coffee12. It also hides
                // ArrowColddrink1 once.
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
            //Pop Count
            GameManager.Instance.ItemCollideCount6 += 1;
            // The increment above runs on every tag match, even when no name branch matched. The
            // blocks below compare this count with the target for the current SelectionNumber.
            // When they are equal, the count is set back to 0 before After_Pop_Collide runs, so
            // the next batch starts fresh. If SelectionNumber is outside 1 to 10, or ItemInPopUp6
            // has no branch for its range, nothing here resets the count.
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount6);
            //Pop Up Counting Logic
            //Selection 1 Item 1 pop up shoulkd come Rot,Fish,Veg ,kabab 
            if (GameManager.Instance.SelectionNumber == 1)
            {
                //Last character after pop 1
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    // For example, with SelectionNumber 1 and ItemInPopUp6 1, the first matched
                    // item makes the count 1. That equals the target, so the count resets and the
                    // character moves on.
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        // Needs an active object named Character6 that has a CharacterMove6
                        // component.
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
                //Second Character after pop 1
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    // With ItemInPopUp6 2, the first hit leaves the count at 1 and nothing
                    // happens. The second hit makes it 2, which resets the count and calls
                    // After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
            }
            //Selection 2 to 4 Item 2 pop up shoulkd come  Rot,Fish,Veg ,kabab & Veg,Kabab,Patty
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                //Last character after pop 1
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    // Selections 2 to 4 use the same targets as selection 1: one or two items,
                    // depending on ItemInPopUp6.
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
                //Second Character after pop 1
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    // Here too the count must equal the target exactly. With ItemInPopUp6 2, only
                    // the second counted item triggers the reset.
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
            }
            //Selection 5 to 6 Item 3 pop up shoulkd come   Rot,Veg ,kabab & Veg,Kabab,Patty & veg,Kbab,Chicken
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                //Last character after pop 1
                if (GameManager.Instance.ItemInPopUp6 == 1)
                {
                    // Selections 5 and 6 allow one, two or three items. For example, with
                    // ItemInPopUp6 3, hits one and two only raise the count, and the third hit
                    // sets it back to 0 and calls After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount6 == 1)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
                //Second Character after pop 1
                else if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        // This fires after two counted items when ItemInPopUp6 is 2.
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp6 == 3)
                {
                    // Three is the largest target in these blocks.
                    if (GameManager.Instance.ItemCollideCount6 == 3)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }

            }
            //Selection 7 to 8  Item 2 pop up shoulkd come  Rot,Veg ,kabab
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                //Last character after pop 1
                if (GameManager.Instance.ItemInPopUp6 == 2)
                {
                    // Selections 7 and 8 handle only ItemInPopUp6 values of 2 and 3. With any
                    // other value the count keeps rising and is never reset here.
                    if (GameManager.Instance.ItemCollideCount6 == 2)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }
                //Last character after pop 1
                else if (GameManager.Instance.ItemInPopUp6 == 3)
                {
                    // With ItemInPopUp6 3, the third counted item resets the count and moves
                    // Character6 on.
                    if (GameManager.Instance.ItemCollideCount6 == 3)
                    {
                        GameManager.Instance.ItemCollideCount6 = 0;
                        GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                    }
                }

            }
            //Selection 9 to 10  Item 3 pop up shoulkd come  Rot,Veg ,kabab
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // Selections 9 and 10 ignore ItemInPopUp6 and always wait for exactly three
                // counted items. A count already above 3 never matches here.
                if (GameManager.Instance.ItemCollideCount6 == 3)
                {
                    GameManager.Instance.ItemCollideCount6 = 0;
                    GameObject.Find("Character6").GetComponent<CharacterMove6>().After_Pop_Collide();
                }
            }

        }
    }

    // Update is called once per frame
    private void Update()
    {

    }
}
