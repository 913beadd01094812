/*
 * Handles drops onto the second plate slot. When a dragged item's trigger enters this collider,
 * the code branches on the item's tag. It then checks the alpha of the slot sprites Burger22,
 * kabab3 and roti22, plus GameManager flags, before accepting the item. An accepted patty or kebab
 * is destroyed, its stove collider is switched back on, and the slot's food is made draggable with
 * plate2 parented under it. A roti drop clones the shared roti into roti2 and calls
 * Burger4.After_Roti_Drag12. A plate drop needs PlateNew2 set, then clears it and creates plate2,
 * which the food cases rely on.
 */
using UnityEngine;

public class Plate4Collider2 : MonoBehaviour
{
    private Vector3 position;
    /// <summary>
    /// Holds the latest clone made in this class (roti2 or plate2); each clone overwrites it.
    /// </summary>
    public GameObject Temp;
    void Start()
    {
        position = gameObject.transform.position;
    }

    /// <summary>
    /// Every lookup uses GameObject.Find by name on each call, so the named objects must exist and
    /// be active when their branch runs. Tags are tested in the order patti1, kabab1, roti, plate,
    /// and an accepted case returns at once.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "patti1")
        {
            // Patty case: Burger22 must already be visible (alpha above 0), kabab3 and roti22 not
            // fully opaque, and the plate placed (PlateNew2 false).
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a > 0)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    if (!GameManager.Instance.PlateNew2)
                    {
                        if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                        {
                            // Only the collider named PlateCollider2 acts; under any other name
                            // the gates pass, nothing changes, and the return below ends the call.
                            if (gameObject.transform.name == "PlateCollider2")
                            {
                                Debug.Log("Collide Patti 1 and Plate 2 ");
                                // Unity defers Destroy to the end of the frame, so other.name can
                                // still be read in the stove checks below.
                                Destroy(other.GetComponent<patti_Drag2>());
                                Destroy(other.gameObject);
                                // With this collider off, no further item can land on plate 2
                                // until something turns it back on.
                                gameObject.GetComponent<BoxCollider>().enabled = false;
                                GameObject.Find("Burger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");
                                
                                // The item's name picks which stove is freed. For example, patti12
                                // or kabab12 sets StoveCollider2 and re-enables stove2's collider.
                                // A name outside the three pairs frees no stove.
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

                                // Retagged burger1 and given patti_Drag1, Burger2 can be dragged
                                // on as a finished burger; plate2 becomes its child so the plate
                                // moves with it.
                                GameObject.Find("Burger2").tag = "burger1";
                                GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                                GameObject.Find("Burger2").AddComponent<patti_Drag1>();
                                GameObject.Find("plate2").transform.parent = GameObject.Find("Burger2").transform;
                            }
                            return;
                        }
                    }
                }
            }
        }

        if (other.tag == "kabab1")
        {
            // Kebab case: kabab3 and Burger22 must both be below full opacity, so a slot already
            // showing food blocks this drop.
            if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    if (!GameManager.Instance.PlateNew2)
                    {
                        if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                        {
                            Debug.Log("Collide Kabab 3 and Plate 2 ");
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameManager.Instance.BurgerClick2 = false;

                            // Same stove mapping as the patty case: the dropped item's name
                            // decides which of the three stoves gets its collider back.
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

                            // kabab2 is the default tag, and the dropped sprite's name can replace
                            // it. For example, fish2s gives tag fish1 and sprite fish-1, and
                            // kabaab2s gives veg1 and sprite kabaab2. kebab-1 keeps kabab2 and
                            // shows kebab-3.
                            GameObject.Find("kabab3").tag = "kabab2";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                            {
                                GameObject.Find("kabab3").tag = "fish1";
                                // PlayerPrefs.GetInt returns 0 for a missing key, so on the first
                                // fish the hint arrow is hidden and its key set to 1; later fish
                                // skip it.
                                if (PlayerPrefs.GetInt("ArrowFishP44") == 0)
                                {
                                    PlayerPrefs.SetInt("ArrowFishP44", 1);
                                    GameObject.Find("ArrowFishP44").GetComponent<Animator>().enabled = false;
                                    GameObject.Find("ArrowFishP44").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                }
                                // ArrowFishS44 is started whenever its key is 0; this code never
                                // writes that key.
                                if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
                                {
                                    GameObject.Find("ArrowFishS44").GetComponent<Animator>().Play("ArrowFishS44");
                                    GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = true;
                                }
                                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                            }
                            if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                            {
                                GameObject.Find("kabab3").tag = "veg1";
                                // Works like the fish hints: the first veg drop stores 1 under
                                // ArrowVegP44 and hides that arrow, while ArrowVegS44 plays as
                                // long as its key stays 0.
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
                                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                            }
                            if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                            {
                                GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                            }
                            // At alpha 1, kabab3 fails the alpha-below-1 gates of all three food
                            // cases, so plate 2 accepts nothing more.
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
                            // Avoids adding a second patti_Drag1 when kabab3 was already made
                            // draggable.
                            if (GameObject.Find("kabab3").GetComponent<patti_Drag1>())
                            {
                                Debug.Log(" Kabab3 Already has a Drag ");
                            }
                            else
                            {
                                GameObject.Find("kabab3").AddComponent<patti_Drag1>();
                            }
                            // The kabab3 trigger box is switched on and set to 0.5 by 1.15 by 2 so
                            // the served dish can be picked up.
                            GameObject.Find("kabab3").GetComponent<BoxCollider>().enabled = true;
                            GameObject.Find("kabab3").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                            // Parenting plate2 under kabab3 makes the plate follow when the dish
                            // is dragged.
                            GameObject.Find("plate2").transform.parent = GameObject.Find("kabab3").transform;
                            return;
                        }
                    }
                }
            }
        }
        if (other.tag == "roti")
        {
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1)
                {
                    if (!GameManager.Instance.PlateNew2)
                    {
                        // The roti case also requires GameManager.RotiDrag to be true when the
                        // roti arrives.
                        if(GameManager.Instance.RotiDrag)
                        {
                            if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                            {
                                Debug.Log("Collide Roti and Plate 2 ");

                                // The copy is placed at a fixed spot on plate 2 and tagged roti1.
                                // Its patti_Drag1 is removed so it cannot be dragged. sortingOrder
                                // 38 draws it above a plate set to 36 in the plate case.
                                Temp = Instantiate(GameObject.Find("roti"), new Vector3(-2.96f, -1.97f, 0f), Quaternion.identity);
                                Temp.name = "roti2";
                                Temp.tag = "roti1";
                                Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                                Destroy(Temp.GetComponent<patti_Drag1>());
                                Debug.Log(" Instantiate Roti is = " + Temp.name);

                                // Making roti22 opaque closes the roti gate here and the patty and
                                // kebab gates on this plate.
                                GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                                // The original roti goes back to a fixed local position so it can
                                // be dragged again.
                                other.transform.localPosition = new Vector3(2.87f, -1.87f, 0f);
                                // Drag is added only when roti has none. When it already has one,
                                // nothing is added and the "already" message is logged.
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

                                // This call runs before the parenting below. Find("roti2")
                                // succeeds because the clone was renamed earlier in this call.
                                GameObject.Find("Burgers").GetComponent<Burger4>().After_Roti_Drag12();
                                GameObject.Find("plate2").transform.parent = GameObject.Find("roti2").transform;
                                return;
                            }
                        }
                    }
                }
            }
        }
        if (other.tag == "plate")
        {
            // A plate is accepted only while PlateNew2 is true. Clearing it blocks a second plate
            // and opens the three food cases.
            if (GameManager.Instance.PlateNew2)
            {
                Debug.Log("Collide PLate  and Plate Collider 2 ");
                GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
                GameManager.Instance.PlateNew2 = false;
                // Order 36 keeps the plate below the roti copies, which use 38.
                other.GetComponent<SpriteRenderer>().sortingOrder = 36;
                other.GetComponent<BoxCollider>().enabled = false;
                // If other is the object named plate, its collider is off only until the last line
                // turns it back on.
                GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
                // plate2 is created only once, and later plate drops reuse it. The clone loses
                // patti_Drag1 and its BoxCollider, so it neither drags nor triggers.
                if (!GameObject.Find("plate2"))
                {
                    Temp = Instantiate(GameObject.Find("plate"), new Vector3(-2.97f, -2.035f, 0f), Quaternion.identity);
                    Temp.name = "plate2";
                    Destroy(Temp.GetComponent<patti_Drag1>());
                    Destroy(Temp.GetComponent<BoxCollider>());
                    Debug.Log(" Instantiate Plate is = " + Temp.name);
                }

                // The dropped plate returns to a fixed start position with its collider on, ready
                // to serve another slot.
                other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0f);
                other.GetComponent<BoxCollider>().enabled = true;
            }
        }
    }

    void Update()
    {

    }
}
