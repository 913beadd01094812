/*
 * Consumes a dragged item when it enters this object's trigger with the same tag: both colliders
 * are switched off, a sound plays, and a branch chosen by the item's name updates shared flags on
 * GameManager.Instance, hides one-time hint arrows, and removes or hides the item and its plate.
 * The kebab, fish and veg variants map the names kabab2, kabab3 and kabab4 to slots 1, 2 and 3,
 * and each slot has its own BurgerClick, KababPicked, PlateCollider, plate and PlateNew members.
 * Arrow hiding is remembered in PlayerPrefs, so each arrow is hidden at most once across sessions.
 * Every match, whatever the name, also raises the shared ItemCollideCount1. When that count
 * reaches the item total that SelectionNumber allows for ItemInPopUp1, the count is reset and
 * Character1 is notified. All scene objects are located with GameObject.Find, so each named object
 * must exist and be active when a match happens.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
/// <summary>
/// Needs a BoxCollider set as a trigger on the same GameObject, and a tag equal to the tag of the
/// items it should accept; the handler reads both.
/// </summary>
public class Pop2Collider1 : MonoBehaviour
{
    private void Start()
    {
              
    }
    /// <summary>
    /// Unity calls this once per collider that enters the trigger. Disabling both colliders inside
    /// the handler stops the same pair from firing it again.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // The gate is exact tag equality, so a non-matching object passes through with no side
        // effects and no counter change. Because the two tags are equal here, the inner checks on
        // other.tag below also test this pop-up's own tag. For example, a veg pop-up tagged "veg1"
        // reaches only the veg1 sub-branches.
        if (other.tag == gameObject.tag)
        {
            Debug.Log("Pop Up Items  " + other.tag + "  with  " + gameObject.tag);
            // Strips the patti_Drag2 component from the incoming item. Destroy on a component
            // takes effect at the end of the frame, so the rest of this handler still sees the
            // component.
            Destroy(other.GetComponent<patti_Drag2>());
           // Both objects must carry a BoxCollider; a missing one makes GetComponent return null,
           // and the .enabled write then throws before any state is changed.
           other.GetComponent<BoxCollider>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = false;
            // GameObject.Find returns null for inactive or missing objects, so an active
            // "PopSound" with an AudioSource is required on every match.
            GameObject.Find("PopSound").GetComponent<AudioSource>().Play();

            // Slot 1 of the kebab family; kabab3 and kabab4 below repeat this shape for slots 2
            // and 3.
            if (other.transform.name == "kabab2")
            {

                // Looks the sprite target up by name instead of using other, so it changes
                // whichever active object named "kabab2" Find returns first. Resources.Load
                // returns null if the path is absent, which would blank the sprite.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // Within one name, the tag chooses the variant; all three variants reuse the same
                // slot-1 members and differ mainly in which arrows they hide and whether KababFish
                // or KababVeg is cleared.
                if (other.tag == ("kabab2"))
                {
                  
                    // Untagging stops this item from matching any later pop-up, because the
                    // handler compares tags; the item is hidden and parked rather than destroyed.
                    other.tag = "Untagged";
                    // The item is moved to a fixed local position, then made fully transparent
                    // (alpha 0), so it stays in the scene but cannot be seen.
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    // These slot-1 flags reset the pick state so another kebab can be picked. The
                    // other scripts that read them aren't shown here.
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    // Re-enables the slot-1 plate collider that a matching item needs; this and
                    // the plate1 destroy below must stay paired with slot 1.
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // PlayerPrefs.GetInt returns 0 for a key that has never been set. The first
                    // match therefore writes 1 and hides the arrow, and every later match, even in
                    // a new session, skips this block.
                    if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbab2", 1);
                        // The Animator is stopped and alpha is set to 0, which hides the arrow
                        // without deactivating it, so later Find calls for it still succeed.
                        GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    // Removes the slot-1 plate object and sets PlateNew1, which is read elsewhere,
                    // to record the change; Destroy(null) is reached if "plate1" is already gone.
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Shrinks this pop-up to zero scale over 0.1 seconds with DOTween. Its
                    // collider is already off, so it cannot retrigger while shrinking; the
                    // OnComplete callback does nothing.
                    gameObject.transform.DOScale(new Vector3(0f,0f,0f), 0.1f).OnComplete(() => { });
                }
                else if (other.tag == ("fish1"))
                {
                    // KababFish is cleared before the log so the message shows the new value,
                    // false.
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    Debug.Log("Fish true");
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    // The fish variant hides two arrows, each guarded by its own PlayerPrefs key,
                    // so either can have been hidden already by another slot's branch.
                    if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFishS22", 1);
                        GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    if (PlayerPrefs.GetInt("ArrowFish2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish2", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
                else if (other.tag == ("veg1"))
                {
                    // The log runs before KababVeg is cleared, so it prints the value from before
                    // this match.
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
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
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
            }
            else if (other.transform.name == "kabab3")
            {

                // Slot 2: the same steps as kabab2 but with BurgerClick2, KababPicked12,
                // PlateCollider2, plate2 and PlateNew2; the arrow keys are shared with slot 1.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                if (other.tag == ("kabab2"))
                {
                  
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    // Only the S2 kebab arrow is checked here, so the slot-1 kebab arrow stays as
                    // it is when the first kebab match happens in this slot.
                    if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowKbabS22", 1);
                        GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    }
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
                else if (other.tag == ("fish1"))
                {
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
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
                else if (other.tag == ("veg1"))
                {
                    Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick2 = true;
                    GameManager.Instance.KababPicked12 = false;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("veg true");
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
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
                    Destroy(GameObject.Find("plate2"));
                    GameManager.Instance.PlateNew2 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
            }
            else if (other.transform.name == "kabab4")
            {

                // Slot 3 uses BurgerClick3, KababPicked13, PlateCollider3, plate3 and PlateNew3.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                // This kabab2 variant for slot 3 hides no arrows; the fish and veg variants for
                // this slot still do.
                if (other.tag == ("kabab2"))
                {
                  
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                }
                else if (other.tag == ("fish1"))
                {
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick3 = true;
                    GameManager.Instance.KababPicked13 = false;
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
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    // This pop-up shrinks here before plate3 is destroyed. Destroy is deferred to
                    // the end of the frame, so both happen within the same handler either way.
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                   
                }
                else if (other.tag == ("veg1"))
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
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                    gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
                    Destroy(GameObject.Find("plate3"));
                    GameManager.Instance.PlateNew3 = true;
                }
            }
            else if (other.transform.name == "roti1")
            {

                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew1 = true;
                if (PlayerPrefs.GetInt("ArrowRotiS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowRotiS22", 1);
                    GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowRotiS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                // A separate object, "roti11", is hidden by alpha. Then Add_Drag_Roti on the
                // Burger2 component of "Burgers" is called after RotiDrag is set true.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            else if (other.transform.name == "roti2")
            {

                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            else if (other.transform.name == "roti3")
            {

                Destroy(other.gameObject);
                GameManager.Instance.RotiPicked = false;
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.RotiDrag = true;
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            else if (other.transform.name == "Burger1")
            {
                // A finished burger sets the shared Burger, PattiDrag and KababDrag flags plus the
                // slot-1 BurgerClick and PattiPicked members. It then re-enables PlateCollider1
                // and removes plate1, as the kebab branches do.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);

                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // "Burger11" is hidden by alpha rather than destroyed, so it remains findable by
                // name.
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });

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
                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });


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
                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });

            }
            else if (other.transform.name == "pizza1")
            {
                
                // Pizza clears PizzaPicked and hands off to Burger2.Add_Drag_Pizza; it touches no
                // plate or PlateNew flag.
                Destroy(other.gameObject);
                GameManager.Instance.PizzaPicked = false;
                if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPizzaS22", 1);
                    GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            else if (other.transform.name == "coffee1")
            {
                
                Destroy(other.gameObject);
                // Coffee sets CoffeButton to true instead of clearing a picked flag, and it hides
                // its own one-time arrow.
                GameManager.Instance.CoffeButton = true;
               
                if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowCoffee2", 1);
                    GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            else if (other.transform.name == "coffee12")
            {
              
                // This branch only destroys the item and sets CoffeButton2. It neither hides an
                // arrow nor scales this pop-up down, so the pop-up keeps its size.
                Destroy(other.gameObject);
                GameManager.Instance.CoffeButton2 = true;
            }
            else if (other.transform.name == "colddrink1")
            {
               
                Destroy(other.gameObject);
                // Cold drink sets the same CoffeButton2 flag as coffee12, so code that reads that
                // flag cannot tell the two apart.
                GameManager.Instance.CoffeButton2 = true;
               
                if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
                {
                    PlayerPrefs.SetInt("ArrowColddrink2", 1);
                    GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(() => { });
            }
            // Runs after every tag match, including names that no branch above handles, so an
            // unlisted item still counts toward completion.
            GameManager.Instance.ItemCollideCount1++;
                Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount1);
            // Each SelectionNumber band lists the ItemInPopUp1 totals it accepts: 1 and 2–4 accept
            // 1 or 2, 5–6 accept 1 to 3, 7–8 accept 2 or 3, and 9–10 accept only 3. Example with
            // SelectionNumber 6 and ItemInPopUp1 2: the first match makes the count 1 and nothing
            // fires; the second makes it 2, so the count resets to 0 and After_Pop_Collide runs.
            // With any other SelectionNumber, or a total not listed for its band, the count keeps
            // rising and nothing is called.
            if (GameManager.Instance.SelectionNumber == 1)
            {
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        // The reset must come before the call so the next pop-up round starts
                        // counting from 0. The test uses ==, so a count that is already above the
                        // total never fires until something resets it.
                        GameManager.Instance.ItemCollideCount1 = 0;
                        // Notifies the Character2Move1 component on "Character1" that this
                        // pop-up's items are all delivered. It must be active for Find to locate
                        // it.
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
            {
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }

            }
            else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
            {
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 1)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
            {
                // Bands 7–8 have no case for a total of 1, so a one-item pop-up never reaches the
                // call here.
                if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 2)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
            }
            else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
            {
                // Bands 9–10 accept only a total of 3.
                if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    if (GameManager.Instance.ItemCollideCount1 == 3)
                    {
                        GameManager.Instance.ItemCollideCount1 = 0;
                        GameObject.Find("Character1").GetComponent<Character2Move1>().After_Pop_Collide();
                    }
                }
            }


        }
    }
    
    private void Update()
    {
        
        
    }


  

   
}
