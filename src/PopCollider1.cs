/*
 * Handles a dragged food or drink item dropping onto a plate or pop-up collider that carries the
 * same tag. The item's object name picks a branch, and the tag picks a sub-branch inside it. A
 * match plays a sound and disables both colliders. It then hides or destroys the item and updates
 * the shared flags on GameManager.Instance. It also clears first-time tutorial arrows, which are
 * remembered in PlayerPrefs, and shrinks this object to nothing with DOTween. Every match also
 * bumps a shared counter, and once the counter reaches the item count the current selection
 * expects, CharacterMove1.After_Pop_Collide runs and the counter resets to zero.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Scene objects are reached by name with GameObject.Find, which only returns active objects. Each
/// named object must therefore be active when a collision happens, or the chained GetComponent call
/// throws and the rest of the handler is skipped.
/// </summary>
public class PopCollider1 : MonoBehaviour {


    /// <summary>
    /// Empty; no setup is needed because every lookup happens inside OnTriggerEnter.
    /// </summary>
    void Start()
    {
    }

    



    /// <summary>
    /// Runs for each collider entering this trigger. Only an exact tag match does anything: an item
    /// tagged "kabab2" reacts only with a collider also tagged "kabab2", and every other pairing is
    /// ignored without touching any state.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {


        // Popup Screen Logic
        if (other.tag == gameObject.tag)
        {
           
            // Requires an active object named PopSound with an AudioSource; the sound plays before
            // any branch, so every matched item is heard regardless of which branch follows.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The two tags logged here are always equal, because the enclosing test demands it.
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removes the patti_Drag2 component from the item. Unity destroys components at the
            // end of the frame, so the rest of this method still sees the item as it was.
            Destroy(other.GetComponent<patti_Drag2>());
            // Turning off both colliders stops this pair from raising further trigger events, so
            // the counter near the end is bumped once per delivered item and not once per frame of
            // overlap.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;

            // The item's name selects the plate slot. kabab2, Burger1 and roti1 map to slot 1
            // (plate1, PlateCollider1, BurgerClick1). kabab3, Burger2 and roti2 map to slot 2.
            // kabab4, Burger3 and roti3 map to slot 3. The inner tag test then picks kebab, fish
            // or veg handling.
            if (other.transform.name == "kabab2")
            {

                // Swaps the sprite on the object named kabab2 for the asset at
                // "Restaurent1/kebab-3" under a Resources folder. This happens before the tag
                // test, so it runs for kebab, fish and veg tags alike.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");


              // The outer condition already forces other.tag to equal this object's tag, so this
              // test also tells which kind of collider was hit.
              if (other.tag =="kabab2")
            {


                        // Clearing the tag first means the item can never again satisfy the
                        // tag-equality test, even if some collider is switched back on later.
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                        // Slot 1 state: BurgerButton goes off, BurgerClick1 goes on and
                        // KababPicked1 is cleared; the same three assignments recur in the fish
                        // and veg branches for this slot.
                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;

                        // Re-enables the BoxCollider on the object named PlateCollider1, leaving
                        // slot 1 ready to take an item again.
                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                        // PlayerPrefs.GetInt returns 0 for a missing key, so the first delivery
                        // ever hides this arrow and stores 1. On later runs the key is already 1
                        // and the arrow is left as it is.
                        if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKbab1", 1);
                            // The arrow is hidden by stopping its Animator and zeroing its alpha
                            // rather than deactivating it, so it stays findable by name.
                            GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }
                        // A second, separate arrow key is checked the same way; the two flags are
                        // independent, and either may already be 1.
                        if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKbabS2", 1);
                            GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        
                    }
                    

                        // Destroys the active object named plate1 and then sets PlateNew1, so the
                        // rest of the game can tell slot 1's plate has been used.
                        Destroy(GameObject.Find("plate1"));
                        GameManager.Instance.PlateNew1 = true;





                        // Scales this collider object to zero over 0.1 seconds; every other branch
                        // uses 0.3. The OnComplete callback is empty, so the object is only
                        // shrunk, never deactivated or destroyed.
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {

                        });


                    }

                else if (other.tag == "fish1")
                {

                        // KababFish is cleared before the log, so the log always prints False
                        // here. In the veg branch below, KababVeg is logged before it is cleared,
                        // so that log shows the earlier value.
                        GameManager.Instance.KababFish = false;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);


                        // Same hide-and-park sequence as the kebab branch: untag, move to the
                        // fixed spot, alpha 0.
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;

                        Debug.Log("Fish true");



                        // Reopens slot 1's collider; fish deliveries dismiss ArrowFishS2 and
                        // ArrowFish1 instead of the kebab arrows.
                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                        if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFishS2", 1);
                            GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

                        if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFish1", 1);
                            GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }





                        // Plate 1 is destroyed for fish exactly as for kebab, and the slot-1 flags
                        // end up the same apart from KababFish.
                        Destroy(GameObject.Find("plate1"));
                        GameManager.Instance.PlateNew1 = true;



                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                        {

                        });


                    }

                    else if (other.tag == "veg1")
                    {
                        // Logs KababVeg as it was before delivery, because the reset happens a few
                        // lines further on.
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        
                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick1 = true;
                        GameManager.Instance.KababPicked1 = false;
                        // Only the veg path clears KababVeg; kebab and fish deliveries leave it
                        // untouched.
                        GameManager.Instance.KababVeg = false;

                        Debug.Log("veg true");

                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                        // The veg arrows use their own PlayerPrefs keys, ArrowVeg1 and ArrowVegS2,
                        // following the same 0-then-1 rule.
                        if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVeg1", 1);
                            GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

                        if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS2", 1);
                            GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

       

                        Destroy(GameObject.Find("plate1"));

                        // Here PlateNew1 is set after the tween starts rather than before it. The
                        // order does not matter, because DOTween plays the scale over later
                        // frames.
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                        {

                        });
                        GameManager.Instance.PlateNew1 = true;



                }

            }

            else if (other.transform.name == "kabab3")
            {

                // Slot 2: the sprite swap targets the object named kabab3, and the flags used are
                // BurgerClick2 and KababPicked12.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2")
                {

                    // Same park-and-hide treatment as slot 1, with the same fixed local position
                    // for the item.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;

                    // Reopens the collider on PlateCollider2.
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    // In slot 2 a kebab delivery dismisses only ArrowKbabS2; ArrowKbab1 is left
                    // alone.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    // Destroys plate2 and marks PlateNew2.
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;



                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {

                    });


                }

                   else if (other.tag == "fish1")
                    {

                        // Fish in slot 2 clears the global KababFish flag, which is the same flag
                        // slot 1 uses.
                        GameManager.Instance.KababFish = false;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);


                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick2 = true;
                        GameManager.Instance.KababPicked12 = false;

                        Debug.Log("Fish true");



                        // The shrink tween starts before the collider and arrow updates, and its
                        // timing is unaffected by the statements that follow.
                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                        {

                        });

                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                        if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFishS2", 1);
                            GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

                        if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowFish1", 1);
                            GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }




                        // Destroys plate2 and sets PlateNew2 for a fish delivery.
                        Destroy(GameObject.Find("plate2"));

                        GameManager.Instance.PlateNew2 = true;
                    }

                    else if (other.tag == "veg1")
                    {
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);


                        other.tag = "Untagged";
                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                        GameManager.Instance.BurgerButton = false;
                        GameManager.Instance.BurgerClick2 = true;
                        GameManager.Instance.KababPicked12 = false;
                        // KababVeg is shared across all three slots, so a veg delivery in any slot
                        // clears it.
                        GameManager.Instance.KababVeg = false;

                        Debug.Log("veg true");



                        gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                        {

                        });

                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                        // The veg arrows are dismissed from slot 2 as well, under the same keys
                        // slot 1 uses, so the first veg delivery in any slot hides them.
                        if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVeg1", 1);
                            GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

                        if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS2", 1);
                            GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }

                        // Destroys plate2 and marks PlateNew2 for a veg delivery.
                        Destroy(GameObject.Find("plate2"));
                        GameManager.Instance.PlateNew2 = true;

                    }






            }

            else if (other.transform.name == "kabab4")
            {

                // Slot 3: the sprite swap targets kabab4, and the flags used are BurgerClick3 and
                // KababPicked13.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;

                    // Reopens PlateCollider3; the next line repeats the sprite swap already done
                    // on entry to this branch.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    // Shrinks this collider object to zero over 0.3 seconds, with an empty
                    // completion callback.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {

                    });

                    // Destroys plate3 and sets PlateNew3.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;



                }
                else if (other.tag == "fish1")
                {

                    // Fish in slot 3 clears KababFish and logs False, as in the other slots.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);


                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;

                    Debug.Log("Fish true");

                    // Both fish arrow keys are checked here too; if they were already set in slot
                    // 1 or 2, nothing changes.
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }


                    // Reopens PlateCollider3 after the arrows are handled.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;



                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {

                    });

                    // Destroys plate3 and sets PlateNew3 for a fish delivery.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }

                else if (other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);


                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);

                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;

                    Debug.Log("veg true");

                    // Veg arrows for slot 3 use the same shared keys as in slots 1 and 2.
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }

                    // Reopens PlateCollider3 after a veg delivery.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                    {

                    });

                    // Destroys plate3 and sets PlateNew3 for a veg delivery.
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }

            }



            else if (other.transform.name == "Burger1")
            {

                // Burger items are destroyed outright rather than parked. Unity removes the object
                // at the end of the frame, so the assignments that follow still run.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                // A burger delivery turns on both drag flags, PattiDrag and KababDrag, sets
                // BurgerClick1 and clears PattiPicked1.
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;

                // Reopens slot 1's collider and hides the object named Burger11 by zeroing its
                // alpha.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

               

              

                // Shrinks this collider object away over 0.3 seconds.
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

                // Destroys plate1 and sets PlateNew1.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }

            else if (other.transform.name == "Burger2")
            {

                // Slot 2 burger path: the same steps using BurgerClick2, PattiPicked12,
                // PlateCollider2 and Burger22.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;

                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

              

                // Destroys plate2 and sets PlateNew2.
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }

            else if (other.transform.name == "Burger3")
            {
               // Slot 3 burger path: the same steps using BurgerClick3, PattiPicked13,
               // PlateCollider3 and Burger33.
               GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;

                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1,0);

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

                
                // Destroys plate3 and sets PlateNew3.
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;



            }

            else if (other.transform.name == "pizza1")
            {
                
                // The pizza path destroys the item but neither destroys a plate nor sets any
                // PlateNew flag.
                Destroy(other.gameObject);

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

                // Clears PizzaPicked, then dismisses the pizza arrow on first use only.
                GameManager.Instance.PizzaPicked = false;

                if (PlayerPrefs.GetInt("ArrowPizzaS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS2", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }



                // Hands off to Add_Drag_Pizza on the Burger component of the object named Burgers,
                // which must be active.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Pizza();

            }

            else if (other.transform.name == "roti1")

            {
                // Roti in slot 1 sets PlateNew1 without destroying plate1, unlike the kebab and
                // burger paths.
                Destroy(other.gameObject);

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;

                // Hides the object named roti11 by zeroing its alpha, then sets RotiDrag.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;

                // Only the roti1 path dismisses ArrowRotiS2; roti2 and roti3 skip the arrow check.
                if (PlayerPrefs.GetInt("ArrowRotiS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS2", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }


                // Calls Add_Drag_Roti on the Burgers object's Burger component.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();

            }

            else if (other.transform.name == "roti2")
            {
                // Slot 2 roti: clears RotiPicked, sets PlateNew2, hides roti22 and calls
                // Add_Drag_Roti.
                Destroy(other.gameObject);

               

                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;

                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();

                // Here the shrink starts after the Add_Drag_Roti call; in the roti1 branch it
                // starts before.
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "roti3")
            {
                // Slot 3 roti: the same steps using PlateNew3 and roti33.
                Destroy(other.gameObject);

                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;

                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;

                
                
                 GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "coffee1")
            {
                // coffee1 sets CoffeButton and dismisses the ArrowCoffee1 arrow on first use.
                Destroy(other.gameObject);
                
                GameManager.Instance.CoffeButton = true;


                if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee1", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "coffee12")
            {
                // coffee12 sets CoffeButton2 and has no arrow to dismiss.
                Destroy(other.gameObject);
                
                GameManager.Instance.CoffeButton2 = true;

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "colddrink1")
            {
                // The cold drink path also sets CoffeButton2, the same flag as coffee12, and then
                // dismisses its own arrow.
                Destroy(other.gameObject);

               

                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(() =>
                 {

                 });

                GameManager.Instance.CoffeButton2 = true;

                if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink1", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }

            }
            else if (other.tag == "fish1")
            {
                // Catches a fish1-tagged item whose name matched none of the names above. It is
                // simply destroyed: no flags change, and this collider is neither shrunk nor
                // reopened.
                Destroy(other.gameObject);
               
                Debug.Log("ye fish hy");




            }






            // Reached after every matched collision, including items whose name matched no branch
            // at all, so each such item still counts toward the target.
            GameManager.Instance.ItemCollideCount1++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount1);



            // The target count depends on SelectionNumber. For 1 to 4 it is 1 or 2 items; for 5 to
            // 6 it is 1, 2 or 3; for 7 to 8 it is 2 or 3; for 9 to 10 it is 3. Any other
            // combination never triggers the call or the reset here, so the counter just keeps
            // rising.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    // Exact equality is required. With ItemInPopUp1 = 1, the first delivery takes
                    // the counter from 0 to 1, which matches, so it resets and notifies. A counter
                    // that entered above the target would never match.
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        // Resetting before the call means the next round starts from 0 even if
                        // After_Pop_Collide triggers further collisions. The call needs an active
                        // Character1 object with a CharacterMove1 component.
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();


                    }

                }

                else if(GameManager.Instance.ItemInPopUp1 == 2)
                {
                    // Example with ItemInPopUp1 = 2: the first delivery leaves the counter at 1
                    // and nothing happens; the second brings it to 2, which matches, so it resets
                    // and notifies.
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {

                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();



                    }
                }


            }

            else if (GameManager.Instance.SelectionNumber >=2 && GameManager.Instance.SelectionNumber<=4)
            {
                // Selections 2 to 4 use the same one-or-two-item rule as selection 1.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        
                    }

                }

                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {

                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                       


                    }
                }



            }


            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // Selections 5 to 6 also accept three items. With ItemInPopUp1 = 3, the call fires
                // on the third delivery.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        
                    }

                }

                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        
                    }
                }

                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {

                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        


                    }
                }


            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {

                // Selections 7 to 8 have no one-item case. If ItemInPopUp1 is 1 here, the counter
                // is never reset by this method.
                if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        
                    }
                }


                else if(GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {

                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                        

                    }
                }


            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {

                // Selections 9 to 10 only handle three items.
                if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {

                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<CharacterMove1>().After_Pop_Collide();
                       

                    }
                }


            }




        }
    }



    /// <summary>
    /// Empty; all behaviour is driven by trigger events.
    /// </summary>
    void Update () {
		
	}
}
