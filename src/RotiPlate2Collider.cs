/*
 * When an object tagged roti enters this plate's trigger while GameManager.Instance.RotiDrag is
 * true, a copy of the scene object named roti is placed on the plate, the entering object goes
 * back to a fixed spot, and Burger2.After_Roti_Drag1 is called.
 */
using UnityEngine;

public class RotiPlate2Collider : MonoBehaviour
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

        if (other.tag == "roti" && GameManager.Instance.RotiDrag == true)
        {
            Debug.Log("Collide Roti and Plate 1 ");

            // The flag is cleared before any other work, so a second trigger during the same drag
            // makes no further copy.
            GameManager.Instance.RotiDrag = false;

            Destroy(other.GetComponent<patti_Drag1>());
            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = false;

            // The plate's local x and y become the clone's world position, with z forced to 0.
            Temp = Instantiate(GameObject.Find("roti"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "roti1";
            Temp.tag = "roti1";
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 35;
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Roti is = " + Temp.name);
            other.transform.localPosition = new Vector3(-3.396f, -2.041f, 0f);

            GameObject.Find("Burgers").GetComponent<Burger2>().After_Roti_Drag1();

            
        }
    }

    // Update is called once per frame
    void Update()
    {

        
    }
}
