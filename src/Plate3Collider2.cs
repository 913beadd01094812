/*
 * Handles items that land in the third plate slot's counterpart, slot 2, through trigger entry. A
 * "patti1", "kabab1" or "roti" tagged object is accepted only when slot 2's display sprites
 * (Burger22, kabab3, roti22) and GameManager.Instance.PlateNew2 allow it. The slot's own food
 * object is then shown or swapped and made draggable, and plate2 is parented under it so they move
 * together. A consumed patty or kabab frees the stove named by the dropped object's name. A
 * "plate" tagged object arriving while PlateNew2 is true clears that flag and creates plate2 if
 * missing. Every lookup uses GameObject.Find by name, so a missing scene object makes the chained
 * call throw.
 */
using UnityEngine;

public class Plate3Collider2 : MonoBehaviour
{

    private Vector3 position;
    /// <summary>
    /// Holds the latest clone made in OnTriggerEnter, either the roti2 copy or the plate2 copy;
    /// each new clone overwrites it.
    /// </summary>
    public GameObject Temp;

    void Start()
    {
        position = gameObject.transform.position;
    }

    /// <summary>
    /// The tag checks are separate if blocks, but the four tags differ, so at most one block acts
    /// on a given entry. The food blocks read slot state from sprite alpha: below 1 means that
    /// display sprite is not fully shown yet.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "patti1")
        {
            // Unlike the kabab and roti blocks, which need Burger22 below full alpha, the patty
            // block needs Burger22 above zero alpha.
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a > 0)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew2 == false)
                {
                    if(GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Roti and Plate 1 ");

                        // Only the object named PlateCollider2 handles patties; the kabab and roti
                        // blocks have no name check.
                        if (gameObject.transform.name == "PlateCollider2")
                        {
                            Debug.Log("Collide Patti 1 and Plate 2 ");

                            // Destroy is deferred to the end of the frame, so other.name is still
                            // readable for the stove checks below.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // While this collider is disabled the slot receives no further trigger
                            // entries.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");
                            // The dropped item's name decides which stove is freed. For example,
                            // patti12 or kabab12 sets StoveCollider2 and re-enables stove2's
                            // collider. A name outside the six listed frees no stove.
                            if (other.name == "kabab1" || other.name == "patti1")
                            {
                                GameManager.Instance.StoveCollider1 = true;
                                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                            }
                            else if (other.name == "kabab12" || other.name == "patti12")
                            {
                                GameManager.Instance.StoveCollider2 = true;
                                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                            }
                            else if (other.name == "kabab13" || other.name == "patti13")
                            {
                                GameManager.Instance.StoveCollider3 = true;
                                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                            }
                            GameObject.Find("Burger2").tag = "burger1";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("Burger2").AddComponent<patti_Drag1>();
                            // Parenting plate2 under Burger2 makes it follow Burger2's transform;
                            // if plate2 does not exist, Find returns null and this line throws.
                            GameObject.Find("plate2").transform.parent = GameObject.Find("Burger2").transform;

                        }
                    }

                }
            }
        }

        // A kabab is accepted only when kabab3, Burger22 and roti22 are all below full alpha and
        // PlateNew2 is false.
        if (other.tag == "kabab1")
        {
            if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew2 == false)
                {
                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Kabab 3 and Plate 2 ");

                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        gameObject.GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.BurgerClick2 = false;

                        if (other.name == "kabab1" || other.name == "patti1")
                        {
                            GameManager.Instance.StoveCollider1 = true;
                            GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                        }
                        else if (other.name == "kabab12" || other.name == "patti12")
                        {
                            GameManager.Instance.StoveCollider2 = true;
                            GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                        }
                        else if (other.name == "kabab13" || other.name == "patti13")
                        {
                            GameManager.Instance.StoveCollider3 = true;
                            GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                        }
                        // Default tag; the fish and veg cases below overwrite it, while "kebab-1"
                        // keeps it.
                        GameObject.Find("kabab3").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                        // The dropped item's sprite name picks the variant. fish2s gives tag fish1
                        // and sprite fish-1. kabaab2s gives veg1 and kabaab2. kebab-1 gives sprite
                        // kebab-3 and keeps the kabab2 tag. Any other name leaves kabab3's sprite
                        // unchanged, though it is still made visible below.
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab3").tag = "fish1";
                            // PlayerPrefs.GetInt returns 0 for a missing key, so this runs on the
                            // first fish drop: it stores 1, stops and hides the arrow, and later
                            // fish drops skip it, also in later sessions since PlayerPrefs
                            // persists.
                            if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP33", 1);
                                GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            // This method only reads ArrowFishS33, so while that key stays 0 the
                            // arrow animation is replayed on every fish drop.
                            if (PlayerPrefs.GetInt("ArrowFishS33") == 0)

                            {
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().Play("ArrowFishS33");
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab3").tag = "veg1";
                            // Same once-only pattern as the fish arrows, keyed on ArrowVegP33 for
                            // hiding and ArrowVegS33 for playing.
                            if (PlayerPrefs.GetInt("ArrowVegP33") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowVegP33", 1);
                                GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowVegP33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                            {
                                GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = true;
                                GameObject.Find("ArrowVegS33").GetComponent<Animator>().Play("ArrowVegS33");
                            }
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }
                        // Full alpha shows kabab3 and also fails the kabab3 alpha check in all
                        // three food blocks, so later patty, kabab and roti drops on this slot are
                        // refused.
                        GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // Guard against adding a second patti_Drag1 when kabab3 already carries
                        // one.
                        if (GameObject.Find("kabab3").GetComponent<patti_Drag1>())
                        {
                            Debug.Log(" Kabab3 Already has a Drag ");
                        }
                        else
                        {
                            GameObject.Find("kabab3").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().enabled = true;

                        // After enabling, the collider is given a fixed size of 0.5 by 1.15 by 2.
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                        GameObject.Find("plate2").transform.parent = GameObject.Find("kabab3").transform;
                    }
                }
            }
        }
        // Besides the empty-slot checks, a roti is accepted only while
        // GameManager.Instance.RotiDrag is true.
        if (other.tag == "roti")
        {

            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew2 == false && GameManager.Instance.RotiDrag == true)
                {
                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Roti and Plate 2 ");

                        // The dropped roti is not consumed; a copy of the object named roti goes
                        // to world (-2.48, -2.65, 0) as roti2. Tag roti1 keeps the copy out of
                        // this roti block, and sortingOrder 38 draws it above the plate's 36.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(-2.48f, -2.65f, 0), Quaternion.identity);
                        Temp.name = "roti2";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        // The copy loses patti_Drag1, so the drag component stays only on the
                        // original roti.
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " + Temp.name);

                        GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The dragged roti is moved to local position (4.15, -1.84, 0) instead of
                        // being destroyed like a patty or kabab.
                        other.transform.localPosition = new Vector3(4.15f, -1.84f, 0);
                        // If the object named roti lacks patti_Drag1, it gets one plus an enabled
                        // collider, and RotiDrag is set true.
                        if (GameObject.Find("roti").GetComponent<patti_Drag1>() == null)
                        {
                            GameManager.Instance.RotiDrag = true;
                            GameObject.Find("roti").AddComponent<patti_Drag1>();
                            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
                        }
                        else
                        {
                            Debug.Log(" roti Already has a Drag ");
                        }
                        
                        // Called once roti2 exists; the next line finds roti2 by the name just set
                        // and parents plate2 under it.
                        GameObject.Find("Burgers").GetComponent<Burger3>().After_Roti_Drag12();
                        GameObject.Find("plate2").transform.parent = GameObject.Find("roti2").transform;

                    }
                }
            }
        }

        // PlateNew2 is cleared inside, so another plate entering afterwards is ignored until the
        // flag is set true again.
        if (other.tag == "plate" && GameManager.Instance.PlateNew2)
        {
            Debug.Log("Collide PLate  and Plate Collider 2 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            GameManager.Instance.PlateNew2 = false;
            // Both the entering plate's collider and the one on the object named plate are
            // disabled. Only the entering one is re-enabled at the end, so when they differ the
            // plate object's collider stays off.
            other.GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            // plate2 is created only when none exists. The copy sits at world (-2.5, -2.68, 0) and
            // loses patti_Drag1 and its BoxCollider, so it carries no drag component and raises no
            // triggers.
            if (!GameObject.Find("plate2"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(-2.5f, -2.68f, 0), Quaternion.identity);
                Temp.name = "plate2";
                Destroy(Temp.GetComponent<patti_Drag1>());
                Destroy(Temp.GetComponent<BoxCollider>());
                Debug.Log(" Instantiate Plate is = " + Temp.name);
            }
            // The entering plate is moved to local (-2.28, -1.5, 0) before its collider is
            // switched back on.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
            other.GetComponent<BoxCollider>().enabled = true;

        }
    }

    // Update is called once per frame
    void Update()
    {

    }

}
