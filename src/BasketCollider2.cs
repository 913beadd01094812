/*
 * Acts as a disposal trigger: when an object with one of the listed food tags enters, it plays the
 * basket sound, stops the burning sound, removes the item's patti_Drag2 script and collider,
 * clears its tag and snaps it over the basket. The object's name then picks a branch that resets
 * the matching slot in the shared GameManager singleton. Stove items (kabab1/12/13, patti1/12/13)
 * reopen their stove and slide away through MoveDown, which tweens them with DOTween and destroys
 * them at the end. Burger, roti and plated kabab items reopen a plate collider and set PlateNew
 * flags, and one-time tutorial arrows are dismissed through PlayerPrefs keys.
 */
using UnityEngine;
using DG.Tweening;

public class BasketCollider2 : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {
        position = this.gameObject.transform.position;
    }
    /// <summary>
    /// Unity calls this when another collider enters this object's trigger, which needs a trigger
    /// collider on one of the two objects and a Rigidbody on at least one of them.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        {
            // The tag decides whether the object is handled at all, and the transform name below
            // picks the branch. An object whose tag matches but whose name fits no branch still
            // gets the shared steps before the name checks and then stays where it was snapped.
            if (other.tag == "waste" || other.tag == "kabab1" || other.tag == "patti1" || other.tag == "roti1" || other.tag == "pizza1" || other.tag == "kabab2" || other.tag == "burger1" || other.tag == "fish1" || other.tag == "veg1")
            {
                Debug.Log("Collide Waste and Waste 1 ");
                // Each GameObject.Find in this class needs an active object with exactly that name
                // in the scene, because the chained GetComponent call throws if Find returns null.
                GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();
                GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                // Removing the drag script and disabling the collider before any branch runs stops
                // the player from grabbing the item again. It also stops the item from raising
                // further trigger events while it is moved or animated.
                Destroy(other.GetComponent<patti_Drag2>());
                other.GetComponent<BoxCollider>().enabled = false;
                // With the tag cleared, a second entry fails the tag test above, so each item is
                // processed at most once.
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(-4.19f, -2.5f, 0);
                // Sorting order 40 draws the binned item above the stove copies, which
                // StoveCollider3 sets to 36.
                other.GetComponent<SpriteRenderer>().sortingOrder = 40;
                // The name suffix picks the stove. kabab1 reopens stove1, kabab12 reopens stove2
                // and kabab13 reopens stove3, each also setting the matching StoveCollider flag
                // and clearing the matching KababPicked flag.
                if (other.transform.name == "kabab1")
                {
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);
                    GameManager.Instance.StoveCollider1 = true;
                    GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.KababPicked1 = false;
                    // PlayerPrefs.GetInt returns 0 for a key that was never set. The ArrowBlack2
                    // hint is therefore stopped and made transparent the first time any stove
                    // kabab is binned, and the stored 1 keeps it off in later sessions.
                    if (PlayerPrefs.GetInt("ArrowBlack2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowBlack2", 1);
                        GameObject.Find("ArrowBlack2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowBlack2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                }
                else if (other.transform.name == "kabab12")
                {
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);
                    GameManager.Instance.StoveCollider2 = true;
                    GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.KababPicked12 = false;
                    if (PlayerPrefs.GetInt("ArrowBlack2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowBlack2", 1);
                        GameObject.Find("ArrowBlack2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowBlack2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                }
                else if (other.transform.name == "kabab13")
                {
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);
                    GameManager.Instance.StoveCollider3 = true;
                    GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.KababPicked13 = false;
                    if (PlayerPrefs.GetInt("ArrowBlack2") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowBlack2", 1);
                        GameObject.Find("ArrowBlack2").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowBlack2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                }
                else if (other.transform.name == "patti1")
                {
                    // The patti branches mirror the kabab ones for stoves 1 to 3. They clear
                    // PattiPicked1, 12 or 13 and have no tutorial arrow step.
                    GameManager.Instance.StoveCollider1 = true;
                    GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.PattiPicked1 = false;
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);

                }
                else if (other.transform.name == "patti12")
                {

                    GameManager.Instance.StoveCollider2 = true;
                    GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.PattiPicked12 = false;
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);
                }
                else if (other.transform.name == "patti13")
                {
                    GameManager.Instance.StoveCollider3 = true;
                    GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.PattiPicked13 = false;
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    MoveDown(other.gameObject);
                }
                else if (other.transform.name == "pizza1")
                {
                    // pizza1 clears PizzaPicked and calls Add_Drag_Pizza on the Burger2 component
                    // of the Burgers object before sliding away.
                    GameManager.Instance.PizzaPicked = false;
                    GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();
                    MoveDown(other.gameObject);
                }
                else if (other.transform.name == "Burger1")
                {
                    // Burger1 to Burger3 are destroyed at once instead of animated. Each one
                    // re-enables patti and kabab dragging, sets the matching BurgerClick flag and
                    // reopens the matching PlateCollider. It also hides BurgerNN by setting alpha
                    // to 0, destroys plateN and sets PlateNewN, so Burger2 works on
                    // PlateCollider2, Burger22 and plate2.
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
                    // roti1 to roti3 set RotiDrag and PlateNewN, hide the matching rotiNN sprite,
                    // call Add_Drag_Roti on Burger2 and reopen PlateColliderN, with the digit in
                    // the name choosing N.
                    GameManager.Instance.RotiDrag = true;
                    Destroy(other.gameObject);
                    GameManager.Instance.PlateNew1 = true;
                    GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                    MoveDown(other.gameObject);
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                }
                else if (other.transform.name == "roti2")
                {
                    GameManager.Instance.RotiDrag = true;
                    Destroy(other.gameObject);
                    GameManager.Instance.PlateNew2 = true;
                    GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                    MoveDown(other.gameObject);
                    GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                }
                else if (other.transform.name == "roti3")
                {
                    GameManager.Instance.RotiDrag = true;
                    Destroy(other.gameObject);
                    GameManager.Instance.PlateNew3 = true;
                    GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
                    MoveDown(other.gameObject);
                    GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                }

                else if (other.transform.name == "kabab2")
                {
                    // kabab2, kabab3 and kabab4 belong to plates 1, 2 and 3. The object is kept
                    // rather than destroyed: it is made fully transparent, moved to a fixed local
                    // point and given the kebab-3 sprite from a Resources folder path, while
                    // plateN is destroyed and KababFish is cleared.
                    GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
                    other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameManager.Instance.BurgerButton = false;
                    GameManager.Instance.BurgerClick1 = true;
                    GameManager.Instance.KababPicked1 = false;
                    GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                    Debug.Log("k1 khtm");
                    Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1 = true;
                    // Resources.Load looks the sprite up by its path under a Resources folder, and
                    // assigns null here if no sprite exists at Restaurent1/kebab-3.
                    GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                    GameManager.Instance.KababFish = false;
                    Debug.Log("Collide Fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                }
                else if (other.transform.name == "kabab3")
                {
                    other.tag = "Untagged";
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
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
                    other.transform.localPosition = new Vector3(1.096f, -1.669f, 0);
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

            }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Tweens the object's world Y to -6 over 2 seconds after a 0.75 second delay, leaving X and Z
    /// as they are. When the tween completes it destroys the object and plays the basket sound
    /// again, after the first play on entry.
    /// </summary>
    void MoveDown(GameObject other)
    {
        other.transform.DOMoveY(-6, 2).SetDelay(0.75f).OnComplete(() =>
        {
            Destroy(other.gameObject);
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();
        });
    }
}
