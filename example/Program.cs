// Does the engine's part: builds the scene that the scripts expect and runs one frame per line of input.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Escena()
	{
		new GameObject("estados").AddComponent<MaquinaDeEstados>();
		var sonidos = new GameObject("sonidos");
		// Adding the AudioSources first means all eight are already on the object when
		// MaquinaDeSonidos's Awake runs, because AddComponent calls Awake at once.
		for (int i = 0; i < 8; i++) sonidos.AddComponent<AudioSource>();
		sonidos.AddComponent<MaquinaDeSonidos>();
		var control = new GameObject("control").AddComponent<CONTROL>();
		control.barra = new Slider();
		control.numero = new Text();
		var jugador = new GameObject("playerDisparo");
		jugador.AddComponent<Rigidbody2D>();
		jugador.AddComponent<player>().press = new Button();
	}

	static void Main()
	{
		Escena();
		var control = GameObject.Find("control").GetComponent<CONTROL>();
		var disparo = GameObject.Find("playerDisparo").GetComponent<Rigidbody2D>();
		string linea;
		while ((linea = Console.ReadLine()) != null)
		{
			// Any line containing a capital P counts as P held for that frame, and any other line,
			// an empty one included, counts as released.
			Motor.Fotograma(linea.Contains('P'));
			// After each frame it prints the bar value, the counter text and the shot's horizontal
			// velocity, separated by spaces.
			Console.WriteLine($"{control.barra.value} {control.numero.text} {disparo.velocity.x}");
		}
	}
}
