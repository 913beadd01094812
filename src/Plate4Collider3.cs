/*
 * Handles drops onto the third plate slot. A trigger is routed by the incoming item's tag, then
 * gated on the alpha of Burger33, kabab4 and roti33 and on GameManager flags. An accepted patty or
 * kebab is consumed, its stove is freed, and the slot's food becomes draggable with plate3
 * parented under it. A roti drop makes a fixed copy named roti3 and calls
 * Burger4.After_Roti_Drag13. A plate drop, allowed only while PlateNew3 is true, clears that flag
 * and creates plate3, which the food cases need.
 */
using UnityEngine;

public class Plate4Collider3 : MonoBehaviour
{
    private Vector3 position;
    /// <summary>
    /// Most recent clone created here (roti3 or plate3); replaced on every clone.
    /// </summary>
    public GameObject Temp;
    void Start()
    {
        position = gameObject.transform.position;
    }

    /// <summary>
    /// Objects are found by name on every call, so each one a branch touches must be present and
    /// active at that moment. The four tag tests run in a fixed order, and an accepted case returns
    /// immediately.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "patti1")
        {
            // A patty is taken only when Burger33 is already showing (alpha above 0), kabab4 and
            // roti33 are not opaque, and PlateNew3 is false.
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a > 0)
            {
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    if (!GameManager.Instance.PlateNew3)
                    {
                        if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                        {
                            // Under any collider name other than PlateCollider3, the gates pass
                            // but nothing changes; the return below ends the call.
                            if (gameObject.transform.name == "PlateCollider3")
                            {
                                Debug.Log("Collide Patti 1 and Plate 1 ");
                                // Destroy is deferred to the end of the frame, so other.name still
                                // holds its value in the stove checks.
                                Destroy(other.GetComponent<patti_Drag2>());
                                Destroy(other.gameObject);
                                // Turning this collider off prevents a second drop on plate 3.
                                gameObject.GetComponent<BoxCollider>().enabled = false;
                                GameObject.Find("Burger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

                                // A name ending in 1, 12 or 13 frees stove1, stove2 or stove3. For
                                // example, kabab13 sets StoveCollider3 and re-enables stove3.
                                // Other names free none.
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

                                // Burger3 becomes a draggable burger1 item, and plate3 is made its
                                // child so both move together.
                                GameObject.Find("Burger3").tag = "burger1";
                                GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                                GameObject.Find("Burger3").AddComponent<patti_Drag1>();
                                GameObject.Find("plate3").transform.parent = GameObject.Find("Burger3").transform;
                            }
                            return;
                        }
                    }
                }
            }
        }

        if (other.tag == "kabab1")
        {
            // kabab4 and Burger33 must both be below full opacity, so any food already on this
            // plate blocks the kebab.
            if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    if (!GameManager.Instance.PlateNew3)
                    {
                        if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                        {
                            Debug.Log("Collide Kabab 4 and Plate 3 ");
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameManager.Instance.BurgerClick3 = false;

                            // Frees the stove the item came from, using the same name mapping as
                            // the patty case.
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

                            // The tag starts as kabab2 and the dropped sprite can change it. For
                            // example, fish2s yields fish1 with sprite fish-1, and kabaab2s yields
                            // veg1 with sprite kabaab2. kebab-1 stays kabab2 and shows kebab-3.
                            GameObject.Find("kabab4").tag = "kabab2";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                            {
                                GameObject.Find("kabab4").tag = "fish1";
                                // A missing PlayerPrefs key reads as 0, so only the first fish
                                // hides ArrowFishP44 and writes 1; ArrowFishS44 animates while its
                                // own key is still 0.
                                if (PlayerPrefs.GetInt("ArrowFishP44") == 0)
                                {
                                    PlayerPrefs.SetInt("ArrowFishP44", 1);
                                    GameObject.Find("ArrowFishP44").GetComponent<Animator>().enabled = false;
                                    GameObject.Find("ArrowFishP44").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                }
                                if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                                {
                                    GameObject.Find("ArrowFishS44").GetComponent<Animator>().Play("ArrowFishS44");
                                    GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = true;
                                }
                                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                            }
                            if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                            {
                                GameObject.Find("kabab4").tag = "veg1";
                                // Veg hints follow the same pattern: ArrowVegP44 is hidden once
                                // and remembered, and ArrowVegS44 plays while its key reads 0.
                                if (PlayerPrefs.GetInt("ArrowVegP44") == 0)
                                {
                                    PlayerPrefs.SetInt("ArrowVegP44", 1);
                                    GameObject.Find("ArrowVegP44").GetComponent<Animator>().enabled = false;
                                    GameObject.Find("ArrowVegP44").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                }
                                if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
                                {
                                    GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = true;
                                    GameObject.Find("ArrowVegS44").GetComponent<Animator>().Play("ArrowVegS44");
                                }
                                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                            }
                            if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                            {
                                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                            }
                            // At full opacity, kabab4 fails every alpha-below-1 gate in this
                            // class, so the slot stays filled.
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
                            // Keeps kabab4 from receiving a second patti_Drag1.
                            if (GameObject.Find("kabab4").GetComponent<patti_Drag1>())
                            {
                                Debug.Log(" kabab4 Already has a Drag ");
                            }
                            else
                            {
                                GameObject.Find("kabab4").AddComponent<patti_Drag1>();
                            }
                            // Enables kabab4's trigger box at 0.5 by 1.15 by 2 so the served kebab
                            // can be grabbed.
                            GameObject.Find("kabab4").GetComponent<BoxCollider>().enabled = true;
                            GameObject.Find("kabab4").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                            // The burning sound is stopped again here; calling Stop on an
                            // AudioSource that is not playing has no effect.
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("plate3").transform.parent = GameObject.Find("kabab4").transform;
                            return;
                        }
                    }
                }
            }
        }
        if (other.tag == "roti")
        {
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    // The roti case also needs RotiDrag to be true on arrival.
                    if (!GameManager.Instance.PlateNew3)
                    {
                        if(GameManager.Instance.RotiDrag)
                        {
                            if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                            {
                                Debug.Log("Collide Roti and Plate 3 ");

                                // The roti3 copy sits at a fixed point on plate 3 without
                                // patti_Drag1, so it cannot be dragged. Its order of 38 draws it
                                // over the plate's 36.
                                Temp = Instantiate(GameObject.Find("roti"), new Vector3(-4.07f, -2.01f, 0f), Quaternion.identity);
                                Temp.name = "roti3";
                                Temp.tag = "roti1";
                                Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                                Destroy(Temp.GetComponent<patti_Drag1>());
                                Debug.Log(" Instantiate Roti is = " + Temp.name);

                                // An opaque roti33 closes the roti, patty and kebab gates for this
                                // plate.
                                GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                                // The original roti is returned to a fixed local position for the
                                // next drop.
                                other.transform.localPosition = new Vector3(2.87f, -1.87f, 0f);

                                // Drag is added only when roti lacks one. Otherwise only the
                                // message is logged.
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

                                // After_Roti_Drag13 runs first, then plate3 is attached to the
                                // roti3 clone created earlier in this call.
                                GameObject.Find("Burgers").GetComponent<Burger4>().After_Roti_Drag13();
                                GameObject.Find("plate3").transform.parent = GameObject.Find("roti3").transform;
                                return;
                            }
                        }
                    }
                }
            }
        }
        if (other.tag == "plate")
        {
            // Only while PlateNew3 is true can a plate land here. Clearing it blocks another plate
            // and enables the food cases.
            if (GameManager.Instance.PlateNew3)
            {
                Debug.Log("Collide PLate  and Plate Collider 3 ");
                GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
                GameManager.Instance.PlateNew3 = false;
                other.GetComponent<SpriteRenderer>().sortingOrder = 36;
                other.GetComponent<BoxCollider>().enabled = false;
                // If other is the object named plate, the collider switched off here comes back on
                // at the end of this block.
                GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
                // Only the first plate drop creates plate3. The clone has its drag script and
                // BoxCollider removed, so it stays fixed and triggers nothing.
                if (!GameObject.Find("plate3"))
                {
                    Temp = Instantiate(GameObject.Find("plate"), new Vector3(-4.08f, -2.06f, 0f), Quaternion.identity);
                    Temp.name = "plate3";
                    Destroy(Temp.GetComponent<patti_Drag1>());
                    Destroy(Temp.GetComponent<BoxCollider>());
                    Debug.Log(" Instantiate Plate is = " + Temp.name);
                }

                // The dropped plate goes back to a fixed position with its collider on so it can
                // be used for another slot.
                other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0f);
                other.GetComponent<BoxCollider>().enabled = true;
            }
        }
    }

    void Update()
    {

    }
}
