using UnityEngine;

public class trailSort : MonoBehaviour {
	public TrailRenderer trail;
	// Use this for initialization
	void Start () {
		// trail must be assigned in the Inspector, or Start throws.
		trail.sortingLayerName = "mg";
		trail.sortingOrder = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
