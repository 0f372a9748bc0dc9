/*
 * Gives the Rigidbody2D one rightward impulse of size fuerza each time disparo is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class player : MonoBehaviour {
	
	public Button press;
	public bool disparo;
	public float fuerza;
	
	// Update is called once per frame
	void Update () {
		if (disparo) {
			// Cleared first so the impulse fires once, not every frame.
			disparo = false;
			GetComponent<Rigidbody2D>().AddForce(Vector2.right * fuerza, ForceMode2D.Impulse);
		}
	}
}
