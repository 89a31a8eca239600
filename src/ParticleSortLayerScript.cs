/*
 * On start, also in the editor, puts this particle system's renderer on the Effects sorting layer.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParticleSortLayerScript:MonoBehaviour {
	void Start () {
		this.GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingLayerName = "Effects";
	}
}
