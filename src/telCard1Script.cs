using UnityEngine;

/// <summary>
/// OnMouseDown only fires if this object has a Collider.
/// </summary>
public class telCard1Script : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	    
	}

	// Update is called once per frame
	void Update ()
    {
	    
	}

    //Llama al numero de telefono de la carta
    private void OnMouseDown()
    {
        // A tel URI makes the device open its dialer with this number.
        Application.OpenURL("tel:612345678");
    }
}
