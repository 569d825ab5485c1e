using System.Collections;
using UnityEngine;

// Attach this script as a parent to a bunch of child GameObjects to have them 
// combined into a single mesh as a child of the parent on run
// This is great for performance, because the number of drawcalls is reduced.

// The Child GameObjects must have a filter, a renderer and a material. All used materials
// will end up in the combined mesh.

// Only renderers that are enabled will be combined.

//The 'Combine Children' component can also be used in the editor.
//When you are happy with the setup, you can simply delete this component and flatten the hierarchy.

//This script has the added benefit, that you can use it to instantiate a bunch of game objects
//as children of a single gameobject and at runtime combine them to save draw calls.

// NOTE: This script will just work for GameObject that without Skeletal Animation.

[AddComponentMenu("Mesh/Combine Children")]
public class M_CombineChildren : MonoBehaviour {
	
	/// <summary>
	/// When set, a MeshCollider is added alongside each combined mesh.
	/// </summary>
	public bool addMeshCollider;

	[ContextMenu ("Combine Now on Childs")]
	public void CallCombineOnAllChilds()
	{
		// The result includes this object itself, hence the skip; inactive children are left out.
		M_CombineChildren[] t_childCombine = gameObject.GetComponentsInChildren <M_CombineChildren> (false);
		for (int i=0, length = t_childCombine.Length; i<length; i++) {
			if (t_childCombine [i] != this) {
				t_childCombine [i].Combine ();
			}
		}
	}


	[ContextMenu ("Combine Now")]
	public void Combine () {
		Component[] filters  = GetComponentsInChildren (typeof(MeshFilter));
		// Child vertices are baked into this object's local space, so the combined mesh needs no
		// extra offset.
		Matrix4x4 myTransform = transform.worldToLocalMatrix;
		Hashtable materialToMesh = new Hashtable();
		
		for (int i=0;i<filters.Length;i++) {
			MeshFilter filter = (MeshFilter) filters[i];
			Renderer curRenderer = filters[i].renderer;
			TelsaliaMeshCombineUtility.MeshInstance instance = new TelsaliaMeshCombineUtility.MeshInstance ();
			instance.mesh = filter.sharedMesh;	
			
			if (curRenderer != null && curRenderer.enabled && instance.mesh != null) {
				instance.transform = myTransform * filter.transform.localToWorldMatrix;
				
				Material[] materials = curRenderer.sharedMaterials;
				for (int m=0;m<materials.Length;m++) {

					// Clamped so extra materials reuse the last submesh: 3 materials on a
					// 2-submesh mesh use submeshes 0, 1, 1.
					instance.subMeshIndex = System.Math.Min(m, instance.mesh.subMeshCount - 1);
					
					// Instances are grouped by material; one combined mesh is built per material.
					ArrayList objects = (ArrayList)materialToMesh[materials[m]];
					if (objects != null) {
						objects.Add (instance);
					}
					else {					
						objects = new ArrayList ();
						objects.Add (instance);
						materialToMesh.Add (materials[m], objects);
					}
				}

				// Sources are hidden, not removed, and a later call skips them because disabled
				// renderers are ignored.
				curRenderer.enabled = false;
			}
		}
		
		foreach (DictionaryEntry de in materialToMesh) {
			ArrayList elements = (ArrayList)de.Value;
			TelsaliaMeshCombineUtility.MeshInstance[] instances = (TelsaliaMeshCombineUtility.MeshInstance[])elements.ToArray(typeof(TelsaliaMeshCombineUtility.MeshInstance));
			
			// With a single material the mesh goes on this object itself; otherwise one child
			// object per material.
			if (materialToMesh.Count == 1) {
				if (GetComponent(typeof(MeshFilter)) == null)
					gameObject.AddComponent(typeof(MeshFilter));
				if (!GetComponent("MeshRenderer"))
					gameObject.AddComponent("MeshRenderer");
				
				MeshFilter filter = (MeshFilter)GetComponent(typeof(MeshFilter));	
                if(Application.isPlaying)
                    filter.mesh = TelsaliaMeshCombineUtility.Combine(instances, true);
                else
               		filter.sharedMesh = TelsaliaMeshCombineUtility.Combine(instances, true);

				renderer.material = (Material)de.Key;
				renderer.enabled = true;
				if(addMeshCollider)
				{
					gameObject.AddComponent<MeshCollider>();
				}
				renderer.castShadows = true;
				renderer.receiveShadows = true;
				
			}
			else {
				GameObject go = new GameObject ("Combined mesh");
				// The identity local transform matches the vertices already being in this object's
				// local space.
				go.layer = gameObject.layer;
				go.transform.parent = transform;
				go.transform.localScale = Vector3.one;
				go.transform.localRotation = Quaternion.identity;
				go.transform.localPosition = Vector3.zero;

				go.AddComponent (typeof(MeshFilter));
				go.AddComponent ("MeshRenderer");
				
				go.renderer.material = (Material)de.Key;
				MeshFilter filter = (MeshFilter)go.GetComponent (typeof(MeshFilter));

                if (Application.isPlaying)
                    filter.mesh = TelsaliaMeshCombineUtility.Combine(instances, true);
                else
                    filter.sharedMesh = TelsaliaMeshCombineUtility.Combine(instances, true);
				
				go.renderer.castShadows = true;
				go.renderer.receiveShadows = true;
				if(addMeshCollider)
				{
					go.AddComponent<MeshCollider>();
				}
			}
		}
	}
}
