/*
 * Handles items dropped onto a trigger slot: when a collider whose tag equals this object's tag
 * enters, the item stops being draggable and both colliders are switched off, so each slot takes
 * one item. The item's name then picks a branch that hides or destroys it and writes flags on the
 * shared GameManager.Instance. Some branches also re-enable a plate collider, destroy a plate
 * object, hide first-time arrow hints stored in PlayerPrefs, or call Burger2 on the object named
 * "Burgers". After any branch, a shared match counter rises. When it reaches the item count for
 * the current SelectionNumber, the counter resets and the object named "Character3" gets
 * Character2Move3.After_Pop_Collide.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Holds no fields of its own; all state it reads or changes lives on GameManager.Instance, in
/// PlayerPrefs, or on scene objects found by name, so the scene must contain those named objects
/// when a match happens.
/// </summary>
public class Pop2Collider3 : MonoBehaviour
{
    // Start is called before the first frame update

    void Start()
    {
       
    }
    /// <summary>
    /// Unity calls this once per entry. It needs one of the two colliders set as a trigger and a
    /// Rigidbody on one side. Nothing here returns early, so every matching entry runs the name
    /// branch and then the counter step below.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

        // Tag equality is the only gate; an item with a different tag passes through with no
        // effect and is not counted. Because of this check, the inner tag tests further down also
        // pick the branch by this slot's own tag.
        if (other.tag == this.gameObject.tag)
        {

            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Removing the drag component stops the player from picking the item up again. Destroy
            // is deferred to the end of the frame, so the rest of this method still sees the item
            // intact.
            Destroy(other.GetComponent<patti_Drag2>());
            // Both colliders are disabled so this pair cannot fire again and the slot accepts no
            // second item. The item must carry a BoxCollider, or GetComponent returns null and
            // this line throws before any flag is set.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // GameObject.Find only sees active objects, so "PopSound" must be active in the scene
            // with an AudioSource for the sound to play.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();

            // The outer chain switches on the item's name, which chooses the plate index. kabab2
            // uses plate 1 flags (BurgerClick1, KababPicked1, PlateCollider1, plate1), kabab3 uses
            // plate 2 (BurgerClick2, KababPicked12), and kabab4 uses plate 3 (BurgerClick3,
            // KababPicked13).
            if (other.transform.name == "kabab2")
            {
                // The sprite is swapped on the scene object named kabab2 before the tag test, so
                // it happens for every tag. Resources.Load returns null if the path is missing,
                // which leaves the renderer with no sprite.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // The tag picks the dish variant: "kabab2", "fish1" or "veg1". A matching item
                // with any other tag changes only the sprite here, and is still counted below.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag keeps this item from matching any other slot that shares
                    // its old tag.
                    other.tag = "Untagged";

                    // The item is parked at a fixed local position and given alpha 0 instead of
                    // being destroyed, so it stays in the scene, invisible and with its collider
                    // off.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    // These three flags form the plate-1 hand-off. The kabab3 and kabab4 branches
                    // write the same pattern with suffixes 2/12 and 3/13.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Plate 1's collider is switched back on here, after this slot's own collider
                    // was disabled above.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    // PlayerPrefs.GetInt returns 0 for a key that has never been set. The first
                    // time this runs, the hint is hidden and the key is stored as 1, so later
                    // matches skip the block, including in later sessions.
                    if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab2", 1);
                        // The Animator is disabled before alpha is set to 0. An enabled Animator
                        // reapplies its animated values every frame, which could overwrite the new
                        // color.
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // A second hint with its own key goes through the same one-time check, so the
                    // two arrows can be hidden at different times.
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // The plate object is destroyed and PlateNew1 is raised. For the kabab2 tag
                    // this comes before the shrink tween; the fish and veg branches order these
                    // steps differently. All of it runs in the same frame either way.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // DOTween shrinks this slot to zero scale over 0.1 seconds. The completion
                    // callback is empty; the slot's collider was already disabled above, so
                    // shrinking only hides it.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line, so the log always prints false.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    other.tag = "Untagged";

                    // These steps repeat the kabab2-tag branch, so the fish item ends at the same
                    // parked position and alpha.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    Debug.Log("Fish true");

                    // The shrink tween starts before the plate collider is re-enabled. The tween
                    // only begins playing on later frames, so the order within this block does not
                    // change the result.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });


                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // The fish branch hides two fish hints, each behind its own PlayerPrefs key;
                    // no kabab hint is touched.
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {


                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // Plate 1 is destroyed and PlateNew1 is set here as well, so all three tag
                    // branches under kabab2 leave plate 1 in the same state.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "veg1")
                {



                    // This log reads KababVeg before it is cleared a few lines below, so it prints
                    // the value from before the drop.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                    // After this, the veg item is handled like the fish item: tag cleared, parked,
                    // made transparent.
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // KababVeg is the only flag that differs from the fish branch, where KababFish
                    // is cleared instead.
                    GameManager.Instance.KababVeg = false;
                  

                    Debug.Log("veg true");
                    // The two veg hints are hidden once each, keyed separately in PlayerPrefs.
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }




                    // Plate 1's collider comes back on, and plate1 is destroyed last in this
                    // branch.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }

            }
            else if (other.transform.name == "kabab3")
            {
                // The kabab3 branch mirrors kabab2 but targets plate 2. Its sprite swap uses the
                // same resource path and also runs before the tag test.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    // Under kabab3, the kabab2 tag hides only the ArrowKbabS2 hint; the ArrowKbab1
                    // hint under key ArrowKbab2 is not checked here.
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // plate2 is destroyed and PlateNew2 is raised, matching the plate-2 flags
                    // written above.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }
                else if (other.tag == "fish1")
                {
                    // This matches the plate-1 fish branch, with flags and objects switched to
                    // plate 2.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;

                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {


                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // PlateCollider2 is re-enabled before plate2 is destroyed, the same order as
                    // in the plate-1 fish branch.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }
                else if (other.tag == "veg1")
                {



                    // The veg branch for plate 2 logs KababVeg before clearing it, as the plate-1
                    // veg branch does.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;

                    Debug.Log("veg true");
                    // The same two veg hint keys are shared across plates, so a hint hidden by a
                    // plate-1 drop stays marked as hidden for plates 2 and 3.
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    // Plate 2 is re-enabled and destroyed, then the slot shrinks. The shrink is
                    // last here but first in the plate-1 veg branch.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                }
            }
            else if (other.transform.name == "kabab4")
            {
                // kabab4 drives plate 3. In its kabab2-tag branch no arrow hint key is read or
                // written.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    // PlateCollider3 is switched back on for the next item.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                    // plate3 is destroyed and PlateNew3 is set.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "fish1")
                {
                    // The plate-3 fish branch starts the shrink before clearing the tag, with the
                    // same end state as the other fish branches.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;

                    Debug.Log("Fish true");
                    // The same two fish hint keys are shared with plates 1 and 2.
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {


                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // Plate 3's collider and plate object are handled the same way as in the other
                    // plate-3 branches.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "veg1")
                {



                    // As in the other veg branches, KababVeg is logged before it is cleared.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {

                    });
                    other.tag = "Untagged";

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;

                    Debug.Log("veg true");
                    // The veg hint keys are shared with the plate-1 and plate-2 veg branches.
                    if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowVeg2", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {

                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    // The plate-3 veg branch ends by re-enabling PlateCollider3, destroying plate3
                    // and raising PlateNew3.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }

            }
            else if (other.transform.name == "roti1")
            {
                // The roti branches destroy the dragged item itself rather than parking it. Each
                // one sets RotiPicked false, RotiDrag true and its own PlateNew flag, hides the
                // matching display sprite (roti11, roti22 or roti33), then calls a numbered
                // Add_Drag_Roti method on Burger2.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                // "Burgers" must exist, be active and carry a Burger2 component, or this lookup
                // throws after the flags above are already set.
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "roti2")
            {
                // The roti2 branch follows the roti1 steps with PlateNew2, roti22 and
                // Add_Drag_Roti2.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "roti3")
            {
                // The roti3 branch follows the roti1 steps with PlateNew3, roti33 and
                // Add_Drag_Roti3.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "Burger1")
            {
                // The Burger branches set Burger, PattiDrag and KababDrag on every burger drop.
                // Only the click flag, picked flag, plate collider, display sprite and plate
                // object depend on the number in the name.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
                // As in the kabab branches, the plate object is destroyed and its PlateNew flag
                // raised after the plate collider is re-enabled.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.transform.name == "Burger2")
            {
                // Burger2 uses the plate-2 set: BurgerClick2, PattiPicked12, PlateCollider2,
                // Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // Burger3 uses the plate-3 set: BurgerClick3, PattiPicked13, PlateCollider3,
                // Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == "pizza1")
            {
                // The pizza drop sets no plate flag. It clears PizzaPicked, hides one hint once,
                // then calls Add_Drag_Pizza on Burger2.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
                {

                    PlayerPrefs.SetInt("ArrowPizzaS22", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();

                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "coffee1")
            {
                Destroy(other.gameObject);
                // coffee1 sets CoffeButton, hides the coffee hint the first time, and shrinks the
                // slot.
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
                {

                    PlayerPrefs.SetInt("ArrowCoffee2", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 sets CoffeButton2 but neither shrinks the slot nor touches a hint. The
                // slot stays visible even though its collider is off.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "colddrink1")
            {
                // colddrink1 sets the same CoffeButton2 flag as coffee12, then hides its own hint
                // once and shrinks the slot.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
                {

                    PlayerPrefs.SetInt("ArrowColddrink2", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }

            // Every tag match reaches this line, including names that match no branch above. The
            // counter lives on GameManager, so any other component writing ItemCollideCount3
            // shares the same count.
            GameManager.Instance.ItemCollideCount3++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount3);
            // The round completes when the counter equals the expected count. SelectionNumber 1–4
            // accepts ItemInPopUp3 of 1 or 2, 5–6 accepts 1 to 3, 7–8 accepts 2 or 3, and 9–10
            // always needs 3. Example: with SelectionNumber 6 and ItemInPopUp3 2, the first match
            // leaves the count at 1; the second makes it 2, resets it and calls After_Pop_Collide.
            // With any other combination, such as SelectionNumber 7 with ItemInPopUp3 1, or
            // SelectionNumber 0, the count keeps rising and never resets here.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {


                        // The counter is reset before the call, so the next round starts from
                        // zero. Because the test uses equality, a count that has passed its target
                        // never fires.
                        GameManager.Instance.ItemCollideCount3 = 0;
                        // "Character3" must exist, be active and carry Character2Move3 for the
                        // round to finish.
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }

            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // Selections 2 to 4 share the 1-or-2 rule of selection 1, with the same reset and
                // call.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }

            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // Selections 5 and 6 add a three-item case; counts 1, 2 and 3 each fire only when
                // they equal ItemInPopUp3.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // Selections 7 and 8 have no one-item case. An ItemInPopUp3 of 1 here never
                // completes the round.
                if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {


                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                    }

                }
            }

            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {

                // Selections 9 and 10 ignore ItemInPopUp3 and finish on the third match. For
                // example, match one gives count 1, match two gives 2, and match three gives 3,
                // which resets the count and calls After_Pop_Collide.
                if (GameManager.Instance.ItemCollideCount3 == 3)
                {
                    GameManager.Instance.ItemCollideCount3 = 0;
                    GameObject.Find("Character3").GetComponent<Character2Move3>().After_Pop_Collide();
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
