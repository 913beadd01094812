/*
 * When an object tagged roti enters while GameManager.Instance.RotiDrag is set, this clears that
 * flag so later entries are ignored. It then clones the object found by the name roti into roti1
 * at the plate's local x and y, sends the dragged roti back to a fixed spot and calls
 * After_Roti_Drag1 on Burgers.
 */
using UnityEngine;

public class RotiPlate3Collider : MonoBehaviour {

	Vector3 position;
	public GameObject Temp;


	void Start () {
		position = transform.gameObject.transform.position;
	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "roti" && GameManager.Instance.RotiDrag) {
			Debug.Log ("Collide Roti and Plate 1 ");
			GameManager.Instance.RotiDrag = false;
			Destroy (other.GetComponent <patti_Drag1> ());
			GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = false;
			Temp =Instantiate (GameObject.Find ("roti"), new Vector3 (gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			Temp.name = "roti1";
			Temp.tag = "roti1";
			Temp.GetComponent <SpriteRenderer> ().sortingOrder = 35;
			Destroy (Temp.GetComponent <patti_Drag1> ());
			Debug.Log (" Instantiate Roti is = " +Temp.name);
			other.transform.localPosition = new Vector3 (4.23f,-1.86f,0f);
			GameObject.Find ("Burgers").GetComponent <Burger3> ().After_Roti_Drag1 ();

		}
	}

	void Update()
	{

	}




}
