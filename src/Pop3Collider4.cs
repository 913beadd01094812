/*
 * Handles items dropped onto this pop-up target: OnTriggerEnter works out which item arrived from
 * the other collider's name and, for kebab variants, from its tag. It then updates shared flags on
 * the GameManager singleton, destroys or hides the item, re-enables the matching plate collider
 * and shrinks this object with a DOTween scale tween. Per-slot state follows the object name:
 * kabab2, Burger1 and roti1 drive slot 1; kabab3, Burger2 and roti2 drive slot 2; kabab4, Burger3
 * and roti3 drive slot 3. Every entry then bumps ItemCollideCount4. Once the count matches the
 * number of items expected for the current SelectionNumber and ItemInPopUp4, the count resets and
 * Character4 is told through After_Pop_Collide.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Unity only delivers OnTriggerEnter if this object's collider is a trigger, or the other one is,
/// and at least one of the two carries a Rigidbody.
/// </summary>
public class Pop3Collider4 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }


    /// <summary>
    /// Runs once per entering collider. The if/else chain picks at most one item branch by exact,
    /// case-sensitive name. The counting block at the end runs for every entry, including names
    /// that match no branch.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // kabab2 serves slot 1: BurgerClick1, KababPicked1, PlateCollider1 and plate1.
        if (other.transform.name == "kabab2")
        {
            // Looks the object up again by name instead of using other. If several objects share
            // this name, Find may return a different one from the collider that entered.
            GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            // Shrinks this pop-up to zero over 0.1 seconds while the rest of the branch runs at
            // once; the OnComplete callback does nothing beyond returning.
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            // The tag picks the kebab type. If it is none of kabab2, fish1 or veg1, only the
            // sprite swap and shrink above happen, and the counter below still increments.
            if (other.tag == "kabab2")
            {
                // Clearing the tag means a later entry by the same object matches none of these
                // tag branches, so it cannot be served twice.
                other.tag = "Untagged";
                // The item is kept rather than destroyed: it is parked at this fixed local
                // position and made fully transparent (alpha 0).
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                // Leaves slot 1 clickable again and marks its kebab as no longer picked.
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                // GameObject.Find returns only active objects, so PlateCollider1 must be active in
                // the scene here or the GetComponent call fails.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                // A one-time hint: PlayerPrefs.GetInt returns 0 for a missing key, so the arrow is
                // stopped and hidden on the first serve. After that the stored 1 persists across
                // sessions and the arrow is left alone.
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Destroying plate1 takes effect at the end of the frame; PlateNew1 lets other
                // code know slot 1 needs a fresh plate.
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }

            else if (other.tag == "fish1")
            {
                // KababFish is cleared before the log line, so the message always prints False.
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                // This starts a second, 0.3-second shrink on the same transform, on top of the
                // 0.1-second one started above.
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                Debug.Log("Fish true");
                if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowFishS33", 1);
                    GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                // Here the plate collider is re-enabled after the arrow check, the opposite order
                // to the kabab2 tag branch; both run in the same frame.
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
            else if (other.tag == "veg1")
            {
                // Unlike the fish branch, KababVeg is logged before it is cleared, so the message
                // shows its earlier value.
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick1 = true;
                GameManager.Instance.KababPicked1 = false;
                // Clears the shared veg flag. Slots 2 and 3 clear the same single flag, as the
                // fish branches do for KababFish.
                GameManager.Instance.KababVeg = false;
                Debug.Log("veg true");
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
                Destroy(GameObject.Find("plate1"));
                GameManager.Instance.PlateNew1 = true;
            }
        }

        else if (other.transform.name == "kabab3")
        {
            GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            // Matches on the same "kabab2" tag as the slot 1 branch; only the slot-specific flags
            // and objects differ.
            if (other.tag == "kabab2")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                // Shares the ArrowKbabS33 key with the other slots, so the hint disappears after
                // the first kebab served on any slot.
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }

            else if (other.tag == "fish1")
            {
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                Debug.Log("Fish true");
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowFishS33", 1);
                    GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
            else if (other.tag == "veg1")
            {
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick2 = true;
                GameManager.Instance.KababPicked12 = false;
                GameManager.Instance.KababVeg = false;
                Debug.Log("veg true");
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
                Destroy(GameObject.Find("plate2"));
                GameManager.Instance.PlateNew2 = true;
            }
        }

        else if (other.transform.name == "kabab4")
        {
            GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            if (other.tag == "kabab2")
            {
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                if (PlayerPrefs.GetInt("ArrowKbabS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbabS33", 1);
                    GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbabS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }

            else if (other.tag == "fish1")
            {
                GameManager.Instance.KababFish = false;
                Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                Debug.Log("Fish true");
                if (PlayerPrefs.GetInt("ArrowFishS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowFishS33", 1);
                    GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowFishS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
            else if (other.tag == "veg1")
            {
                Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
                gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
                {
                    return;
                });
                other.tag = "Untagged";
                other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
                other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); ;
                GameManager.Instance.BurgerButton = false;
                GameManager.Instance.BurgerClick3 = true;
                GameManager.Instance.KababPicked13 = false;
                GameManager.Instance.KababVeg = false;
                Debug.Log("veg true");
                if (PlayerPrefs.GetInt("ArrowVegS33") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVegS33", 1);
                    GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVegS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                }
                GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
                Destroy(GameObject.Find("plate3"));
                GameManager.Instance.PlateNew3 = true;
            }
        }

        else if (other.transform.name == "Burger1")
        {
            // Burger and the drag flags PattiDrag and KababDrag are shared by all three burger
            // branches; only BurgerClick, PattiPicked and the plate objects are per slot.
            GameManager.Instance.Burger = true;
            Destroy(other.gameObject);
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick1 = true;
            GameManager.Instance.PattiPicked1 = false;
            GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
            // Hides the Burger11 sprite by setting alpha 0 instead of destroying it, so the object
            // stays findable by name.
            GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            Destroy(GameObject.Find("plate1"));
            GameManager.Instance.PlateNew1 = true;


        }
        else if (other.transform.name == "Burger2")
        {
            GameManager.Instance.Burger = true;
            Destroy(other.gameObject);
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick2 = true;
            GameManager.Instance.PattiPicked12 = false;
            GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            Destroy(GameObject.Find("plate2"));
            GameManager.Instance.PlateNew2 = true;
        }
        else if (other.transform.name == "Burger3")
        {
            GameManager.Instance.Burger = true;
            Destroy(other.gameObject);
            GameManager.Instance.PattiDrag = true;
            GameManager.Instance.KababDrag = true;
            GameManager.Instance.BurgerClick3 = true;
            GameManager.Instance.PattiPicked13 = false;
            GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
            Destroy(GameObject.Find("plate3"));
            GameManager.Instance.PlateNew3 = true;
        }
        else if (other.transform.name == "pizza1")
        {
            Destroy(other.gameObject);
            GameManager.Instance.PizzaPicked = false;

            if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
            {
                PlayerPrefs.SetInt("ArrowPizzaS33", 1);
                GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowPizzaS33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }

            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.3f).OnComplete(delegate ()
            {
                return;
            });
            // Requires an active object named Burgers with a Burger3 component; Add_Drag_Pizza is
            // called in the same frame the pizza is destroyed.
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Pizza();
        }
        else if (other.transform.name == "coffee1")
        {
            Destroy(other.gameObject);
            GameManager.Instance.CoffeButton = true;


            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                PlayerPrefs.SetInt("ArrowCoffee3", 1);
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }

            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
        }
        else if (other.transform.name == "coffee12")
        {
            Destroy(other.gameObject);
            GameManager.Instance.CoffeButton2 = true;

        }
        else if (other.transform.name == "roti1")
        {
            Destroy(other.gameObject);
            // RotiPicked and RotiDrag are single shared flags, so serving a roti on any slot
            // resets them for every slot.
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew1 = true;
            GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti();
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
        }
        else if (other.transform.name == "roti2")
        {
            Destroy(other.gameObject);
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew2 = true;
            GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti2();
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
        }
        else if (other.transform.name == "roti3")
        {
            Destroy(other.gameObject);
            GameManager.Instance.RotiPicked = false;
            GameManager.Instance.PlateNew3 = true;
            GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameManager.Instance.RotiDrag = true;
            GameObject.Find("Burgers").GetComponent<Burger3>().Add_Drag_Roti3();
            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
        }
        else if (other.transform.name == "colddrink1")
        {
            Destroy(other.gameObject);
            GameManager.Instance.CoffeButton2 = true;


            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                PlayerPrefs.SetInt("ArrowColddrink3", 1);
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }

            gameObject.transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(delegate ()
            {
                return;
            });
        }

        // The counter increments before the target check, so the entry that completes an order is
        // already counted. For example, with SelectionNumber 6 and ItemInPopUp4 2, the first entry
        // leaves the count at 1. The second makes it 2, which resets it to 0 and calls
        // After_Pop_Collide.
        GameManager.Instance.ItemCollideCount4++;
        Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount4);
        // SelectionNumber 1 always finishes after a single item, whatever ItemInPopUp4 holds.
        if (GameManager.Instance.SelectionNumber == 1)
        {
            if (GameManager.Instance.ItemCollideCount4 == 1)
            {
                GameManager.Instance.ItemCollideCount4 = 0;
                GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
        {
            if (GameManager.Instance.ItemInPopUp4 == 1)
            {
                if (GameManager.Instance.ItemCollideCount4 == 1)
                {
                    // The reset comes before the call, so After_Pop_Collide sees the counter
                    // already at 0.
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp4 == 2)
            {
                if (GameManager.Instance.ItemCollideCount4 == 2)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
        {
            if (GameManager.Instance.ItemInPopUp4 == 1)
            {
                if (GameManager.Instance.ItemCollideCount4 == 1)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp4 == 2)
            {
                if (GameManager.Instance.ItemCollideCount4 == 2)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp4 == 3)
            {
                if (GameManager.Instance.ItemCollideCount4 == 3)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
        {
            if (GameManager.Instance.ItemInPopUp4 == 2)
            {
                if (GameManager.Instance.ItemCollideCount4 == 2)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
            else if (GameManager.Instance.ItemInPopUp4 == 3)
            {
                if (GameManager.Instance.ItemCollideCount4 == 3)
                {
                    GameManager.Instance.ItemCollideCount4 = 0;
                    GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
                }
            }
        }
        else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
        {
            if (GameManager.Instance.ItemCollideCount4 == 3)
            {
                GameManager.Instance.ItemCollideCount4 = 0;
                GameObject.Find("Character4").GetComponent<Character3Move4>().After_Pop_Collide();
            }
        }


    }

    // Update is called once per frame
    void Update()
    {

    }
}
