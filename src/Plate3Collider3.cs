/*
 * Runs the same trigger handling as the slot 2 handler, for slot 3, keyed on Burger33, kabab4,
 * roti33, GameManager.Instance.PlateNew3 and plate3. A patty, kabab or roti tagged object landing
 * here is consumed or copied when those sprites and flags allow. The slot's food object is then
 * shown and given a drag component, and plate3 is parented under it. A consumed patty or kabab
 * re-enables the stove its name points to. A "plate" tagged object clears PlateNew3 and creates
 * plate3 on first use.
 */
using UnityEngine;

public class Plate3Collider3 : MonoBehaviour
{

    private Vector3 position;
    /// <summary>
    /// Keeps the most recent clone created here, roti3 or plate3; each clone replaces the previous
    /// reference.
    /// </summary>
    public GameObject Temp;

    void Start()
    {
        position = gameObject.transform.position;
    }

    /// <summary>
    /// The four tag blocks are independent ifs, but no object has two tags, so one entry runs at
    /// most one block, whatever order they appear in.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {

        if (other.tag == "patti1")
        {
            // The patty block wants Burger33 at least partly visible (alpha above 0), while kabab4
            // and roti33 must still be below full alpha.
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a > 0)
            {
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew3 == false)
                {
                    if(GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                    {

                        // Patties are handled only when this component sits on the object named
                        // PlateCollider3.
                        if (gameObject.transform.name == "PlateCollider3")
                        {
                            Debug.Log("Collide Patti 1 and Plate 1 ");

                            // The name tests below still work after Destroy, because Unity removes
                            // the object only at the end of the frame.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");
                            // Stove choice by name: kabab1 or patti1 frees stove1, the ...12 names
                            // stove2, the ...13 names stove3; other names free none.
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

                            GameObject.Find("Burger3").tag = "burger1";
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("Burger3").AddComponent<patti_Drag1>();


                            // plate3 must exist already; parenting it to Burger3 makes the plate
                            // follow the burger's movement.
                            GameObject.Find("plate3").transform.parent = GameObject.Find("Burger3").transform;

                        }
                    }
                }
            }

        }
        if (other.tag == "roti")
        {

            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1)
            {
                // Roti drops also require RotiDrag to be true, on top of the empty-slot alpha
                // tests and PlateNew3 being false.
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew3 == false && GameManager.Instance.RotiDrag == true) 
                {
                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                    {
                        Debug.Log("Collide Roti and Plate 3 ");
                        // The copy of roti is placed at world (-3.61, -2.63, 0), named roti3 and
                        // tagged roti1, so it does not re-enter this roti block. Its sortingOrder
                        // 38 sits above the plate's 36.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(-3.61f, -2.63f, 0), Quaternion.identity);
                        Temp.name = "roti3";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " + Temp.name);

                        GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The dragged roti goes to local (4.15, -1.84, 0) rather than being
                        // destroyed.
                        other.transform.localPosition = new Vector3(4.15f, -1.84f, 0);
                        // Gives the object named roti a patti_Drag1 and an enabled collider only
                        // when it has none, setting RotiDrag true alongside.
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
                        
                        // The Burger3 callback runs before plate3 is parented to roti3, which Find
                        // locates through the name set above.
                        GameObject.Find("Burgers").GetComponent<Burger3>().After_Roti_Drag13();
                        GameObject.Find("plate3").transform.parent = GameObject.Find("roti3").transform;

                    }
                }
            }
        }

        if (other.tag == "kabab1")
        {
            // kabab4, Burger33 and roti33 must all be below full alpha and PlateNew3 false before
            // a kabab is taken.
            if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1)
            {
                if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew3 == false)
                {
                    if(GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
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

                        // kabab2 is the fallback tag: fish2s switches it to fish1, kabaab2s to
                        // veg1, and kebab-1 leaves it.
                        GameObject.Find("kabab4").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab4").tag = "fish1";
                            // A missing PlayerPrefs key reads as 0, so the first fish drop stores
                            // 1 and hides this arrow for good; later drops skip the block.
                            if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP33", 1);
                                GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            // ArrowFishS33 is never written by this method, so its animation
                            // replays on each fish drop while the key is 0.
                            if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                            {
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().Play("ArrowFishS33");
                                GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab4").tag = "veg1";
                            // Same first-time arrow handling for the veg variant, using
                            // ArrowVegP33 and ArrowVegS33.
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
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }
                        // Setting alpha to 1 shows kabab4 and fails the kabab4 alpha test in every
                        // food block, so this slot stops accepting food.
                        GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // Avoids stacking a second patti_Drag1 on kabab4.
                        if (GameObject.Find("kabab4").GetComponent<patti_Drag1>())
                        {
                            Debug.Log(" kabab4 Already has a Drag ");
                        }
                        else
                        {
                            GameObject.Find("kabab4").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().enabled = true;

                        // The enabled collider gets a fixed size of 0.5 by 1.15 by 2.
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);

                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                        GameObject.Find("plate3").transform.parent = GameObject.Find("kabab4").transform;

                    }
                }
            }

        }

        // PlateNew3 is reset first thing inside, so only the first plate entry while the flag is
        // true is handled.
        if (other.tag == "plate" && GameManager.Instance.PlateNew3)
        {
            Debug.Log("Collide PLate  and Plate Collider 3 ");
            GameManager.Instance.PlateNew3 = false;
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            // Disables both the entering plate's collider and the collider of the object named
            // plate; only the entering one is turned back on below.
            other.GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            // plate3 is cloned only if absent, at world (-3.6, -2.68, 0), and stripped of
            // patti_Drag1 and its BoxCollider, so the copy raises no triggers.
            if (!GameObject.Find("plate3"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(-3.6f, -2.68f, 0), Quaternion.identity);
                Temp.name = "plate3";
                Destroy(Temp.GetComponent<patti_Drag1>());
                Destroy(Temp.GetComponent<BoxCollider>());
                Debug.Log(" Instantiate Plate is = " + Temp.name);
            }
            // The entering plate returns to local (-2.28, -1.5, 0), the same spot used by the slot
            // 2 handler, then its collider is re-enabled.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
            other.GetComponent<BoxCollider>().enabled = true;

        }
    }

    // Update is called once per frame
    void Update()
    {

    }

}
