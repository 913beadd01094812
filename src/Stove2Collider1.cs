/*
 * When an object tagged patti or kabab enters this first stove slot's trigger while
 * GameManager.Instance.StoveCollider1 is true, a copy of the scene's patti or kabab object is
 * placed 0.821 to the right of the slot. The copy is renamed and retagged patti1 or kabab1, and
 * its patti_Drag1 component is removed. The entering object is moved to a fixed position and its
 * collider is switched back on. For kebabs, the entering sprite's name sets KababFish and KababVeg
 * and picks the copy's sprite. Each branch ends with the matching Burger2 call.
 */
using UnityEngine;

public class Stove2Collider1 : MonoBehaviour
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

        if (other.tag == "patti" && GameManager.Instance.StoveCollider1 == true)
        {
            Debug.Log("Collide Patti and Stove 1 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();

            // Disabling this slot's collider and clearing StoveCollider1 together keep the slot
            // from taking a second item.
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            GameManager.Instance.StoveCollider1 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;
           

            // For example, a slot at local x 1.0 puts the copy at x 1.821 with z 0.
            // Stove2Collider2 uses no offset, and Stove2Collider3 subtracts 0.821.
            Temp = Instantiate(GameObject.Find("patti"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x + 0.821f, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "patti1";
            Temp.tag = "patti1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Patti is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            // The source goes back to a fixed spot with its collider enabled again, so it can
            // trigger a slot on a later drag.
            other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
            other.GetComponent<BoxCollider>().enabled = true;
            
            GameObject.Find("Burgers").GetComponent<Burger2>().After_Patti_Drag1();


        }
        // The tags differ, so at most one branch runs per call, and each branch also needs the
        // slot flag.
        if (other.tag == "kabab" && GameManager.Instance.StoveCollider1 == true)
        {
            Debug.Log("Collide Kabab and Stove 1 ");

            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            GameManager.Instance.StoveCollider1 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            other.GetComponent<BoxCollider>().enabled = false;
            

            Temp = Instantiate(GameObject.Find("kabab"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x + 0.821f, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "kabab1";
            Temp.tag = "kabab1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Kabab is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            // The entering sprite's name picks the variant. fish-1 sets KababFish only, kabaab1
            // sets KababVeg only, and kebab-2 clears both. Any other name leaves the flags and the
            // copy's sprite unchanged.
            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
            {
                GameManager.Instance.KababFish = true;
                GameManager.Instance.KababVeg = false;
                Debug.Log("get horha");

                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
            {
                GameManager.Instance.KababFish = false;
                GameManager.Instance.KababVeg = true;

                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
            {

                GameManager.Instance.KababVeg = false;
                GameManager.Instance.KababFish = false;
                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
            }


            // This runs after the sprite swap, so Burger2 sees the kebab flags already set.
            GameObject.Find("Burgers").GetComponent<Burger2>().After_Kabab_Drag1();



        }

       
    }

    // Update is called once per frame
    void Update()
    {


    }



}
