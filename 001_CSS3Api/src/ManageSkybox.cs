using UnityEngine;

//The skyboxes a model can have behind it; the data file names the one it uses
public class ManageSkybox : MonoBehaviour
{
	public Material[] skyboxes = new Material[0];
	private Material currentSkybox;

	public void SetSkybox(Material skybox)
	{
		currentSkybox = skybox;
		RenderSettings.skybox = skybox;
	}

	public void SetSkybox(string skyboxName)
	{
		foreach (Material m in skyboxes)
		{
			if (m != null && m.name == skyboxName)
			{
				SetSkybox(m);
				return;
			}
		}
		// A name no skybox carries falls back to the first one; with no skyboxes the current one
		// stays.
		if (skyboxes.Length > 0)
			SetSkybox(skyboxes[0]);
	}

	public string GetCurrentSkyboxName()
	{
		return currentSkybox != null ? currentSkybox.name : string.Empty;
	}
}
