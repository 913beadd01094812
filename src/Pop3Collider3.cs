/*
 * Handles a dragged food or drink item landing on a pop-up target with the same tag. Once it
 * matches, it locks both colliders, plays a sound, and runs a branch chosen by the entering
 * object's name. Each branch hides or destroys the item and updates flags on the shared
 * GameManager singleton. Most branches also shrink this pop-up to zero with DOTween, and some
 * destroy a numbered plate, re-enable its plate collider or hide a first-time hint arrow whose
 * state is saved in PlayerPrefs. Every matched drop then raises a counter on GameManager; when it
 * reaches a target set by SelectionNumber and ItemInPopUp3, the counter resets and the Character3
 * object is told to carry on.
 */
using UnityEngine;

using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Sits on a pop-up target with a trigger BoxCollider, and its tag decides which dragged items it
/// reacts to. As Unity requires, one of the two colliding objects needs a Rigidbody for
/// OnTriggerEnter to be raised at all.
/// </summary>
public class Pop3Collider3 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    /// <summary>
    /// Unity calls this once when another collider enters this trigger. Only a collider whose tag
    /// equals this object's tag is handled, so the tag pairs each pop-up with the items it accepts.
    /// Any other collider leaves no side effects.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Removing the drag component stops the item from being dragged again. Unity applies
            // Destroy on a component after the current update, not immediately.
            Destroy(other.GetComponent<patti_Drag2>());
            // Disabling both colliders stops this pair from raising further trigger events, so one
            // drop adds only once to ItemCollideCount3 below.
            other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;

            // An active object named PopSound with an AudioSource must exist. GameObject.Find
            // skips inactive objects and returns null when nothing matches, and the result is used
            // here without a check.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The name picks the slot: kabab2, kabab3 and kabab4 feed slots 1, 2 and 3. Each slot
            // uses its own PlateCollider, plate object, BurgerClick flag and KababPicked flag (1,
            // 12, 13).
            if (other.transform.name == "kabab2")
            {
                // Swaps the item's sprite for one loaded by Resources path. Resources.Load returns
                // null if no sprite exists at that path, which would leave the renderer blank.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // DOTween shrinks this pop-up to zero scale over 0.1 seconds. The OnComplete
                // callback is empty, so nothing waits for the tween to end.
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                // The tag already equals this pop-up's tag, so the pop-up's own tag picks the dish
                // variant here. A pop-up tagged kabab2, fish1 or veg1 enters the matching block,
                // and any other tag stops after the sprite swap and shrink.
                if (other.tag == "kabab2")
                {
                    // Clearing the tag means this item can never match a pop-up's tag again. The
                    // item is then parked at a fixed local position and made fully transparent
                    // instead of being destroyed, so its object stays in the scene.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    // These three flags are the slot 1 counterparts of the
                    // BurgerClick2/KababPicked12 and BurgerClick3/KababPicked13 writes in the
                    // kabab3 and kabab4 branches. BurgerButton is shared by all slots.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // The slot 1 plate collider is turned back on after this drop, undoing the
                    // disable that happens elsewhere.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    // PlayerPrefs.GetInt returns 0 for a key that was never saved. Storing 1 means
                    // this block runs only on the first kebab drop per saved profile, in any slot,
                    // since the key is shared.
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        // The arrow is hidden by stopping its Animator and zeroing its alpha, not
                        // by deactivating it, so it stays active and GameObject.Find can still
                        // locate it.
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // Removes the slot 1 plate object, then raises PlateNew1 so other code reading
                    // GameManager can react to the emptied slot.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
                else if (other.tag == "fish1")
                {
                    // The fish variant clears KababFish at the start, whereas the veg variant
                    // clears KababVeg after the shared steps. Otherwise both follow the same slot
                    // 1 sequence as the kabab2 variant.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    // Same parking as the kebab variant: untagged, moved to the fixed spot and
                    // made transparent, so a second match is impossible.
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");

                    // The fish arrow has its own key, so each dish type hides its own hint once,
                    // independently of the others.
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
                else if (other.tag == "veg1")
                {
                    // The log shows KababVeg's value before this block clears it further down.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;

                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    // The veg hint arrow follows the same once-per-profile rule through its own
                    // key.
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;


                    // As in the other slot 1 variants, the plate is destroyed only after the arrow
                    // check, and PlateNew1 is raised last.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;

                }
            }
            else if (other.transform.name == "kabab3")
            {
                // Slot 2 repeats the slot 1 steps with BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2. The arrow keys are shared with slot 1, so
                // a first drop in either slot hides the arrow for both.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }
                else if (other.tag == "fish1")
                {
                    // Fish on slot 2 clears the same shared KababFish flag as on slot 1.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }
                else if (other.tag == "veg1")
                {
                    // Veg on slot 2 clears the shared KababVeg flag after the slot-specific
                    // writes.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;

                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");

                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;


                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;

                }
            }
            else if (other.transform.name == "kabab4")
            {
                // Slot 3 mirrors slot 1 with BurgerClick3, KababPicked13, PlateCollider3, plate3
                // and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "fish1")
                {
                    // Fish on slot 3 follows the same order as the other slots.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");

                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
                else if (other.tag == "veg1")
                {
                    // Veg on slot 3 uses the same flags as the other slots, apart from its slot 3
                    // names.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(() => {

                    });

                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;

                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    // Here the plate collider is re-enabled before the arrow check, not after it.
                    // The two steps do not depend on each other, so the result is the same.
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;

                }
            }
            else if (other.transform.name == "Burger1")
            {
                // Burger items are destroyed outright rather than parked. Every burger slot sets
                // the same Burger, PattiDrag and KababDrag flags. BurgerClick, PattiPicked,
                // PlateCollider, the Burger11/22/33 overlay and the plate all follow the digit in
                // the name.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.transform.name == "Burger2")
            {
                // Slot 2 burger uses PattiPicked12, PlateCollider2, Burger22 and plate2.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });

                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "Burger3")
            {
                // Slot 3 burger uses PattiPicked13, PlateCollider3, Burger33 and plate3.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.transform.name == "pizza1")
            {
                // Pizza clears PizzaPicked, hides its hint once and shrinks the pop-up. It then
                // hands on to Add_Drag_Pizza on the Burger3 component of the object named Burgers,
                // which must exist.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                    GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();

            }
            else if (other.transform.name == "coffee1")
            {
                // Coffee sets CoffeButton and hides its own arrow once. Unlike the dish keys, this
                // key has no S in its name.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee3", 1);
                    GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
            }
            else if (other.transform.name == "coffee12")
            {
                // Unlike coffee1, this branch only sets CoffeButton2. It hides no hint arrow and
                // does not shrink the pop-up, so the pop-up keeps its scale.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;

            }
            else if (other.transform.name == "roti1")
            {
                // Roti branches leave the plate in place. They raise the PlateNew flag for the
                // slot in the name, hide the roti11/22/33 overlay, and call the matching Burger3
                // method (Add_Drag_Roti, Add_Drag_Roti2 or Add_Drag_Roti3). RotiPicked and
                // RotiDrag are shared across the three slots.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
            }
            else if (other.transform.name == "roti2")
            {
                // Slot 2 roti uses PlateNew2, roti22 and Add_Drag_Roti2.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
            }
            else if (other.transform.name == "roti3")
            {
                // Slot 3 roti uses PlateNew3, roti33 and Add_Drag_Roti3.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
            }
            else if (other.transform.name == "colddrink1")
            {
                // The cold drink sets CoffeButton2, the same flag the coffee12 branch sets, and it
                // hides its own arrow once.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink3", 1);
                    GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => {

                });
            }
            // This runs after whichever branch ran, and also when the name matched none of them,
            // so every same-tag collision adds one.
            GameManager.Instance.ItemCollideCount3 = GameManager.Instance.ItemCollideCount3 + 1; //ADD ITEM COUNTER EVERY COLLIDE
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount3);
            // The count that completes the pop-up comes from SelectionNumber and, for some ranges,
            // ItemInPopUp3. On reaching it, the counter goes back to 0 and After_Pop_Collide is
            // called on Character3's Character3Move3. Because every test uses ==, a count that
            // passes its target without a reset never matches again.
            if (GameManager.Instance.SelectionNumber == 1)  //COMBAN COUNTER ONLY 1
            {
                // With SelectionNumber 1, one drop always completes, whatever ItemInPopUp3 holds.
                if (GameManager.Instance.ItemCollideCount3 == 1)
                {
                    GameManager.Instance.ItemCollideCount3 = 0;
                    GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) // COMBAN COUNTER 2
            {
                // For SelectionNumber 2 to 4, an ItemInPopUp3 of 1 or 2 sets the target. Any other
                // value has no branch, so the count rises without a reset.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)  //COMBAN COUNTER 3
            {
                // For SelectionNumber 5 or 6, the target equals an ItemInPopUp3 of 1, 2 or 3.
                // Example: with ItemInPopUp3 3, drops one and two leave the count at 1 and 2, and
                // the third makes it 3, resets it and calls the character.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 1)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    // Three is the largest target any SelectionNumber range uses.
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)    //COMBAN COUNTER 4
            {
                // For SelectionNumber 7 or 8, targets exist only for ItemInPopUp3 of 2 or 3. With
                // any other value, no call is made here.
                if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 2)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount3 == 3)
                    {
                        GameManager.Instance.ItemCollideCount3 = 0;
                        GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)   //COMBAN COUNTER 3
            {
                // For SelectionNumber 9 or 10, three drops are always needed, whatever
                // ItemInPopUp3 holds. A SelectionNumber outside 1 to 10 matches no branch, so the
                // counter is never reset.
                if (GameManager.Instance.ItemCollideCount3 == 3)
                {
                    GameManager.Instance.ItemCollideCount3 = 0;
                    GameObject.Find("Character3").GetComponent<Character3Move3>().After_Pop_Collide();
                }

            }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
