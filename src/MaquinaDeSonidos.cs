/*
 * Plays named sound effects from the AudioSource components on the same GameObject, choosing one
 * by a string key.
 */
using System.Collections.Generic;
using UnityEngine;

public class MaquinaDeSonidos : MonoBehaviour
{
    private int valorMusica;
    private int ValorMute;
    private MaquinaDeSonidos sonido;
    public AudioSource[] Audios = new AudioSource[5];
    private static Dictionary<string, int> ar;

    private void Awake()
    {
        // Replaces the five-slot array with every AudioSource on this object, in component order;
        // that order decides which clip each key plays.
        Audios = GetComponents<AudioSource>();
    }
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // metodo para constante de los sonidos de nuestro personaje.

    public void Sonido(string sonido)
    {
        // Keys map to indexes 0 to 7, so the object needs eight AudioSources; a source already
        // playing is not restarted, and an unknown key plays nothing.
        switch (sonido)
        {
            case "click":
                if(!Audios[0].isPlaying){ Audios[0].Play();} 
                break;
            case "pasos":
                if (!Audios[1].isPlaying) { Audios[1].Play(); }
                break;
            case "shoot":
                if (!Audios[2].isPlaying) { Audios[2].Play(); }
                break;
            case "explosion":
                if (!Audios[3].isPlaying) { Audios[3].Play(); }
                break;
            case "gameover":
                if (!Audios[4].isPlaying) { Audios[4].Play(); }
                break;
            case "coin":
                if (!Audios[5].isPlaying) { Audios[5].Play(); }
                break;
            case "dead":
                if (!Audios[6].isPlaying) { Audios[6].Play(); }
                break;
            case "score":
                if (!Audios[7].isPlaying) { Audios[7].Play(); }
                break;
        }
    }
}
