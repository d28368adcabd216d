/*
 * Chooses a cockpit camera from the saved car selection and lets the player switch between it and
 * the main camera, showing the rpm object only in the main view. ChangeCam toggles the views and
 * saves the choice under "CamPref"; OnPause forces the main view and records whether the cockpit
 * was on, so OnReleasePause can restore it.
 */
using UnityEngine;

public class GestoreCamere : MonoBehaviour {
	public GameObject[] CamereCock;
	
	private int ChosenOne;
	
	private bool IWasIn;
	
	public GameObject MainCam;
	
	public GameObject rpm;
	
	void Start ()
	{
		// Car 1 or no saved key gives slot 0, cars 2 and 3 share slot 1, and cars 4 to 7 map to
		// slots 2 to 5; any other value leaves the default 0.
		if (!PlayerPrefs.HasKey("SelectedCar") || PlayerPrefs.GetInt("SelectedCar") == 1)
		{
			ChosenOne = 0;
		}
		if(PlayerPrefs.GetInt("SelectedCar") == 2 || PlayerPrefs.GetInt("SelectedCar") == 3) {
			ChosenOne = 1;
		}
		if(PlayerPrefs.GetInt("SelectedCar") == 4) {
			ChosenOne = 2;
		}
		if(PlayerPrefs.GetInt("SelectedCar") == 5) {
			ChosenOne = 3;
		}
		if(PlayerPrefs.GetInt("SelectedCar") == 6) {
			ChosenOne = 4;
		}
		if(PlayerPrefs.GetInt("SelectedCar") == 7) {
			ChosenOne = 5;
		}
	}
	void Update ()
	{
		// Checked every frame so rpm follows whichever view ChangeCam or the pause methods leave
		// active.
		if(MainCam.activeInHierarchy)
		{
			rpm.SetActive(true);
		}
		else
		{
			rpm.SetActive (false);
		}
	}
	
	public void ChangeCam()
	{
		if(CamereCock[ChosenOne].activeInHierarchy)
		{
			CamereCock[ChosenOne].SetActive(false);
			MainCam.SetActive(true);
			
			PlayerPrefs.SetInt("CamPref", 0);
		}
		else
		{
			PlayerPrefs.SetInt("CamPref", 1);
			CamereCock[ChosenOne].SetActive(true);
			MainCam.SetActive(false);
			
			Debug.Log(PlayerPrefs.GetInt("CamPref"));
		}
		
		
		
	}
	public void OnPause()
	{
		// IWasIn is cleared only by OnReleasePause, so pausing twice in a row keeps the earlier
		// cockpit state.
		if(CamereCock[ChosenOne].activeInHierarchy)
		{
			IWasIn = true;
		}
		
		CamereCock[ChosenOne].SetActive(false);
		MainCam.SetActive(true);
		
		
	}
	
	public void OnReleasePause()
	{
		if(IWasIn)
		{
			CamereCock[ChosenOne].SetActive(true);
			MainCam.SetActive(false);
			IWasIn = false;
		}
	}
}
