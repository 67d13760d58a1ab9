/*
 * Holds inspector data only: source objects, a result object, a mesh name and three option flags.
 * It has no methods.
 */
using UnityEngine;

[AddComponentMenu("Simple Mesh Combine")]
public class SimpleMeshCombine : MonoBehaviour
{
	public GameObject[] combinedGameOjects; 
	
	public GameObject combined;
	
	public string meshName = "Combined_Meshes";
	public bool _advanced;
	public bool _savedPrefab;
	public bool _generateLightmapUV;
}
