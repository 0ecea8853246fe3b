using UnityEngine;

/// <summary>
/// Puts the paint chosen on the select screen on the three body parts when the race scene starts.
/// </summary>
public class VehicalTexture : MonoBehaviour {

	//setting all the meterials for the cars
	public  Material color1;
	public  Material color2;
	public  Material color3;
	public  Material color4;
	public  GameObject vehicalbody  ;
	public  GameObject vehicalbody1 ;
	public  GameObject vehicalbody2 ;
	/// <summary>
	/// color1..color4 must follow the same order as Vehical_1..Vehical_4. A Vehical_no outside 1 to
	/// 4 leaves the scene's own materials.
	/// </summary>
	void Start () {
		//on vehical select read the vehical static variable to set the meterial as chooosed on the menu
		if (VehicalSelect.Vehical_no == 1) {
			vehicalbody.renderer.material = color1;
			vehicalbody1.renderer.material = color1;
			vehicalbody2.renderer.material = color1;
		}
		if (VehicalSelect.Vehical_no ==2) {
			vehicalbody.renderer.material = color2;
			vehicalbody1.renderer.material = color2;
			vehicalbody2.renderer.material = color2;
		}
		if (VehicalSelect.Vehical_no ==3) {
			vehicalbody.renderer.material = color3;
			vehicalbody1.renderer.material = color3;
			vehicalbody2.renderer.material = color3;
		}
		if (VehicalSelect.Vehical_no ==4) {
			vehicalbody.renderer.material = color4;
			vehicalbody1.renderer.material = color4;
			vehicalbody2.renderer.material = color4;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
