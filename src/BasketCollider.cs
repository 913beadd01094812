/*
 * Handles the basket as a disposal target. When a dragged food item carrying waste or one of the
 * listed food tags enters its trigger, the item is made inert, the sounds are switched, and the
 * flags on the shared GameManager singleton that belong to that item are reset, so its stove,
 * plate or burger station can be used again. OnTriggerEnter first does the common work for every
 * accepted item. It then branches on the object's name in two separate chains: one for stove items
 * and the pizza, and one for plated kebabs, burgers and rotis. Items meant to fall away are handed
 * to MoveDown, which tweens them downward with DOTween and destroys them when the tween ends.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity only calls OnTriggerEnter here if one of the two colliders involved is a trigger and one
/// of the objects has a Rigidbody.
/// </summary>
public class BasketCollider : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;

    // Start is called before the first frame update
    void Start()
    {
        position = gameObject.transform.position;
    }

    /// <summary>
    /// The item's tag decides whether it is accepted, but its name decides which station is freed.
    /// An item that is accepted by tag but whose name matches no branch only gets the shared
    /// handling: it is untagged, locked and snapped into place, but it is not destroyed.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // The tags are compared case-sensitively. Because the tag is cleared to Untagged just
        // below, the same item cannot pass this check a second time.
        if (other.tag == "waste" || other.tag == "kabab1" || other.tag == "patti1" || other.tag == "roti1" || other.tag == "pizza1" || other.tag == "kabab2" || other.tag == "burger1" || other.tag == "fish1" || other.tag == "veg1")
        {
            Debug.Log("Collide Waste and Waste 1 ");
            // GameObject.Find only returns active objects, so BasketSound, BurningSound and every
            // other name looked up in this method must exist and be active for the GetComponent
            // calls to reach a component.
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
            // Removing the drag component stops the player from picking the item up again.
            // Disabling its collider stops it from raising further trigger events while it is
            // handled or falls.
            Destroy(other.GetComponent<patti_Drag2>());
            other.GetComponent<BoxCollider>().enabled = false;
            other.tag = "Untagged";
            // Snaps the item to a fixed position in its parent's local space. The higher sorting
            // order draws it over sprites with a lower order in the same sorting layer.
            other.transform.localPosition = new Vector3(4f, -1.86f, 0f);
            other.GetComponent<SpriteRenderer>().sortingOrder = 40;

            // First chain, the stove items. The suffixes 1, 12 and 13 on kabab and patti map to
            // stove1, stove2 and stove3. Setting the matching StoveCollider flag and re-enabling
            // that stove's collider frees the stove, and the matching Picked flag is cleared.
            if (other.transform.name == "kabab1")
            {
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                GameManager.Instance.StoveCollider1 = true;
                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked1 = false;
                MoveDown(other.gameObject);

                // Arrow1
                if (PlayerPrefs.GetInt("ArrowBlack") == 0)
                {
                    // Saving 1 here means later entries skip this block, since the stored value is
                    // no longer 0. The arrow is hidden by stopping its animator and setting alpha
                    // to zero, which leaves it active so GameObject.Find can still locate it.
                    PlayerPrefs.SetInt("ArrowBlack", 1);
                    GameObject.Find("ArrowBlack").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }

            }

            else if (other.transform.name == "kabab12")
            {
                GameManager.Instance.StoveCollider2 = true;
                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked12 = false;
                MoveDown(other.gameObject);

                // Arrow1
                if (PlayerPrefs.GetInt("ArrowBlack") == 0)
                {
                    // Unlike the kabab1 branch, this hides the arrow without saving ArrowBlack, so
                    // the stored value stays 0 and the block runs again on the next entry.
                    GameObject.Find("ArrowBlack").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }

                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

            }

            else if (other.transform.name == "kabab13")
            {
                GameManager.Instance.StoveCollider3 = true;
                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababPicked13 = false;

                // Arrow1
                if (PlayerPrefs.GetInt("ArrowBlack") == 0)
                {
                    GameObject.Find("ArrowBlack").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowBlack").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }

                MoveDown(other.gameObject);
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
            }

            else if (other.transform.name == "patti1")
            {
                GameManager.Instance.StoveCollider1 = true;
                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked1 = false;
                MoveDown(other.gameObject);
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

            }

            else if (other.transform.name == "patti12")
            {
                GameManager.Instance.StoveCollider2 = true;
                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked12 = false;
                MoveDown(other.gameObject);
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

            }

            else if (other.transform.name == "patti13")
            {
                GameManager.Instance.StoveCollider3 = true;
                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.PattiPicked13 = false;
                MoveDown(other.gameObject);
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

            }

            else if (other.transform.name == "pizza1")
            {
                // The pizza frees no stove. It clears PizzaPicked and calls Add_Drag_Pizza on the
                // Burger component found on the Burgers object before dropping.
                GameManager.Instance.PizzaPicked = false;
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Pizza();
                MoveDown(other.gameObject);

            }


            // Second chain, evaluated independently of the first. kabab2, kabab3 and kabab4 map to
            // plate 1, 2 and 3. Each kebab is moved to a fixed local position and made fully
            // transparent, and it is neither passed to MoveDown nor destroyed. Its plate is
            // destroyed, PlateNew is set and the plate collider is re-enabled.
            if (other.transform.name == "kabab2")
            {
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                other.tag = "Untagged";

                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                Debug.Log("k1 khtm");
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
                // Looks up an object by the same name as other and gives it the sprite loaded from
                // the Resources folder. Resources.Load returns null if no sprite exists at that
                // path.
                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide Fish 1 and Plate 1 " + GameManager.Instance.KababFish);
            }

            else if (other.transform.name == "kabab3")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababFish = false;
                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }

            else if (other.transform.name == "kabab4")
            {
                other.tag = "Untagged";

                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                GameManager.Instance.KababFish = false;
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;

            }

            else if (other.transform.name == "Burger1")
            {
                // Burgers are destroyed outright instead of falling. Unity defers Destroy to the
                // end of the frame, so the remaining lines of this branch still run. Both
                // PattiDrag and KababDrag are set back to true and the station's Burger11 sprite
                // is hidden by alpha. The plate is then replaced in the same way as in the kebab
                // branches.
                GameManager.Instance.Burger = true;
                Destroy(other.gameObject);
                GameManager.Instance.PattiDrag = true;
                GameManager.Instance.KababDrag = true;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.PattiPicked1 = false;
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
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

                GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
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

                GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }

            else if (other.transform.name == "roti1")
            {
                // Each roti sets RotiDrag, marks its plate as new, hides the roti11, roti22 or
                // roti33 sprite by alpha and calls Add_Drag_Roti on the Burgers object's Burger
                // component. It then re-enables that plate's collider.
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew1 = true;

                GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                MoveDown(other.gameObject);
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;



            }

            else if (other.transform.name == "roti2")
            {
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew2 = true;
                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                MoveDown(other.gameObject);
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;


            }

            else if (other.transform.name == "roti3")
            {
                GameManager.Instance.RotiDrag = true;
                Destroy(other.gameObject);
                GameManager.Instance.PlateNew3 = true;
                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Burgers").GetComponent<Burger>().Add_Drag_Roti();
                MoveDown(other.gameObject);
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;

            }

        }

    }
    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Tweens the item's world Y to -6 over 2 seconds after a 0.75 second delay, leaving X and Z
    /// unchanged. For example, an item at world y 1 travels 7 units and finishes about 2.75 seconds
    /// after entering the basket. The tween and its callback keep running after OnTriggerEnter has
    /// returned.
    /// </summary>
    private void MoveDown(GameObject other)
    {
        other.transform.DOMoveY(-6, 2).SetDelay(0.75f).OnComplete(() =>
        {
            // On a GameObject, gameObject returns the object itself, so this destroys the item
            // that was moved. The basket sound then plays a second time, the first having played
            // on trigger entry.
            Destroy(other.gameObject);
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();

        });




    }

}
