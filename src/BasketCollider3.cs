/*
 * Handles items dropped into the basket. When a collider with one of the listed tags enters this
 * object's trigger, it plays the basket sound, disables and parks the item, then branches on the
 * item's object name to reset the matching shared flags on GameManager.Instance. Stove items
 * (kabab1/12/13, patti1/12/13) free their stove slot, pizza and roti items call back into the
 * Burger3 component on the "Burgers" object, and Burger and plated kebab items clear their plate
 * slot and destroy its plate object. All items except the plated kebabs then fall out of view
 * through a DOTween move. Every scene object is located by name with GameObject.Find at the moment
 * of the trigger.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class BasketCollider3 : MonoBehaviour
{
    /// <summary>
    /// World position of the basket, captured once in Start.
    /// </summary>
    Vector3 position;
    public GameObject Temp;

    void Start()
    {
        position=this.gameObject.transform.position;
    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger collider, which needs a
    /// Rigidbody on one of the two objects to fire.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // The gate checks tags, but the branches below check object names. An item passes only if
        // its tag is listed, and past the common steps only a name match does more. For example,
        // an item tagged waste and named patti12 takes the patti12 branch.
        if(other.tag=="waste"||other.tag=="kabab1"||other.tag=="patti1"||other.tag=="roti1"||other.tag=="pizza1"||other.tag=="kabab2"||other.tag=="burger1"||
        other.tag=="fish1"||other.tag=="veg1")
        {
            Debug.Log("Collide Waste and Waste 1 ");
            // Both audio objects must exist and be active in the scene, since GameObject.Find only
            // returns active objects.
            GameObject.Find("BasketSound").GetComponent<AudioSource>().Play();
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
             // Removing the patti_Drag2 component and disabling the box collider stop further
             // interaction with the item. Untagging keeps it from passing the tag gate again.
             Destroy(other.GetComponent<patti_Drag2>()); 
             other.GetComponent<BoxCollider>().enabled=false ;
             other.tag="Untagged";
                 // Parks the item at local (4.3, -2.4, 0) relative to its parent, drawn at sorting
                 // order 40 so it shows above lower-ordered sprites. The plated kebab branches
                 // override this position.
                 other.transform.localPosition=new Vector3(4.3f,-2.4f,0);
                 other.GetComponent<SpriteRenderer>().sortingOrder=40;

            
            // Stove items kabab1, kabab12 and kabab13 map to stove1, stove2 and stove3. Each
            // reopens that stove's collider and flag and clears its picked flag.
            if(other.transform.name=="kabab1")
            {
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

                GameManager.Instance.StoveCollider1 =true ;
             GameObject.Find("stove1").GetComponent<BoxCollider>().enabled=true ;

            GameManager.Instance.KababPicked1=false;

                    // The ArrowBlack3 hint is hidden only the first time a kebab is thrown away.
                    // The PlayerPrefs key stays at 1 across sessions, so later throws skip this
                    // block.
                    if(PlayerPrefs.GetInt("ArrowBlack3")==0)
                       {
                           PlayerPrefs.SetInt("ArrowBlack3",1);
                            // Disabling the Animator freezes the arrow and alpha 0 hides its
                            // sprite, while the object stays in the scene.
                            GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowBlack3").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);

                       }

            }

                else
                if(other.transform.name=="kabab12")
            {
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

                // Same steps as kabab1, for stove slot 2.
                GameManager.Instance.StoveCollider2 =true ;
             GameObject.Find("stove2").GetComponent<BoxCollider>().enabled=true ;

            GameManager.Instance.KababPicked12=false;

                    if(PlayerPrefs.GetInt("ArrowBlack3")==0)
                       {
                           PlayerPrefs.SetInt("ArrowBlack3",1);
                            GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowBlack3").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);

                       }
            }
                 else
                if(other.transform.name=="kabab13")
            {
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();

                // Slot 3 counterpart of kabab1.
                GameManager.Instance.StoveCollider3 =true ;
             GameObject.Find("stove3").GetComponent<BoxCollider>().enabled=true ;
            GameManager.Instance.KababPicked13=false;

                    if(PlayerPrefs.GetInt("ArrowBlack3")==0)
                       {
                           PlayerPrefs.SetInt("ArrowBlack3",1);
                            GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowBlack3").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);

                       }
            }

                    else
                if(other.transform.name=="patti1")
            {
                // Patties free the same stove slots as kebabs but leave the ArrowBlack3 hint
                // alone.
                GameManager.Instance.StoveCollider1 =true ;
             GameObject.Find("stove1").GetComponent<BoxCollider>().enabled=true ;
            GameManager.Instance.PattiPicked1=false;
            GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
            }
                else
                if(other.transform.name=="patti12")
            {
                GameManager.Instance.StoveCollider2 =true ;
             GameObject.Find("stove2").GetComponent<BoxCollider>().enabled=true ;
            GameManager.Instance.PattiPicked12=false;
            GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
            }
                else  if(other.transform.name=="patti13")
            {
                GameManager.Instance.StoveCollider3 =true ;
             GameObject.Find("stove3").GetComponent<BoxCollider>().enabled=true ;
            GameManager.Instance.PattiPicked13=false;
            GameObject.Find("OvenSound2").GetComponent<AudioSource>().Stop();
            }
                       else if(other.transform.name=="pizza1")
            {
            
            // Pizza only clears its picked flag here; Add_Drag_Pizza on the Burgers object's
            // Burger3 component does the rest.
            GameManager.Instance.PizzaPicked=false;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();
            
            }
                else if(other.transform.name=="Burger1")
            {
            // Burger1, Burger2 and Burger3 clear plate slot 1, 2 or 3. The item is destroyed, the
            // patty and kebab drag flags are set, and the slot's plate collider is re-enabled.
            GameManager.Instance.Burger =true ;
			// Unity's Destroy takes effect after the current frame, so the remaining lines and the
			// fall tween below still run with this object.
			Destroy(other.gameObject);
            GameManager.Instance.PattiDrag=true;
			GameManager.Instance.KababDrag=true;
			GameManager.Instance.BurgerClick1=true;
			GameManager.Instance.PattiPicked1=false;
			
            GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled=true;


			// Hides Burger11 through alpha 0 rather than deactivating it, then removes plate1 and
			// raises PlateNew1 for the slot.
			GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            Destroy(GameObject.Find("plate1"));
          GameManager.Instance.PlateNew1=true;

           
            }
            else if(other.transform.name=="Burger2")
            {
            // Slot 2 counterpart of Burger1.
            GameManager.Instance.Burger =true ;
			Destroy(other.gameObject);
            GameManager.Instance.PattiDrag=true;
			GameManager.Instance.KababDrag=true;
			GameManager.Instance.BurgerClick2=true;
			GameManager.Instance.PattiPicked12=false;
			
            GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled=true;


			GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            Destroy(GameObject.Find("plate2"));
            GameManager.Instance.PlateNew2=true;

           
            }
            else if(other.transform.name=="Burger3")
            {
            // Slot 3 counterpart of Burger1.
            GameManager.Instance.Burger =true ;
			Destroy(other.gameObject);
            GameManager.Instance.PattiDrag=true;
			GameManager.Instance.KababDrag=true;
			GameManager.Instance.BurgerClick3=true;
			GameManager.Instance.PattiPicked13=false;
			
            GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled=true;


			GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            Destroy(GameObject.Find("plate3"));
          GameManager.Instance.PlateNew3=true;

           
            }
     
            else if(other.transform.name=="roti1")
            {
            Debug.Log("arha Yahan baskt m");
            // Roti items clear plate slot 1, 2 or 3 like burgers. They hand the drag reset to
            // Burger3.Add_Drag_Roti and leave the plate object in place.
            GameManager.Instance.RotiDrag=true;
			Destroy(other.gameObject);
			 GameManager.Instance.PlateNew1=true;
			GameObject.Find("roti11").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled=true;
			Debug.Log("GameManager.Instance.RotiDrag is "+GameManager.Instance.RotiDrag);
			Debug.Log("GameManager.Instance.PlateNew1 is "+GameManager.Instance.PlateNew1);

            }
          else  if(other.transform.name=="roti2")
            {
            GameManager.Instance.RotiDrag=true;
			Destroy(other.gameObject);
            GameManager.Instance.PlateNew2=true;
			GameObject.Find("roti22").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled=true;

            }
        else    if(other.transform.name=="roti3")
            {
            GameManager.Instance.RotiDrag=true;
			Destroy(other.gameObject);
            GameManager.Instance.PlateNew3=true;
			GameObject.Find("roti33").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled=true;

            }
          else  if(other.transform.name=="kabab2")
            {
                // Plated kebabs kabab2, kabab3 and kabab4 map to plate slots 1, 2 and 3. Instead
                // of being destroyed, they are moved to local (1.096, -1.669, 0) and hidden at
                // alpha 0.
                other.tag="Untagged";
                 other.transform.localPosition=new Vector3(1.096f, -1.669f, 0);

                 other.GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
                // Clears the burger button flag and sets BurgerClick for the matching slot, then
                // frees the plate collider and destroys that slot's plate.
                GameManager.Instance.BurgerButton=false;
                GameManager.Instance.BurgerClick1=true;
                GameManager.Instance.KababPicked1=false;
                 GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled=true;
                 Debug.Log("k1 khtm");
                  Destroy(GameObject.Find("plate1"));
                    GameManager.Instance.PlateNew1=true;
                    // GameObject.Find returns an active object named kabab2, which can be this
                    // same item. Its sprite is set back to the Resources asset
                    // Restaurent1/kebab-3.
                    GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/kebab-3");
                   // KababFish is cleared in each plated kebab branch.
                   GameManager.Instance.KababFish=false;
               Debug.Log("Collide Fish 1 and Plate 1 "+GameManager.Instance.KababFish);

            }
        else    if(other.transform.name=="kabab3")
            {
                other.tag="Untagged";
                 other.transform.localPosition=new Vector3(1.096f, -1.669f, 0);

                 other.GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
                GameManager.Instance.BurgerButton=false;
                GameManager.Instance.BurgerClick2=true;
                GameManager.Instance.KababPicked12=false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled=true;
                   GameManager.Instance.KababFish=false;
                    GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/kebab-3");
                 Destroy(GameObject.Find("plate2"));
                 GameManager.Instance.PlateNew2=true;

            }
         else   if(other.transform.name=="kabab4")
            {
                other.tag="Untagged";
                 other.transform.localPosition=new Vector3(1.096f, -1.669f, 0);

                 other.GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
                GameManager.Instance.BurgerButton=false;
                GameManager.Instance.BurgerClick3=true;
                GameManager.Instance.KababPicked13=false;
              GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled=true;
                  GameManager.Instance.KababFish=false;
                GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Restaurent1/kebab-3");
                 Destroy(GameObject.Find("plate3"));
                 GameManager.Instance.PlateNew3=true;

            }
            
                // After a 0.75 s pause the item drops to world Y = -6 over 2 s, then is destroyed;
                // for branches that already destroyed it, OnComplete still calls Destroy on it. The
                // plated kebabs stay, reset above for the next plate.
                if(other.transform.name!="kabab2"&&other.transform.name!="kabab3"&&other.transform.name!="kabab4")
                other.transform.DOMoveY(-6f,2f,false).SetDelay(0.75f).OnComplete(()=> 
                {
                            Destroy(other.gameObject);
                } 
                 );

        }
    }
    

    /// <summary>
    /// Update is empty, so all behavior here runs from OnTriggerEnter.
    /// </summary>
    void Update()
    {
        
    }
}
