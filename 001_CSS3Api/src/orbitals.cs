/*
 * Loads a list of orbital cloud definitions from XML and fills each one with coloured sample
 * points taken from a per-shell wave function. It then draws the selected cloud into the
 * GameObject's particle system, where a display threshold and an optional half-space cross-section
 * remove some points. Start reads the XML, samples every cloud one frame at a time and files each
 * under its shell in a dictionary. ShowCloud then runs a one-second coroutine that scales the
 * object and cross-fades from the old shell to the new one. Sampling and drawing share the
 * object's transform, so CalculateCloud leaves it rotated and at unit scale, and callers restore
 * it before drawing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

public class Orbitals : MonoBehaviour
{
    /// <summary>
    /// XML text that DesearlizeData parses into cloudList. Start reads it one frame after it
    /// begins, so it must be assigned by then.
    /// </summary>
    public TextAsset orbitalData;

    /// <summary>
    /// Start resets this and _threshold to their defaults. Changing either through its property
    /// does not redraw, so a new value shows only on the next DrawCloud.
    /// </summary>
    private float _particleSize = 0.05f;
    private float _threshold = 0f;

    /// <summary>
    /// Through the properties at most one of these three flags is true, because setting one to true
    /// clears the other two.
    /// </summary>
    private bool _crossSectionX;
    private bool _crossSectionY;
    private bool _crossSectionZ;

    /// <summary>
    /// When the value changes it is stored and the cloud is redrawn, including when it turns off.
    /// Turning it on also turns the Y and Z sections off.
    /// </summary>
    public bool crossSectionX
    {
        get { return _crossSectionX; }
        set
        {
            if (value != crossSectionX)
            {
                _crossSectionX = value;
                if (_crossSectionX)
                {
                    _crossSectionY = false;
                    _crossSectionZ = false;
                }
                DrawCurrentCloud();
            }
        }

    }


    public bool crossSectionY
    {
        get { return _crossSectionY; }
        set
        {
            if (value != crossSectionY)
            {
                _crossSectionY = value;
                if (_crossSectionY)
                {
                    _crossSectionX = false;
                    _crossSectionZ = false;
                }
                DrawCurrentCloud();
            }
        }
    }

    public bool crossSectionZ
    {
        get { return _crossSectionZ; }
        set
        {
            if (value != _crossSectionZ)
            {
                _crossSectionZ = value;
                if (_crossSectionZ)
                {
                    _crossSectionX = false;
                    _crossSectionY = false;
                }
                DrawCurrentCloud();
            }
        }
    }


    public float particleSize
    {

        get
        {
            return _particleSize;
        }
        set
        {
            _particleSize = value;
        }
    }

    /// <summary>
    /// Used two ways. CalculateCloud compares raw density (wave squared) against it. DrawCloud
    /// treats it as a fraction of the cloud's peak squared amplitude.
    /// </summary>
    public float threshold
    {

        get
        {
            return _threshold;
        }
        set
        {

            _threshold = value;
        }
    }


    //Constants
    private float Z = 1.0f;// set at 2 for helium atom np
    private float _particlesPerDensity = 300.0f;//density of particle in the atom
    /// <summary>
    /// Opacity written into every drawn speck's colour. TransitionToShell animates it between 0 and
    /// 1 and leaves it at 1 when the transition ends.
    /// </summary>
    private float _alpha = 1.0f;

    /// <summary>
    /// Assigned only when a transition finishes. RecalculateCurrentCloud looks the cloud up by
    /// currentShell instead of reading this field.
    /// </summary>
    public ParticleCloud currentCloud;

    /// <summary>
    /// Lookup of computed clouds by shell, filled in Start from cloudList. All drawing and
    /// transitions go through this dictionary, so a cloud missing from it cannot be shown.
    /// </summary>
    private Dictionary<ShowShell, ParticleCloud> clouds = new Dictionary<ShowShell, ParticleCloud>();
    /// <summary>
    /// Holds whatever DesearlizeData parsed; it is also the list SerializeCloudData writes back
    /// out.
    /// </summary>
    public List<ParticleCloud> cloudList = new List<ParticleCloud>();

    /// <summary>
    /// Stays none until the first transition completes, and DrawCloud draws nothing for none.
    /// </summary>
    public ShowShell currentShell = ShowShell.none;

    /// <summary>
    /// False until Start has computed and registered every cloud.
    /// </summary>
    public bool shellsAreReady { get; set; }

    /// <summary>
    /// Each call starts a separate coroutine and does not stop any transition already running.
    /// </summary>
    public void ShowCloud(ShowShell showShell)
    {
        StartCoroutine(TransitionToShell(showShell));
    }

    public void DrawCurrentCloud()
    {
        DrawCloud(currentShell);
    }
    /// <summary>
    /// Rebuilds the whole particle array from the cloud's specks, skipping any that fail the
    /// threshold or the active cross-section. An unknown shell or none returns without touching the
    /// particle system, so the previous particles stay on screen.
    /// </summary>
    public void DrawCloud(ShowShell shell)
    {
        if (shell == ShowShell.none)
        {
            return;
        }

        ParticleCloud cloud;
        if (!clouds.TryGetValue(shell, out cloud))
        {
            Debug.Log("No Cloud found for " + shell);
            return;
        }

        List<ParticleSystem.Particle> particles = new List<ParticleSystem.Particle>();

        List<Speck> specks = cloud.GetSpecks();
        // Peak squared amplitude, positive or negative. With myMax 2, myMin -3 and threshold 0.1:
        // max2 = 9 and thresh = 0.9, so a speck with wave 0.8 (squared 0.64) is skipped.
        float max2 = Mathf.Max(cloud.myMax * cloud.myMax, cloud.myMin * cloud.myMin);
        float thresh = max2 * _threshold;
        foreach (Speck speck in specks)
        {

            if (speck._myWavelength * speck._myWavelength < thresh)
            {
                continue;
            }

            // Stored speck positions are passed through the current transform, so the object's
            // present rotation and scale apply at draw time.
            Vector3 newPos = transform.TransformPoint(speck._myPosition);

            // A cross-section keeps only points with a world coordinate of 0 or less on the chosen
            // axis, which removes half the cloud.
            if (_crossSectionX && newPos.x > 0)
            {
                continue;
            }
            if (_crossSectionY && newPos.y > 0)
            {
                continue;
            }
            if (_crossSectionZ && newPos.z > 0)
            {
                continue;
            }

            ParticleSystem.Particle particle;
            particle = new ParticleSystem.Particle();
            particle.position = newPos;
            particle.size = _particleSize;
            particle.lifetime = 1.0f;
            // Speck is a class, so this changes the stored speck's colour alpha, not just a copy.
            speck._myColor.a = _alpha;
            particle.color = speck._myColor;
            particles.Add(particle);
        }

        // Clear followed by SetParticles replaces every particle with this frame's set. Lifetime 1
        // matches whatever the particle system treats as one second of life.
        particleSystem.Clear();
        particleSystem.SetParticles(particles.ToArray(), particles.Count);
    }

    /// <summary>
    /// Writes cloudList as indented XML to a fixed path under Application.dataPath, replacing any
    /// existing file. XmlSerializer writes public fields only, so the private speck list is not
    /// saved.
    /// </summary>
    public void SerializeCloudData()
    {
        XmlSerializer listSerializer = new XmlSerializer(typeof(List<ParticleCloud>));
        XmlWriterSettings xws = new XmlWriterSettings();
        xws.Indent = true;
        string path = Application.dataPath + "/Chemistry/Data/orbitalData.xml";
        Debug.Log(path);
        using (TextWriter streamWriter = new StreamWriter(path))
        {
            using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(streamWriter, xws))
            {
                listSerializer.Serialize(xmlWriter, cloudList);
            }
        }

    }

    /// <summary>
    /// Resamples the current shell. CalculateCloud leaves the transform at the cloud's rotation and
    /// unit scale, so the rotation is zeroed and the cloud's scaleSize is restored before
    /// redrawing.
    /// </summary>
    public void RecalculateCurrentCloud()
    {
        ParticleCloud currentCloud = GetCurrentCloud();
        if (currentCloud == null)
        {
            Debug.Log("No Current Cloud");
            return;
        }
        CalculateCloud(currentCloud);
        transform.eulerAngles = Vector3.zero;
        transform.localScale = currentCloud.scaleSize * Vector3.one;
        DrawCurrentCloud();
    }

    /// <summary>
    /// Returns null, after logging, when currentShell is none or has no computed cloud.
    /// </summary>
    private ParticleCloud GetCurrentCloud()
    {
        ParticleCloud currentCloud;
        if (!clouds.TryGetValue(currentShell, out currentCloud))
        {
            Debug.Log("No Current Cloud");
            return null;
        }
        return currentCloud;
    }



    /// <summary>
    /// Over one second of frame time the scale eases from its present value to the target cloud's
    /// scaleSize. In the first half the old shell is redrawn with alpha easing 1 to 0; in the
    /// second half the new shell is drawn with alpha easing 0 to 1. The state is switched only
    /// after the loop, so currentShell still names the old shell throughout.
    /// </summary>
    private IEnumerator TransitionToShell(ShowShell showShell)
    {

        ParticleCloud desiredCloud;
        if (!clouds.TryGetValue(showShell, out desiredCloud))
        {
            Debug.Log("No Cloud found for " + showShell);
            yield break;
        }

        //set desired scale
        float desiredSize = desiredCloud.scaleSize;
        Vector3 initalSize = transform.localScale;
        Vector3 finalSize = desiredSize * Vector3.one;
        AnimationCurve scaleCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        // The two fade curves meet at half time with alpha 0, so neither shell is visible at the
        // moment drawing swaps from one to the other.
        AnimationCurve fadeOutCurve = AnimationCurve.EaseInOut(0, 1, .5f, 0.0f);
        AnimationCurve fadeInCurve = AnimationCurve.EaseInOut(.5f, 0, 1, 1);
        float duration = 1f;
        float timePassed = 0f;

        while (timePassed < duration)
        {
            float percent = timePassed / duration;
            transform.localScale = Vector3.Lerp(initalSize, finalSize, scaleCurve.Evaluate(percent));

            if (percent < .5f)
            {
                _alpha = fadeOutCurve.Evaluate(percent);
                // When currentShell is none this draws nothing, so the first half leaves the
                // particle system as it was.
                DrawCloud(currentShell);
            }
            else
            {
                _alpha = fadeInCurve.Evaluate(percent);
                DrawCloud(showShell);
            }
            timePassed += Time.deltaTime;
            yield return null;
        }
        //finish to exact final value
        currentShell = showShell;
        currentCloud = desiredCloud;
        transform.localScale = desiredSize * Vector3.one;
        _alpha = 1;
        DrawCloud(currentShell);


    }


    /// <summary>
    /// Runs as a coroutine. It waits one frame, optionally configures the viewer delegate, then
    /// loads the XML and samples one cloud per frame so that a long load is spread over several
    /// frames.
    /// </summary>
    IEnumerator Start()
    {
        shellsAreReady = false;
        _particleSize = 0.05f;
        _threshold = 0.0f;

        yield return null;
        zSCore_Delegate vrDel = FindObjectOfType(typeof(zSCore_Delegate)) as zSCore_Delegate;
        if (vrDel != null)
        {
            vrDel.SetViewerScale(60.0f);
            vrDel.UseCurrentFocusDistance();
        }

        // Replaces cloudList with the parsed list; an XML parse error raises here and ends Start
        // before any cloud is registered.
        DesearlizeData();
        foreach (ParticleCloud cloud in cloudList)
        {
            CalculateCloud(cloud);
            // Dictionary.Add throws on a repeated key, so two clouds with the same myShell stop
            // Start at the second one.
            clouds.Add(cloud.myShell, cloud);

            yield return null;
        }
        // CalculateCloud left the transform at the last cloud's rotation; that is undone here. The
        // scale stays 1 until a transition sets it.
        transform.eulerAngles = Vector3.zero;
        shellsAreReady = true;


        // MainCamera.current must be non-null here, or this line throws after the clouds are
        // already ready.
        DrawCoordinateSystem dcs = MainCamera.current.gameObject.AddComponent<DrawCoordinateSystem>();
        dcs.reference = transform;

    }

    /// <summary>
    /// For each cloud, sets scaleSize so that the farthest speck from the origin lands at distance
    /// 10. The threshold values are only logged.
    /// </summary>
    private void CalculateShellSize()
    {
        foreach (ParticleCloud cloud in cloudList)
        {

            Debug.Log("=== " + cloud.myShell);
            float max2 = Mathf.Max(cloud.myMax * cloud.myMax, cloud.myMin * cloud.myMin);
            Debug.Log("Max Density: " + max2);
            float thresh = max2 * .05f;
            Debug.Log("thresh: " + thresh);
            List<Speck> specks = cloud.GetSpecks();

            float maxDist = 0f;
            foreach (Speck speck in specks)
            {
                maxDist = Mathf.Max(maxDist, speck._myPosition.magnitude);
            }

            // A maxDist of 20 gives scaleSize 0.5. A cloud with no specks leaves maxDist 0, and
            // float division then gives infinity.
            cloud.scaleSize = 10f / maxDist;

            Debug.Log("maxDist: " + maxDist);
        }
    }

    /// <summary>
    /// Parses orbitalData.text with XmlSerializer, which needs ParticleCloud's public parameterless
    /// constructor and fills only its public fields.
    /// </summary>
    private void DesearlizeData()
    {
        XmlSerializer listSerializer = new XmlSerializer(typeof(List<ParticleCloud>));

        XmlReaderSettings xws = new XmlReaderSettings();


        using (StringReader streamReader = new StringReader(orbitalData.text))
        {
            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(streamReader, xws))
            {
                {
                    cloudList = (List<ParticleCloud>)listSerializer.Deserialize(xmlReader);
                }
            }
        }
    }

    /// <summary>
    /// Clears the cloud and walks a cubic grid from -myBoxSize to myBoxSize in sampleStep
    /// increments. At each grid point the squared wave value sets how many random points to place
    /// nearby. Each accepted point is stored in world space with its signed wave value and a sign
    /// colour.
    /// </summary>
    private void CalculateCloud(ParticleCloud cloud)
    {
        ShowShell shellShown = cloud.myShell;

        cloud.ClearCloud();


        //zoom out

        transform.eulerAngles = cloud.myRotation;
        // Rotation comes from the cloud, which gives each axis variant its orientation. Scale 1
        // keeps stored positions at the wave function's own size.
        transform.localScale = 1 * Vector3.one;

        // With myBoxSize 10 and sampleStep 0.5, each axis has 40 grid values, which gives 64000
        // grid points.
        Vector3 start = -1 * cloud.myBoxSize * Vector3.one;
        Vector3 end = cloud.myBoxSize * Vector3.one;
        Vector3 currPos = start;
        while (currPos.x < end.x)
        {
            currPos.y = start.y;
            while (currPos.y < end.y)
            {
                currPos.z = start.z;
                while (currPos.z < end.z)
                {
                    float waveNum = CalculateWave(currPos, shellShown);
                    float densityNum = waveNum * waveNum;
                    // The count truncates toward zero. A density of 0.01 gives 300 × 0.01 = 3
                    // samples, and any density under 1/300 gives none. A zero density therefore
                    // never reaches the division below.
                    int specksCount = (int)(_particlesPerDensity * densityNum);
                    int failedSamples = 0;
                    for (int i = 0; i < specksCount; i++)
                    {
                        // Each candidate lies within a sphere of radius sampleStep around the grid
                        // point, so neighbouring cells overlap.
                        Vector3 newPos = currPos + cloud.sampleStep * Random.insideUnitSphere;
                        float newWave = CalculateWave(newPos, shellShown);
                        float newDensity = newWave * newWave;
                        float ratio = newDensity / densityNum;

                        // Rejects candidates whose density is under a quarter of the grid point's
                        // density and retries the same slot. The failure count is not reset on
                        // success: it builds up across the cell, and each time it reaches 10 that
                        // slot is given up and the count starts again.
                        if (ratio < .25)
                        {
                            failedSamples++;
                            if (failedSamples < 10)
                            {
                                i--;
                                continue;
                            }
                            else
                            {
                                failedSamples = 0;
                                continue;
                            }
                        }
                        // Here the threshold is absolute density, unlike the relative test in
                        // DrawCloud.
                        if (newDensity < _threshold)
                        {
                            continue;
                        }
                        // Stored in world space under the cloud's rotation.
                        Vector3 worldPos = transform.TransformPoint(newPos);


                        // A positive wave is red, and a negative or zero wave is green, so the two
                        // signs of the function show as two colours.
                        Color color = Color.green;
                        if (newWave > 0)
                        {
                            color = Color.red;
                        }
                        // Past 100000 specks the method returns at once, ending the whole grid
                        // walk, so later grid points get no specks.
                        if (cloud.GetSpeckCount() > 100000)
                        {
                            Debug.Log("Otta here");
                            return;
                        }
                        cloud.AddSpeck(worldPos, newWave, color);

                    }

                    // The z step closes the innermost loop. The y and x steps follow in their own
                    // loops, each inner coordinate being reset to start on every outer pass.
                    currPos.z += cloud.sampleStep;

                }
                currPos.y += cloud.sampleStep;
            }
            currPos.x += cloud.sampleStep;
        }
    }


    //WaveFunctions

    private float CalculateWave(Vector3 pos, ShowShell shellShown)
    {
        float waveNum = 0;
        // Maps each shell to its wave function; s functions take only the distance from the
        // origin. none matches no case and yields 0.
        switch (shellShown)
        {
            case ShowShell.s1:
                waveNum = CalcWave_1S(pos.magnitude);
                break;
            case ShowShell.s2:
                waveNum = CalcWave_2S(pos.magnitude);
                break;
            // All three p variants use the same function, which depends on pos.x. They differ only
            // through the cloud's myRotation applied when specks are stored.
            case ShowShell.p2x:
                waveNum = CalcWave_2P(pos);
                break;
            case ShowShell.p2y:
                waveNum = CalcWave_2P(pos);
                break;
            case ShowShell.p2z:
                waveNum = CalcWave_2P(pos);
                break;


            case ShowShell.s3:
                waveNum = CalcWave_3S(pos.magnitude);
                break;
            case ShowShell.p3x:
                waveNum = CalcWave_3P(pos);
                break;
            case ShowShell.p3y:
                waveNum = CalcWave_3P(pos);
                break;
            case ShowShell.p3z:
                waveNum = CalcWave_3P(pos);
                break;
            // The xy, xz, yz and x2y2 variants share one xy-shaped function and likewise differ
            // only by cloud rotation. z2 has its own angular form.
            case ShowShell.d3xy:
                waveNum = CalcWave_3D(pos);
                break;
            case ShowShell.d3xz:
                waveNum = CalcWave_3D(pos);
                break;
            case ShowShell.d3yz:
                waveNum = CalcWave_3D(pos);
                break;
            case ShowShell.d3x2y2:
                waveNum = CalcWave_3D(pos);
                break;
            case ShowShell.d3z2:
                waveNum = CalcWave_3Dz2(pos);
                break;


            case ShowShell.s4:
                waveNum = CalcWave_4S(pos.magnitude);
                break;
            case ShowShell.p4x:
                waveNum = CalcWave_4P(pos);
                break;
            case ShowShell.p4y:
                waveNum = CalcWave_4P(pos);
                break;
            case ShowShell.p4z:
                waveNum = CalcWave_4P(pos);
                break;
            case ShowShell.d4xy:
                waveNum = CalcWave_4D(pos);
                break;
            case ShowShell.d4xz:
                waveNum = CalcWave_4D(pos);
                break;
            case ShowShell.d4yz:
                waveNum = CalcWave_4D(pos);
                break;
            case ShowShell.d4x2y2:
                waveNum = CalcWave_4D(pos);
                break;
            case ShowShell.d4z2:
                waveNum = CalcWave_4Dz2(pos);
                break;
            // Three groups share functions: x, y and z; z_x, z_y and x_y; and xyz alone. Within a
            // group, orientation again comes from cloud rotation.
            case ShowShell.f4x:
                waveNum = CalcWave_4F(pos);
                break;
            case ShowShell.f4y:
                waveNum = CalcWave_4F(pos);
                break;
            case ShowShell.f4z:
                waveNum = CalcWave_4F(pos);
                break;
            case ShowShell.f4z_x:
                waveNum = CalcWave_4F_2(pos);
                break;
            case ShowShell.f4z_y:
                waveNum = CalcWave_4F_2(pos);
                break;
            case ShowShell.f4x_y:
                waveNum = CalcWave_4F_2(pos);
                break;
            case ShowShell.f4xyz:
                waveNum = CalcWave_4F_xyz(pos);
                break;

            case ShowShell.s5:
                waveNum = CalcWave_5S(pos.magnitude);
                break;
            case ShowShell.p5x:
                waveNum = CalcWave_5P(pos);
                break;
            case ShowShell.p5y:
                waveNum = CalcWave_5P(pos);
                break;
            case ShowShell.p5z:
                waveNum = CalcWave_5P(pos);
                break;
            case ShowShell.d5xy:
                waveNum = CalcWave_5D(pos);
                break;
            case ShowShell.d5xz:
                waveNum = CalcWave_5D(pos);
                break;
            case ShowShell.d5yz:
                waveNum = CalcWave_5D(pos);
                break;
            case ShowShell.d5x2y2:
                waveNum = CalcWave_5D(pos);
                break;
            case ShowShell.d5z2:
                waveNum = CalcWave_5Dz2(pos);
                break;
            case ShowShell.f5x:
                waveNum = CalcWave_5F(pos);
                break;
            case ShowShell.f5y:
                waveNum = CalcWave_5F(pos);
                break;
            case ShowShell.f5z:
                waveNum = CalcWave_5F(pos);
                break;
            case ShowShell.f5z_x:
                waveNum = CalcWave_5F_2(pos);
                break;
            case ShowShell.f5z_y:
                waveNum = CalcWave_5F_2(pos);
                break;
            case ShowShell.f5x_y:
                waveNum = CalcWave_5F_2(pos);
                break;
            case ShowShell.f5xyz:
                waveNum = CalcWave_5F_xyz(pos);
                break;


            case ShowShell.s6:
                waveNum = CalcWave_6S(pos.magnitude);
                break;
            case ShowShell.p6x:
                waveNum = CalcWave_6P(pos);
                break;
            case ShowShell.p6y:
                waveNum = CalcWave_6P(pos);
                break;
            case ShowShell.p6z:
                waveNum = CalcWave_6P(pos);
                break;
            case ShowShell.d6xy:
                waveNum = CalcWave_6D(pos);
                break;
            case ShowShell.d6xz:
                waveNum = CalcWave_6D(pos);
                break;
            case ShowShell.d6yz:
                waveNum = CalcWave_6D(pos);
                break;
            case ShowShell.d6x2y2:
                waveNum = CalcWave_6D(pos);
                break;
            case ShowShell.d6z2:
                waveNum = CalcWave_6Dz2(pos);
                break;
            case ShowShell.s7:
                waveNum = CalcWave_7S(pos.magnitude);
                break;
            case ShowShell.p7x:
                waveNum = CalcWave_7P(pos);
                break;
            case ShowShell.p7y:
                waveNum = CalcWave_7P(pos);
                break;
            case ShowShell.p7z:
                waveNum = CalcWave_7P(pos);
                break;


        }
        return waveNum;
    }


    /// <summary>
    /// Each function has the form radial polynomial in rho times exp(-rho/2) times an angular
    /// factor, with rho = 2Zr/n. Here n = 1 and the polynomial is constant: at r = 0 the radial
    /// part is 2, and with Z = 1 it halves about every 0.69 units of r.
    /// </summary>
    private float CalcWave_1S(float r)
    {
        float rho = 2 * Z * r;
        float N = 2 * Mathf.Pow(Z, 1.0f) * Mathf.Exp(-1 * rho / 2.0f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final;
    }
    /// <summary>
    /// With Z = 1, rho equals r, so the factor (2 - rho) changes sign at r = 2, giving an inner and
    /// an outer region of opposite colour.
    /// </summary>
    private float CalcWave_2S(float r)
    {
        float rho = 2 * Z * r / 2.0f;
        float N = 0.5f * Mathf.Sqrt(2) * (2 - rho) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2.0f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final;
    }
    /// <summary>
    /// The angular factor pos.x / r has the sign of x, so the wave is zero on the plane x = 0 and
    /// opposite in sign on either side.
    /// </summary>
    private float CalcWave_2P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 2.0f;
        float N = 0.5f * Mathf.Sqrt(6) * rho * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2.0f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }

    /// <summary>
    /// The polynomial 6 - 6rho + rho² is zero at rho = 3 ± √3, giving two spherical sign changes.
    /// </summary>
    private float CalcWave_3S(float r)
    {
        float rho = 2 * Z * r / 3.0f;
        float N = (1.0f / 9.0f) * Mathf.Sqrt(3) * (6 - 6 * rho + rho * rho) * Mathf.Pow(Z, 1.0f) * Mathf.Exp(-1 * rho / 2.0f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final;
    }
    /// <summary>
    /// rho(4 - rho) is zero at the origin and at rho = 4, which is r = 6 when Z = 1.
    /// </summary>
    private float CalcWave_3P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 3.0f;
        float N = (1.0f / 9.0f) * Mathf.Sqrt(6) * rho * (4 - rho) * Mathf.Pow(Z, 1.0f) * Mathf.Exp(-1 * rho / 2.0f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// The angular factor xy/r² is zero on the planes x = 0 and y = 0, giving four lobes of
    /// alternating sign.
    /// </summary>
    private float CalcWave_3D(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 3.0f;
        float N = (1.0f / 9.0f) * Mathf.Sqrt(30) * rho * rho * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2.0f);
        float solid = Mathf.Sqrt(15) * pos.x * pos.y / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// Zero on the cone where 2z² = x² + y². The wave is positive along the z axis and negative
    /// near the xy plane.
    /// </summary>
    private float CalcWave_3Dz2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 3.0f;
        float N = (1.0f / 9.0f) * Mathf.Sqrt(30) * rho * rho * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2.0f);
        float solid = Mathf.Sqrt(1.25f) * ((2 * pos.z * pos.z) - (pos.x * pos.x + pos.y * pos.y)) / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }

    /// <summary>
    /// The result is multiplied by 10. In CalculateCloud the density is squared, so this multiplies
    /// the specks per grid point by 100 relative to an unscaled function.
    /// </summary>
    private float CalcWave_4S(float r)
    {
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * (24 - 36 * rho + 12 * (rho * rho) - (Mathf.Pow(rho, 3))) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final * 10;
    }
    /// <summary>
    /// The radial factor 20 - 10rho + rho² is zero at rho = 5 ± √5. The angle is handled as in the
    /// 2p case.
    /// </summary>
    private float CalcWave_4P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 32f) * Mathf.Sqrt(15) * rho * (20f - 10f * rho + Mathf.Pow(rho, 2f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// (6 - rho) changes sign at rho = 6, which is r = 12 when Z = 1.
    /// </summary>
    private float CalcWave_4D(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * Mathf.Sqrt(5) * (6f - rho) * Mathf.Pow(rho, 2f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(15) * pos.x * pos.y / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    private float CalcWave_4Dz2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * Mathf.Sqrt(5) * (6f - rho) * Mathf.Pow(rho, 2f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(1.25f) * ((2 * pos.z * pos.z) - (pos.x * pos.x + pos.y * pos.y)) / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// The angular part x(5x² - 3r²) is zero on x = 0 and where 5x² = 3r².
    /// </summary>
    private float CalcWave_4F(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * Mathf.Sqrt(35) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(1.75f) * (pos.x) * ((5 * pos.x * pos.x) - (3 * r * r)) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }

    /// <summary>
    /// The angular part x(z² - y²) is zero on x = 0 and on the planes z = ±y.
    /// </summary>
    private float CalcWave_4F_2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * Mathf.Sqrt(35) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(26.25f) * (pos.x) * ((pos.z * pos.z) - (pos.y * pos.y)) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// The sign follows the product xyz, so the wave is zero on all three coordinate planes.
    /// </summary>
    private float CalcWave_4F_xyz(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 4f;
        float N = (1f / 96f) * Mathf.Sqrt(35) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(105f) * (pos.x) * (pos.y) * (pos.z) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// Also multiplied by 10, which raises sample density a hundredfold.
    /// </summary>
    private float CalcWave_5S(float r)
    {
        float rho = 2 * Z * r / 5f;
        float N = (1f / 300f) * Mathf.Sqrt(5f) * (120f - 240f * rho + 120f * (rho * rho) - 20f * Mathf.Pow(rho, 3f) + Mathf.Pow(rho, 4f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final * 10f;
    }
    /// <summary>
    /// Multiplied by 10 as well. The other n = 5 functions are not scaled.
    /// </summary>
    private float CalcWave_5P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 150f) * Mathf.Sqrt(3f) * rho * (120f - 90f * rho + 18 * Mathf.Pow(rho, 2f) - (Mathf.Pow(rho, 3f))) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final * 10f;
    }
    private float CalcWave_5D(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 150f) * Mathf.Sqrt(70) * (42 - 14 * rho + Mathf.Pow(rho, 2f)) * Mathf.Pow(rho, 2f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(15) * pos.x * pos.y / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    private float CalcWave_5Dz2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 150f) * Mathf.Sqrt(70) * (42 - 14 * rho + Mathf.Pow(rho, 2f)) * Mathf.Pow(rho, 2f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(1.25f) * ((2 * pos.z * pos.z) - (pos.x * pos.x + pos.y * pos.y)) / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// (8 - rho) changes sign at rho = 8, which is r = 20 when Z = 1.
    /// </summary>
    private float CalcWave_5F(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 300f) * Mathf.Sqrt(70) * (8 - rho) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(1.75f) * (pos.x) * ((5 * pos.x * pos.x) - (3 * r * r)) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }

    private float CalcWave_5F_2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 300f) * Mathf.Sqrt(70) * (8 - rho) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(26.25f) * (pos.x) * ((pos.z * pos.z) - (pos.y * pos.y)) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    private float CalcWave_5F_xyz(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 5f;
        float N = (1f / 300f) * Mathf.Sqrt(70) * (8 - rho) * Mathf.Pow(rho, 3f) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(105f) * (pos.x) * (pos.y) * (pos.z) / (r * r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// A fifth-degree radial polynomial, and the result is multiplied by 10.
    /// </summary>
    private float CalcWave_6S(float r)
    {
        float rho = 2 * Z * r / 6f;
        float N = (1f / 2160f) * Mathf.Sqrt(6f) * (720f - 1800f * rho + 1200f * Mathf.Pow(rho, 2f) - 300 * Mathf.Pow(rho, 3f) + 30f * Mathf.Pow(rho, 4f) - Mathf.Pow(rho, 5f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final * 10f;
    }
    /// <summary>
    /// The angular factor is the same as in the other p functions; the radial part has a quartic
    /// polynomial times rho.
    /// </summary>
    private float CalcWave_6P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 6f;
        float N = (1f / 432f) * Mathf.Sqrt(210) * rho * (840f - 840f * rho + 252 * Mathf.Pow(rho, 2f) - 28f * Mathf.Pow(rho, 3f) + Mathf.Pow(rho, 4f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// Same xy angular factor as the other d functions; the radial part is a cubic in rho times
    /// rho².
    /// </summary>
    private float CalcWave_6D(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 6f;
        float N = (1f / 864f) * Mathf.Sqrt(105) * (336 - 168 * rho + 24 * Mathf.Pow(rho, 2f) - Mathf.Pow(rho, 3f)) * (rho * rho) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(15) * pos.x * pos.y / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    private float CalcWave_6Dz2(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 6f;
        float N = (1f / 864f) * Mathf.Sqrt(105) * (336 - 168 * rho + 24 * Mathf.Pow(rho, 2f) - Mathf.Pow(rho, 3f)) * (rho * rho) * Mathf.Pow(Z, 1.5f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(1.25f) * ((2 * pos.z * pos.z) - (pos.x * pos.x + pos.y * pos.y)) / (r * r) * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final;
    }
    /// <summary>
    /// A sixth-degree radial polynomial, and the result is multiplied by 10.
    /// </summary>
    private float CalcWave_7S(float r)
    {
        float rho = 2 * Z * r / 7f;
        float N = (1f / 2160f) * (5040f - 15120f * rho + 12600 * Mathf.Pow(rho, 2f) - 4200f * Mathf.Pow(rho, 3f) + 630f * Mathf.Pow(rho, 4f) - 42f * Mathf.Pow(rho, 5f) + Mathf.Pow(rho, 6f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float sph = 1.0f * Mathf.Sqrt(0.7853982f);
        float final = N * sph;
        return final * 10f;
    }
    /// <summary>
    /// Multiplied by 10 like 7s, so both n = 7 shells get the same density boost.
    /// </summary>
    private float CalcWave_7P(Vector3 pos)
    {
        float r = pos.magnitude;
        float rho = 2 * Z * r / 7f;
        float N = (1f / 2160f) * rho * (6720f - 8400f * rho + 3360f * Mathf.Pow(rho, 2f) - 560f * Mathf.Pow(rho, 3f) + 40f * Mathf.Pow(rho, 4f) - Mathf.Pow(rho, 5f)) * Mathf.Pow(Z, 1f) * Mathf.Exp(-1 * rho / 2f);
        float solid = Mathf.Sqrt(3) * pos.x / r * Mathf.Sqrt(0.7853982f);
        float final = N * solid;
        return final * 10f;
    }
    /// <summary>
    /// Keys for the clouds dictionary and for the wave function switch. none is the sentinel for
    /// nothing shown; it has no wave case and is skipped by DrawCloud.
    /// </summary>
    public enum ShowShell { s1, 
                            s2, p2x, p2y, p2z, 
                            s3, p3x, p3y, p3z, d3xy, d3xz, d3yz, d3x2y2, d3z2, 
                            s4, p4x, p4y, p4z, d4xy, d4xz, d4yz, d4x2y2, d4z2, f4x, f4y, f4z, f4z_y, f4z_x, f4x_y, f4xyz,
                            s5, p5x, p5y, p5z, d5xy, d5xz, d5yz, d5x2y2, d5z2, f5x, f5y, f5z, f5z_y, f5z_x, f5x_y, f5xyz,
                            s6, p6x, p6y, p6z, d6xy, d6xz, d6yz, d6x2y2, d6z2,
                            s7, p7x, p7y, p7z, 
                            none }




    /// <summary>
    /// One orbital's sampling settings plus the specks sampled for it. The public fields come from
    /// the XML; scaleSize may also be set by CalculateShellSize.
    /// </summary>
    public class ParticleCloud
    {
        public float myBoxSize;
        public float myMax;
        public float myMin;
        public float scaleSize;
        public float sampleStep;

        public Vector3 myRotation;
        public ShowShell myShell;

        private List<Speck> specks = new List<Speck>();


        /// <summary>
        /// Does not set myRotation or myShell, so these keep their defaults (zero vector and s1)
        /// unless assigned later.
        /// </summary>
        public ParticleCloud(float boxSize, Vector3 rotation, float scaleSize, float step)
        {
            myMax = 0;
            myMin = 0;
            myBoxSize = boxSize;
            this.scaleSize = scaleSize;
            sampleStep = step;
        }
        /// <summary>
        /// Needed by XmlSerializer, which fills the public fields after construction.
        /// </summary>
        public ParticleCloud()
        {

        }

        /// <summary>
        /// Tracks the smallest and largest signed wave values for DrawCloud's threshold. Both start
        /// at 0, so the else-if cannot skip a first value that should set either bound.
        /// </summary>
        public void AddSpeck(Vector3 pos, float wave, Color color)
        {

            specks.Add(new Speck(pos, wave, color));

            if (wave < myMin)
            {
                myMin = wave;
            }
            else if (wave > myMax)
            {
                myMax = wave;
            }
        }

        public List<Speck> GetSpecks()
        {
            return specks;
        }

        /// <summary>
        /// Empties only the list. myMax and myMin keep their values, so across recalculations they
        /// can only widen.
        /// </summary>
        public void ClearCloud()
        {
            specks.Clear();
        }

        public int GetSpeckCount()
        {
            return specks.Count;
        }




    }

    /// <summary>
    /// One sampled point: its stored position, its signed wave value under the name _myWavelength,
    /// and its colour. DrawCloud overwrites the colour's alpha each time it draws.
    /// </summary>
    public class Speck
    {
        public Vector3 _myPosition;
        public float _myWavelength;
        public Color _myColor;

        public Speck(Vector3 pos, float wave, Color color)
        {
            _myPosition = pos;
            _myWavelength = wave;
            _myColor = color;
        }


    }


}
