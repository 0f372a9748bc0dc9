/*
 * Keeps one game-state object that survives scene loads, loads its counters from PlayerPrefs on
 * Awake and writes Contador and Score back every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class MaquinaDeEstados : MonoBehaviour
{
    public int Contador;
    public int Score;
    public int enemys;
    public int gameOver;
    public static MaquinaDeEstados maquinaDeEstados;

    private void Awake()
    {
        // The first instance becomes the shared static one; any later copy destroys its own
        // GameObject.
        if(maquinaDeEstados == null)
        {
            maquinaDeEstados = this;
            DontDestroyOnLoad(gameObject);
        }
        else if(maquinaDeEstados != this)
        {
            Destroy(gameObject);
        }
        cargar();
    }
    // Start is called before the first frame update
    void Start()
    {
        // Runs after cargar, so the loaded Score is replaced by zero.
        gameOver = 1;
        Score = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        Guardar();
    }

    void cargar(){
        Contador = PlayerPrefs.GetInt("Contador",0);
        Score = PlayerPrefs.GetInt("Score", 0);
        enemys = PlayerPrefs.GetInt("enemys",0);
        gameOver = PlayerPrefs.GetInt("gameOver",1);
    }

    void Guardar()
    {
        PlayerPrefs.SetInt("Contador",maquinaDeEstados.Contador);
        PlayerPrefs.SetInt("Score",maquinaDeEstados.Score);
    }
}
