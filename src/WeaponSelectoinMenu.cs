/*
 * Shows one weapon's preview image and matching highlight at a time on a selection screen, and
 * switches them when one of five public selection methods is called. Each selection method sets
 * all ten objects, so what is shown depends only on the last call. Pressing Escape or calling
 * Back() loads the "MainMenu" scene.
 */
using UnityEngine;

public class WeaponSelectoinMenu : MonoBehaviour {

	/// <summary>
	/// The five images pair with the five highlights in the same order. All ten must be assigned,
	/// because every method uses each one.
	/// </summary>
	public GameObject pistolImg, Ak47Img, mp4Img, mp5Img, SniperImg, pitolHover, AK47Hover, mp4Hover, mp5Hover, sniperHover;
	// Use this for initialization
	void Start () {
		// Restores normal time flow in case the scene that loaded this one left it changed.
		Time.timeScale = 1;
		// Starts with the pistol pair shown, the same state Pistol() sets.
		pistolImg.SetActive (true);
		Ak47Img.SetActive (false);
		mp4Img.SetActive (false);
		mp5Img.SetActive (false);
		SniperImg.SetActive (false);

		pitolHover.SetActive (true);
		AK47Hover.SetActive (false);
		mp4Hover.SetActive (false);
		mp5Hover.SetActive (false);
		sniperHover.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	// Checked every frame, so holding Escape leaves this screen the same way Back() does.
	if(Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("MainMenu");
		}
	}

	/// <summary>
	/// Turns on only this weapon's image and highlight and turns off the other eight objects. The
	/// next four methods do the same for their own weapon.
	/// </summary>
	public void Pistol(){

		pistolImg.SetActive (true);
		Ak47Img.SetActive (false);
		mp4Img.SetActive (false);
		mp5Img.SetActive (false);
		SniperImg.SetActive (false);
		pitolHover.SetActive (true);
		AK47Hover.SetActive (false);
		mp4Hover.SetActive (false);
		mp5Hover.SetActive (false);
		sniperHover.SetActive (false);
	}

	public void Ak47(){
		
		pistolImg.SetActive (false);
		Ak47Img.SetActive (true);
		mp4Img.SetActive (false);
		mp5Img.SetActive (false);
		SniperImg.SetActive (false);
		pitolHover.SetActive (false);
		AK47Hover.SetActive (true);
		mp4Hover.SetActive (false);
		mp5Hover.SetActive (false);
		sniperHover.SetActive (false);
	}

	public void mp4(){
		
		pistolImg.SetActive (false);
		Ak47Img.SetActive (false);
		mp4Img.SetActive (true);
		mp5Img.SetActive (false);
		SniperImg.SetActive (false);
		pitolHover.SetActive (false);
		AK47Hover.SetActive (false);
		mp4Hover.SetActive (true);
		mp5Hover.SetActive (false);
		sniperHover.SetActive (false);
	}

	public void mp5(){
		
		pistolImg.SetActive (false);
		Ak47Img.SetActive (false);
		mp4Img.SetActive (false);
		mp5Img.SetActive (true);
		SniperImg.SetActive (false);
		pitolHover.SetActive (false);
		AK47Hover.SetActive (false);
		mp4Hover.SetActive (false);
		mp5Hover.SetActive (true);
		sniperHover.SetActive (false);
	}

	public void sniper(){
		
		pistolImg.SetActive (false);
		Ak47Img.SetActive (false);
		mp4Img.SetActive (false);
		mp5Img.SetActive (false);
		SniperImg.SetActive (true);
		pitolHover.SetActive (false);
		AK47Hover.SetActive (false);
		mp4Hover.SetActive (false);
		mp5Hover.SetActive (false);
		sniperHover.SetActive (true);
	}
	/// <summary>
	/// Loads the scene by its name, so a scene called MainMenu must be in the build.
	/// </summary>
	public void Back(){
		
		Application.LoadLevel("MainMenu");
	}
}
