/*
 * Draws the three axes of the reference transform as red, green and blue lines after the camera
 * renders, each running from minus to plus lineLenght along a local axis. Nothing is drawn until
 * other code assigns reference.
 */
using UnityEngine;
[RequireComponent(typeof(DrawWorldCursor))]

public class DrawCoordinateSystem : MonoBehaviour {
	
	Material lineMaterial;
	public float lineLenght = 5.0f;
	
	public Transform reference {get; set;}
	public bool showCoordinateSystem {get; set;}
	
	void Awake() {
		showCoordinateSystem = true;
		CreateLineMaterial();
	}
	
	void OnPostRender() {	
		if(reference == null || showCoordinateSystem == false)
		{
			return;	
		}
		
		// Endpoints are given in reference's local space and moved to world space, so the lines
		// follow its position, rotation and scale.
		Vector3 xAxisStart = lineLenght * Vector3.right;
		xAxisStart = reference.TransformPoint(xAxisStart);
		
		Vector3 yAxisStart = lineLenght * Vector3.up;
		yAxisStart = reference.TransformPoint(yAxisStart);
		
		Vector3 zAxisStart = lineLenght * Vector3.forward;
		zAxisStart = reference.TransformPoint(zAxisStart);
		
		// The pass must be set before GL drawing so the lines use this material.
		lineMaterial.SetPass( 0 );
		
		GL.PushMatrix();
		// Draw lines
		GL.Begin( GL.LINES );
			GL.Color(Color.red);
			GL.Vertex( reference.TransformPoint(-lineLenght * Vector3.right) );
			GL.Vertex( xAxisStart );
		GL.End();
		
		GL.Begin( GL.LINES );
			GL.Color(Color.green);
			GL.Vertex( reference.TransformPoint(-lineLenght * Vector3.up) );
			GL.Vertex(  yAxisStart );
		GL.End();
		
		GL.Begin( GL.LINES );
			GL.Color(Color.blue);
			GL.Vertex( reference.TransformPoint(-lineLenght * Vector3.forward) );
			GL.Vertex( zAxisStart);
		GL.End();
		GL.PopMatrix();
	}
	
	void CreateLineMaterial() {
	    if( !lineMaterial ) {
	        // Built once from inline shader source using alpha blending and per-vertex colors,
	        // with depth writes and culling off.
	        lineMaterial = new Material( "Shader \"Lines/Colored Blended\" {" +
	            "SubShader { Pass { " +
	            "    Blend SrcAlpha OneMinusSrcAlpha " +
	            "    ZWrite Off Cull Off Fog { Mode Off } " +
	            "    BindChannels {" +
	            "      Bind \"vertex\", vertex Bind \"color\", color }" +
	            "} } }" );
	        lineMaterial.hideFlags = HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
	    }
	}
}
