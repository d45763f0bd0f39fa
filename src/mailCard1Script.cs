using UnityEngine;

/// <summary>
/// OnMouseDown only fires if this object has a Collider.
/// </summary>
public class mailCard1Script : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    // Abre la aplicacion de correo predeterminada
    private void OnMouseDown()
    {
        // A mailto address makes the device open its default mail composer.
        Application.OpenURL("mailto:sampleuser@mail.example");
    }
}
