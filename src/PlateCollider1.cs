/*
 * Handles four tags entering this plate trigger: "patti1", "kabab1", "roti" and "plate". The first
 * three act only while the stand is free: kabab2 and roti11 below full alpha and
 * GameManager.PlateNew1 false. Each of them then removes or copies the dropped item and shows the
 * built food. Finally it makes "plate1" a child of that food so the plate moves with it. The
 * "plate" branch needs PlateNew1 true and clears it, which opens the other three branches for the
 * next drop. Tutorial arrows are hidden or started through PlayerPrefs keys, and GameManager flags
 * are shared with other scripts.
 */
using UnityEngine;

public class PlateCollider1 : MonoBehaviour {
    private Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    private void Start() {
        position = this.gameObject.transform.position;
    }
    //Collider Of Plate Collider with Patti And Kabab in Restaurant
    private void OnTriggerEnter(Collider other) {
        //Patti Drop in Burger Stand in Restaurant1
        if (other.tag == "patti1") {
            // The patti branch needs Burger11 at least partly visible (alpha above 0). The kebab
            // and roti branches instead need Burger11 below full alpha.
            if ((GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a > 0)) {
                if ((GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1) &&
                    (!GameManager.Instance.PlateNew1)) {
                    if ((GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)) {
                        // Only an object named exactly "PlateCollider1" accepts a patty; with any
                        // other name this branch does nothing.
                        if (this.gameObject.transform.name == "PlateCollider1") {
                            Debug.Log("Collide Patti 1 and Plate 1 ");
                            Destroy(other.GetComponent<patti_Drag2>());
                            // Unity's Destroy takes effect at the end of the frame, so other.name
                            // can still be read in the stove checks below.
                            Destroy(other.gameObject);
                            // Turning off this trigger stops further drops onto the plate until
                            // something enables it again.
                            this.gameObject.GetComponent<BoxCollider>().enabled = false;
                            GameObject.Find("Burger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");
                            if (PlayerPrefs.GetInt("ArrowPattiDrop") == 0) {
                                PlayerPrefs.SetInt("ArrowPattiDrop", 1);
                                GameObject.Find("ArrowPattiDrop").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowPattiDrop").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            // The dropped item's name picks which stove's flag and collider are
                            // turned back on. For example, "patti12" turns on stove2 and "kabab13"
                            // turns on stove3. Any other name leaves all three stoves unchanged.
                            if (other.name == "kabab1" || other.name == "patti1") {
                                GameManager.Instance.StoveCollider1 = true;
                                GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                            } else if (other.name == "kabab12" || other.name == "patti12") {
                                GameManager.Instance.StoveCollider2 = true;
                                GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                            } else if (other.name == "kabab13" || other.name == "patti13") {
                                GameManager.Instance.StoveCollider3 = true;
                                GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                            }
                            // Burger1 gets the tag "burger1" and a patti_Drag1, and "plate1"
                            // becomes its child, so the plate moves with the finished burger.
                            GameObject.Find("Burger1").tag = "burger1";
                            GameObject.Find("Burger1").AddComponent<patti_Drag1>();
                            GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                            GameObject.Find("plate1").transform.parent = GameObject.Find("Burger1").transform;
                        }
                    }
                }
            }

        }
        //KEbab Drop in Burger Stand in Restaurant1
        if (other.tag == "kabab1") {
            if ((GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1)) {
                // Unlike the patti branch, a kebab is accepted only while Burger11 is below full
                // alpha.
                if ((GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1) 
                    && (!GameManager.Instance.PlateNew1)) {
                    if ((GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)) {
                        Debug.Log("Collide Kabab 1 and Plate 1 ");
                        Destroy(other.GetComponent<patti_Drag2>());
                        Destroy(other.gameObject);
                        this.gameObject.GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.BurgerClick1 = false;
                        if (other.name == "kabab1" || other.name == "patti1") {
                            GameManager.Instance.StoveCollider1 = true;
                            GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
                        } else if (other.name == "kabab12" || other.name == "patti12") {
                            GameManager.Instance.StoveCollider2 = true;
                            GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
                        } else if (other.name == "kabab13" || other.name == "patti13") {
                            GameManager.Instance.StoveCollider3 = true;
                            GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
                        }
                        // The tag is set to "kabab2" first and then replaced for the fish and veg
                        // sprites, so a "kebab-1" drop or any other sprite keeps "kabab2".
                        GameObject.Find("kabab2").tag = "kabab2";
                        GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();
                        // The dropped item's sprite name picks the stand variant: fish2s becomes
                        // fish, kabaab2s becomes veg, kebab-1 becomes plain kebab; other names
                        // keep the current kabab2 sprite and tag.
                        if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s") {
                            GameObject.Find("kabab2").tag = "fish1";
                            // The P2 arrow is hidden once and its key is set to 1. The S2 arrow is
                            // started with the "ArrowrotiS2" state whenever its key is 0, but that
                            // key is not set here, so the arrow starts again on each matching
                            // drop.
                            if (PlayerPrefs.GetInt("ArrowFishP2") == 0) {
                                PlayerPrefs.SetInt("ArrowFishP2", 1);
                                GameObject.Find("ArrowFishP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowFishP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowFishS2") == 0) {
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().Play("ArrowrotiS2");
                                GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = true;
                            }
                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
                        } else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s") {
                            GameObject.Find("kabab2").tag = "veg1";
                            if (PlayerPrefs.GetInt("ArrowVegP2") == 0) {
                                PlayerPrefs.SetInt("ArrowVegP2", 1);
                                GameObject.Find("ArrowVegP2").GetComponent<Animator>().enabled = false;
                                GameObject.Find("ArrowVegP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                            if (PlayerPrefs.GetInt("ArrowVegS2") == 0) {
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = true;
                                GameObject.Find("ArrowVegS2").GetComponent<Animator>().Play("ArrowrotiS2");
                            }
                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
                        } else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1") {
                            Debug.Log("Arrow for sewrve");
                            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
                        }
                        // These kebab arrows are handled on every kebab drop, whichever sprite
                        // variant matched above.
                        if (PlayerPrefs.GetInt("ArrowKababP2") == 0) {
                            PlayerPrefs.SetInt("ArrowKababP2", 1);
                            GameObject.Find("ArrowKababP2").GetComponent<Animator>().enabled = false;
                            GameObject.Find("ArrowKababP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }
                        if (PlayerPrefs.GetInt("ArrowKbabS2") == 0) {
                            GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = true;
                            GameObject.Find("ArrowKbabS2").GetComponent<Animator>().Play("ArrowrotiS2");
                        }
                        // Full alpha on kabab2 marks the stand as filled. The kabab2 check in all
                        // three branches then fails for later drops until kabab2 is faded again.
                        GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The drag component is added only when none exists, so repeated drops
                        // never put two patti_Drag1 components on kabab2.
                        if (GameObject.Find("kabab2").GetComponent<patti_Drag1>()) {
                            Debug.Log(" Kabab2 Already has a Drag ");
                        } else {
                            GameObject.Find("kabab2").AddComponent<patti_Drag1>();
                        }
                        
                        GameObject.Find("kabab2").GetComponent<BoxCollider>().enabled = true;
                        // The collider is turned on and resized to 0.5 x 1.15 x 2 so the plated
                        // kebab can be picked up and dragged.
                        GameObject.Find("kabab2").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2);
                        GameObject.Find("plate1").transform.parent = GameObject.Find("kabab2").transform;
                        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);

                    }
                }
            }
        }
        //Roti Collider	 in Restuarent 
        if (other.tag == "roti") {
            if ((GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1)) {
                if ((GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1) && 
                    (!GameManager.Instance.PlateNew1) && (GameManager.Instance.RotiDrag)) {
                    if ((GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)) {
                        Debug.Log("Collide Roti and Plate 1 ");
                        GameManager.Instance.RotiDrag = false;
                        Destroy(other.GetComponent<patti_Drag1>());
                        // The collider on "roti" is turned off before copying, so the copy "roti1"
                        // at (1.05, -1.67, 0) starts with that collider off. Its drag component is
                        // then removed and it is drawn with sortingOrder 38.
                        GameObject.Find("roti").GetComponent<BoxCollider>().enabled = false;
                        Temp = Instantiate(GameObject.Find("roti"), new Vector3(1.05f, -1.67f, 0), Quaternion.identity);
                        Temp.name = "roti1";
                        Temp.tag = "roti1";
                        Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
                        Destroy(Temp.GetComponent<patti_Drag1>());
                        Debug.Log(" Instantiate Roti is = " + Temp.name);
                        // Showing roti11 at full alpha marks the roti as placed, which closes this
                        // and the other branches to further drops.
                        GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                        // The dragged original moves to a fixed local position (-3.57, -1.44, 0),
                        // while the copy stays on the plate.
                        other.transform.localPosition = new Vector3(-3.57f, -1.44f, 0);
                        if (PlayerPrefs.GetInt("ArrowRoti1") == 0) {
                            PlayerPrefs.SetInt("ArrowRoti1", 1);
                            GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                        }
                        if (PlayerPrefs.GetInt("ArrowRotiS2") == 0) {
                            GameObject.Find("ArrowRotiS2").GetComponent<Animator>().Play("ArrowrotiS2");
                            GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = true;
                        }
                        // Drag and collider are turned back on for "roti", and RotiDrag is set
                        // again, only when "roti" still reports a patti_Drag1 at this point.
                        // Otherwise only a log line is written.
                        if (GameObject.Find("roti").GetComponent<patti_Drag1>() != null) {
                            GameManager.Instance.RotiDrag = true;
                            GameObject.Find("roti").AddComponent<patti_Drag1>();
                            GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
                        } else {
                            Debug.Log(" roti Already has a Drag ");
                        }
                        // Burger.After_Roti_Drag1 runs before "plate1" becomes a child of the
                        // copy, found by the name "roti1" set above.
                        GameObject.Find("Burgers").GetComponent<Burger>().After_Roti_Drag1();
                        GameObject.Find("plate1").transform.parent = GameObject.Find("roti1").transform;
                    }
                }
            }
        }
        //Plate Collider with Plate Stand in Restaurant1
        if (other.tag == "plate") {
			// PlateNew1 true means a new plate is expected. Clearing it here lets the patti, kebab
			// and roti branches accept drops again.
			if(GameManager.Instance.PlateNew1){
            Debug.Log("Collide PLate  and Plate Collider 1 ");
            GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();
            GameManager.Instance.PlateNew1 = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
				// "plate1" is created only when none exists, so repeated plate drops reuse one
				// plate. The copy has its drag component and collider removed, so it stays fixed
				// at (1.09, -1.7, 0).
				if (!GameObject.Find("plate1")) {
						Temp = Instantiate(GameObject.Find("plate"), new Vector3(1.09f, -1.7f, 0), Quaternion.identity);
						Temp.name = "plate1";
						Destroy(Temp.GetComponent<patti_Drag1>());
						Destroy(Temp.GetComponent<BoxCollider>());
						Debug.Log(" Instantiate Plate is = " + Temp.name);
				}

				// The dragged plate moves to a fixed position, and its collider, turned off above,
				// is turned back on so it can be dragged again.
				other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
				other.GetComponent<BoxCollider>().enabled = true;
				if (PlayerPrefs.GetInt("ArrowPlate1") == 0) {
					PlayerPrefs.SetInt("ArrowPlate1", 1);
					GameObject.Find("ArrowPlate1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowPlate1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
				}

			}
        }
        // These log lines run on every trigger entry, whatever the tag and whether or not a branch
        // matched.
        Debug.Log("Collide Kabab 1 and Plate 1-------------------------- ");
        Debug.Log("Collide Kabab 1 and Plate 1 " + GameManager.Instance.BurgerClick1 + "&&" + GameManager.Instance.PlateNew1);
        Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
    }
    private void Update() {
    }
}
