/*
 * Holds game state in one lazily created instance that scripts read and change through
 * GameManager.Instance, such as the stove and drag flags and the kabab choice written by the
 * collider scripts. It is a plain class kept in a static field rather than a component, so it
 * stays in memory across scene loads for the life of the app. Its fields start from the
 * initializers below each time the app starts, and nothing here saves them.
 */
using UnityEngine;

public class GameManager
{
    public bool b_FirstTimeGame = false;
    public bool b_IsFirstTime;
    // Static singleton instance
    private static GameManager instance;
    // Whether rating dialog shown or not
    public bool b_ratingDialogShown = false;
    public Vector3 v_LastPosition = Vector3.zero;
    public Vector3 v_CurrentPosition = Vector3.zero;
    /// <summary>
    /// Starting coin total for each app run; this class never changes it itself.
    /// </summary>
    public int TotalCoin = 180;
    public int FailCharacter = 6;

    public int UpgradePlate = 1;
    public int UpgradeStove = 1;
    /// <summary>
    /// Stove4Collider1 handles a drop only while StoveCollider1 is true and sets it false on the
    /// first patti or kabab it accepts, so that stove takes a single item until some code sets the
    /// flag back.
    /// </summary>
    public bool StoveCollider1 = true;
    public bool StoveCollider2 = true;
    public bool StoveCollider3 = true;

    public bool PlateCollider1 = true;
    public bool PlateCollider2 = true;
    public bool PlateCollider3 = true;
    public bool BurgerClick1 = true;
    public bool BurgerClick2 = true;
    public bool BurgerClick3 = true;

    public int SelectionNumber = 1;

    /// <summary>
    /// Private so that Instance is the only way to obtain an object, keeping every script on the
    /// same state.
    /// </summary>
    private GameManager()
    {
    }

    /// <summary>
    /// Creates the instance on first access and returns that same object on every later call.
    /// </summary>
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }

    public bool b_OneDirtDone = false;
    public bool b_TwoDirtDone = false;
    public bool b_ThreeDirtDone = false;
    public bool b_FourDirtDone = false;
    public bool b_FiveDirtDone = false;
    public bool b_SixDirtDone = false;
    public bool b_DirstCompleted = false;

    public bool b_SecondTyreDone = false;
    public bool b_ThirdTyreDone = false;
    public bool b_FirstTyreDone = false;
    public bool b_AllTyreDone = false;

    public bool b_SoapFirstPos;
    public bool b_SoapCompleted;
    public bool b_SoapUpdateStopper;

    public bool b_WaterShowerDone = false;
    public bool b_WaterShowerFirst;
    public bool b_WaterCompleted;

    public bool b_TowelDone = false;
    public bool b_TowelCompleted;

    public bool b_ShinerDone = false;
    public bool b_ShinerCompleted;

    public bool b_CrackFirstDone;
    public bool b_CrackSecondDone;
    public bool b_AllCrackDone;

    public string s_DialogObjectName = string.Empty;

    // Current truck selected
    public int i_TruckNo = 1;
    public int i_TruckColorNo = 3;

    public bool b_ExitDialogEnable = false;
    public bool b_BtnEnabled;

    public int i_SelectedSticker;
    public int i_SelectedAddon;
    public int i_SelectedLight;
    public int i_SelectedSmiley;
    public int i_SelectedBg;
    public float f_StickerX;
    public float f_StickerY;
    public float f_SmileyX;
    public float f_SmileyY;
    public float f_AddonX;
    public float f_AddonY;

    public float f_SoapDummyValue;
    public float f_ShowerDummyValue;

    // Current car selected
    public int i_SelectedCar = 1;
    public int i_SelectedColor = 1;
    public int i_SelectedTyre = 1;

    public bool isCarrotEnabled = false;

    public GameObject HandObject;

    public int count = 0;
    public bool cement = false;
    public bool arrow1 = false;
    public bool arrow2 = false;
    public bool arrow3 = false;
    public bool arrow4 = false;
    public bool arrow5 = false;
    public bool arrow6 = false;
    public int SelectionJ;
    public int CharacterCounter;
    public bool PattiPicked = false;
    public bool RotiPicked = false;
    public bool PizzaPicked = false;
    public bool KababPicked1 = false;
    public bool KababPicked12 = false;
    public bool KababPicked13 = false;
    public bool PattiPicked1 = false;
    public bool PattiPicked12 = false;
    public bool PattiPicked13 = false;
    public bool KababDrag = false;
    public bool PattiDrag = false;
    public bool BurgerButton = false;
    public bool Burger = false;
    public bool CoffeButton = false;
    public bool CoffeButton2 = false;
    /// <summary>
    /// RotiPlate4Collider accepts a roti only while RotiDrag is true and clears it on acceptance,
    /// so one drag yields one placement.
    /// </summary>
    public bool RotiDrag = false;
    public bool PizzaDrag = false;
    public int CoinCounter = 0;
    public int SuccessCharacter = 0;



    public bool PlateNew1 = false;
    public bool PlateNew2 = false;
    public bool PlateNew3 = false;



    public int R1SelectionNumber;
    public int R2SelectionNumber;
    public int R3SelectionNumber;
    public int R4SelectionNumber;


    public int ItemCollideCount1 = 0;
    public int ItemCollideCount2 = 0;
    public int ItemCollideCount3 = 0;
    public int ItemCollideCount4 = 0;
    public int ItemCollideCount5 = 0;
    public int ItemCollideCount6 = 0;


    public int ItemInPopUp1 = 0;
    public int ItemInPopUp2 = 0;
    public int ItemInPopUp3 = 0;
    public int ItemInPopUp4 = 0;
    public int ItemInPopUp5 = 0;
    public int ItemInPopUp6 = 0;
    /// <summary>
    /// Stove4Collider1 sets these from the dropped kabab's sprite name: fish-1 gives KababFish true
    /// and KababVeg false, kabaab1 the reverse, and kebab-2 both false; any other name leaves them
    /// unchanged.
    /// </summary>
    public bool KababFish = false;
    public bool KababFish2 = false;
    public bool KababFish3 = false;
    public bool KababVeg = false;


    public int CounterBandy = 0;
}
