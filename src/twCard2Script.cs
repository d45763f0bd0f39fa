using UnityEngine;

/// <summary>
/// OnMouseDown only fires if this object has a Collider.
/// </summary>
public class twCard2Script : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    // Abre el enlace de twitter al pulsar sobre la carta
    private void OnMouseDown()
    {
        // Tapping the card opens this profile through the system handler.
        Application.OpenURL("https://twitter.com/museodelprado");
    }
}
