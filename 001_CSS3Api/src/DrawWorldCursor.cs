using UnityEngine;

//Draws a small cross where the stylus (or mouse) ray meets the model, after the camera has rendered
public class DrawWorldCursor : MonoBehaviour
{
	public float cursorSize = 0.2f;
	public Color cursorColor = Color.yellow;
	private Material lineMaterial;

	void Awake()
	{
		lineMaterial = new Material("Shader \"Lines/Colored Blended\" {" +
			"SubShader { Pass { " +
			"    Blend SrcAlpha OneMinusSrcAlpha " +
			"    ZWrite Off Cull Off Fog { Mode Off } " +
			"    BindChannels {" +
			"      Bind \"vertex\", vertex Bind \"color\", color }" +
			"} } }");
		lineMaterial.hideFlags = HideFlags.HideAndDontSave;
	}

	void OnPostRender()
	{
		RaycastHit hit;
		if (!Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane))
			return;

		Vector3 p = hit.point;
		lineMaterial.SetPass(0);
		GL.PushMatrix();
		GL.Begin(GL.LINES);
		GL.Color(cursorColor);
		GL.Vertex(p - Vector3.right * cursorSize); GL.Vertex(p + Vector3.right * cursorSize);
		GL.Vertex(p - Vector3.up * cursorSize); GL.Vertex(p + Vector3.up * cursorSize);
		GL.Vertex(p - Vector3.forward * cursorSize); GL.Vertex(p + Vector3.forward * cursorSize);
		GL.End();
		GL.PopMatrix();
	}
}
