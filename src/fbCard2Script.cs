using UnityEngine;

/// <summary>
/// Needs a Collider on the same object, or Unity never sends OnMouseDown.
/// </summary>
public class fbCard2Script : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    // Abre el enlace de Facebook al pulsar sobre la carta
    private void OnMouseDown()
    {
        // Tapping the card opens this profile in the browser or app.
        Application.OpenURL("https://www.facebook.com/museonacionaldelprado?fref=ts");
    }
}
