/*
 * Places a raw patti or kabab on stove 3 when an object tagged patti or kabab enters while
 * GameManager.StoveCollider3 is true. The stove then closes by disabling its own collider and
 * clearing that flag, and it clones the scene object named patti or kabab beside itself as patti13
 * or kabab13. The clone is tagged patti1 or kabab1, tags the basket trigger accepts, and disposing
 * of it there sets StoveCollider3 back and re-enables this collider. The dragged source returns to
 * a fixed spot so it can be reused, and the Burger component is notified after each placement.
 */
using UnityEngine;

public class StoveCollider3 : MonoBehaviour {
    Vector3 position;
    public GameObject Temp;


    // Use this for initialization
    void Start () {
        position = this.gameObject.transform.position;
    }
    void OnTriggerEnter(Collider other)
    {
        {
            // Either branch clears StoveCollider3, so the stove accepts nothing more until the
            // basket reopens it.
            if (other.tag == "patti" && GameManager.Instance.StoveCollider3)
            {
                Debug.Log("Collide Patti and Stove 3 ");
                GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
                this.gameObject.GetComponent<BoxCollider>().enabled = false;
                GameManager.Instance.StoveCollider3 = false;
                // On the first placement ever, recorded under the ArrowBurger11 key, both patti
                // hint arrows are made transparent.
                if (PlayerPrefs.GetInt("ArrowBurger11") == 0)
                {
                    PlayerPrefs.SetInt("ArrowBurger11", 1);
                    GameObject.Find("ArrowPatti1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("ArrowPatti2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                }
                other.GetComponent<BoxCollider>().enabled = false;
                // The source's collider is turned off before cloning so the copy, which keeps the
                // enabled state of its components, starts with its collider disabled. The spawn
                // point is the stove's local X minus 0.821 and its local Y, passed to Instantiate
                // as a world position.
                GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;
                Temp = Instantiate(GameObject.Find("patti"), new Vector3(this.gameObject.transform.localPosition.x - 0.821f, this.gameObject.transform.localPosition.y, 0), Quaternion.identity);
                Temp.name = "patti13";
                Temp.tag = "patti1";
                // Without the drag script the clone stays fixed on the stove. Sorting order 36
                // draws it below items being binned, which use 40.
                Destroy(Temp.GetComponent<patti_Drag1>());
                Debug.Log(" Instantiate Patti is = " + Temp.name);
                Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
                // The dragged source goes back to its home position and gets its collider back, so
                // another item can be dragged to a different stove.
                other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
                other.GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("Burgers").GetComponent<Burger>().After_Patti_Drag3();
            }

            if (other.tag == "kabab" && GameManager.Instance.StoveCollider3)
            {
                Debug.Log("Collide Kabab and Stove 3 ");
                GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
                this.gameObject.GetComponent<BoxCollider>().enabled = false;
                GameManager.Instance.StoveCollider3 = false;
                other.GetComponent<BoxCollider>().enabled = false;
                other.GetComponent<BoxCollider>().enabled = false;
                Temp = Instantiate(GameObject.Find("kabab"), new Vector3(this.gameObject.transform.localPosition.x - 0.821f, this.gameObject.transform.localPosition.y, 0), Quaternion.identity);
                Temp.name = "kabab13";
                Temp.tag = "kabab1";
                Destroy(Temp.GetComponent<patti_Drag1>());
                Debug.Log(" Instantiate Kabab is = " + Temp.name);
                Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;

                other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
                other.GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
                // The source sprite's name sets the kabab kind. fish-1 sets KababFish and gives
                // kabab13 the fish1s sprite, kabaab1 sets KababVeg and uses kabaab1s, and kebab-2
                // clears both flags and uses kebab-4. Any other sprite name leaves the flags and
                // the clone's sprite unchanged.
                if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
                {
                    GameManager.Instance.KababFish = true;
                    GameManager.Instance.KababVeg = false;
                    Debug.Log("get horha");
                    GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
                    // The fish hint arrow is stopped and hidden only on the first fish placement,
                    // tracked by the ArrowFish1 key.
                    if(PlayerPrefs.GetInt("ArrowFish1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowFish1", 1);
                        GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                }

                else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
                {
                    GameManager.Instance.KababFish = false;
                    GameManager.Instance.KababVeg = true;
                    GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
                    if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
                    {
                        PlayerPrefs.SetInt("ArrowVeg1", 1);
                        GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
                        GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

                    }
                }
                else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
                {
                    GameManager.Instance.KababFish = false;
                    GameManager.Instance.KababVeg = false;
                    GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
                }
                // This runs whichever sprite branch was taken, including when none matched.
                GameObject.Find("Burgers").GetComponent<Burger>().After_Kabab_Drag3();

            }
        }
    }
    // Update is called once per frame
    void Update () {

    }
}
