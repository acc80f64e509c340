/*
 * Drives one 3D block of the periodic table. Start fills the face text from
 * ChemisrtyElements.elementLookup, gives the block and its face their own material copies, and
 * rests the block on its base. Setting percent or isEnabled to a new value calls
 * HandleEnableState, which starts SmoothChange to animate the block's height and colour. Blocks
 * with a non-positive atomicNumber are range placeholders and ignore state changes.
 */
using UnityEngine;
using System.Collections;

public class PtBlockManager : MonoBehaviour
{
    public Material symbolTextMaterial;

    /// <summary>
    /// This must be set before Start runs. A positive value looks up the element, -1 shows "57-70",
    /// and any other non-positive value shows "89-102".
    /// </summary>
    public int atomicNumber { get; set; }
    public float currentVal { get; set; }

    /// <summary>
    /// The default of -1 means the block has no trend value. Values from 0 to 1 scale the block's
    /// height and its blue-to-red colour.
    /// </summary>
    float _percent = -1;
    public float percent { 
        get {
                return _percent;
            }
        set {
                // An animation starts only when the value actually changes, so assigning the same
                // value every frame does not restart it.
                if (value != _percent)
                {
                    _percent = value;
                    HandleEnableState();
                }
            }
        }
    
    bool _isEnabled = true;
    public bool isEnabled {
        get {
                return _isEnabled;
            }
        set {
                if (value != _isEnabled)
                {
                    _isEnabled = value;
                    HandleEnableState();
                }
            }
        }


    private TextMesh symbolMesh, numberMesh, nameMesh;
    private Material blockMat, faceMat, textMat;
    private Appearance myAppearance;
    private Transform faceFrame;
    private bool skipMe = false;

    float maxHeight = 10;


    void Start()
    {
        faceFrame = transform.Find("FaceFrame");

        symbolMesh = faceFrame.Find("Symbol").GetComponent<TextMesh>();
        numberMesh = faceFrame.Find("Atomic Number").GetComponent<TextMesh>();
        nameMesh = faceFrame.Find("Name").GetComponent<TextMesh>();

        MeshRenderer meshRef = GetComponent<MeshRenderer>();
        // The material is copied and assigned back so that colour changes affect this block alone.
        blockMat = new Material(meshRef.material);
        meshRef.material = blockMat;

        meshRef = faceFrame.FindChild("Face").GetComponent<MeshRenderer>();
        faceMat = new Material(meshRef.material);
        meshRef.material = faceMat;

        blockMat.color = Color.white;
        faceMat.color = Color.white;

        if (atomicNumber > 0)
        {
            meshRef = symbolMesh.transform.GetComponent<MeshRenderer>();
            // One black text material is shared by the symbol, number and name meshes.
            textMat = new Material(meshRef.material);
            textMat.shader = Shader.Find("GUI/3D Text Shader");
            textMat.color = Color.black;
            meshRef.material = textMat;
            
            symbolMesh.text = ChemisrtyElements.elementLookup[atomicNumber].elementSymbol;

            meshRef = numberMesh.transform.GetComponent<MeshRenderer>();
            meshRef.material = textMat;
            numberMesh.text = atomicNumber.ToString();

            meshRef = nameMesh.transform.GetComponent<MeshRenderer>();
            meshRef.material = textMat;
            nameMesh.text = ChemisrtyElements.elementLookup[atomicNumber].elementName;
        }
        else
        {
            symbolMesh.gameObject.active = false;
            numberMesh.gameObject.active = false;

            meshRef = nameMesh.transform.GetComponent<MeshRenderer>();
            textMat = new Material(meshRef.material);
            textMat.shader = Shader.Find("GUI/3D Text Shader");
            textMat.color = Color.black;
            meshRef.material = textMat;

            if (atomicNumber == -1)
            {
                nameMesh.text = "57-70";
            }
            else
            {
                nameMesh.text = "89-102";
            }

            // With the symbol and number hidden, the placeholder's name label is moved to the
            // vertical centre of the face.
            Vector3 localpos = nameMesh.transform.localPosition;
            localpos.y = 0;
            nameMesh.transform.localPosition = localpos;


            skipMe = true;
        }


        Vector3 pos = transform.localPosition;
        float blockHeight = transform.localScale.z;

        // Centring the block at -half its height keeps one end at local z 0. For example, a height
        // of 0.5 gives z -0.25.
        pos.z = -0.5f * blockHeight;

        transform.localPosition = pos;
    }

    /// <summary>
    /// Enabled with no value, the block goes to height 0.5 in white. Enabled with a value p, it
    /// goes to height 0.5 + 10p, with colour blended from blue to red; p = 0.5 gives height 5.5 and
    /// colour (0.5, 0, 0.5). Disabled, it shrinks to 0.1 in dark grey.
    /// </summary>
    void HandleEnableState()
    {
        if (skipMe)
            return;

        if (_isEnabled)
        {
            if (_percent < 0)
            {
                StartCoroutine(SmoothChange(0.5f, Color.white));
            }
            else
            {
                StartCoroutine(SmoothChange(0.5f + _percent * maxHeight, Color.Lerp(Color.blue, Color.red, _percent)));
            }
        }
        else
        {
            StartCoroutine(SmoothChange(0.1f, new Color(0.25f, 0.25f, 0.25f, 1)));
        }
    }

    /// <summary>
    /// Eases the block from its current z scale and blockMat colour to the targets over 0.75
    /// seconds. Height, position, face frame and colour are updated together each frame.
    /// </summary>
    IEnumerator SmoothChange(float finalSize, Color finalColor)
    {
        AnimationCurve crv = AnimationCurve.EaseInOut(0, 0, 1, 1);

        float duration = 0.75f;
        float timePassed = 0;

        Vector3 localPos = transform.localPosition;
        float intialSize = transform.localScale.z;
        Color initialColor = blockMat.color;

        // The Appearance component is fetched lazily on the first animation.
        if (!myAppearance)
        {
            myAppearance = GetComponent<Appearance>();
        }


        while (timePassed < duration)
        {
            yield return null;
            timePassed += Time.deltaTime;
            float val = crv.Evaluate(timePassed / duration);


            float currHeight = Mathf.Lerp(intialSize, finalSize, val);
            Color currColor = Color.Lerp(initialColor, finalColor, val);

            // The x and y scale are fixed at 1.32; only the z scale animates.
            transform.localScale = new Vector3(1.32f, 1.32f, currHeight);

            // The centre is re-offset by half the current height so the block's base stays fixed
            // while it grows.
            localPos.z = -0.5f * currHeight;
            transform.localPosition = localPos;

            // The face frame is kept 0.01 past the block's forward end so it rides on the moving
            // surface.
            faceFrame.position = (0.5f * currHeight + 0.01f) * transform.forward + transform.position;

            myAppearance.UpdateDiffuseColor(currColor);
            faceMat.color = currColor;
        }

        // Applies the exact targets after the loop, since the eased value on the last frame may
        // not land on them.
        transform.localScale = new Vector3(1.32f, 1.32f, finalSize);

        localPos.z = -0.5f * finalSize;
        transform.localPosition = localPos;

        faceFrame.position = (0.5f * finalSize + 0.01f) * transform.forward + transform.position;

        myAppearance.UpdateDiffuseColor(finalColor);
        faceMat.color = finalColor;
    }
}
