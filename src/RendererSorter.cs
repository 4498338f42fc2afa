/*
 * Puts this object's MeshRenderer on sorting layer "fg", order 50, at Start.
 */
using UnityEngine;

public class RendererSorter : MonoBehaviour {

	void Start () {
		GetComponent<MeshRenderer>().sortingLayerName = "fg";
		GetComponent<MeshRenderer>().sortingOrder = 50;
	}
}
