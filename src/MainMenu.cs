/*
 * Runs a two-button main menu: Start shows the normal textures, then each left click hit-tests
 * both buttons against the mouse position, loading the "VehicalSelect" scene or quitting, and
 * Escape also quits.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	
	public GUITexture playBttn;
	public GUITexture exitBttn;
	
	public Texture playBttn_normal;
	public Texture playBttn_on;
	
	public Texture exitBttn_normal;
	public Texture exitBttn_on;
	

	void Start () {
		
		playBttn.texture = playBttn_normal;
		exitBttn.texture = exitBttn_normal;
		
	}

	void Update () {
	
		if (Input.GetMouseButtonDown(0)) {
          	ButtonPress();
       	}
		
		if (Input.GetKeyDown(KeyCode.Escape))
	   	{
			  Application.Quit();
	   	
		}
		
	}
	
	void ButtonPress() {
		
		// The two checks are independent, so a click inside both rectangles triggers both actions.
		if(playBttn.HitTest(Input.mousePosition)) {
			playBttn.texture = playBttn_on;
			Application.LoadLevel("VehicalSelect");
		}
		
		if(exitBttn.HitTest(Input.mousePosition)) {
			exitBttn.texture = exitBttn_on;
			Application.Quit();
		}
		
	}
}
