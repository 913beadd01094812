/*
 * Runs six independent looping sequences, one for each numbered set of scene objects found by name
 * (CharacterN, PopUpN, timerN). Start staggers the first entry of each set with Invoke. An entry
 * method jumps the character in with DOTween's DOJump, scales its pop-up to full size and then
 * sets the matching isOk flag. While a flag is set, Update widens that set's timer clip rect each
 * frame; once the width passes 1, it clears the flag and schedules the exit method. The exit
 * shrinks the pop-up, jumps the character out to x = 6, snaps it to local x = -6, empties the
 * timer and schedules the entry again, so each set cycles indefinitely.
 */
using UnityEngine;
using DG.Tweening;

public class CharacterMove : MonoBehaviour
{
    /// <summary>
    /// These are the target x positions for the six entry jumps, spaced from -2.33 to 2.33. As
    /// public fields, any values set in the Inspector replace these defaults.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
    public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
    public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
    public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
    public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
    public Vector3 position6 = new Vector3(2.33f, 0f, 0f);
    public Vector3[] PositionArray;
    /// <summary>
    /// isOkN is true only from the end of set N's pop-up tween until the frame its timer passes 1.
    /// These flags hand control from the tween callbacks to the per-frame loop in Update.
    /// </summary>
    bool isOk1;
    bool isOk2;
    bool isOk3;
    bool isOk4;
    bool isOk5;
    bool isOk6;

    void Start()
    {

        // Clearing the flags first means Update does nothing for a set until that set's entry
        // sequence completes.
        isOk1 = false;
        isOk2 = false;
        isOk3 = false;
        isOk4 = false;
        isOk5 = false;
        isOk6 = false;

        // Invoke finds methods by their name string, so renaming a CharacterMoveN method breaks
        // its schedule without a compile error. First entries start at 0.01, 3, 8, 8, 10 and 14
        // seconds, so sets 3 and 4 enter together.
        Invoke("CharacterMove1", 0.01f);
        Invoke("CharacterMove2", 3f);
        Invoke("CharacterMove3", 8f);
        Invoke("CharacterMove4", 8f);
        Invoke("CharacterMove5", 10f);
        Invoke("CharacterMove6", 14f);
    }
    /// <summary>
    /// The entry takes 3 seconds and makes five hops of height 0.125 to position1, followed by a
    /// 0.5-second scale of PopUp1 to 1. The flag is set only in the innermost callback, so the
    /// timer starts only after both tweens finish.
    /// </summary>
    public void CharacterMove1()
    {
        GameObject.Find("Character1").transform.DOJump(position1, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp1").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk1 = true;                
            });

        });

    }
    /// <summary>
    /// Update schedules this exit. The pop-up shrinks to zero first, then the character makes an
    /// 8-hop, 5-second jump to x = 6. After that it is placed at local x = -6, so the next entry
    /// jumps in from the left.
    /// </summary>
    public void CharacterMoveOut1()
    {
        GameObject.Find("PopUp1").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character1").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character1").transform.localPosition = new Vector3(-6f, 0f, 0f);
                // Resetting the width to 0 makes the next cycle's timer start empty. If it stayed
                // above 1, Update would start the exit again on the first frame after the next
                // entry.
                GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // Set 1 waits 2 seconds before re-entering; the other sets wait 4, 6, 7, 4 and 4
                // seconds.
                Invoke("CharacterMove1", 2f);

            });

        });

    }
    public void CharacterMove2()
    {
        // This is the same entry sequence as set 1, aimed at position2 and PopUp2.
        GameObject.Find("Character2").transform.DOJump(position2, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp2").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk2 = true;
                
            });

        });


    }
    public void CharacterMoveOut2()
    {
        GameObject.Find("PopUp2").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character2").transform.DOJump(new Vector3(6f,0f,0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character2").transform.localPosition = new Vector3(-6f, 0f, 0f);
                GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // A full cycle for set 2 takes about 16.3 s: 3 s jump + 0.5 s pop-up + about 3.33
                // s timer (1 / 0.3) + 0.5 s shrink + 5 s jump out + 4 s wait.
                Invoke("CharacterMove2", 4f);

            });

        });

    }

    public void CharacterMove3()
    {
        GameObject.Find("Character3").transform.DOJump(position3, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp3").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk3 = true;
                

            });

        });

    }
    public void CharacterMoveOut3()
    {
        GameObject.Find("PopUp3").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character3").transform.DOJump(new Vector3(6f,0f,0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character3").transform.localPosition = new Vector3(-6f, 0f, 0f);
                GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // Set 3 waits the longest of sets 2 to 6 (6 s) before re-entering.
                Invoke("CharacterMove3", 6f);


            });
        });

    }

    public void CharacterMove4()
    {

        GameObject.Find("Character4").transform.DOJump(position4, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp4").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk4 = true;                
            });

        });

    }
    public void CharacterMoveOut4()
    {
        GameObject.Find("PopUp4").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character4").transform.DOJump(new Vector3(6f,0f,0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character4").transform.localPosition = new Vector3(-6f, 0f, 0f);
                GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // Set 4 waits 7 s, so sets 3 and 4 drift apart after entering together at 8 s.
                Invoke("CharacterMove4", 7f);

            });
        });

    }

    public void CharacterMove5()
    {
        GameObject.Find("Character5").transform.DOJump(position5, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp5").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk5 = true;
                
            });

        });

    }
    public void CharacterMoveOut5()
    {
        GameObject.Find("PopUp5").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character5").transform.DOJump(new Vector3(6f,0f,0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character5").transform.localPosition = new Vector3(-6f, 0f, 0f);
                GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                Invoke("CharacterMove5", 4f);

            });

        });


    }

    public void CharacterMove6()
    {
       GameObject.Find("Character6").transform.DOJump(position6, 0.125f, 5, 3).OnComplete(delegate {
            GameObject.Find("PopUp6").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate {
                isOk6 = true;                
            });

        });



    }
    public void CharacterMoveOut6()
    {

        GameObject.Find("PopUp6").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate {
            GameObject.Find("Character6").transform.DOJump(new Vector3(6f,0f,0f), 0.125f, 8, 5).OnComplete(delegate {
                GameObject.Find("Character6").transform.localPosition = new Vector3(-6f, 0f, 0f);
                GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                Invoke("CharacterMove6", 4f);

            });
        });

    }

    public void PopItemsShow()
    {
        

        // Random.Range with int arguments excludes the maximum, so itemIndex is 1, 2, 3 or 4.
        int itemIndex = Random.Range(1, 5);

    }

    /// <summary>
    /// Each of the six blocks follows the same pattern and runs only while its flag is set. All
    /// objects are looked up by name on every call.
    /// </summary>
    void Update()
    {
        if (isOk1)
        {

            // The width keeps growing while it is at most 1, so the exit fires on the first frame
            // after the width passes 1, not at exactly 1.
            if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                // This is an exact float comparison, so the log fires only if the accumulated
                // width lands on exactly 0.5.
                if(GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 1 in Half Sad ");
                }

                // Timer 1 grows at 0.03 per second, a tenth of the 0.3 used by the others. It
                // takes about 33.3 s to fill from 0, against about 3.33 s for timers 2 to 6.
                // Multiplying by Time.deltaTime keeps the rate the same at any frame rate.
                GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.03f * Time.deltaTime, 1f);

            }
            else
            {
                // Clearing the flag before scheduling makes this branch run once per cycle.
                // Without it, every frame during the 0.01 s delay would queue another exit.
                isOk1 = false;
                Invoke("CharacterMoveOut1", 0.01f);

            }
        }
        if(isOk2)
        {
          
            if (GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                if(GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 2 in Half Sad ");
                }
                
                // At 0.3 per second and 60 frames per second, each frame adds about 0.005 to the
                // width.
                GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.3f * Time.deltaTime, 1f);
            
            }
            else
            {
                isOk2 = false;
                Invoke("CharacterMoveOut2", 0.01f);

            }
        }
        if (isOk3)
        {
            
            if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                if(GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 3 in Half Sad ");
                }

                GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.3f * Time.deltaTime, 1f);
            
            }
            else
            {
                isOk3 = false;
                Invoke("CharacterMoveOut3", 0.01f);

            }
        }
        if (isOk4)
        {
           
            // This check compares against 1f, which behaves the same as the int 1 in the other
            // blocks.
            if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {
                if(GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 4 in Half Sad ");
                }

                GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.3f * Time.deltaTime, 1f);
         
            }
            else
            {
                isOk4 = false;
                Invoke("CharacterMoveOut4", 0.01f);

            }
        }
        if (isOk5)
        {
            
            if (GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                if(GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 5 in Half Sad ");
                }

                GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.3f * Time.deltaTime, 1f);
            
            
            }
            else
            {
                isOk5 = false;
                Invoke("CharacterMoveOut5", 0.01f);

            }
        }
        if (isOk6)
        {
            
            if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                if(GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width == 0.5f)
                {
                    Debug.Log(" isOk 6 in Half Sad ");
                }

                // Timer 6 fills at the same 0.3 per second as timers 2 to 5.
                GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.3f * Time.deltaTime, 1f);
            
            }
            else
            {
                isOk6 = false;
                // Once the exit runs, set 6 returns 4 s after its jump-out completes, as
                // CharacterMoveOut6 schedules.
                Invoke("CharacterMoveOut6", 0.01f);

            }
        }


    }
    

}
