/*
 * Handles drops onto the third plate slot. OnTriggerEnter tests a dragged item's tag in order:
 * patti1, kabab1, roti, then plate. It fills the slot only when the alpha checks on Burger33,
 * kabab4 and roti33 and the GameManager flags allow it. Each food branch removes the dragged item,
 * frees its stove, stops the burning sound and makes the filled object draggable, with plate3
 * parented under it. The patty branch also updates kabab2's sprite from GameManager's fish and veg
 * flags. The plate branch needs PlateNew3 and creates plate3 when none exists. State lives in
 * GameManager.Instance, PlayerPrefs hint keys and objects found by name on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Plate2Collider3 : MonoBehaviour
{

    /// <summary>
    /// Start sets this from the world position, and nothing else in the class reads it.
    /// </summary>
    Vector3 position;
    /// <summary>
    /// Holds the latest roti or plate clone; each new clone overwrites it.
    /// </summary>
    public GameObject Temp;

    // Use this for initialization
    void Start()
    {

        position = gameObject.transform.position;
    }


    /// <summary>
    /// Unity calls this on trigger entry, which needs a Rigidbody on one of the two objects. Each
    /// food branch returns once it has filled the slot.
    /// </summary>
    void OnTriggerEnter(Collider other)

    {
        if (other.tag == "patti1")
        {

            // A patty needs Burger33's alpha above 0, kabab4 and roti33 below full alpha, and
            // PlateNew3 false. So it is accepted only while no kebab or roti has filled this slot
            // and no plate drop is pending.
            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a > 0)
            {

                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew3)
                {

                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        // Only an object named PlateCollider3 accepts the patty. Under any other
                        // name the return below still ends the call without changes.
                        if (this.gameObject.transform.name == "PlateCollider3")
                        {


                            print("Collide Patti 1 and Plate 1 ");
                            // Destroy is deferred to the end of the frame, so the name of other
                            // can still be read in the stove checks below.
                            Destroy(other.GetComponent<patti_Drag2>());
                            Destroy(other.gameObject);
                            // Disabling this trigger keeps further items off the filled slot.
                            gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

                            // Frees the stove that matches the item's name: kabab1 or patti1 frees
                            // stove1, kabab12 or patti12 frees stove2, kabab13 or patti13 frees
                            // stove3. Other names free none.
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

                            // kabab2's sprite follows the two GameManager flags. Fish alone gives
                            // fish-1 and veg alone gives kabaab2; both set or neither set leave it
                            // unchanged.
                            if (GameManager.Instance.KababFish && !GameManager.Instance.KababVeg)
                            {
                                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                            }
                            else if (!GameManager.Instance.KababFish && GameManager.Instance.KababVeg)
                            {
                                GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                            }

                            // The burger1 tag, plus the patti_Drag1 added below, makes Burger3 a
                            // draggable finished burger.
                            GameObject.Find("Burger3").tag = "burger1";

                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                            GameObject.Find("Burger3").AddComponent<patti_Drag1>();
                            // With plate3 as a child of Burger3, the plate moves with the burger.
                            GameObject.Find("plate3").transform.parent = GameObject.Find("Burger3").transform;
                        }

                        return;

                    }
                }
            }
        }
        if (other.tag == "kabab1")
        {

            if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1)
            {
                // A kebab needs kabab4, Burger33 and roti33 all below full alpha and PlateNew3
                // false.
                if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew3)
                {

                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        print("Collide Kabab 4 and Plate 3 ");
                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        gameObject.GetComponent<BoxCollider>().enabled = false;
                        // BurgerClick3 is cleared once a kebab is placed here.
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

                        // kabab2 is a base tag. The fish and veg cases replace it, and the kebab-1
                        // case keeps it.
                        GameObject.Find("kabab4").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();


                        // The sprite name decides the tag, the hint arrows and the new image. This
                        // spot also handles the arrow for the meat kebab ("kebab-1").
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
                        {
                            GameObject.Find("kabab4").tag = "fish1";
                            // ArrowFishP22 is written as 1 the first time, so the fish placing
                            // arrow hides once and stays hidden across runs. The serving arrow
                            // starts while ArrowFishS22 is 0.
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
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                        {
                            GameObject.Find("kabab4").tag = "veg1";
                            // The veg hints follow the same pattern: ArrowVegP22 is stored once to
                            // hide the placing arrow, and the serving arrow plays while
                            // ArrowVegS22 is 0.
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

                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        }
                        else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
                        {
                            // The place hint is gated by "ArrowKababP22" and the serve hint by
                            // "ArrowKbabS22", which the serving bubbles set.
                            if (PlayerPrefs.GetInt("ArrowKababP22") == 0)
                            {
                                PlayerPrefs.SetInt("ArrowKababP22", 1);
                                GameObject.Find("ArrowKababP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowKababP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
                            {
                                GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = true;
                                GameObject.Find("ArrowKbabS2").GetComponent<Animator>().Play("ArrowrotiS2");
                            }
                            // The kebab-1 drop gives kabab4 the kebab-3 image and keeps the kabab2
                            // tag set earlier.
                            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }

                        // Full alpha marks this slot as holding a kebab, so the kabab4 alpha
                        // checks reject further items.
                        GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);


                        // This check keeps repeated fills from adding a second patti_Drag1 to
                        // kabab4.
                        if (GameObject.Find("kabab4").GetComponent<patti_Drag1>())
                        {
                            print(" kabab4 Already has a Drag ");
                        }

                        else
                        {
                            GameObject.Find("kabab4").AddComponent<patti_Drag1>();
                        }
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().enabled = true;


                        // Sets kabab4's collider to 0.5 by 1.15 by 2 local units so the filled
                        // kebab can be dragged.
                        GameObject.Find("kabab4").GetComponent<BoxCollider>().size = new Vector3(.5f, 1.15f, 2f);
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

                        // plate3 becomes a child of kabab4 and follows it when it is dragged.
                        GameObject.Find("plate3").transform.parent = GameObject.Find("kabab4").transform;

                        return;
                    }
                }


            }
        }


        if (other.tag == "roti")
        {


            if (GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color.a < 1)
            {


                // Besides the empty-slot alpha checks, a roti needs GameManager.RotiDrag to be
                // true.
                if (GameObject.Find("kabab4").GetComponent<SpriteRenderer>().color.a < 1 && !GameManager.Instance.PlateNew3 && GameManager.Instance.RotiDrag)
                {


                    if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1)
                    {


                        print("Collide Roti and Plate 3 ");
                        // Instantiate takes a world position, but this passes the collider's local
                        // x and y. The clone therefore lands on the collider only when its parent
                        // has no offset, rotation or scale.
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0), Quaternion.identity);
                        // The clone is named roti3, tagged roti1 and drawn at sorting order 38.
                        // Its drag script is removed so it stays in place.
                        Temp.name = "roti3";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        print(" Instantiate Roti is = " + Temp.name);
                        // Setting roti33 to full alpha marks the slot as filled for later alpha
                        // checks.
                        GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // Moves the source roti back to local (-3.47, -2.03) so it can be dragged
                        // again.
                        other.transform.localPosition = new Vector3(-3.47f, -2.03f, 0);

                        // This branch adds a drag component only when none is present.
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
                        // Once roti3 exists, control passes to Burger2.After_Roti_Drag13 on the
                        // Burgers object.
                        GameObject.Find("Burgers").GetComponent<Burger2>().After_Roti_Drag13();
                        // Find locates the clone by the name roti3 set above, and plate3 is
                        // parented to it.
                        GameObject.Find("plate3").transform.parent = GameObject.Find("roti3").transform;

                        return;
                    }
                }



            }
        }



        // This runs only while PlateNew3 is true and clears it immediately, so each new-plate
        // request accepts one plate.
        if (other.tag == "plate" && GameManager.Instance.PlateNew3)
        {

            print("Collide PLate  and Plate Collider 3 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            GameManager.Instance.PlateNew3 = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.GetComponent<BoxCollider>().enabled = false;

            // The scene's plate collider is turned off. The dropped plate's collider comes back on
            // after the plate is moved back.
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
            // plate3 is cloned only when none exists, at (4.21, -1.99). The clone has no drag
            // script or collider, so it only shows the plate.
            if (!GameObject.Find("plate3"))
            {
                Temp = Instantiate(GameObject.Find("plate"), new Vector3(4.21f, -1.99f, 0), Quaternion.identity);
                Temp.name = "plate3";
                Destroy(Temp.GetComponent<patti_Drag1>());
                Destroy(Temp.GetComponent<BoxCollider>());
                print(" Instantiate Plate is = " + Temp.name);
            }
            // Returns the dragged plate to local (-2.28, -1.5) so it can be used for another slot.
            other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
            other.GetComponent<BoxCollider>().enabled = true;
        }

    }


    // Update is called once per frame
    void Update()
    {

    }
}
