/*
 * Keeps three pairs of on/off buttons for sound, music and arrow movement in step with the flags
 * on GameControl. Start looks up each button by its scene name, loads the stored settings, and
 * shows exactly one button of each pair to match its flag. Each click handler hides the clicked
 * button, loads, sets the matching flag to the opposite state, saves, and then shows the other
 * button of the pair.
 */
using UnityEngine;

public class SoundMusicArrowHelpBtns : MonoBehaviour
{
	private GameObject soundOn;
	private GameObject soundOff;
	private GameObject musicOn;
	private GameObject musicOff;
	private GameObject arrowsOn;
	private GameObject arrowsOff;
	// Use this for initialization
	void Awake()
	{
	}

	/// <summary>
	/// GameObject.Find only returns active objects, so all six buttons must be active in the scene
	/// when Start runs, or their fields stay null and the SetActive calls below throw.
	/// </summary>
	void Start()
	{	
		soundOn = GameObject.Find("SoundBtnOn");
		soundOff = GameObject.Find("SoundBtnOff");

		musicOn = GameObject.Find("MusicBtnOn");
		musicOff = GameObject.Find("MusicBtnOff");

		arrowsOn = GameObject.Find("ArrowBtnOn");
		arrowsOff = GameObject.Find("ArrowBtnOff");


		// Load runs before the flags are read so each pair reflects the stored state.
		GameControl.control.Load();
		
		if(GameControl.soundOn)
		{
			soundOn.SetActive(true);
			soundOff.SetActive(false);
		}
		else
		{
			soundOn.SetActive(false);
			soundOff.SetActive(true);
		}

		if(GameControl.musicOn)
		{
			musicOn.SetActive(true);
			musicOff.SetActive(false);
		}
		else
		{
			musicOn.SetActive(false);
			musicOff.SetActive(true);
		}

		if(GameControl.movingUsingArrows)
		{
			arrowsOn.SetActive(true);
			arrowsOff.SetActive(false);
		}
		else
		{
			arrowsOn.SetActive(false);
			arrowsOff.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update(){}

	/// <summary>
	/// The "On" button is visible only while sound is on, so clicking it turns sound off.
	/// </summary>
	public void OnSoundClick()
	{
		
		soundOn.SetActive(false);
		
		GameControl.control.Load();
		GameControl.soundOn = false; 
		GameControl.control.Save();
		
		soundOff.SetActive(true);
	}
	
	/// <summary>
	/// The reverse of OnSoundClick: clicking the visible "Off" button turns sound back on.
	/// </summary>
	public void OffSoundClick()
	{
		
		soundOff.SetActive(false);
		
		GameControl.control.Load();
		GameControl.soundOn = true; 
		GameControl.control.Save();
		
		soundOn.SetActive(true);
	}

	public void OnMusicClick()
	{
		
		musicOn.SetActive(false);
		
		GameControl.control.Load();
		GameControl.musicOn = false; 
		GameControl.control.Save();
		
		musicOff.SetActive(true);
	}
	
	public void OffMusicClick()
	{
		
		musicOff.SetActive(false);
		
		GameControl.control.Load();
		GameControl.musicOn = true; 
		GameControl.control.Save();
		
		musicOn.SetActive(true);
	}

	/// <summary>
	/// Setting movingUsingArrows to false switches off arrow movement.
	/// </summary>
	public void OnArrowClick()
	{
		
		arrowsOn.SetActive(false);
		
		GameControl.control.Load();
		GameControl.movingUsingArrows = false; 
		GameControl.control.Save();
		
		arrowsOff.SetActive(true);
	}
	
	public void OffArrowClick()
	{
		
		arrowsOff.SetActive(false);
		
		GameControl.control.Load();
		GameControl.movingUsingArrows = true; 
		GameControl.control.Save();
		
		arrowsOn.SetActive(true);
	}
}
