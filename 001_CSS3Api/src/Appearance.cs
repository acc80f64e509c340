/*
 * Switches an object's renderers among three material sets built from each original material: the
 * originals when opacity is exactly 1, transparent copies whose alpha follows opacity otherwise,
 * and a VertexLit highlight set on selection. Start builds the sets once, from the MeshRenderer
 * and any SkinnedMeshRenderer, and then flags them ready; any apply before that does nothing.
 * Opacity changes go through a coroutine that ramps the shared _opacity field over a quarter
 * second and reapplies materials each frame. The hide and restore coroutines chain that ramp with
 * deactivating or reactivating the GameObject, remembering the opacity to return to.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class Appearance : MonoBehaviour
{
	MeshRenderer meshRenderer;
	SkinnedMeshRenderer skinnedMeshRenderer;
	/// <summary>
	/// Set only at the end of Start; until then ApplyAppearance returns at once, so opacity changes
	/// made earlier are stored but not shown.
	/// </summary>
	bool materialsAreReady;
	float _opacity = 1.0f;
	List<StandardMaterials> standardMeshMaterials = new List<StandardMaterials>();
	List<StandardMaterials> skinnedMeshMaterials = new List<StandardMaterials>();
	/// <summary>
	/// HighlightForSelection reads this to skip rebuilding when the object is already selected;
	/// ApplyAppearance sets it back to opaque or transparent.
	/// </summary>
	MaterialState materialState = MaterialState.opaque;
	enum MaterialState {selected, transparent, opaque, hidden}
	/// <summary>
	/// Opacity saved by FadeToHidden and faded back to by RestoreFromHidden.
	/// </summary>
	float _previousOpacity = 1.0f;


	// opacity 0 to 1
	public float opacity
	{
		get { return _opacity; }

		set
		{
			// An inactive object can't run coroutines, so the value is only stored and takes
			// effect at the next apply.
			if (gameObject.active)
			{
				StartCoroutine(ApplyAppearance_Smooth(value));
			}
			else
			{
				_opacity = value;
			}
		}
	}


	/// <summary>
	/// Holds, for one source material, the original plus a highlight copy and a transparent copy,
	/// all built once in the constructor.
	/// </summary>
	class StandardMaterials
	{
		public Material standardMaterial;
		public Material transparentMaterial;
		public Material selectedMaterial;

		public StandardMaterials(Material material)
		{
			standardMaterial = material;
			Color diffuseColor = Color.white;
			Texture mainTexture_ = null;

			// Each known shader keeps its base color and texture under different property names;
			// unknown shaders fall through with white and no texture and are only logged.
			if(standardMaterial.shader.name == "CS_DS_Shader")
			{
				mainTexture_ = material.GetTexture("_Texture");
			}
			else if (standardMaterial.shader.name == "Diffuse")
			{
				diffuseColor = material.color;
				mainTexture_ = material.GetTexture("_MainTex");
			}
			else if (standardMaterial.shader.name == "Micro_Cell_Shader")
			{
				diffuseColor = material.GetColor("_DiffuseColor");
				mainTexture_ = material.GetTexture("_Plasma_Membrane_plant");
			}
			else if (standardMaterial.shader.name == "Rhino_Beetle")
			{	
				mainTexture_ = material.GetTexture("_Texture");
			}
			else if (standardMaterial.shader.name == "Transparent/Cutout/Diffuse")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Transparent/Diffuse")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Bumped Diffuse")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Transparent/Bumped Diffuse")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Specular")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Bumped Specular")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else if (standardMaterial.shader.name == "Transparent/Cutout/Bumped Specular")
			{
				diffuseColor = material.color;
				mainTexture_ = material.mainTexture;
			}
			else
			{
				Debug.Log("Unregistered shader " + standardMaterial.shader.name);
			}

			// should probably make the selectedMaterial lazily
			selectedMaterial = new Material(material);
			selectedMaterial.shader = Shader.Find("VertexLit");
			selectedMaterial.SetColor("_Color", diffuseColor);
			selectedMaterial.SetColor("_SpecColor", Color.black);
			// Without a texture the highlight becomes plain green with a faint emission, so the
			// selection still shows.
			if(mainTexture_ != null)
			{
				selectedMaterial.mainTexture = mainTexture_;
				selectedMaterial.SetColor("_Emission", Color.gray);
			}
			else
			{
				selectedMaterial.SetColor("_Color", Color.green);
				selectedMaterial.SetColor("_Emission", new Color(.1f, .1f, .1f, 1.0f));
			}

			// probably should make the transparentMaterial lazily
			transparentMaterial = new Material(material);
			transparentMaterial.shader = Shader.Find("Transparent/Diffuse");
			// Transparent copies start at half alpha; ApplyAppearance later overwrites the alpha
			// of the mesh copies with the current opacity.
			diffuseColor.a = 0.5f;
			transparentMaterial.SetColor("_Color", diffuseColor);
			if(mainTexture_ != null)
			{
				transparentMaterial.mainTexture = mainTexture_;
			}
		}

		/// <summary>
		/// Changes only alpha, keeping the RGB already on the transparent copy.
		/// </summary>
		public void SetOpacityOnTransMaterial(float opactiy)
		{
			Color diffuseColor = transparentMaterial.color;
			diffuseColor.a = opactiy;
			transparentMaterial.color = diffuseColor;
		}
	}


	/// <summary>
	/// Writes the color into all three materials of each mesh entry, so it survives later switches
	/// between sets; skinned entries are not touched.
	/// </summary>
	public void UpdateDiffuseColor(Color diffuseColor)
	{
		foreach(StandardMaterials mats in standardMeshMaterials)
		{
			mats.standardMaterial.color = diffuseColor;
			mats.selectedMaterial.color = diffuseColor;
			mats.transparentMaterial.color = diffuseColor;
			ApplyAppearance();
		}
	}

	public void HighlightForSelection()
	{
		if(materialState == MaterialState.selected)
		{
			return;
		}

		// Swaps only the MeshRenderer's materials; the skinned renderer keeps whatever set it
		// already had.
		Material[] newMaterials = new Material[standardMeshMaterials.Count];
		for(int i = 0; i < newMaterials.Length; i++)
		{
			newMaterials[i] = standardMeshMaterials[i].selectedMaterial;
		}
		meshRenderer.materials = newMaterials;
		materialState = MaterialState.selected;
	}


	public void RestoreApperance()
	{
		ApplyAppearance();
	}


	public void SetOpacityDirect(float setOpacity)
	{
		_opacity = setOpacity;
		ApplyAppearance();
	}


	public IEnumerator FadeToHidden()
	{
		_previousOpacity = _opacity;
		// Waits for the whole ramp to 0 before deactivating, so the fade is seen.
		yield return StartCoroutine(ApplyAppearance_Smooth(0));
		gameObject.active = false;
	}


	public IEnumerator RestoreFromHidden()
	{
		// Setting 0 first makes the following ramp start from invisible rather than from the
		// opacity left by the earlier fade.
		SetOpacityDirect(0);
		gameObject.active = true;
		yield return StartCoroutine(ApplyAppearance_Smooth(_previousOpacity));
	}



	private void ApplyAppearance()
	{
		if (!materialsAreReady)
		{
			return;
		}

		// Exact equality: any value below 1, including 0, selects the transparent set, so 0 leaves
		// the object rendered with alpha 0 rather than disabled.
		if (_opacity == 1.0f)
		{
			// opaque
			Material[] gotMaterials = new Material[standardMeshMaterials.Count];
			for(int i = 0; i < gotMaterials.Length; i++)
			{
				gotMaterials[i] = standardMeshMaterials[i].standardMaterial;
			}

			meshRenderer.materials = gotMaterials;
			
			if(skinnedMeshMaterials.Count > 0)
			{
				gotMaterials = new Material[skinnedMeshMaterials.Count];
				for(int i = 0; i < gotMaterials.Length; i++)
				{
					gotMaterials[i] = skinnedMeshMaterials[i].standardMaterial;
				}
				skinnedMeshRenderer.materials = gotMaterials;
			}
			
			materialState = MaterialState.opaque;
		}
		else
		{
			// make meshes visible
			meshRenderer.enabled = true;
			// The renderer and collider are re-enabled only in this branch; the opaque branch
			// leaves their enabled state alone.
			collider.enabled = true;
			Material[] gotMaterials = new Material[standardMeshMaterials.Count];
			for(int i = 0; i < gotMaterials.Length; i++)
			{
				// Alpha is pushed into each mesh transparent copy before it is assigned; skinned
				// transparent copies are assigned as they are.
				standardMeshMaterials[i].SetOpacityOnTransMaterial(_opacity);
				gotMaterials[i] = standardMeshMaterials[i].transparentMaterial;
			}
			
			meshRenderer.materials = gotMaterials;
			
			if(skinnedMeshMaterials.Count > 0)
			{
				gotMaterials = new Material[skinnedMeshMaterials.Count];
				for(int i = 0; i < gotMaterials.Length; i++)
				{
					gotMaterials[i] = skinnedMeshMaterials[i].transparentMaterial;
				}
				skinnedMeshRenderer.materials = gotMaterials;
			}

			materialState = MaterialState.transparent;
		}
	}


	// Use this for initialization
	void Start()
	{	
		meshRenderer = GetComponent<MeshRenderer>();
		// Without a MeshRenderer or collider the component removes itself, and materialsAreReady
		// stays false.
		if (!meshRenderer || !collider)
		{
			Appearance appearance = GetComponent<Appearance>();
			Destroy(appearance);
			return;
		}
		
		for (int i = 0; i < meshRenderer.materials.Length; i++)
		{
			standardMeshMaterials.Add(new StandardMaterials(meshRenderer.materials[i]));
		}
		
		skinnedMeshRenderer = GetComponent<SkinnedMeshRenderer>();
		if(skinnedMeshRenderer != null)
		{
			for (int i = 0; i < skinnedMeshRenderer.materials.Length; i++)
			{
				skinnedMeshMaterials.Add(new StandardMaterials(skinnedMeshRenderer.materials[i]));
			}
		}
		materialsAreReady = true;
	}




	private IEnumerator ApplyAppearance_Smooth(float desiredOpacity)
	{
		// if the change is minor, just do it
		if (Mathf.Abs(desiredOpacity - _opacity) < 0.1)
		{
			_opacity = desiredOpacity;
			ApplyAppearance();
			yield break;
		}


		// ramp the opacity
		float startingOpacity = _opacity;
		float passedTime = 0.0f;
		// Example: from 1.0 to 0.5 at 0.05 s per frame, percent runs 0.2, 0.4 … 1.0, giving 0.9,
		// 0.8, 0.7, 0.6, 0.5 over about five frames.
		float fadeDuration = 0.25f;

		while (passedTime < fadeDuration)
		{
			passedTime += Time.deltaTime;
			float percent = passedTime / fadeDuration;
			// Lerp clamps percent to 1, so a last frame that overshoots the duration lands on the
			// target.
			_opacity = Mathf.Lerp(startingOpacity, desiredOpacity, percent);
			
			ApplyAppearance();
			
			yield return null;
		}

		yield return null;

		// make sure we got there
		_opacity = desiredOpacity;
		ApplyAppearance();
	}
}
