/*
 * This is the second of three stove slots. When an object tagged patti or kabab enters this
 * trigger while GameManager.Instance.StoveCollider2 is true, a copy of the scene's patti or kabab
 * object is placed exactly at this slot's local x and y, with z set to 0. The copy is named
 * patti12 or kabab12 but tagged patti1 or kabab1, and its patti_Drag1 component is removed. The
 * entering object returns to a fixed position with its collider on again. Each branch ends with
 * After_Patti_Drag2 or After_Kabab_Drag2.
 */
using UnityEngine;

public class Stove2Collider2 : MonoBehaviour
{
    private UnityEngine.Vector3 position;
    public GameObject Temp;

    // Start is called before the first frame update
    void Start()
    {

        position = this.gameObject.transform.position;
    }

    private void OnTriggerEnter(Collider other)
    {

        if (other.tag == "patti" && GameManager.Instance.StoveCollider2 == true)
        {
            Debug.Log("Collide Patti and Stove 2 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            // The flag is cleared along with this slot's collider, so this slot fills only once.
            GameManager.Instance.StoveCollider2 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;


            Temp = Instantiate(GameObject.Find("patti"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            // The distinct name lets the kebab branch find its copy with GameObject.Find, while
            // the tag is the same one the other slots give their copies.
            Temp.name = "patti12";
            Temp.tag = "patti1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Patti is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            GameObject.Find("Burgers").GetComponent<Burger2>().After_Patti_Drag2();

        }
        if (other.tag == "kabab" && GameManager.Instance.StoveCollider2 == true)
        {
            Debug.Log("Collide Kabab and Stove 2 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            GameManager.Instance.StoveCollider2 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            other.GetComponent<BoxCollider>().enabled = false;


            Temp = Instantiate(GameObject.Find("kabab"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "kabab12";
            Temp.tag = "kabab1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Kabab is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            // The entering sprite's name picks the variant. fish-1 sets KababFish only, kabaab1
            // sets KababVeg only, and kebab-2 clears both. An unmatched name leaves the flags and
            // kabab12's sprite as they were.
            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
            {
                GameManager.Instance.KababFish = true;
                GameManager.Instance.KababVeg = false;
                Debug.Log("get horha");

                GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
            {
                GameManager.Instance.KababFish = false;
                GameManager.Instance.KababVeg = true;

                GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
            {

                GameManager.Instance.KababVeg = false;
                GameManager.Instance.KababFish = false;
                GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
            }


            // This is called last, once the flags and the copy's sprite are set.
            GameObject.Find("Burgers").GetComponent<Burger2>().After_Kabab_Drag2();


        }

        
    }

    // Update is called once per frame
    void Update()
    {


    }



}
