/*
 * Handles a dragged food or drink item that enters this popup's trigger, and carries out the
 * serving for that item. OnTriggerEnter acts only when the entering collider has the same tag as
 * this object. It then locks both colliders and plays a shared sound. Next it branches on the
 * other object's name, and for kebab items also on its tag. Each branch updates flags on the
 * GameManager singleton, hides or destroys scene objects found by name, hides arrow objects
 * guarded by PlayerPrefs keys, and shrinks this popup with DOTween. After any tag-matched entry,
 * GameManager.ItemCollideCount5 goes up by one. When that count reaches the number expected for
 * the current SelectionNumber, the count is reset and Character5 is told to continue.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class keeps no fields of its own, so all of its state lives in GameManager, PlayerPrefs and
/// named scene objects. The object it sits on needs a BoxCollider, because that collider is fetched
/// and disabled on the first match.
/// </summary>
public class Pop2Collider5 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Unity calls this once when another collider starts to overlap this trigger, and the whole
    /// serving sequence runs inside that single call. Each GameObject.Find below returns only
    /// active objects. If one of them returns null, the GetComponent chained onto it throws, and
    /// the steps after it do not run.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // The shared tag is what pairs an item with this popup. For example, an object tagged
        // fish1 is handled only when this popup is also tagged fish1. That is why the inner tag
        // tests can compare other.tag against the same values.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag); 
            
            // Removing the drag script stops the player from moving the item again. Disabling both
            // BoxColliders stops this pair from raising another trigger event, so the counter
            // further down goes up only once for this drop.
            Destroy(other.GetComponent<patti_Drag2>());
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;
            // The sound source is looked up by name on every drop, so an active object named
            // PopSound with an AudioSource must be present.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The item's name picks the serving slot. kabab2, kabab3 and kabab4 feed slots 1, 2
            // and 3. Each slot uses its own set of names: BurgerClick1/2/3, KababPicked1/12/13,
            // PlateCollider1/2/3, plate1/2/3 and PlateNew1/2/3.
            if (other.transform.name == "kabab2")
            {

                // Swaps the sprite on the object named kabab2 for the one loaded from the
                // Resources path Restaurent1/kebab-3. This happens before the tag is checked, so
                // it runs for any tag that reached this branch.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Inside a slot, the tag picks the kind of item: kabab2, fish1 or veg1. In this
                // slot, a name match with any other tag gets only the sprite swap, then the shared
                // counting at the end.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag means the item can no longer match any popup tag. The item
                    // is then moved to a fixed local position and made fully transparent (alpha 0)
                    // rather than destroyed, so it stays active in the scene.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // These lines set the slot-1 flags on GameManager: BurgerButton off,
                    // BurgerClick1 on and KababPicked1 off. The slot-2 and slot-3 branches set
                    // BurgerClick2 with KababPicked12, and BurgerClick3 with KababPicked13.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables the collider on the slot's plate object, which is a separate
                    // object from this popup. This popup's own collider, disabled above, stays
                    // off.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a key that was never set. So on the very
                    // first kebab serve the key reads 0, is set to 1, and the arrow is hidden. On
                    // every later serve, even after a restart, the stored 1 skips this block and
                    // the arrows are left untouched.
                    if(PlayerPrefs.GetInt("ArrowKbab2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab2", 1);
                        // The arrow is hidden by stopping its Animator and setting its sprite
                        // alpha to 0. The arrow object itself stays active.
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // A second, separate key guards the ArrowKbabS2 arrow, so each of the two
                    // arrows is hidden at most once, independently of the other.
                    if(PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                   

                    // Destroys the slot's plate and raises PlateNew1. Unity's Destroy takes effect
                    // at the end of the frame, so the plate object still exists for the rest of
                    // this call.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Starts a DOTween that shrinks this popup to zero scale over 0.1 seconds. The
                    // OnComplete callback is empty, so nothing runs after the animation, and the
                    // popup is scaled away rather than destroyed.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                        
                    });
                }
                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before it is logged, so this log line always prints
                    // false.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    // The fish item is parked at the same fixed local position and alpha 0 as the
                    // kebab item. Its tag is cleared first, so it cannot match a popup again.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");

                    // The same first-time-only pattern as the kebab branch, here for the
                    // ArrowFishS22 and ArrowFish2 keys, each guarding its own arrow object.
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




                    // The fish and veg branches run the same steps as the kebab branch, with the
                    // collider, shrink and plate lines in a different order. All of them happen
                    // within this one call, and the plate's destruction is deferred to the end of
                    // the frame.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                        
                    });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
                else if (other.tag == "veg1")
                {
                    // This log runs before KababVeg is cleared further down, so it shows the value
                    // the flag had when the item arrived.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");


                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                    {
                        
                    });
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // Arrow handling for veg uses the ArrowVeg2 and ArrowVegS22 keys, with the
                    // same read-0, set-1, hide pattern as the other kinds.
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


                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }

            }
            else if (other.transform.name == "kabab3")
            {
                // Unlike the kabab2 slot, the slot-2 and slot-3 branches start the 0.1-second
                // shrink before the tag check. The popup therefore shrinks even when the tag
                // matches none of the three kinds.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {
                    
                });
                // Slot 2 mirrors slot 1 using BurgerClick2, KababPicked12, PlateCollider2 and
                // plate2. Here only the ArrowKbabS22 key is read, not ArrowKbab2.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    // For fish and veg in slots 2 and 3, a second DOScale lasting 0.3 seconds is
                    // started on the same transform, in addition to the 0.1-second tween already
                    // begun above.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                    {
                        
                    });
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
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }


                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }

                    // Re-enables the slot-2 plate collider, then destroys plate2 and raises
                    // PlateNew2. This follows the same plate-replacement steps as slot 1.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "veg1")
                {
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
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS22", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }
            else if (other.transform.name == "kabab4")
            {

                // Slot 3 swaps the sprite on kabab4 and shrinks the popup before the tag is
                // examined, the same as slot 2.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

                // The slot-3 kebab case updates the flags, plate collider and plate, but reads no
                // arrow keys at all.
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
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                    {

                    });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");

                    // Slot-3 fish reads the same two fish arrow keys as the other slots. Whichever
                    // slot serves fish first hides both fish arrows for all slots.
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


                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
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


                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    // Both veg arrow keys are shared across slots. Once either is set to 1 by any
                    // slot, this block is skipped everywhere.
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

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;



                }




            }

            /////////////////////////////////   For Roti      ///////////////////
            else if (other.transform.name == "roti1")
            {

                // Roti items are destroyed outright rather than parked and hidden. The object
                // named roti11 is made transparent, PlateNew1 is raised, and RotiDrag is set true.
                // Unlike the kebab path, the plate object itself is not destroyed here.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                GameManager.Instance.RotiDrag = true;

                // Calls Add_Drag_Roti on the Burger2 component of the object named Burgers. The
                // roti2 and roti3 branches call Add_Drag_Roti2 and Add_Drag_Roti3 and use slots 2
                // and 3.
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "roti2")
            {

                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                // The second roti slot raises PlateNew2 and hides roti22. It then uses the same
                // destroy, flag and shrink steps as roti1.
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                GameManager.Instance.RotiDrag = true;

                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "roti3")
            {

                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                // The third roti slot raises PlateNew3 and hides roti33 before handing off to
                // Add_Drag_Roti3.
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                GameManager.Instance.RotiDrag = true;

                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "Burger1")
            {

                // A burger drop sets Burger true and turns PattiDrag and KababDrag back on. It
                // also clears the slot's patty flag: PattiPicked1, PattiPicked12 or PattiPicked13
                // for Burger1, Burger2 or Burger3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                // Like the kebab path, a burger re-enables the slot's plate collider, hides the
                // matching object (Burger11, Burger22 or Burger33), destroys the plate and raises
                // the slot's PlateNew flag.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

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
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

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
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });

            }
            else if (other.transform.name == "pizza1")
            {

                // The pizza branch does not touch any plate or PlateNew flag. It clears
                // PizzaPicked, hides the ArrowPizzaS2 arrow the first time, shrinks the popup and
                // hands off to Burger2.Add_Drag_Pizza.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;

                if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS22", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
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
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }


                
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
            }
            else if (other.transform.name == "coffee1")
            {

                // coffee1 sets CoffeButton, while coffee12 and colddrink1 both set CoffeButton2.
                // coffee1 and colddrink1 each hide their own arrow once and shrink the popup.
                Destroy(other.gameObject);
               
                GameManager.Instance.CoffeButton = true;

                if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee2", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }


                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }
            else if (other.transform.name == "coffee12")
            {

                // coffee12 only destroys the item and sets CoffeButton2. No arrow key is read and
                // the popup keeps its scale, although its collider was already disabled at the
                // top.
                Destroy(other.gameObject);

                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "colddrink1")
            {
                Destroy(other.gameObject);

                // The cold drink sets the same CoffeButton2 flag as coffee12. Its arrow is guarded
                // by the ArrowColddrink2 key.
                GameManager.Instance.CoffeButton2 = true;

                if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink2", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }


                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
                {

                });
            }

            // This runs after every tag-matched entry, whichever name branch ran, including an
            // entry whose name matched no branch.
            GameManager.Instance.ItemCollideCount5++;

            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount5);

            // How many drops are needed before the character moves on comes from ItemInPopUp5, but
            // only the values handled for the current SelectionNumber range count. Selections 1 to
            // 4 handle 1 or 2, selections 5 to 6 handle 1 to 3, selections 7 to 8 handle 2 or 3,
            // and selections 9 to 10 always use 3. Example: with SelectionNumber 6 and
            // ItemInPopUp5 2, the first drop makes the count 1 and nothing happens. The second
            // drop makes it 2, which resets it to 0 and calls After_Pop_Collide.
            if(GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    // The tests use ==. A count that is already past the target, for example 3
                    // while ItemInPopUp5 is 2, does not match again here. A SelectionNumber
                    // outside 1 to 10 reaches no branch, so the count is never reset in this
                    // method.
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        // The counter is set to zero before After_Pop_Collide is called on
                        // Character5's Character2Move5 component, so the next round starts
                        // counting from 0.
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }

            }

            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
            }

            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                if (GameManager.Instance.ItemInPopUp5 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 1)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 3)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >=7 && GameManager.Instance.SelectionNumber <= 8)
            {
                if (GameManager.Instance.ItemInPopUp5 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 2)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp5 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount5 == 3)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >=9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // Selections 9 and 10 ignore ItemInPopUp5 entirely and trigger After_Pop_Collide
                // on the third counted drop.
                if (GameManager.Instance.ItemCollideCount5 == 3)
                {
                    GameManager.Instance.ItemCollideCount5 = 0;
                    GameObject.Find("Character5").GetComponent<Character2Move5>().After_Pop_Collide();
                }
            }


        }

    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
