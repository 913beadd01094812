/*
 * Handles a dragged food or drink item being dropped onto a pop-up target. When a trigger collider
 * with the same tag enters, it plays a pop sound, turns off both colliders, and branches on the
 * item's object name. Each branch updates shared GameManager flags, hides arrows once through
 * PlayerPrefs, removes or parks the item and its plate, and shrinks this target to zero with a
 * DOTween scale. After any accepted drop, the shared counter ItemCollideCount5 advances. Once it
 * equals the number this pop-up expects (ItemInPopUp5) for the current SelectionNumber, the
 * counter resets and After_Pop_Collide is called on the CharacterMove5 component of the Character5
 * object.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// The tag of this object decides which dragged items it accepts, and it needs a BoxCollider of its
/// own, because that collider is switched off on the first match.
/// </summary>
public class PopCollider5 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        

    }

    /// <summary>
    /// Because both BoxColliders are disabled and the item is either destroyed or untagged, a given
    /// item and target pair is handled at most once here.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
      
        // Only an item whose tag equals this target's tag is accepted. Anything else, including an
        // item already reset to Untagged by an earlier drop, is ignored: no sound plays and
        // nothing is counted.
        if (other.tag == gameObject.tag)
        {

            // GameObject.Find only searches active objects and returns null when none matches, so
            // an inactive or absent PopSound object throws here before any game state has changed.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();

            Debug.Log("Pop Up Items  "+other.tag +"  with  "+ gameObject.tag);

            // The item's patti_Drag2 component is removed before anything else. Destroy is
            // deferred by Unity to the end of the current frame, so the component still exists
            // while the rest of this handler runs.
            Destroy(other.GetComponent<patti_Drag2>());
            // Turning off both colliders stops further trigger events between this pair. It
            // assumes each object has a BoxCollider; if one does not, GetComponent returns null
            // and this line throws.
            other.GetComponent<BoxCollider>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;


            // The item's object name picks the branch. The names kabab2, kabab3 and kabab4 are
            // tied to plates 1, 2 and 3 respectively, and within each of them the tag picks the
            // kebab, fish or veg variant.
            if (other.transform.name == "kabab2")
            {
                // The sprite swap to the Restaurent1/kebab-3 resource happens before the tag
                // checks, so it is applied even when none of the inner tag branches match. Find
                // returns the first active object with this name, which may be the entering item
                // itself.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // Since the outer check already required the item's tag to equal this target's
                // tag, at most one inner branch runs, and none runs unless this target is tagged
                // kabab2, fish1 or veg1.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag makes the item fail the tag check on any later trigger,
                    // even if its collider is turned back on elsewhere.
                    other.tag = "Untagged";

                    
                    

                    // The item is not destroyed. It is moved to a fixed local position and its
                    // alpha is set to 0, so the object stays alive but is invisible.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    // The same three flags are written in the fish and veg branches for this
                    // plate. The kabab3 and kabab4 branches use BurgerClick2 with KababPicked12,
                    // and BurgerClick3 with KababPicked13, instead.
                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick1 = true;

                    GameManager.Instance.KababPicked1 = false;

                    // Turns the plate 1 collider back on. The kabab3 and kabab4 branches turn on
                    // PlateCollider2 and PlateCollider3 instead.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    // PlayerPrefs.GetInt returns 0 for a key that was never saved, so each arrow
                    // is hidden only on the first matching drop, and storing 1 keeps it hidden in
                    // later sessions.
                    if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab1", 1);
                        // The arrow is hidden by stopping its Animator and zeroing its alpha
                        // rather than deactivating it, so later GameObject.Find calls by this name
                        // still locate it.
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    }

                    // The plate 1 kebab hides both ArrowKbab1 and ArrowKbabS2, while the kebab
                    // branches for plates 2 and 3 hide neither.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    }


                    // Removes the first active object named plate1, then raises PlateNew1. Because
                    // Destroy is deferred, that plate object still exists until the frame ends.
                    Destroy(GameObject.Find("plate1"));

                    GameManager.Instance.PlateNew1 = true;

                    // Shrinks this target to zero scale over 0.1 seconds. Its collider is already
                    // off, so it stops reacting at once while the animation plays.
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });
                }


                else if (other.tag == "fish1")
                {
                    // KababFish is cleared before the log line reads it, so this log always shows
                    // False.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    other.tag = "Untagged";

               

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick1 = true;

                    GameManager.Instance.KababPicked1 = false;

                    Debug.Log("Fish true");

                    // The plate 1 fish branch hides both ArrowFish1 and ArrowFishS2. The fish
                    // branches for plates 2 and 3 only hide ArrowFishS2.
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

                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    // Here the shrink starts before plate1 is destroyed, the reverse of the kebab
                    // branch. Both still happen within the same frame, so the order has no visible
                    // effect.
                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate1"));

                    GameManager.Instance.PlateNew1 = true;
                }


                else if (other.tag == "veg1")
                {
                    
                        // This log reads KababVeg before it is cleared a few lines below, so it
                        // shows the value from before this drop.
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        other.tag = "Untagged";

                   

                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick1 = true;

                        GameManager.Instance.KababPicked1 = false;

                        GameManager.Instance.KababVeg =false  ;

                        Debug.Log("veg true");

                        // The plate 1 veg branch hides both ArrowVeg1 and ArrowVegS2. Plates 2 and
                        // 3 only hide ArrowVegS2.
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

                        GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                        transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {

                        });

                        Destroy(GameObject.Find("plate1"));

                        GameManager.Instance.PlateNew1 = true;
                    }

            }

            else if (other.transform.name == "kabab3")
            {
                // Same flow as kabab2, but tied to plate 2 through BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2. The same kebab-3 sprite is loaded.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // The plate 2 kebab branch hides no arrow at all, unlike its plate 1 counterpart.
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";

          

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick2 = true;

                    GameManager.Instance.KababPicked12 = false;

                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate2"));

                    GameManager.Instance.PlateNew2 = true;
                }


                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    other.tag = "Untagged";

            

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick2 = true;

                    GameManager.Instance.KababPicked12 = false;

                    Debug.Log("Fish true");



                    // Only the shared ArrowFishS2 is checked here. If an earlier drop already hid
                    // it, this block does nothing.
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    }



                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate2"));

                    GameManager.Instance.PlateNew2 = true;
                }


                else if (other.tag == "veg1")
                {
                   
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        other.tag = "Untagged";

                    

                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick2 = true;

                        GameManager.Instance.KababPicked12 = false;

                        GameManager.Instance.KababVeg = false;

                        Debug.Log("veg true");

                        // This veg branch turns the plate collider on before hiding the arrow.
                        // Nothing in between reads the collider, so the order has no effect.
                        GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;


                        if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS2", 1);
                            GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        }

                        Destroy(GameObject.Find("plate2"));

                        GameManager.Instance.PlateNew2 = true;

                        transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {
                            
                    });
                    }
            }

            else if (other.transform.name == "kabab4")
            {
                // Same flow as kabab2, but tied to plate 3 through BurgerClick3, KababPicked13,
                // PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";

             

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;

                    GameManager.Instance.BurgerClick3 = true;

                    GameManager.Instance.KababPicked13 = false;

                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate3"));

                    GameManager.Instance.PlateNew3 = true;
                }


                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    other.tag = "Untagged";

           

                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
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



                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                    {

                    });

                    Destroy(GameObject.Find("plate3"));

                    GameManager.Instance.PlateNew3 = true;
                }


                else if (other.tag == "veg1")
                {
                        Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);

                        other.tag = "Untagged";

                 

                        other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                        other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        GameManager.Instance.BurgerButton = false;

                        GameManager.Instance.BurgerClick3 = true;

                        GameManager.Instance.KababPicked13 = false;

                        GameManager.Instance.KababVeg = false;

                        Debug.Log("veg true");

                        // In this veg branch the shrink starts first. Every path still disables
                        // colliders and starts the shrink within the same frame.
                        transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                        {

                    });

                        GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;


                        if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowVegS2", 1);
                            GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        }

                        Destroy(GameObject.Find("plate3"));

                        GameManager.Instance.PlateNew3 = true;
                    }

            }

            else if (other.transform.name == "roti1")
            {
                // Roti items are destroyed outright instead of parked. Each of roti1, roti2 and
                // roti3 clears RotiPicked, sets RotiDrag, raises its own PlateNew flag and fades
                // roti11, roti22 or roti33 respectively.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;

                GameManager.Instance.PlateNew1 = true;

                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                GameManager.Instance.RotiDrag = true;


                // Only roti1 hides an arrow (ArrowRotiS2). The roti2 and roti3 branches leave
                // every arrow untouched.
                if (PlayerPrefs.GetInt("ArrowRotiS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS2", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                }

                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

                // Calls Add_Drag_Roti on the Burger component of the Burgers object after all
                // flags above are set. The roti3 branch makes the same call before starting the
                // shrink.
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
            }


            else if (other.transform.name == "roti2")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;

                GameManager.Instance.PlateNew2 = true;

                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                GameManager.Instance.RotiDrag = true;

                // This target shrinks over 0.3 seconds, three times the 0.1 used by every other
                // branch.
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() =>
                {

                });

                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
            }
            else if (other.transform.name == "roti3")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;

                GameManager.Instance.PlateNew3 = true;

                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                GameManager.Instance.RotiDrag = true;

                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();

                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });
            }

            else if (other.transform.name == "Burger1")
            {
                // Burger items set the shared Burger, PattiDrag and KababDrag flags and clear the
                // PattiPicked flag for their plate (PattiPicked1, PattiPicked12 or PattiPicked13).
                // They then re-enable that plate's collider, fade Burger11, Burger22 or Burger33,
                // and destroy the plate object.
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
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });


            }


            else if (other.transform.name == "Burger2")
            {
                // Identical to Burger1 except that every plate-specific name and flag uses the
                // plate 2 variant.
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

                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });


            }
            else if (other.transform.name == "Burger3")
            {
                // Identical to Burger1 except that every plate-specific name and flag uses the
                // plate 3 variant.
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
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "pizza1")
            {
                // Pizza touches no plate object and re-enables no plate collider. It clears
                // PizzaPicked, hides ArrowPizzaS2 once, and then calls Burger.Add_Drag_Pizza.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;

                if (PlayerPrefs.GetInt("ArrowPizzaS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS2", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                }

                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Pizza();


            }

            else if (other.transform.name == "coffee1")
            {
                Destroy(other.gameObject);
                // coffee1 is the only branch that sets CoffeButton. The coffee12 and colddrink1
                // branches both set CoffeButton2.
                GameManager.Instance.CoffeButton = true;

                if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee1", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                }

                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "coffee12")
            {
                // coffee12 hides no arrow.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

            }

            else if (other.transform.name == "colddrink1")
            {
                // The shrink starts before the item is destroyed. Both take effect within the same
                // frame, so the outcome matches the other branches.
                transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() =>
                {

                });

                Destroy(other.gameObject);
                // colddrink1 sets the same CoffeButton2 flag as coffee12, but it also hides
                // ArrowColddrink1 the first time.
                GameManager.Instance.CoffeButton2 = true;

                if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink1", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                }
            }

            {

                // This block is not part of the name chain. It runs after every accepted drop,
                // including one whose name matched no branch, so any same-tagged object that
                // enters advances the counter.
                GameManager.Instance.ItemCollideCount5++;
                Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount5);

                // ItemCollideCount5 lives on GameManager, so it carries over between drops. In
                // this handler it goes back to 0 only when it reaches the count expected for the
                // current SelectionNumber and ItemInPopUp5.
                if (GameManager.Instance.SelectionNumber == 1)
                {

                    // Example: with SelectionNumber 1 and ItemInPopUp5 2, the first drop makes the
                    // count 1 and nothing happens. The second drop makes it 2, so it resets to 0
                    // and After_Pop_Collide is called.
                    if (GameManager.Instance.ItemInPopUp5 == 1)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 1)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            // The counter is zeroed before the call, so counting for the next
                            // pop-up restarts from 0 whatever After_Pop_Collide does.
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }

                    else if (GameManager.Instance.ItemInPopUp5 == 2)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 2)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }
                }

                else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                {

                    // For SelectionNumber 2 to 4 the rule matches SelectionNumber 1: only pop-ups
                    // expecting 1 or 2 items ever complete.
                    if (GameManager.Instance.ItemInPopUp5 == 1)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 1)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }

                    else if (GameManager.Instance.ItemInPopUp5 == 2)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 2)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }
                }

                else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                {

                    // SelectionNumber 5 or 6 also allows three expected items. Example: with
                    // ItemInPopUp5 3, the counts 1 and 2 do nothing, and the third drop resets the
                    // count to 0 and calls After_Pop_Collide.
                    if (GameManager.Instance.ItemInPopUp5 == 1)

                    {
                        if (GameManager.Instance.ItemCollideCount5 == 1)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();
                        }
                    }
                    else if (GameManager.Instance.ItemInPopUp5 == 2)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 2)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }

                    else if (GameManager.Instance.ItemInPopUp5 == 3)
                    {
                        if (GameManager.Instance.ItemCollideCount5 == 3)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();
                        }
                    }
                }

                else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                {

                    // For SelectionNumber 7 or 8, only ItemInPopUp5 values of 2 or 3 are handled.
                    // With ItemInPopUp5 1 the count keeps rising and never triggers the call in
                    // this block.
                    if (GameManager.Instance.ItemInPopUp5 == 2)
                    {

                        if (GameManager.Instance.ItemCollideCount5 == 2)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }

                    else if (GameManager.Instance.ItemInPopUp5 == 3)
                    {
                        if (GameManager.Instance.ItemCollideCount5 == 3)
                        {
                            GameManager.Instance.ItemCollideCount5 = 0;
                            GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

                        }
                    }
                }

                else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                {
                    // For SelectionNumber 9 or 10, ItemInPopUp5 is not read: the call fires each
                    // time the count reaches 3. A SelectionNumber outside 1 to 10 never resets the
                    // counter and never calls After_Pop_Collide.
                    if (GameManager.Instance.ItemCollideCount5 == 3)
                    {
                        GameManager.Instance.ItemCollideCount5 = 0;
                        GameObject.Find("Character5").GetComponent<CharacterMove5>().After_Pop_Collide();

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
