/*
 * Handles drops onto the second plate slot. When a dragged item enters this trigger,
 * OnTriggerEnter tests its tag in order: patti1, kabab1, roti, then plate. A food item is taken
 * only when the alpha checks on Burger22, kabab3 and roti22 and the GameManager flags allow it. It
 * then removes the dragged item, frees its stove, stops the burning sound and makes the filled
 * slot draggable, with plate2 parented under it. The plate branch runs only while
 * GameManager.PlateNew2 is set and creates plate2 if none exists. State is shared through
 * GameManager.Instance, PlayerPrefs hint keys and objects looked up by name on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Plate2Collider2 : MonoBehaviour
{

    /// <summary>
    /// Start sets this from the world position, and nothing else in the class reads it.
    /// </summary>
    Vector3 position;
    /// <summary>
    /// Holds the most recent clone made by the roti or plate branch; each new clone overwrites it.
    /// </summary>
    public GameObject Temp;

    // Use this for initialization
    void Start()
    {

        position = gameObject.transform.position;
    }


    /// <summary>
    /// Unity calls this when another collider enters this trigger, which needs a Rigidbody on at
    /// least one side. Each food branch returns after filling the slot, so one entry fills at most
    /// one slot.
    /// </summary>
    void OnTriggerEnter(Collider other)

    {
        if (other.tag == "patti1")
        {

            // A patty needs Burger22 to be at least partly visible (alpha above 0). kabab3 and
            // roti22 must both be below full alpha, and no new plate may be pending. The other
            // branches set full alpha when they fill the slot.
            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a > 0)
            {

                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew2)
                {

                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        // Only the object named PlateCollider2 takes the patty. With any other
                        // name nothing changes, but the return below still ends the call.
                        if (this.gameObject.transform.name == "PlateCollider2")
                        {


                            print("Collide Patti 1 and Plate 2 ");
                            // Destroy takes effect at the end of the frame, so the name of other
                            // is still readable in the stove checks below.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // Turning this trigger off blocks further drops onto the filled slot
                            // until something enables it again.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

                            // The dragged item's name picks the stove to free: kabab1 or patti1
                            // frees stove1, kabab12 or patti12 frees stove2, kabab13 or patti13
                            // frees stove3. Any other name leaves every stove unchanged.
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

                            // The burger1 tag, together with the patti_Drag1 added below, turns
                            // the assembled Burger2 into a draggable item.
                            GameObject.Find("Burger2").tag = "burger1";

                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                            GameObject.Find("Burger2").AddComponent<patti_Drag1>();
                            // Parenting plate2 to Burger2 makes the plate move with the burger
                            // when it is dragged.
                            GameObject.Find("plate2").transform.parent = GameObject.Find("Burger2").transform;
                        }

                        return;

                    }
                }
            }
        }
        if (other.tag == "kabab1")
        {

            if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1)
            {
                // A kebab is accepted only while kabab3, Burger22 and roti22 are all below full
                // alpha and PlateNew2 is false.
                if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew2)
                {

                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        print("Collide Kabab 3 and Plate 2 ");
                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        gameObject.GetComponent<BoxCollider>().enabled = false;
                        // BurgerClick2 is cleared once a kebab fills this slot.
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
                        // Generic tag, replaced below for fish and veg; the "kebab-1" sprite keeps
                        // it.
                        GameObject.Find("kabab3").tag = "kabab2";

                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();


                        // The dropped sprite's name picks the dish. fish2s gives fish-1 and the
                        // tag fish1, kabaab2s gives kabaab2 and veg1, and kebab-1 gives kebab-3.
                        // Any other name keeps kabab3's current sprite.
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab3").tag = "fish1";
                            // ArrowFishP22 is stored as 1 on the first fish drop, so the placing
                            // arrow hides once and stays hidden on later runs. The serving arrow
                            // plays while ArrowFishS22 is still 0.
                            if (PlayerPrefs.GetInt("ArrowFishP22") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowFishP22", 1);
                                GameObject.Find("ArrowFishP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
                            {
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab3").tag = "veg1";
                            if (PlayerPrefs.GetInt("ArrowVegP22") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowVegP22", 1);
                                GameObject.Find("ArrowVegP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowVegP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
                            {
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = true;
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().Play("ArrowrotiS2");
                            }

                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {

                            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }

                        // Full alpha marks the slot as holding a kebab. The kabab3 alpha checks in
                        // every food branch then reject any further item here.
                        GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);


                        // This check prevents stacking a second patti_Drag1 on kabab3 when the
                        // slot is filled again.
                        if (GameObject.Find("kabab3").GetComponent<patti_Drag1>())
                        {
                            print(" Kabab3 Already has a Drag ");
                        }

                        else
                        {
                            GameObject.Find("kabab3").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().enabled = true;


                        // Sets kabab3's collider to 0.5 by 1.15 by 2 local units, so the filled
                        // kebab can be picked up and dragged.
                        GameObject.Find("kabab3").GetComponent<BoxCollider>().size = new Vector3(.5f, 1.15f, 2f);


                        GameObject.Find("plate2").transform.parent = GameObject.Find("kabab3").transform;

                        return;
                    }
                }


            }
        }


        if (other.tag == "roti")
        {


            if (GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color.a < 1)
            {


                // On top of the empty-slot alpha checks, a roti also needs GameManager.RotiDrag to
                // be true.
                if (GameObject.Find("kabab3").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew2 && GameManager.Instance.RotiDrag)
                {


                    if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        print("Collide Roti and Plate 2 ");
                        // Clones the source roti at the fixed point (3.08, -2.04) as roti2, tagged
                        // roti1 and drawn at sorting order 38. Its drag script is removed so the
                        // placed copy stays where it is.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(3.08f, -2.04f, 0), Quaternion.identity);
                        Temp.name = "roti2";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        print(" Instantiate Roti is = " + Temp.name);
                        // Setting roti22 to full alpha marks this slot as filled for every later
                        // alpha check.
                        GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // Moves the source roti back to local (-3.47, -2.03) so it can be dragged
                        // again.
                        other.transform.localPosition = new Vector3(-3.47f, -2.03f, 0);

                        // Adds a drag component only when the roti has none, so it stays
                        // draggable without duplicates.
                        if (GameObject.Find("roti").GetComponent<patti_Drag1>() == null)
                        {
                            GameManager.Instance.RotiDrag = true;
                            GameObject.Find("roti").AddComponent<patti_Drag1>();
                            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
                        }
                        else
                        {
                            print(" roti Already has a Drag ");
                        }
                        // Once roti2 exists, control passes to Burger2.After_Roti_Drag12 on the
                        // Burgers object.
                        GameObject.Find("Burgers").GetComponent<Burger2>().After_Roti_Drag12();
                        // Find locates the clone by the name roti2 set above, so plate2 becomes
                        // its child.
                        GameObject.Find("plate2").transform.parent = GameObject.Find("roti2").transform;

                        return;
                    }
                }



            }
        }



        // This runs only while PlateNew2 is true and clears it at once, so each new-plate request
        // accepts one plate. While the flag is set, it also blocks the food branches.
        if (other.tag == "plate" && GameManager.Instance.PlateNew2)
        {

            print("Collide PLate  and Plate Collider 2 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            GameManager.Instance.PlateNew2 = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.GetComponent<BoxCollider>().enabled = false;

            // The scene's plate collider is switched off. The dropped plate's collider is switched
            // back on after the plate is moved back.
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            // plate2 is cloned only when none exists, at (3.15, -2.09). The clone has no drag
            // script or collider, so it only shows the plate.
            if (!GameObject.Find("plate2"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(3.15f, -2.09f, 0), Quaternion.identity);
                Temp.name = "plate2";
                Destroy(Temp.GetComponent<patti_Drag1>());
                Destroy(Temp.GetComponent<BoxCollider>());
                print(" Instantiate Plate is = " + Temp.name);
            }
            // Returns the dragged plate to local (-2.28, -1.5) so it can serve another slot.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
            other.GetComponent<BoxCollider>().enabled = true;
        }

    }


    // Update is called once per frame
    void Update()
    {

    }
}
