/*
 * Handles a dragged food or drink item dropped onto a target whose tag matches its own. It plays a
 * pop sound and turns off both colliders. Then, depending on the dropped object's name, it hides
 * or destroys the item, updates flags on the shared GameManager singleton, and retires one-time
 * tutorial arrows whose state is kept in PlayerPrefs. Items tied to a plate slot (kabab2/3/4 and
 * Burger1/2/3) re-enable that slot's PlateCollider, destroy its plate object and set its PlateNew
 * flag; roti items only set PlateNew. Every accepted drop also increases
 * GameManager.ItemCollideCount2, and when that count reaches the item total allowed for the
 * current selection it resets and Character2 is told through CharacterMove2.After_Pop_Collide.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on a drop target. Under Unity's physics rules, OnTriggerEnter fires only if one of the two
/// colliders is a trigger and one object has a Rigidbody. The target's tag names the item it
/// accepts.
/// </summary>
public class PopCollider2 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        
    }
    /// <summary>
    /// Unity calls this once for each collider that enters this trigger. After the first tag match,
    /// both colliders are disabled, so the same pair cannot run this body a second time unless
    /// other code re-enables them.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Tag equality is the only acceptance test. Because the dropped item must already carry
        // this target's tag, the inner tag checks further down are really choosing by this
        // object's tag. A drop with a different tag does nothing at all, and the counter is not
        // increased.
        if (other.tag == gameObject.tag)
        {
            // GameObject.Find returns null when no active object has the name. This chained call,
            // and each later Find-and-GetComponent chain, therefore needs its named object to be
            // active in the scene, or it throws before the steps after it run.
            GameObject.Find("PopSound")
                .GetComponent<AudioSource>().Play();
            Debug.Log("Pop Up Items  " + other.tag + "  with  "
                      + gameObject.tag);
            // Destroy is deferred to the end of the frame, so the patti_Drag2 component is still
            // attached for the rest of this call; it is gone from the next frame on.
            Destroy(other.GetComponent<patti_Drag2>());
            // Disabling both box colliders makes the match one-shot. Neither the item nor the
            // target can raise another trigger until something turns these colliders back on.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;

            // The name picks the plate slot: kabab2 is slot 1, kabab3 is slot 2 and kabab4 is slot
            // 3. Inside each slot the tag (kabab2, fish1 or veg1) picks which food flag is cleared
            // and which arrows are retired.
            if (other.transform.name == "kabab2")
            {
                // The sprite swap runs before the tag check, so it happens even when the tag
                // matches none of the three inner branches; in that case no other state changes in
                // this block.
                GameObject.Find("kabab2")
                    .GetComponent<SpriteRenderer>()
                    .sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2")
                {
                    // Clearing the tag means the item can no longer match any tagged target. The
                    // item is kept rather than destroyed: it is moved to a fixed local position
                    // and its alpha is set to 0.
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    // Slot 1 bookkeeping turns BurgerButton off, BurgerClick1 on and KababPicked1
                    // off. Slots 2 and 3 use BurgerClick2 with KababPicked12 and BurgerClick3 with
                    // KababPicked13.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // This re-enables the slot's plate collider. Slot 1 uses PlateCollider1 here;
                    // the other slots use PlateCollider2 and PlateCollider3.
                    GameObject.Find("PlateCollider1")
                        .GetComponent<BoxCollider>().enabled = true;

                    // PlayerPrefs.GetInt returns 0 for a key that was never set. So on the first
                    // serve, the arrow is hidden and its key is set to 1; after that the check
                    // fails and the arrow is left alone. Slot 1 retires both ArrowKbab1 and
                    // ArrowKbabS2, while slots 2 and 3 retire only ArrowKbabS2.
                    if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab1", 1);
                        // The arrow is hidden in two steps: its Animator is switched off, then its
                        // sprite alpha is set to 0. The arrow object itself stays in the scene.
                        GameObject.Find("ArrowKbab1")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);

                    }
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);

                    }
                    // The slot's plate object is destroyed at the end of the frame, and PlateNew1
                    // is raised. The target running this script is not destroyed; it is only
                    // shrunk.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // DOTween scales this target to zero over 0.3 seconds. The OnComplete callback
                    // is empty, so afterwards the object stays in the scene at zero scale with its
                    // collider already off.
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });

                }
                else if (other.tag == "fish1")
                {
                    // The fish variant does the same slot bookkeeping as the kabab2 tag and also
                    // clears KababFish. Example: an item named kabab2 and tagged fish1, dropped on
                    // a fish1 target, clears KababFish, sets BurgerClick1, re-enables
                    // PlateCollider1, destroys plate1, and retires ArrowFish1 and ArrowFishS2 if
                    // they were not already retired.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " +
                              GameManager.Instance.KababFish);
                    if (PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    // The item is untagged, parked and hidden the same way as in the kabab2 tag
                    // branch, so this fish item can never match again.
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    GameObject.Find("PlateCollider1")
                        .GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                    // Because Destroy is deferred, placing it after the tween start rather than
                    // before does not change anything within this call.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if (other.tag == "veg1")
                {
                    // This logs KababVeg before it is cleared a few lines below, so the log shows
                    // the value the flag held when the item arrived.
                    Debug.Log("Collide veg 1 and Plate 1 " +
                              GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // The veg variant clears KababVeg. In slot 1 its first-serve arrows are
                    // ArrowVeg1 and ArrowVegS2.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider1")
                        .GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
            }
            else if (other.transform.name == "kabab3")
            {
                // Slot 2 uses the same three tag branches as slot 1, but wired to BurgerClick2,
                // KababPicked12, PlateCollider2, plate2 and PlateNew2.
                GameObject.Find("kabab3")
                    .GetComponent<SpriteRenderer>()
                    .sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2")
                        .GetComponent<BoxCollider>().enabled = true;
                    // In slot 2 only the S2 kabab arrow is retired; ArrowKbab1 belongs to slot 1
                    // alone.
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);

                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });

                }
                else if (other.tag == "fish1")
                {
                    // Fish in slot 2 clears KababFish just as slot 1 does, but it retires only
                    // ArrowFishS2.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " +
                              GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    GameObject.Find("PlateCollider2")
                        .GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                }
                else if (other.tag == "veg1")
                {
                    // Veg in slot 2 clears KababVeg and retires only ArrowVegS2.
                    Debug.Log("Collide veg 1 and Plate 1 " +
                              GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider2")
                        .GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                }
            }
            else if (other.transform.name == "kabab4")
            {
                // Slot 3 mirrors slot 2, using BurgerClick3, KababPicked13, PlateCollider3, plate3
                // and PlateNew3.
                GameObject.Find("kabab4")
                    .GetComponent<SpriteRenderer>()
                    .sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3")
                        .GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS2", 1);
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);

                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });

                }
                else if (other.tag == "fish1")
                {
                    // Fish in slot 3 clears KababFish and retires only ArrowFishS2.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " +
                              GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS2", 1);
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider3")
                        .GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "veg1")
                {
                    // Veg in slot 3 clears KababVeg and retires only ArrowVegS2.
                    Debug.Log("Collide veg 1 and Plate 1 " +
                              GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition
                        = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS2", 1);
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS2")
                            .GetComponent<SpriteRenderer>()
                            .color = new Color(1f, 1f, 1f, 0f);
                    }
                    GameObject.Find("PlateCollider3")
                        .GetComponent<BoxCollider>().enabled = true;

                    gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                        .OnComplete(() =>
                        {
                        });
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            else if (other.transform.name == "Burger1")
            {
                // A burger drop consumes the item: it is destroyed at the end of the frame.
                // Burger, PattiDrag and KababDrag are raised, and slot 1 gets BurgerClick1 on and
                // PattiPicked1 off. Burger2 and Burger3 do the same for slots 2 and 3, using
                // PattiPicked12 and PattiPicked13.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1")
                    .GetComponent<BoxCollider>().enabled = true;
                // This hides a separate object, Burger11, by setting its alpha to 0; Burger22 and
                // Burger33 play that role in the other slots.
                GameObject.Find("Burger11")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                // As with kababs, the slot's plate object is destroyed and PlateNew1 is raised.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }

            else if (other.transform.name == "Burger2")
            {
                // This is slot 2 of the burger path: BurgerClick2, PattiPicked12, PlateCollider2,
                // Burger22, plate2 and PlateNew2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2")
                    .GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // This is slot 3 of the burger path: BurgerClick3, PattiPicked13, PlateCollider3,
                // Burger33, plate3 and PlateNew3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3")
                    .GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }

            else if (other.transform.name == "pizza1")
            {
                // Pizza is not tied to a plate slot. No plate is destroyed, no PlateCollider is
                // re-enabled and no PlateNew flag is set; only PizzaPicked is cleared.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                // ArrowPizzaS2 is retired the first time any pizza is served, using the same
                // PlayerPrefs rule as the other arrows.
                if (PlayerPrefs.GetInt("ArrowPizzaS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS2", 1);
                    GameObject.Find("ArrowPizzaS2")
                        .GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2")
                        .GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                // This calls Add_Drag_Pizza on the Burger component of the Burgers object, after
                // this target has started shrinking.
                GameObject.Find("Burgers")
                    .GetComponent<Burger>().Add_Drag_Pizza();
            }
            else if (other.transform.name == "roti1")
            {                
                // A roti drop destroys the item, clears RotiPicked, sets the slot's PlateNew flag
                // and RotiDrag, hides roti11 and calls Add_Drag_Roti. Unlike kabab and burger
                // drops, it destroys no plate object and re-enables no PlateCollider.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;

                // Only the roti1 branch retires ArrowRotiS2; roti2 and roti3 leave that arrow
                // untouched.
                if (PlayerPrefs.GetInt("ArrowRotiS2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS2", 1);
                    GameObject.Find("ArrowRotiS2")
                        .GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2")
                        .GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                GameObject.Find("Burgers")
                    .GetComponent<Burger>().Add_Drag_Roti();
            }
            else if (other.transform.name == "roti2")
            {                
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                // Here Add_Drag_Roti runs before the shrink starts, unlike in roti1 and roti3.
                // Both steps still happen within this same call.
                GameObject.Find("Burgers")
                    .GetComponent<Burger>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
            }
            else if (other.transform.name == "roti3")
            {                
                // Roti in slot 3 sets PlateNew3 and hides roti33; otherwise it matches the roti1
                // path without the arrow step.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33")
                    .GetComponent<SpriteRenderer>()
                    .color = new Color(1f, 1f, 1f, 0f);
                GameManager.Instance.RotiDrag = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
                GameObject.Find("Burgers")
                    .GetComponent<Burger>().Add_Drag_Roti();
            }

            else if (other.transform.name == "coffee1")
            {
                // Drinks change button flags only. coffee1 raises CoffeButton and retires
                // ArrowCoffee1 once, and no drink touches plate slots.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;

                if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee1", 1);
                    GameObject.Find("ArrowCoffee1")
                        .GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1")
                        .GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });

            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 raises CoffeButton2 and has no arrow step.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });
            }
            else if (other.transform.name == "colddrink1")
            {
                // colddrink1 raises the same CoffeButton2 flag as coffee12 and also retires
                // ArrowColddrink1 the first time.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;

                if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink1", 1);
                    GameObject.Find("ArrowColddrink1")
                        .GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1")
                        .GetComponent<SpriteRenderer>()
                        .color = new Color(1f, 1f, 1f, 0f);

                }
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f)
                    .OnComplete(() =>
                    {
                    });

            }
            // This runs for every tag-matched drop, including names that no branch above
            // recognised. The counter therefore counts accepted drops, not recognised items.
            GameManager.Instance.ItemCollideCount2++;
            Debug.Log(" item Collider Counter =  " +
                      GameManager.Instance.ItemCollideCount2);
            // SelectionNumber selects a band, and each band lists the ItemInPopUp2 sizes it
            // handles. Bands 1 and 2–4 handle 1 or 2, band 5–6 handles 1 to 3, band 7–8 handles 2
            // or 3, and band 9–10 handles only 3. Example: SelectionNumber 6 with ItemInPopUp2 3
            // gives counts 1, 2 and 3 on successive drops; the third drop resets the count to 0
            // and calls After_Pop_Collide.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                // Only an exact match between the count and ItemInPopUp2 fires. A count that moves
                // past the target, or any SelectionNumber outside 1–10, leaves ItemCollideCount2
                // growing with no reset here.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        // The count is reset before the call, so if After_Pop_Collide reads
                        // ItemCollideCount2 it sees 0.
                        GameManager.Instance.ItemCollideCount2 = 0;
                        // Character2 must be active and carry a CharacterMove2 component for this
                        // call to succeed.
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }

                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 &&
                     GameManager.Instance.SelectionNumber <= 4)
            {
                // Bands 2–4 behave exactly like band 1: a pop-up of one or two items completes
                // when that many drops have been counted.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }

                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 &&
                     GameManager.Instance.SelectionNumber <= 6)
            {
                // Band 5–6 is the only band that accepts every size from 1 to 3.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }

                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 &&
                     GameManager.Instance.SelectionNumber <= 8)
            {
                // Band 7–8 has no branch for ItemInPopUp2 of 1, so a one-item pop-up in this band
                // never resets the counter here.
                if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }

                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 &&
                     GameManager.Instance.SelectionNumber <= 10)
            {
                // Band 9–10 completes only when ItemInPopUp2 is 3 and three accepted drops have
                // been counted.
                if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<CharacterMove2>().After_Pop_Collide();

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
