/*
 * Reacts when another collider with the same tag enters this object's trigger: it turns off both
 * colliders, plays a sound found by name, and runs a branch chosen by the incoming object's name.
 * Each branch updates flags on the shared GameManager singleton, hides or destroys scene objects
 * looked up with GameObject.Find, and shrinks this object to zero scale with DOTween. Some
 * branches call Burger3 on the "Burgers" object, and some switch off arrow objects once,
 * remembering this in PlayerPrefs. After each matching entry, a counter on GameManager is raised
 * and compared with a target picked from SelectionNumber and ItemInPopUp2. When the counter
 * reaches that target, it is reset and Character3Move2 on "Character2" is told via
 * After_Pop_Collide.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Has no fields of its own; all state it reads or writes lives on GameManager.Instance, in
/// PlayerPrefs, or on objects found by name. Every named object it looks up must be active in the
/// scene, since GameObject.Find does not return inactive objects and a null result makes the
/// following GetComponent call throw.
/// </summary>
public class Pop3Collider2 : MonoBehaviour
{
    /// <summary>
    /// Empty; all behaviour runs from OnTriggerEnter.
    /// </summary>
    void Start()
    {
        
    }
    /// <summary>
    /// Unity calls this when another collider enters this object's trigger, which needs at least
    /// one of the two objects to carry a Rigidbody. Because both BoxColliders are disabled at the
    /// top of the matching path, a given pair is handled at most once unless other code turns the
    /// colliders back on.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Tags act as the pairing key: only an object whose tag equals this object's tag is
        // handled, and every other entry is ignored with no side effects. The inner checks on
        // other.tag below are compared against this same value.
        if (other.tag == this.gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);
            // Removes the patti_Drag2 component from the entering object so its script stops
            // running on it; Destroy takes effect at the end of the frame, not immediately.
            Destroy(other.GetComponent<patti_Drag2>());
            // Both colliders are disabled so the same two objects cannot trigger this handler
            // again. GetComponent returns null, and this line throws, if either object has no
            // BoxCollider.
            other.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            // The "PopSound" object must exist and be active, or Find returns null and the rest of
            // the handler does not run.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
            // The names kabab2, kabab3 and kabab4 choose which numbered slot is updated. kabab2
            // uses plate1, PlateCollider1, BurgerClick1 and KababPicked1; kabab3 uses plate2,
            // PlateCollider2, BurgerClick2 and KababPicked12; kabab4 uses plate3, PlateCollider3,
            // BurgerClick3 and KababPicked13.
            if (other.transform.name == "kabab2")
            {
                // Loads the sprite from a Resources folder at this path. If no sprite exists
                // there, Load returns null and the renderer is left with no sprite.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                // Scales this object to zero over 0.1 seconds; the completion callback does
                // nothing.
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
                // Inside the kabab branches, the tag picks the variant: "kabab2", "fish1" or
                // "veg1". A tag matching none of them leaves only the sprite swap and shrink
                // above.
                if(other.tag == "kabab2")
                {
                    // Clearing the tag stops this object from matching any tagged target in later
                    // tag comparisons.
                    other.tag = "Untagged";
                    // The item is kept rather than destroyed: it is moved to a fixed local
                    // position and made fully transparent (alpha 0). The same position and colour
                    // are used in every kabab branch.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    // Sets the shared flags for slot 1. BurgerButton is cleared, BurgerClick1 is
                    // set, and KababPicked1 is cleared so that other code reading these values
                    // sees the slot as filled.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables the slot's plate collider. That collider must exist and be
                    // active, or Find returns null here.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                    // PlayerPrefs.GetInt returns 0 for a key that was never set. The arrow is
                    // therefore hidden the first time only, and the stored 1 keeps it hidden in
                    // later sessions. When the key is already 1, the arrow object is not touched
                    // at all.
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    // Destroys the slot's plate object and raises PlateNew1 for other code to act
                    // on. If "plate1" is not found, Destroy receives null.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if(other.tag =="fish1")
                {
                    // KababFish is cleared before logging, so the log always shows False.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 "+ GameManager.Instance.KababFish);
                    // Starts a second scale-to-zero tween, lasting 0.3 seconds, on the same
                    // transform that already began a 0.1 second tween above.
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    // Same one-time arrow handling as above, using the "ArrowFishS33" key and
                    // object.
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
                else if(other.tag == "veg1")
                {
                    // Logs KababVeg before it is cleared further down, so this shows the value it
                    // had on entry.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Unlike the fish variant, KababVeg is cleared after the shared slot flags
                    // rather than before them.
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                }
            }
            else if (other.transform.name == "kabab3")
            {
                // Slot 2 path. It follows the same steps as the kabab2 branch, but every
                // slot-specific name and flag uses index 2.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    // Only the slot flags differ from slot 1: BurgerClick2 and KababPicked12.
                    // BurgerButton is cleared the same way.
                    GameManager.Instance.BurgerClick2 = true;
                    // In this slot's "kabab2" variant, KababFish and KababVeg are left unchanged;
                    // only the fish and veg variants clear them.
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    Debug.Log("Fish true");
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
                else if(other.tag == "veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                }
            }
            else if (other.transform.name == "kabab4")
            {
                // Slot 3 path, using plate3, PlateCollider3, BurgerClick3 and KababPicked13
                // throughout.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
                if (other.tag == "kabab2")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    // Slot 3 flags. The arrow keys are shared with the other slots, so whichever
                    // slot first takes a given variant hides that arrow for all three.
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS33", 1);
                        GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if (other.tag == "fish1")
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    Debug.Log("Fish true");
                    if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS33", 1);
                        GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
                else if(other.tag =="veg1")
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate () { return; });
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0.0f);
                    other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    
                    if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVegS33", 1);
                        GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    }
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            else if (other.transform.name == "roti1")
            {
                // Roti items are destroyed outright instead of being parked and made transparent
                // like the kabab items. Each rotiN maps to PlateNewN, rotiNN and
                // Add_Drag_Roti/2/3.
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                // Hides the matching display sprite by setting its alpha to 0; the object stays
                // active.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.RotiDrag = true;
                // Hands off to Burger3 on the "Burgers" object after RotiDrag is set, so that
                // method runs with the flag already true.
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            else if (other.transform.name == "roti2")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            else if (other.transform.name == "roti3")
            {
                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            else if (other.transform.name == "Burger1")
            {
                
                // Burger branches set Burger, PattiDrag and KababDrag for all slots, and set only
                // the numbered BurgerClick and clear the numbered PattiPicked. In the Burger1
                // branch the shrink starts before the plate is destroyed; in Burger2 and Burger3
                // it starts after. Either way, the shrink acts only on this object.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // Fades the "Burger11" sprite to alpha 0 while the dropped Burger1 object itself
                // is destroyed.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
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
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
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
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            else if (other.transform.name == "pizza1")
            {
                // The pizza path clears PizzaPicked, hides its arrow once, shrinks this object,
                // and then calls Burger3.Add_Drag_Pizza. No plate or slot flags are changed here.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                    GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
                GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();
            }
            else if (other.transform.name == "coffee1")
            {
                // coffee1 sets CoffeButton and hides the "ArrowCoffee3" arrow once.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton = true;
                if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee3", 1);
                    GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            else if (other.transform.name == "coffee12")
            {
                // coffee12 only destroys the item and sets CoffeButton2. This object is not shrunk
                // and no arrow is touched, so it stays at full scale with its collider already
                // disabled.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "colddrink1")
            {
                // colddrink1 also sets CoffeButton2, the same flag as coffee12, and uses its own
                // "ArrowColddrink3" key.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
                if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink3", 1);
                    GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                this.gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate () { return; });
            }
            // Runs for every matching-tag entry, including names that match no branch above. The
            // counter is shared on GameManager, so every Pop3Collider2 in the scene adds to the
            // same total.
            GameManager.Instance.ItemCollideCount2++;
            Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount2);
            // The target count depends on SelectionNumber and ItemInPopUp2. For example, with
            // SelectionNumber 5 and ItemInPopUp2 2, the first drop makes the count 1 and nothing
            // happens. The second drop makes it 2, which resets it to 0 and calls
            // After_Pop_Collide. Any combination not listed, such as SelectionNumber 7 with
            // ItemInPopUp2 1 or a SelectionNumber outside 1 to 10, never resets the counter, so it
            // keeps growing.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemCollideCount2 == 1)
                {
                    GameManager.Instance.ItemCollideCount2 = 0;
                    GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();

                }
            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                // For SelectionNumber 2 to 4, only ItemInPopUp2 values 1 and 2 have a target; each
                // target equals ItemInPopUp2.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }
                        
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }

                }
            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                // For SelectionNumber 5 and 6, targets exist for ItemInPopUp2 values 1, 2 and 3,
                // again equal to ItemInPopUp2.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 1)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                        
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }

                }
                else if(GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // For SelectionNumber 7 and 8, only ItemInPopUp2 values 2 and 3 are handled.
                if (GameManager.Instance.ItemInPopUp2 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 2)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                        
                    }
                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }

                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // For SelectionNumber 9 and 10, only ItemInPopUp2 equal to 3 is handled, so
                // completion needs three matching drops.
                if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount2 == 3)
                    {
                        GameManager.Instance.ItemCollideCount2 = 0;
                        GameObject.Find("Character2").GetComponent<Character3Move2>().After_Pop_Collide();
                    }
                }
            }
        }

    }

    /// <summary>
    /// Empty; nothing is done per frame.
    /// </summary>
    void Update()
    {

    }
}
