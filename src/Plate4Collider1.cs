using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Plate drop target for the first plate. It accepts a patty, a kebab, bread or a new plate, and
/// each one is taken only while the other foods are hidden (alpha below 1).
/// </summary>
public class Plate4Collider1 : MonoBehaviour {

	private Vector3 position;
	public GameObject Temp;	
    // Use this for initialization
	void Start() {
		
		position=gameObject.transform.position;

	}

    //  Call When some Other agent Colliders with Current Game Object
	void OnTriggerEnter(Collider other){

		if(other.tag=="patti1")
		{
			// A patty is taken only when Burger11 is already visible (alpha above 0) and no kebab
			// or bread is on this plate yet.
			if(GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a>0)
			{

				
				if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a<1 && GameManager.Instance.PlateNew1==false)
				{
						if(GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a<1)
						{
							// The patty branch only acts when this script sits on the object named
							// "PlateCollider1". The other branches have no such check.
							if (gameObject.transform.name=="PlateCollider1")
							{
								Debug.Log("Collide Patti 1 and Plate 1 ");
								// Destray the other Object (Patti 1)- As it has been putted in a burger 
								Destroy(other.GetComponent<patti_Drag2>());
								// The component is removed before the object is destroyed. The
								// dragged item is gone from here on, so its name is only read
								// afterwards.
								Destroy(other.gameObject);
								// The plate takes nothing more until it is cleared, because its
								// own collider is off.
								gameObject.GetComponent<BoxCollider>().enabled=false;
								GameObject.Find("Burger1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/burger");
								//  Approrpiate Implememtation in the Stove Code by this.
								if(other.name=="kabab1" || other.name=="patti1")
								{
									// The dropped item's name tells which stove it came from, so
									// that stove is freed for the next item. A name outside these
									// six frees no stove.
									GameManager.Instance.StoveCollider1=true;
									GameObject.Find("stove1").GetComponent<BoxCollider>().enabled=true;
								}
								else if(other.name=="kabab12" || other.name=="patti12")
								{
									GameManager.Instance.StoveCollider2=true;
									GameObject.Find("stove2").GetComponent<BoxCollider>().enabled=true;
								}
								else if(other.name=="kabab13" || other.name=="patti13")
								{
									GameManager.Instance.StoveCollider3=true;
									GameObject.Find("stove3").GetComponent<BoxCollider>().enabled=true;
								}
								// The tag change lets later drop targets see a finished burger
								// rather than a loose patty.
								GameObject.Find("Burger1").tag="burger1";
								GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
								// The plate is parented to the food, so dragging the food carries
								// the plate with it.
								GameObject.Find("Burger1").AddComponent<patti_Drag1>();
								//  Setting the Burger as a Parent so that Both burger and Plate will Move together.				
								GameObject.Find("plate1").transform.parent=GameObject.Find("Burger1").transform;	
							}	
						}



				}	

			}

		}	

	// The kebab branch needs both the burger and the bread hidden and no plate waiting (PlateNew1
	// false).
	if(other.tag=="kabab1"){

		if(GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a<1)
		{

			if(GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a<1 && GameManager.Instance.PlateNew1==false)
			{
				if(GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a<1)
				{

					Debug.Log("Collide Kabab 1 and Plate 1 ");
					Destroy(other.GetComponent<patti_Drag2>());
					Destroy(other.gameObject);
					gameObject.GetComponent<BoxCollider>().enabled=false;
					GameManager.Instance.BurgerClick1=false;
					//  Approrpiate Implememtation in the Stove Code by this.
					if(other.name=="kabab1" || other.name=="patti1")
					{
						GameManager.Instance.StoveCollider1=true;
						GameObject.Find("stove1").GetComponent<BoxCollider>().enabled=true;
					}
					else if(other.name=="kabab12" || other.name=="patti12")
					{
						GameManager.Instance.StoveCollider2=true;
						GameObject.Find("stove2").GetComponent<BoxCollider>().enabled=true;
					}
					else if(other.name=="kabab13"  || other.name=="patti13")
					{
						GameManager.Instance.StoveCollider3=true;
						GameObject.Find("stove3").GetComponent<BoxCollider>().enabled=true;
					}
					// This is the default tag. The fish and veg branches below replace it, so a
					// plain kebab keeps "kabab2".
					GameObject.Find("kabab2").tag="kabab2";
					GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();





					//  Behaviour depends on the Sprite when the Kabab is  Droped in the PLate
		

					if(other.GetComponent<SpriteRenderer>().sprite.name=="fish2s")
					{
					    GameObject.Find("kabab2").tag="fish1";
						if(PlayerPrefs.GetInt("ArrowFishP44")==0)
						{
							PlayerPrefs.SetInt("ArrowFishP44",1);
							GameObject.Find("ArrowFishP44").GetComponent<Animator>().enabled=false;
							GameObject.Find("ArrowFishP44").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
						}

						// Unlike the P arrow, no flag is set here, so the serve arrow plays each
						// time until other code stores ArrowFishS44.
						if(PlayerPrefs.GetInt("ArrowFishS44")==0)
						{
							GameObject.Find("ArrowFishS44").GetComponent<Animator>().Play("ArrowFishS44");
							GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled=true;

						}

						GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/fish-1");
					}
					else if(other.GetComponent<SpriteRenderer>().sprite.name=="kabaab2s")
					{
						
					    GameObject.Find("kabab2").tag="veg1";
						if(PlayerPrefs.GetInt("ArrowVegP44")==0)
						{
							PlayerPrefs.SetInt("ArrowVegP44",1);
							GameObject.Find("ArrowVegP44").GetComponent<Animator>().enabled=false;
							GameObject.Find("ArrowVegP44").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
						}
						if(PlayerPrefs.GetInt("ArrowVegS44")==0)
						{
							GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled=true;
							GameObject.Find("ArrowVegS44").GetComponent<Animator>().Play("ArrowVegS44");
						}



						GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/kabaab2");
					}
					else if(other.GetComponent<SpriteRenderer>().sprite.name=="kebab-1")
					{
						Debug.Log( "Arrow for sewrve");
						GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/kebab-3");
					}



					//   When Kabab will Put UI on ! so that user can understad Kabab is here.
					if(PlayerPrefs.GetInt("ArrowKababP44")==0)
					{
						PlayerPrefs.SetInt("ArrowKababP44",1);
						GameObject.Find("ArrowKababP44").GetComponent<Animator>().enabled=false;
						GameObject.Find("ArrowKababP44").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
					}
					if(PlayerPrefs.GetInt("ArrowKbabS44")==0)
					{
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled=true;
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().Play("ArrowKbabS44");

					}

					// As Sprite of Final Kabab Has been Changed
					GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 1);
					

					//  Assigning the Drag to Kabab if Not Already Assigned
				if(GameObject.Find("kabab2").GetComponent<patti_Drag1>())
				{
					Debug.Log(" Kabab2 Already has a Drag ");
				}
				else
				{
					GameObject.Find("kabab2").AddComponent<patti_Drag1>();
				
				}
				    GameObject.Find("kabab2").GetComponent<BoxCollider>().enabled=true;
					// The collider is resized to fit the cooked sprite that stands on the plate.
					GameObject.Find("kabab2").GetComponent<BoxCollider>().size= new Vector3(0.5f, 1.15f, 2f);
					
					//  Setting the Plate as a child of Cooked Kabab
					GameObject.Find("plate1").transform.parent=GameObject.Find("kabab2").transform;


				}

			}	

		}


	}

	if(other.tag=="roti")
	{

		if(GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a<1)
		{
			// The bread is taken only while a roti drag is in progress (RotiDrag set). The flag is
			// cleared at once, so the same drag fires once.
			if(GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a<1 && GameManager.Instance.PlateNew1==false  && GameManager.Instance.RotiDrag==true)
			{
				if(GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a<1)
				{
					Debug.Log("Collide Roti and Plate 1 ");
					GameManager.Instance.RotiDrag=false;
				
					//  Destraying the Drag ASSIGNED TO rOTI
					Destroy(other.GetComponent<patti_Drag1>());
					GameObject.Find("roti").GetComponent<BoxCollider>().enabled=false;
					//  Creating a clone of Roti  with same transform to stop dragging in Roti
					Temp =Instantiate(GameObject.Find("roti"), new Vector3(-1.85f, -1.91f), Quaternion.identity);
					Temp.name="roti1";
					Temp.tag="roti1";
					
					// Rendering Change
					Temp.GetComponent<SpriteRenderer>().sortingOrder=38;

					//  As Rendered And Appropriate Temporary has been Created Now Destroying The Drag of Temperary created 
					Destroy(Temp.GetComponent<patti_Drag1>());

					//  Logging info of Temperary Object
					
					Debug.Log(" Instantiate Roti is = "+ Temp.name);
					GameObject.Find("roti11").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 1);
					
					//  Setting the Roti Parameters 
					other.transform.localPosition=new Vector3(2.87f,-1.87f);

					// Arrow Check
					if(PlayerPrefs.GetInt("ArrowRoti4")==0)
					{
						PlayerPrefs.SetInt("ArrowRoti4",1);
						GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
					}
						// Drag and RotiDrag are restored only when "roti" still has a drag
						// component. The patti_Drag1 removed above is taken out at the end of the
						// frame, so this check can still find it.
						if(GameObject.Find("roti").GetComponent<patti_Drag1>()!=null)
						{
							GameManager.Instance.RotiDrag=true;
							
							GameObject.Find("roti").AddComponent<patti_Drag1>();
							GameObject.Find("roti").GetComponent<BoxCollider>().enabled=true;
						}					
						else
						{
							Debug.Log(" roti Already has a Drag ");	
						}	

						GameObject.Find("Burgers").GetComponent<Burger4>().After_Roti_Drag1();



						//  Setting the Plate as a Parent of rOti
						GameObject.Find("plate1").transform.parent=GameObject.Find("roti1").transform;
				}
			}
		}
	}

	// A plate is accepted only when PlateNew1 shows that a fresh plate is expected. Clearing it
	// straight away stops a repeat trigger.
	if(other.tag=="plate" && GameManager.Instance.PlateNew1==true)
	{
		Debug.Log("Collide PLate  and Plate Collider 1 ");
		
		GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
		GameManager.Instance.PlateNew1=false;
		
		//  Updatung the rendering as Plate has been Kept 
		other.GetComponent<SpriteRenderer>().sortingOrder=36;
		other.GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("plate").GetComponent<BoxCollider>().enabled=false;
		
		// A plate1 is created only if none exists yet, so repeated drops never stack duplicate
		// plates.
		if(!GameObject.Find("plate1"))
		{

			//  In this Case Instantiate the collider in the plate Position as Plate has Been kept
			Temp =Instantiate(GameObject.Find("plate"), new Vector3(-1.86f, -2.01f), Quaternion.identity);
			Temp.name="plate1";
			
			//  Destroying  the drag after Instantiating Temps 1
			Destroy(Temp.GetComponent<patti_Drag1>());
			// The collider is removed so the plate1 copy does not fire these plate triggers
			// itself.
			Destroy(Temp.GetComponent<BoxCollider>());
			Debug.Log(" Instantiate Plate is = "+ Temp.name);
		}

		//  Updating on UI 
		if(PlayerPrefs.GetInt("ArrowPlate4")==0)
		{
			PlayerPrefs.SetInt("ArrowPlate4",1);
			GameObject.Find("ArrowPlate4").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowPlate4").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
		}

		// Retainning to its Original Position
		other.transform.localPosition=new Vector3(-2.28f, -1.5f);
		// Reenabling the Collider of Plate Object
		other.GetComponent<BoxCollider>().enabled=true;




	}
	}
	
    // Update is called once per frame
    
    void Update() {
		
	}
}
