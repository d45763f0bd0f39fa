using UnityEngine;

/// <summary>
/// Every two seconds moves four paintings one slot onward; after four moves each is home.
/// </summary>
public class meninasCard2Script : MonoBehaviour
{
    // Objetos
    /// <summary>
    /// GameObject.Find only sees active objects, so these must be active when Start runs.
    /// </summary>
    private GameObject meninas;
    private GameObject davinci;
    private GameObject grito;
    private GameObject guernica;

    // Variables para mover
    private int contMov;
    /// <summary>
    /// World positions taken once in Start; every move reuses these four values.
    /// </summary>
    private Vector3 vectorMeninas;
    private Vector3 vectorVinci;
    private Vector3 vectorGrito;
    private Vector3 vectorGuernica;
    /// <summary>
    /// Next switch time in real seconds, so Time.timeScale does not slow it.
    /// </summary>
    private float myTime;

    // Use this for initialization
    void Start ()
    {
        // Almacenamos los objetos
        meninas = GameObject.Find("meninas");
        davinci = GameObject.Find("davinci");
        grito = GameObject.Find("grito");
        guernica = GameObject.Find("guernica");

        // Guardamos las posiciones de cada uno
        vectorMeninas = meninas.transform.position;
        vectorVinci = davinci.transform.position;
        vectorGrito = grito.transform.position;
        vectorGuernica = guernica.transform.position;

        // Inicializamos un tiempo y lo acumulamos
        myTime = Time.realtimeSinceStartup + 2;
    }
	
	// Update is called once per frame
	void Update ()
    {
	    //Comprobamos que el tiempo actual es mayor que el tiempo almacenado
	    if(myTime <= Time.realtimeSinceStartup)
        {
            // Analizamos el contador y switch a una funcion, en donde cambia el valor del contador
            switch(contMov)
            {
                // Cambiamos la posicion a la que queremos mover
                case 0:
                    // contMov starts at 0, so the first move happens two seconds after Start.
                    contMov = 1;
                    movUno();
                    break;
                case 1:
                    contMov = 2;
                    movDos();
                    break;
                case 2:
                    contMov = 3;
                    movTres();
                    break;
                case 3:
                    // Wrapping to 0 restores the starting layout, giving an eight-second cycle.
                    contMov = 0;
                    movCuatro();
                    break;
            }
            // Acumulamos 2 al tiempo almacenado para volver a repetir la funcion
            myTime = Time.realtimeSinceStartup + 2;
        }
	}

    /// <summary>
    /// Meninas goes to the Vinci slot, Vinci to Grito, Grito to Guernica, Guernica to Meninas.
    /// </summary>
    public void movUno()
    {
        meninas.transform.position = vectorVinci;
        davinci.transform.position = vectorGrito;
        grito.transform.position = vectorGuernica;
        guernica.transform.position = vectorMeninas;
    }
    public void movDos()
    {
        meninas.transform.position = vectorGrito;
        davinci.transform.position = vectorGuernica;
        grito.transform.position = vectorMeninas;
        guernica.transform.position = vectorVinci;
    }
    public void movTres()
    {
        meninas.transform.position = vectorGuernica;
        davinci.transform.position = vectorMeninas;
        grito.transform.position = vectorVinci;
        guernica.transform.position = vectorGrito;
    }
    /// <summary>
    /// Puts every painting back where Start found it.
    /// </summary>
    public void movCuatro()
    {
        meninas.transform.position = vectorMeninas;
        davinci.transform.position = vectorVinci;
        grito.transform.position = vectorGrito;
        guernica.transform.position = vectorGuernica;
    }
}
