/*
 * Places a dragged roti on this plate. When a roti enters during a drag, it leaves a copy named
 * roti1 at the plate, sends the dragged object back to a fixed spot and tells the Burger4
 * component on Burgers to continue.
 */
using UnityEngine;

public class RotiPlate4Collider : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {
        position = gameObject.transform.position;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "roti" && GameManager.Instance.RotiDrag == true)
        {
            Debug.Log("Collide Roti and Plate 1 ");
            GameManager.Instance.RotiDrag = false;
            Destroy(other.GetComponent<patti_Drag1>());
            // Disabling the collider before cloning means the copy starts with its collider
            // disabled too.
            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = false;
            Temp = GameObject.Instantiate(GameObject.Find("roti"), new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0), Quaternion.identity);
            Temp.name = ("roti1");
            Temp.tag = "roti1";
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 35;
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Roti is = " + Temp.name);
            other.transform.localPosition = new Vector3(2.91F, -1.9f, 0);
            GameObject.Find("Burgers").GetComponent<Burger4>().After_Roti_Drag1();
        }
    }


    // Update is called once per frame
    void Update()
    {
    }
}
