/*
 * After its camera renders, draws a two-segment leader line for every tracked mark in immediate
 * mode GL, using a material built once and shared. It also hides each mark whose parent object is
 * inactive and shows it again once the parent returns. It needs a MarkManager in the scene and
 * reads its currentMarks list every frame.
 */
using UnityEngine;

public class Mark_DisplayLines : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one material.
    /// </summary>
    private static Material lineMaterial;
    private MarkManager markManager;

    private Vector3 point1;
    private Vector3 point2;
    private Vector3 point3;
    private Color c;

    void Awake()
    {
        markManager = FindObjectOfType(typeof(MarkManager)) as MarkManager;
    }

    void Update()
    {
    }

    void OnPostRender()
    {
        // With no marks, no material is built and nothing is drawn.
        if (markManager.currentMarks.Count > 0)
        {
            CreateLineMaterial();
            lineMaterial.SetPass(0);
            // GL.LINES joins vertices in pairs, so point2 is sent twice to draw attachment-to-bend
            // and bend-to-label as two segments.
            GL.Begin(GL.LINES);
            foreach (Mark m in markManager.currentMarks)
            {
                if (m != null)
                {
                    // A mark follows its parent's active state here, which also stops lines being
                    // drawn for hidden objects.
                    if (!m.markData.getParentObj().active)
                    {
                        m.gameObject.active = false;
                    }
                    else
                    {
                        if (!m.gameObject.active)
                        {
                            m.gameObject.active = true;
                        }
                        c = m.markData.getLineColor();
                        GL.Color(new Color(c.r, c.g, c.b, c.a));
                        point1 = m.getGlobalPoint1();
                        point2 = m.getGlobalPoint2();
                        point3 = m.getGlobalPoint3();
                        GL.Vertex3(point1.x, point1.y, point1.z);
                        GL.Vertex3(point2.x, point2.y, point2.z);
                        GL.Vertex3(point2.x, point2.y, point2.z);
                        GL.Vertex3(point3.x, point3.y, point3.z);
                    }
                }
            }
            GL.End();
        }
    }

    static void CreateLineMaterial()
    {
        // Built on first use only; the hide flags keep the material and shader out of the
        // hierarchy and out of saved scenes.
        if (!lineMaterial)
        {
            // Simple colored shader with alpha blending for the lines.
            lineMaterial = new Material("Shader \"Lines/Colored Blended\" {" +
                "SubShader { Pass { " +
                    "    Blend SrcAlpha OneMinusSrcAlpha " +
                    "    ZWrite Off Cull Off Fog { Mode Off } " +
                    "    BindChannels {" +
                    "     Bind \"vertex\", vertex Bind \"color\", color }" +
                "} } }");
            lineMaterial.hideFlags = HideFlags.HideAndDontSave;
            lineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
        }
    }
}
