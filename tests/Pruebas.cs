/*
 * Tests drive the game scripts through the stub engine: each one starts from a scene that
 * Motor.CargarEscena cleared and Program.Escena rebuilt, runs frames with Motor.Fotograma, then
 * reads the components it finds by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one class, so the tests run one after another.
public class Pruebas
{
	public Pruebas()
	{
		// xUnit makes a new instance for each test, so this reset runs before every one; objects
		// kept by DontDestroyOnLoad survive it.
		Motor.CargarEscena();
		Program.Escena();
	}

	[Fact]
	public void SonidoTocaSoloSuAudio()
	{
		var sonidos = GameObject.Find("sonidos").GetComponent<MaquinaDeSonidos>();
		sonidos.Sonido("nada");
		Assert.DoesNotContain(sonidos.Audios, a => a.isPlaying);
		sonidos.Sonido("shoot");
		// Of the eight AudioSources, index 2 alone may be playing.
		Assert.Equal(new[] { 2 }, Enumerable.Range(0, 8).Where(i => sonidos.Audios[i].isPlaying));
	}

	[Fact]
	public void DisparoCargado()
	{
		for (int i = 0; i < 30; i++) Motor.Fotograma(true);
		// Releasing P after thirty held frames makes GetKeyUp true on this frame only.
		Motor.Fotograma(false);
		Assert.Equal(3, GameObject.Find("playerDisparo").GetComponent<Rigidbody2D>().velocity.x, 3);
		Assert.Equal(0, GameObject.Find("control").GetComponent<CONTROL>().barra.value);
	}

	[Fact]
	public void SinPressNoCarga()
	{
		GameObject.Find("playerDisparo").GetComponent<player>().press.interactable = false;
		Motor.Fotograma(true);
		Assert.Equal(0, GameObject.Find("control").GetComponent<CONTROL>().incremento);
	}

	[Fact]
	public void EstadoSeGuardaEntreEscenas()
	{
		var primera = MaquinaDeEstados.maquinaDeEstados;
		primera.Contador = 7;
		Motor.Fotograma(false);
		Motor.CargarEscena();
		Program.Escena();
		Motor.Fotograma(false);
		Assert.Same(primera, MaquinaDeEstados.maquinaDeEstados);
		Assert.Same(primera.gameObject, GameObject.Find("estados"));
		Assert.Equal(7, PlayerPrefs.GetInt("Contador", 0));
		Assert.Equal(0, primera.Score);
		Assert.Equal(1, primera.gameOver);
	}
}
