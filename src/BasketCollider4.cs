/*
 * A waste basket trigger. When an item with one of the accepted tags enters, it stops the item
 * from being dragged or triggering again, parks it at a fixed local spot and drawing order, and
 * then uses the item's object name to reset the stove, plate, pick and drag flags on the shared
 * GameManager singleton. The tag decides whether an item is handled at all, and the name picks the
 * branch. Some branches hand the item to MoveDown, which animates it off screen and destroys it.
 * Others destroy it at once or only hide it by setting its alpha to zero.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class BasketCollider4 : MonoBehaviour
{
    /// <summary>
    /// Holds the basket's world position as captured in Start.
    /// </summary>
    Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {

        position = transform.gameObject.transform.position;

    }
    /// <summary>
    /// Runs once for each collider that enters this trigger. GameObject.Find is called by name on
    /// every use, so each named scene object must be active when its branch runs, or the chained
    /// GetComponent call throws.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {

        // Tags are compared exactly and are case sensitive, so an item tagged "Burger1" would not
        // pass even though a branch below matches that name. An item that passes here but matches
        // no name below still gets the shared steps and stays parked.
        if (other.tag == "waste" || other.tag == "kabab1" || other.tag == "patti1" || other.tag == "roti1" || other.tag == "pizza1" || other.tag == "kabab2" || other.tag == "burger1" || other.tag == "fish1" || other.tag == "veg1")
        {
            Debug.Log("Collide Waste and Waste 1 ");
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

            //To Destroy the Drag Component

            Destroy(other.GetComponent<patti_Drag2>());
            // With its collider off, the item cannot fire this trigger again, so it is only
            // processed once.
            other.GetComponent<BoxCollider>().enabled = false;
            // Untagging also makes the tag check fail if the item somehow reaches this trigger
            // again.
            other.tag = "Untagged";

            // This is a local position, so the spot on screen depends on the item's parent
            // transform.
            other.transform.localPosition = new Vector3(-4.19f, -2.37f, 0f);
            //For setting the order of sprite
            other.GetComponent<SpriteRenderer>().sortingOrder = 40;

            // Discarding the kabab on the first stove frees that stove: the flag is set and the
            // stove's collider is re-enabled so another item can be dropped on it.
            if (other.transform.name == "kabab1")
            {
                GameManager.Instance.StoveCollider1 = true;
                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked1 = false;
                // GetInt returns 0 when the key has never been saved. The first discarded kabab
                // therefore hides the ArrowBlack4 hint, stops its animation and stores 1, and
                // later discards in any session skip this step.
                if (PlayerPrefs.GetInt("ArrowBlack4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowBlack4", 1);
                    GameObject.Find("ArrowBlack4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack4").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);
            }

            else if (other.transform.name == "kabab12")
            {
                // Same as kabab1, but for the second stove. The suffixes 1, 12 and 13 map to
                // stoves 1, 2 and 3.
                GameManager.Instance.StoveCollider2 = true;
                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked12 = false;
                if (PlayerPrefs.GetInt("ArrowBlack4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowBlack4", 1);
                    GameObject.Find("ArrowBlack4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack4").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);
            }
            else if (other.transform.name == "kabab13")
            {
                // Third stove variant of the kabab branch.
                GameManager.Instance.StoveCollider3 = true;
                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked13 = false;
                if (PlayerPrefs.GetInt("ArrowBlack4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowBlack4", 1);
                    GameObject.Find("ArrowBlack4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack4").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                }
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);

            }
            else if (other.transform.name == "patti1")
            {
                // Patty version of the stove reset. It has no arrow hint step.
                GameManager.Instance.StoveCollider1 = true;
                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);
            }
            else if (other.transform.name == "patti12")
            {
                GameManager.Instance.StoveCollider2 = true;
                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked12 = false;
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);
            }
            else if (other.transform.name == "patti13")
            {
                GameManager.Instance.StoveCollider3 = true;
                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked13 = false;
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
                MoveDown(other.gameObject);

            }
            else if (other.transform.name == "pizza1")
            {
                // Clears the pizza pick flag and calls Add_Drag_Pizza on the Burger4 component of
                // the Burgers object before the item is animated away.
                GameManager.Instance.PizzaPicked = false;
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
                MoveDown(other.gameObject);

            }
            else if (other.transform.name == "roti1")
            {
                // The roti branches reset a plate slot. roti1, roti2 and roti3 map to plate 1, 2
                // and 3, together with the roti11, roti22 and roti33 display sprites and the
                // matching PlateCollider. Because Destroy is deferred to the end of the frame,
                // other can still be used in the rest of this call.
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew1 = true;
                // Setting alpha to 0 hides the sprite while keeping the object in the scene.
                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                MoveDown(other.gameObject);

            }
            else if (other.transform.name == "roti2")
            {
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                MoveDown(other.gameObject);
            }
            else if (other.transform.name == "roti3")
            {
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                MoveDown(other.gameObject);
            }
            else if (other.transform.name == "Burger1")
            {
                // The Burger1, Burger2 and Burger3 branches clear a finished burger from plate 1,
                // 2 or 3. They re-allow patty and kabab dragging, mark the burger click for that
                // slot, re-enable its plate collider, hide the Burger11/22/33 display and destroy
                // the plate object so the slot reads as new.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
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
            }
            else if (other.transform.name == "kabab2")
            {
                // The kabab2, kabab3 and kabab4 branches clear plate 1, 2 or 3. The item is not
                // destroyed: it is moved to a fixed local spot, hidden with alpha 0 and given the
                // kebab-3 sprite again, and the burger button is turned off.
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                Debug.Log("k1 khtm");
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                // Resources.Load looks the sprite up by path under a Resources folder and returns
                // null if nothing is found there.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide Fish 1 and Plate 1 " + GameManager.Instance.KababFish);
            }
            else if (other.transform.name == "kabab3")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababFish = false;
                // Same sprite reset as the kabab2 branch, applied to the object named kabab3.
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.transform.name == "kabab4")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababFish = false;
                // Same sprite reset, applied to the object named kabab4.
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
        }
    }
    // Update is called once per frame
    void Update()
    {



    }
    /// <summary>
    /// Waits 0.75 s, then tweens the object's world Y to -6 over 2 s, so the item is gone about
    /// 2.75 s after the drop. On completion it destroys the object and plays the basket sound
    /// again. A scene without BasketSound at that moment makes the callback throw.
    /// </summary>
    private void MoveDown(GameObject other)
    {
        other.transform.DOMoveY(-6f, 2f).SetDelay(0.75f).OnComplete(() =>
        {
            Destroy(other.gameObject);
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();

        });



    }
}
