/*
 * Animates one photosynthesis cycle with three child particle systems: a CO2 particle eases to the
 * centre, a sunray particle travels in from above, then an O2 particle is emitted. AbsorbCO2
 * starts AbsorbLight 1.5 s into its 2 s move and holds the CO2 at the centre until AbsorbLight
 * clears the shared waitingForLight flag. AbsorbLight then starts ReleaseO2, which ends the cycle
 * by notifying and leaving the parent manager, or, with no manager, by looping.
 */
using UnityEngine;
using System.Collections;

public class PhotsynthesisCycle : MonoBehaviour
{
    AddPhotosynthesisCycle myManager;


    ParticleSystem co2, sunrays, o2;




    void Awake()
    {
        // Each child named here must exist and carry a ParticleSystem.
        co2 = transform.Find("CO2").GetComponent<ParticleSystem>();
        sunrays = transform.Find("Sunray").GetComponent<ParticleSystem>();
        o2 = transform.Find("O2").GetComponent<ParticleSystem>();
    }

    void Start()
    {
        if (transform.parent != null)
        { 
            myManager = transform.parent.GetComponent<AddPhotosynthesisCycle>();
        }

        StartCoroutine(AbsorbCO2());
    }


    //start this cycle from here, after a random delay when a manager is present

    IEnumerator AbsorbCO2()
    {
        if (myManager != null)
        {
            // The int overload gives whole-second delays from 0 to 4.
            float randomDelay = Random.Range(0, 5);
            yield return new WaitForSeconds(randomDelay);
        }
        
        float absorbTime = 2;
        float passedTime = 0;

        AnimationCurve curve = AnimationCurve.EaseInOut(0, 0, 1, 1);

        co2.Emit(1);
        ParticleSystem.Particle[] particles = new ParticleSystem.Particle[1];

        // Waits one frame before reading back the emitted particle's start position.
        yield return null;
        co2.GetParticles(particles);
        Vector3 initialPos = particles[0].position;

        bool lightrayStarted = false;
        // Reset on every cycle so the hold loop below waits again when the cycle repeats.
        waitingForLight = true;

        while (passedTime < absorbTime)
        {
            yield return null;
            passedTime += Time.deltaTime;
            float percent = passedTime / absorbTime;

            co2.GetParticles(particles);
            // Eased progress, e.g. 1 s of 2 gives percent 0.5 and the particle halfway to the
            // centre.
            particles[0].position = Vector3.Lerp(initialPos, Vector3.zero, curve.Evaluate(percent));
            co2.SetParticles(particles, 1);

            if (passedTime > 1.5f && !lightrayStarted)
            {
                lightrayStarted = true;
                StartCoroutine(AbsorbLight());
            }
        }
        //hold the co2 in the centre until the light has arrived
        while (waitingForLight)
        {
            co2.GetParticles(particles);
            particles[0].position = Vector3.zero;
            co2.SetParticles(particles, 1);
            yield return null;
        }

        co2.Clear();
    }

    bool waitingForLight = true;
    IEnumerator AbsorbLight()
    {
        float absorbTime = 0.75f;
        float passedTime = 0;

        // Emitter is placed 12 units above the world origin and aimed at this object.
        sunrays.transform.position = new Vector3(0, 12, 0);
        sunrays.transform.LookAt(transform.position);

        sunrays.Emit(1);
        ParticleSystem.Particle[] particles = new ParticleSystem.Particle[1];

        Vector3 finalPos = Vector3.Distance(transform.position, sunrays.transform.position) * Vector3.forward;

        while (passedTime < absorbTime)
        {
            yield return null;
            passedTime += Time.deltaTime;
            float percent = passedTime / absorbTime;

            sunrays.GetParticles(particles);
            particles[0].position = Vector3.Slerp(Vector3.zero, finalPos, percent);
            sunrays.SetParticles(particles, 1);
        }

        // Releases AbsorbCO2's hold loop, which then clears the CO2 particle.
        waitingForLight = false;
        sunrays.Clear();
        StartCoroutine(ReleaseO2());
    }

    IEnumerator ReleaseO2()
    {
        o2.Emit(1);

        yield return new WaitForSeconds(5);

        if (myManager != null)
        {
            myManager.RemoveMeFromList(gameObject);
            Destroy(gameObject);
        }


        StartCoroutine(AbsorbCO2());
    }
}
