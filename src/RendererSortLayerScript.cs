/*
 * Copies the stored sorting layer name and order onto this object's Renderer in Awake, again in
 * Start, also in edit mode; SetSorting(layer, order) updates both and reapplies.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RendererSortLayerScript : MonoBehaviour {
	public string sortingLayerName;
	public int sortingOrder;

	void Awake() {
		SetSorting();
	}
	
	// Use this for initialization
	void Start () {
		SetSorting();
	}

	public void SetSorting(string layerName, int order) {
		sortingLayerName = layerName;
		sortingOrder = order;
		SetSorting();
	}

	void SetSorting() {
		Renderer rend = this.GetComponent<Renderer>();
		// With no Renderer the values stay stored but unapplied, and a warning is logged.
		if (rend != null) {
			rend.sortingLayerName = this.sortingLayerName;
			rend.sortingOrder = this.sortingOrder;
		} else {
			Debug.LogWarning("No renderer for "+this.name,gameObject);
		}
	}
}
