using UnityEngine;

/// <summary>
/// OnMouseDown only fires if this object has a Collider.
/// </summary>
public class internetCard1Script : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    // Abre el enlace de la web al pulsar sobre la carta
    private void OnMouseDown()
    {
        // Tapping the card hands this address to the system browser.
        Application.OpenURL("https://github.com/sampleuser");
    }
}
