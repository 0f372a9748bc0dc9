/*
 * Charges a shot power while P is held and the player's press button is interactable, then on
 * release passes that power to the "playerDisparo" player and resets the charge and slider.
 */
using UnityEngine;
using UnityEngine.UI;

public class CONTROL : MonoBehaviour {
	
	public float incremento;
	public Button boton;
	public Slider barra;
	public bool disparo;
	player datos;
	public Text numero;
	
	// Use this for initialization
	void Start () {
		datos = GameObject.Find("playerDisparo").GetComponent<player>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey(KeyCode.P) & datos.press.interactable) {
			// Adds 0.1 per frame, so the charge depends on frame rate: 30 frames held gives 3.
			incremento += 0.1f;
		}
		
		if (Input.GetKeyUp(KeyCode.P) & datos.press.interactable) {
			disparo = true;
		}
		
		if (disparo) {
			print(incremento);
			disparo = false;
			datos.disparo = true;
			datos.fuerza = incremento;
			incremento = 0;
			barra.value = 0;
		}
		
		if(incremento != 0) {
			barra.value = incremento;
			// Shows only the whole part, so a charge of 2.7 displays "2".
			numero.text = Mathf.Floor(incremento).ToString();
		}
	}
}
