/*
 * Handles drops onto the third plate slot with the same steps as the second slot, but with its own
 * objects: Burger33, kabab4 and roti33 are the alpha-checked sprites, PlateNew3 is the plate flag,
 * and Burger3, kabab4, roti3 and plate3 are filled or created. OnTriggerEnter picks a branch by
 * the dropped item's tag. A plate drop must come first, because it clears PlateNew3, which the
 * patti1, kabab1 and roti branches require. Food drops destroy the dragged object, re-enable the
 * stove named by it, prepare the receiving sprite for dragging and parent plate3 under it. The
 * stove flags, BurningSound and the PlayerPrefs arrow keys are shared with the other plate slots.
 */
using UnityEngine;

public class PlateCollider3 : MonoBehaviour
{

    Vector3 position;
    /// <summary>
    /// Holds the latest clone made by the roti or plate branch; each clone replaces the previous
    /// reference.
    /// </summary>
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {
        // Caches this object's world position at scene start.
        position = this.gameObject.transform.position;
    }

    /// <summary>
    /// Separate ifs test the tag, but no tag assigned inside a branch is one that a later branch
    /// tests, so a single event triggers at most one branch.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Requires PlateNew3 false (a plate already placed), kabab4 and roti33 below full alpha,
        // and Burger33 with alpha above zero.
        if (other.tag == "patti1")
        {
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a > 0f)
            {
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1f && !GameManager.Instance.PlateNew3)
                {
                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1f)
                    {
                        // Restricts this branch to the object named PlateCollider3.
                        if (transform.gameObject.transform.name == "PlateCollider3")
                        {
                            Debug.Log("Collide Patti 1 and Plate 1 ");
                            // Destroy takes effect at the end of the frame, so other.name still
                            // works in the stove name checks below.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // With this trigger off, later drops cannot reach the slot until its
                            // collider is enabled again.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            // The ArrowPattiDrop key is shared with the other slots and persists
                            // in PlayerPrefs, so whichever slot first receives a patti1 hides that
                            // arrow for good.
                            if (PlayerPrefs.GetInt("ArrowPattiDrop") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowPattiDrop", 1);
                                GameObject.Find("ArrowPattiDrop").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowPattiDrop").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }
                            GameObject.Find("Burger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");
                            // Chooses the stove to re-enable from the dragged object's name. For
                            // example, kabab13 sets StoveCollider3 and enables stove3's collider,
                            // and any other name changes no stove.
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
                            // The burger1 tag and the patti_Drag1 component let the finished
                            // Burger3 be dragged on.
                            GameObject.Find("Burger3").tag = "burger1";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("Burger3").AddComponent<patti_Drag1>();
                            // plate3 becomes a child of Burger3 and moves with it.
                            GameObject.Find("plate3").transform.parent = GameObject.Find("Burger3").transform;
                        }
                    }
                }
            }
        }
        // Same empty-slot test as the patti branch, except Burger33 must be below full alpha and
        // this object's name is not checked.
        if (other.tag == "kabab1")
        {
            if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1f)
            {
                if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1f && !GameManager.Instance.PlateNew3)
                {
                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1f)
                    {
                        Debug.Log("Collide Kabab 4 and Plate 3 ");
                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        gameObject.GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.BurgerClick3 = false;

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

                        // The default tag is kabab2. The fish2s sprite retags it fish1 and
                        // kabaab2s retags it veg1, while kebab-1 keeps kabab2; an unmatched sprite
                        // name also keeps kabab2 and leaves kabab4's sprite unchanged.
                        GameObject.Find("kabab4").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab4").tag = "fish1";
                            if (PlayerPrefs.GetInt("ArrowFishP2") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP2", 1);
                                GameObject.Find("ArrowFishP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }

                            // The arrow replays ArrowrotiS2 on every fish drop while the
                            // ArrowFishS2 key stays 0, because that key is not written here.
                            if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                            {
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab4").tag = "veg1";
                            if (PlayerPrefs.GetInt("ArrowVegP2") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowVegP2", 1);
                                GameObject.Find("ArrowVegP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowVegP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }

                            if (PlayerPrefs.GetInt("ArrowVegS2") == 0)
                            {
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                            if (PlayerPrefs.GetInt("ArrowKababP2") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowKababP2", 1);
                                GameObject.Find("ArrowKababP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowKababP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }

                            if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
                            {
                                GameObject.Find("ArrowKbabS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = true;
                            }
                        }
                        // Full alpha marks kabab4 as filled, so each of the three food branches
                        // now fails its kabab4 alpha < 1 check for this slot.
                        GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

                        // Adds patti_Drag1 only if absent, because AddComponent would otherwise
                        // stack a second copy.
                        if (GameObject.Find("kabab4").GetComponent<patti_Drag1>())
                        {
                            Debug.Log(" kabab4 Already has a Drag ");
                        }
                        else
                        {
                            GameObject.Find("kabab4").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().enabled = true;
                        // Once kabab4's collider is enabled, it is resized to 0.5 by 1.15 by 2.
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        // plate3 is parented under kabab4 so it follows kabab4's transform.
                        GameObject.Find("plate3").transform.parent = GameObject.Find("kabab4").transform;
                    }
                }
            }
        }
        // Besides the three alpha checks, needs RotiDrag true and PlateNew3 false.
        if (other.tag == "roti")
        {
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1f)
            {
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1f && !GameManager.Instance.PlateNew3 && GameManager.Instance.RotiDrag)
                {
                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1f)
                    {
                        Debug.Log("Collide Roti and Plate 3 ");
                        // The clone is placed at world (-1.05, -1.667, 0) and carries copies of
                        // every component of roti. Its name, tag and sorting order are therefore
                        // overridden here, and its patti_Drag1 is removed.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(-1.05f, -1.667f, 0f), Quaternion.identity);
                        Temp.name = "roti3";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " + Temp.name);
                        // Full alpha on roti33 marks the roti as placed and blocks this branch
                        // from running again for the slot.
                        GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The dragged roti is sent back to local position (-3.57, -1.44, 0) for
                        // the next drop.
                        other.transform.localPosition = new Vector3(-3.57f, -1.44f, 0f);
                        // If roti lacks patti_Drag1, dragging is restored: the script is re-added,
                        // the collider enabled and RotiDrag set.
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

                        GameObject.Find("Burgers").GetComponent<Burger>().After_Roti_Drag13();
                        // GameObject.Find("roti3") returns the clone named above, so plate3 is
                        // parented under it.
                        GameObject.Find("plate3").transform.parent = GameObject.Find("roti3").transform;
                    }
                }
            }
        }
        // Only runs while PlateNew3 is true, and clearing it unlocks the food branches for this
        // slot.
        if (other.tag == "plate" && GameManager.Instance.PlateNew3)
        {
            Debug.Log("Collide PLate  and Plate Collider 3 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            GameManager.Instance.PlateNew3 = false;
            other.GetComponent<BoxCollider>().enabled = false;
            // The colliders of other and of plate are turned off during setup; other's is enabled
            // again at the end.
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            // Sorting order 36 keeps the plate drawn below the roti clone at 38.
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;

            // plate3 is created at world (-1.11, -1.7, 0) only if it does not exist yet, so
            // repeated plate drops reuse it.
            if (!GameObject.Find("plate3"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(-1.11f, -1.7f, 0f), Quaternion.identity);
                Temp.name = "plate3";
                Destroy(Temp.GetComponent<patti_Drag1>());
                // Removing the clone's BoxCollider means it cannot raise trigger events, and
                // removing patti_Drag1 leaves it without the drag script.
                Destroy(Temp.GetComponent<BoxCollider>());
                Debug.Log(" Instantiate Plate is = " + Temp.name);
            }

            // The dropped plate returns to local position (-2.28, -1.5, 0) before its collider is
            // enabled again.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
