/*
 * Puts this object's MeshRenderer on sorting layer "ovr", order 105, at Start.
 */
using UnityEngine;

public class RendererSorterOvr : MonoBehaviour {

	void Start () {
		GetComponent<MeshRenderer>().sortingLayerName = "ovr";
		GetComponent<MeshRenderer>().sortingOrder = 105;
	}
}
