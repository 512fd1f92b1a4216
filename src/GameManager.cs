/*
 * Holds game-wide state in one lazily created instance that scripts reach through Instance: the
 * chosen truck, car, colour and tyre, the done flags for each cleaning and repair stage, wire and
 * screw progress, and sticker and addon choices with their positions. It is a plain class, not a
 * MonoBehaviour, so the instance lives in a static field rather than on a scene object. Scripts
 * read and write its public fields directly, and the tool collection scene resets the screw, clock
 * and ad counters when it starts.
 */
using UnityEngine;

public class GameManager {

	public Vector3 v_LastPosition = Vector3.zero;
	public Vector3 v_CurrentPosition = Vector3.zero;
	
	/// <summary>
	/// Backing field for Instance; it stays null until the first access.
	/// </summary>
	private static GameManager instance;
	public bool b_FirstTimeGame;
	public bool b_IsFirstTime;
	public bool b_ratingDialogShown;
	public int i_TruckNo = 1;
	public int i_TruckColorNo = 3;
	public int i_SelectedCar = 1;
	public int i_SelectedColor = 1;
	public int i_SelectedTyre = 1;
	public bool b_OneDirtDone;
	public bool b_TwoDirtDone;
	public bool b_ThreeDirtDone;
	public bool b_FourDirtDone;
	public bool b_FiveDirtDone;
	public bool b_SixDirtDone;
	public bool b_DirstCompleted;
	public bool b_SecondTyreDone;
	public bool b_ThirdTyreDone;
	public bool b_FirstTyreDone;
	public bool b_AllTyreDone;
	public bool b_SoapFirstPos;
	public bool b_SoapCompleted;
	public bool b_SoapUpdateStopper;
	public bool b_WaterShowerDone;
	public bool b_WaterShowerFirst;
	public bool b_WaterCompleted;
	public bool b_TowelDone;
	public bool b_TowelCompleted;
	public bool b_ShinerDone;
	public bool b_ShinerCompleted;
	public bool b_CrackFirstDone;
	public bool b_CrackSecondDone;
	public bool b_AllCrackDone;
	public bool b_ExitDialogEnable;
	
	//UI Element
	public bool b_BtnEnabled;
	public string s_DialogObjectName = string.Empty;
	public int i_SelectedSticker;
	public int i_SelectedAddon;
	public int i_SelectedLight;
	public int i_SelectedSmiley;
	public int i_SelectedBg;
	public int tubeON;
	public int tableNumber;
	public int windowNumber;
	public float f_StickerX;
	public float f_StickerY;
	public float f_SmileyX;
	public float f_SmileyY;
	public float f_AddonX;
	public float f_AddonY;
	public float f_SoapDummyValue;
	public float f_ShowerDummyValue;
	//wires

	public bool isBlackWire;
	public bool isBlackWireDone;
	public bool isBlueWire;
	public bool isBlueWireDone;
	public bool isGreenWire;
	public bool isGreenwireDone;
	public bool isRedWire;
	public bool isRedWireDone;
	public bool isYellowWire;
	public bool isYellowWireDone;

	//counter
	public int counter;

	//screws
	public int screwCount;
	public bool isScrewTightning;

	public int ClockNumber;

	public int leadboltAdCount;
	public bool isCarrotEnabled;
	public GameObject HandObject;
	/// <summary>
	/// Private, so the only way to get an object is through Instance.
	/// </summary>
	GameManager()
	{
	}
	
	/// <summary>
	/// The first read creates the object and every later read returns that same one, so all callers
	/// share one set of fields.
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
}
