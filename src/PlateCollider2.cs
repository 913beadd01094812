/*
 * Handles drops onto the second plate slot. When a dragged item enters this trigger,
 * OnTriggerEnter checks the item's tag, the alpha of the scene sprites Burger22, kabab3 and
 * roti22, and the GameManager flags PlateNew2 and RotiDrag, then fills the slot. A patti1 or
 * kabab1 drop destroys the dragged object and frees the stove it came from, chosen by its name. It
 * then prepares Burger2 or kabab3 with a tag and a patti_Drag1 component and parents plate2 under
 * it. A roti drop clones roti into the slot, and a plate drop creates plate2 and clears PlateNew2,
 * which all three food branches require first.
 */
using UnityEngine;

public class PlateCollider2 : MonoBehaviour
{

    Vector3 position;
    /// <summary>
    /// Holds the most recent clone made by the roti or plate branch; each new clone overwrites it.
    /// </summary>
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {
        // Caches the world position this object has when the scene starts.
        position = this.gameObject.transform.position;
    }

    /// <summary>
    /// Each tag is tested in its own if, but none of the tags this method assigns (burger1, kabab2,
    /// fish1, veg1, roti1) is one of the tags tested, so at most one branch acts on a single
    /// trigger event.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Acts only when PlateNew2 is false, which means a plate has already been placed by the
        // plate branch below. kabab3 and roti22 must be below full alpha, and Burger22 must have
        // some alpha above zero.
        if (other.tag == "patti1")
        {
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a > 0f)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a <1f && !GameManager.Instance.PlateNew2)
                {
                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1f)
                    {
                        // Limits this branch to the object named PlateCollider2, so a patti1 drop
                        // does nothing if this script sits on another object.
                        if (transform.gameObject.transform.name == "PlateCollider2")
                        {
                            Debug.Log("Collide Patti 1 and Plate 2 ");
                            // Unity defers Destroy to the end of the frame, so other.name is still
                            // readable in the stove checks further down.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // PlayerPrefs persists between sessions, so once this key is 1 the
                            // ArrowPattiDrop hint is left alone on every later drop. Hiding it
                            // means stopping its Animator and setting its alpha to 0.
                            if (PlayerPrefs.GetInt("ArrowPattiDrop") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowPattiDrop", 1);
                                GameObject.Find("ArrowPattiDrop").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowPattiDrop").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }
                            // Turning off this trigger stops further drops from reaching this slot
                            // until its collider is enabled again.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

                            // The dragged object's name tells which stove it came from. For
                            // example, patti12 sets StoveCollider2 and re-enables stove2's
                            // collider, and a name outside these six leaves every stove as it is.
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

                            // The burger1 tag and the added patti_Drag1 let the finished Burger2
                            // be dragged on.
                            GameObject.Find("Burger2").tag = "burger1";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("Burger2").AddComponent<patti_Drag1>();
                            // As a child of Burger2, plate2 follows Burger2's transform whenever
                            // Burger2 moves.
                            GameObject.Find("plate2").transform.parent = GameObject.Find("Burger2").transform;
                        }
                    }
                }
            }
        }
        // Mirrors the patti branch for kabab1, but Burger22 must be below full alpha instead of
        // above zero, and this object's name is not checked.
        if (other.tag == "kabab1")
        {
            if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1f)
            {
                if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1f && !GameManager.Instance.PlateNew2)
                {
                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1f)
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
                        
                        // kabab2 is the default tag, and the sprite-name checks below overwrite
                        // it: fish2s gives fish1 and kabaab2s gives veg1, while kebab-1 keeps
                        // kabab2. A sprite with none of these three names keeps kabab2 and the
                        // current kabab3 sprite.
                        GameObject.Find("kabab3").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab3").tag = "fish1";
                            if (PlayerPrefs.GetInt("ArrowFishP2") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP2", 1);
                                GameObject.Find("ArrowFishP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
                            }

                            // While the ArrowFishS2 key is 0, its arrow plays ArrowrotiS2. The key
                            // is not changed here, so every later fish drop restarts the arrow
                            // until the key becomes nonzero.
                            if (PlayerPrefs.GetInt("ArrowFishS2") == 0)
                            {
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab3").tag = "veg1";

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
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");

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
                        // Full alpha marks kabab3 as filled. The kabab3 alpha < 1 checks in all
                        // three food branches then fail, which blocks a second drop onto this
                        // slot.
                        GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

                        // AddComponent would attach a second patti_Drag1, so one is added only
                        // when none exists.
                        if (GameObject.Find("kabab3").GetComponent<patti_Drag1>())
                        {
                            Debug.Log(" Kabab3 Already has a Drag ");
                        }
                        else
                        {
                            GameObject.Find("kabab3").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().enabled = true;
                        // The box is set to 0.5 by 1.15 by 2 once it is enabled on the filled
                        // kabab3.
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                        // As a child of kabab3, plate2 follows kabab3's transform.
                        GameObject.Find("plate2").transform.parent = GameObject.Find("kabab3").transform;
                    }
                }
            }
        }
        // Apart from the three empty-slot alpha checks, this needs RotiDrag true and PlateNew2
        // false.
        if (other.tag == "roti")
        {
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1f)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1f && !GameManager.Instance.PlateNew2 && GameManager.Instance.RotiDrag)
                {
                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1f)
                    {
                        Debug.Log("Collide Roti and Plate 2 ");
                        // Instantiate copies every component of roti, so the clone's name, tag and
                        // sorting order are set here. Its patti_Drag1 is removed so the copy
                        // placed in the slot lacks the drag script.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(-0.002f, -1.685f, 0f), Quaternion.identity);
                        Temp.name = "roti2";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " +Temp.name);
                        // Setting roti22 to full alpha marks this slot's roti as filled, so this
                        // branch cannot run again for the slot.
                        GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The dragged roti itself goes back to local position (-3.57, -1.44, 0) so
                        // it can be dragged again.
                        other.transform.localPosition = new Vector3(-3.57f, -1.44f, 0f);
                        // If roti has lost its patti_Drag1, dragging is restored: the script is
                        // re-added, its collider is enabled and RotiDrag is set.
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
                        GameObject.Find("Burgers").GetComponent<Burger>().After_Roti_Drag12();
                        // GameObject.Find("roti2") returns the clone named just above, so plate2
                        // ends up parented under it.
                        GameObject.Find("plate2").transform.parent = GameObject.Find("roti2").transform;
                    }
                }
            }
        }

            // Runs only while PlateNew2 is true. Clearing that flag below is what unlocks the
            // three food branches for this slot.
            if (other.tag == "plate" && GameManager.Instance.PlateNew2)
        {
            Debug.Log("Collide PLate  and Plate Collider 2 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            // Sorting order 36 draws the placed plate below the roti clone, which uses 38.
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            GameManager.Instance.PlateNew2 = false;
            other.GetComponent<BoxCollider>().enabled = false;
            // The colliders of other and of plate are both off while the slot is set up; other's
            // collider is turned back on at the end.
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            // plate2 is cloned only once, and later plate drops reuse the existing one.
            if (!GameObject.Find("plate2"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(-0.01f, -1.7f, 0f), Quaternion.identity);
                Temp.name = "plate2";
                Destroy(Temp.GetComponent<patti_Drag1>());
                // Without a BoxCollider the clone cannot raise trigger events itself. Removing
                // patti_Drag1 leaves it without the drag script.
                Destroy(Temp.GetComponent<BoxCollider>());
                Debug.Log(" Instantiate Plate is = " + Temp.name);
            }
            // The dropped plate returns to local position (-2.28, -1.5, 0), and only then is its
            // collider enabled again.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;
        }

    }
    // Update is called once per frame
    void Update()
    {
    }
}
