using UnityEngine;

/// <summary>
/// The choice reaches the race scene only through the static Vehical_no.
/// </summary>
public class VehicalSelect : MonoBehaviour

{

	public Transform Tube;
	public   GUITexture Accept_bttn;
	public   GUITexture Back_Bttn;
	//change the normal and click texture
	public   Texture Accept_bttn_normal;
	public   Texture Accept_bttn_on;
	public   Texture Back_bttn_normal;
	public   Texture Back_bttn_on;
	//the meterials
	public   Material Vehical_1;
	public   Material Vehical_2;
	public   Material Vehical_3;
	public   Material Vehical_4;
	//GUI textures for cars
	public   GUITexture  car1;
	public   GUITexture  car2;
	public   GUITexture  car3;
	public   GUITexture  car4;
	//Changing textures for the cars
	public  Texture  car1_normal;
	public	Texture  car1_on;
	public	Texture  car2_normal;
	public	Texture  car2_on;
	public	Texture  car3_normal;
	public	Texture  car3_on;
	public	Texture  car4_normal;
	public	Texture  car4_on;
	//getting the gameobject to change the body meterial
	public   GameObject Vehical_Body1_1;
	public   GameObject Vehical_Body1_2;
	public   GameObject Vehical_Body1_3;
	//setting a static variable to keep the count of the vehicals
	public static  int Vehical_no;
	
	
	private	RaycastHit hit;
	private Ray ray;
	
	
	/// <summary>
	/// Resets to car 1 each time this screen opens, so an earlier pick is not kept.
	/// </summary>
	void Start ()
	{
		//setting it to vehical 1 on start
		Vehical_no = 1;
		//setting the textures of the cars
		car1.texture = car1_on;
		car2.texture = car2_normal;
		car3.texture = car3_normal;
		car4.texture = car4_normal;
		Vehical_Body1_1.renderer.material = Vehical_1;
		Vehical_Body1_2.renderer.material = Vehical_1;
		Vehical_Body1_3.renderer.material = Vehical_1;
		
	}
	
	// Update is called once per frame
	void Update () 
		
	{
		// Spins 20 degrees per second about z whatever the frame rate; at 50 fps that is 0.4
		// degrees a frame.
		Tube.Rotate (0, 0, 20 *Time.deltaTime);
		if (Input.GetMouseButtonDown (0)) {
			PressButton ();
		}
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("MainMenu");
		}
	}
	
	/// <summary>
	/// These are separate ifs, so where icons overlap the last hit wins. LoadLevel does not leave
	/// the method, so the later checks still run on the same click.
	/// </summary>
	void PressButton ()
	//function to perform on click on the respective textures
	{
		if (Accept_bttn.HitTest (Input.mousePosition) == true) {
			
			//oin accept button change the texture to click and load the map selection 
			Accept_bttn.texture = Accept_bttn_on;
			//press the accept button
			Application.LoadLevel ("LevelSelection");
		}
		
		
		if (Back_Bttn.HitTest (Input.mousePosition) == true) {
			//on back button change the texture to click and load the main menu screen 
			Back_Bttn.texture = Back_bttn_on;
			Application.LoadLevel ("MainMenu");
		}
		// Each car branch sets only its own icon to on and paints all three body parts, keeping
		// icon, number and preview in step.
		if (car1.HitTest (Input.mousePosition) == true) 
		{
			//on selecting car and change the vehcal no
			Vehical_no = 1;
			//also change the textures of the cars
			car1.texture = car1_on;
			car2.texture = car2_normal;
			car3.texture = car3_normal;
			car4.texture = car4_normal;
			//setting the vehical sprite to vehcal 1 sprite
			Vehical_Body1_1.renderer.material = Vehical_1;
			Vehical_Body1_2.renderer.material = Vehical_1;
			Vehical_Body1_3.renderer.material = Vehical_1;
		}
		
		if (car2.HitTest (Input.mousePosition) == true) 
		{
			//on selecting car and change the vehcal no
			Vehical_no = 2;
			//also change the textures of the cars
			car2.texture = car2_on;
			car1.texture = car1_normal;
			car3.texture = car3_normal;
			car4.texture = car4_normal;
			Vehical_Body1_1.renderer.material = Vehical_2;
			Vehical_Body1_2.renderer.material = Vehical_2;
			Vehical_Body1_3.renderer.material = Vehical_2;
			
		}
		
		if (car3.HitTest (Input.mousePosition) == true) 
		{
			//on selecting car and change the vehcal no
			Vehical_no = 3;
			car3.texture = car3_on;
			car2.texture = car2_normal;
			car1.texture = car1_normal;
			car4.texture = car4_normal;
			Vehical_Body1_1.renderer.material = Vehical_3;
			Vehical_Body1_2.renderer.material = Vehical_3;
			Vehical_Body1_3.renderer.material = Vehical_3;
		}
		if (car4.HitTest (Input.mousePosition) == true) 
		{
			//on selecting car and change the vehcal no
			Vehical_no = 4;
			car4.texture = car4_on;
			car2.texture = car2_normal;
			car3.texture = car3_normal;
			car1.texture = car1_normal;
			Vehical_Body1_1.renderer.material = Vehical_4;
			Vehical_Body1_2.renderer.material = Vehical_4;
			Vehical_Body1_3.renderer.material = Vehical_4;
		}
		
		
	}
}
