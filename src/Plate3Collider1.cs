/*
 * Handles items dropped onto the first plate slot, with a separate branch for each tag of the
 * entering collider: "patti1", "kabab1", "roti" and "plate". The branches share GameManager flags
 * (PlateNew1, RotiDrag, StoveCollider1–3, BurgerClick1) and scene objects found by name. The alpha
 * of the marker sprites Burger11, kabab2 and roti11 records what already sits on the plate, so
 * each food branch runs only while the markers show the slot free. The "plate" branch clears
 * PlateNew1 and creates "plate1", and the food branches run only while PlateNew1 is false. A
 * successful food drop reparents "plate1" under the placed item so the plate moves with it.
 */
using UnityEngine;
using UnityEngine.UI;
public class Plate3Collider1 : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;



    void Start()
    {
        position = gameObject.transform.position;
    }


    private void OnTriggerEnter(Collider other)
    {
        // Patty branch: needs Burger11 visible (alpha above 0), kabab2 and roti11 not fully
        // opaque, and PlateNew1 false.
        if (other.tag == "patti1")
        {
            if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a > 0)
            {
                if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false)
                {
                    if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        // Only acts when this component sits on the object named "PlateCollider1",
                        // even though every other check has passed.
                        if (transform.name == "PlateCollider1")
                        {
                            Debug.Log("Collide Patti 1 and Plate 1 ");
                            // Destroy is deferred to the end of the frame, so other.name is still
                            // readable in the stove checks below.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // Disabling this trigger stops a second item from landing on the
                            // occupied plate.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

                            // The dropped item's name tells which stove it came from, and that
                            // stove's flag and collider are turned back on to free it. For
                            // example, "patti12" re-enables stove2. Any other name leaves every
                            // stove untouched.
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
                            GameObject.Find("Burger1").tag = "burger1";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("Burger1").AddComponent<patti_Drag1>();
                            // Parenting plate1 under Burger1 makes the plate follow the burger
                            // when the burger is dragged.
                            GameObject.Find("plate1").transform.parent = GameObject.Find("Burger1").transform;

                        }
                    }
                }
            }
        }

        //If kabab collid to Plate 
        if (other.tag == "kabab1")
        {
            // Kabab branch: needs kabab2 and Burger11 below full alpha, roti11 below full alpha,
            // and PlateNew1 false.
            if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1f)
            {
                if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false)
                {
                    if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Kabab 1 and Plate 1 ");
                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        gameObject.GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.BurgerClick1 = false;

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
                        // The "kabab2" tag set here is the default. The fish and veg cases below
                        // overwrite it, and a "kebab-1" sprite keeps it.
                        GameObject.Find("kabab2").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                        // The sprite name of the dropped item picks the plated look. "fish2s"
                        // gives tag fish1 and sprite fish-1, "kabaab2s" gives veg1 and kabaab2,
                        // and "kebab-1" gives kebab-3. Any other sprite name keeps kabab2's
                        // current sprite.
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab2").tag = "fish1";
                            // Each hint has a "P" arrow, which is hidden once with its PlayerPrefs
                            // key set to 1 so it never shows again, and an "S" arrow, which plays
                            // while its key is still 0. This method never sets the S keys.
                            if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP33", 1);
                                GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                            }
                            if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                            {
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().Play("ArrowFishS33");
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = true;
                            }

                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab2").tag = "veg1";
                            if (PlayerPrefs.GetInt("ArrowVegP33") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowVegP33", 1);
                                GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowVegP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                            }
                            if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                            {
                                GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = true;

                                GameObject.Find("ArrowVegS33").GetComponent<Animator>().Play("ArrowVegS33");
                            }

                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");

                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            Debug.Log("Arrow for sewrve");
                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }

                        if (PlayerPrefs.GetInt("ArrowKababP33") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowKababP33", 1);
                            GameObject.Find("ArrowKababP33").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKababP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }
                        if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                        {
                            GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = true;
                            GameObject.Find("ArrowKbabS33").GetComponent<Animator>().Play("ArrowKbabS33");
                        }
                        // Making kabab2 fully opaque marks the slot as taken, which blocks the
                        // patty, kabab and roti branches on later drops.
                        GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        // The check avoids adding a second patti_Drag1 when kabab2 already has
                        // one.
                        if (GameObject.Find("kabab2").GetComponent<patti_Drag1>())
                        {
                            Debug.Log(" Kabab2 Already has a Drag ");
                        }
                        else
                        {
                            {
                                GameObject.Find("kabab2").AddComponent<patti_Drag1>();
                            }
                        }
                        GameObject.Find("kabab2").GetComponent<BoxCollider>().enabled = true;
                        // Collider resized to fit the plated kabab sprite so it can be picked up
                        // and dragged on.
                        GameObject.Find("kabab2").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);
                        GameObject.Find("plate1").transform.parent = GameObject.Find("kabab2").transform;

                    }
                }
            }
        }


        //If Roti collid to Plate 
        if (other.tag == "roti")
        {
            // Roti branch: needs Burger11, kabab2 and roti11 below full alpha, PlateNew1 false and
            // RotiDrag true. Clearing RotiDrag right away makes a repeated trigger entry do
            // nothing.
            if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false && GameManager.Instance.RotiDrag == true)
                {
                    if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Roti and Plate 1 ");
                        GameManager.Instance.RotiDrag = false;
                        Destroy(other.GetComponent<patti_Drag1>());
                        // The collider is switched off before cloning, so the "roti1" copy starts
                        // with its collider off. The copy is placed at fixed world coordinates on
                        // the plate and drawn at sorting order 38.
                        GameObject.Find("roti").GetComponent<BoxCollider>().enabled = false;
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(-1.36f, -2.64f), Quaternion.identity);
                        Temp.name = "roti1";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " + Temp.name);
                        // roti11 becoming opaque is the marker that blocks further drops on this
                        // plate.
                        GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        // The original roti returns to its source position so the player can drag
                        // another one later.
                        other.transform.localPosition = new Vector3(4.11f, -1.85f, 0);

                        if (PlayerPrefs.GetInt("ArrowRoti3") == 0)
                        {
                            PlayerPrefs.SetInt("ArrowRoti3", 1);
                            GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        }

                        if (GameObject.Find("roti").GetComponent<patti_Drag1>() != null)
                        {
                            GameManager.Instance.RotiDrag = true;
                            GameObject.Find("roti").AddComponent<patti_Drag1>();
                            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
                        }
                        else
                        {
                            Debug.Log(" roti Already has a Drag ");

                        }
                        GameObject.Find("Burgers").GetComponent<Burger3>().After_Roti_Drag1();
                        // The plate becomes a child of the placed roti copy so it moves with it.
                        GameObject.Find("plate1").transform.parent = GameObject.Find("roti1").transform;


                    }
                }
            }
        }


        //If Plate collid to Plate 
        if (other.tag == "plate")
        {
            // Plate branch: runs only while PlateNew1 is true, and clears it so a repeated entry
            // does nothing.
            if (GameManager.Instance.PlateNew1 == true)
            {
                Debug.Log("Collide PLate  and Plate Collider 1 ");
                GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
                GameManager.Instance.PlateNew1 = false;
                // Both colliders are switched off while the plate is placed. The collider of the
                // entering object is switched back on at the end, after it returns to its spot.
                other.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
                other.GetComponent<SpriteRenderer>().sortingOrder = 36;
                // A missing "plate1" makes GameObject.Find return null, which tests false. Only
                // then is a static copy made, with its drag script and collider removed, so
                // repeated drops never stack a second plate.
                if (!GameObject.Find("plate1"))
                {
                    Temp = Instantiate(GameObject.Find("plate"), new Vector3(-1.4f, -2.694f, 0), Quaternion.identity);
                    Temp.name = "plate1";
                    Destroy(Temp.GetComponent<patti_Drag1>());
                    Destroy(Temp.GetComponent<BoxCollider>());
                    Debug.Log(" Instantiate Plate is = " + Temp.name);

                }
                if (PlayerPrefs.GetInt("ArrowPlate3") == 0)
                {
                    PlayerPrefs.SetInt("ArrowPlate3", 1);
                    GameObject.Find("ArrowPlate3").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowPlate3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // The dragged plate goes back to its fixed pickup position, ready to be used
                // again.
                other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
                other.GetComponent<BoxCollider>().enabled = true;
            }
        }



    }
    // Update is called once per frame
    void Update()
    {


    }


}
