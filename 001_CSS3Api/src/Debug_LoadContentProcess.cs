/*
 * Emulates a five-stage content load with timed waits, reporting progress through the
 * ProcessUpdate event so a progress display can run without real transfers. Start runs the stages
 * in order: get session, get data, get model, load model and apply session. Each stage runs as a
 * nested coroutine, and the next stage begins only after it finishes. Every update carries a stage
 * name, a progress value from 0 to 1 and a status text. Between stages, errorThrown is checked,
 * and the sequence stops when it is set.
 */
using System.Collections;
using UnityEngine;

public class Debug_LoadContentProcess : MonoBehaviour {
    /// <summary>
    /// Handlers receive the name of the failed stage and its message.
    /// </summary>
    public delegate void ProcessErrorEvent(string processName, string errorMessage);
    /// <summary>
    /// The progress value is a fraction of the named stage only, not of the whole sequence.
    /// </summary>
    public delegate void ProcessUpdateEvent(string processName, float progress, string currentAction);

    /// <summary>
    /// When this is true after a stage, Start ends the sequence before any later stage runs.
    /// </summary>
    private bool errorThrown;
    public event ProcessUpdateEvent ProcessUpdate;
    public event ProcessErrorEvent ProcessError;

    IEnumerator Start() {
        // The first update goes out one second after Start, so handlers attached by then receive
        // every report.
        yield return new WaitForSeconds(1f);

        yield return StartCoroutine(EmulateGetSession());
        
        if (errorThrown) {
            yield break;
        }

        yield return StartCoroutine(EmulateGetData());

        if (errorThrown) {
            yield break;
        }

        yield return StartCoroutine(EmulateGetModel());
        
        if (errorThrown) {
            yield break;
        }

        yield return StartCoroutine(EmulateLoadModel());
        
        if (errorThrown) {
            yield break;
        }

        yield return StartCoroutine(EmulateApplySession());
    }

    IEnumerator EmulateGetSession() {
        // With localFile true, the local branch runs: updates at 0, 0.5 and 1, spaced half a
        // second apart, for about one second in total.
        var localFile = true;

        if (localFile) {
            ProcessUpdate("loadSession", 0f, "Locating File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadSession", .5f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadSession", 1f, "Success!");
            yield return null;
        }
        else {
            // The remote branch grows progress with elapsed frame time over three seconds. For
            // example, after 1.5 s it reports 1.5 / 3 = 0.5.
            var deltaTime = 0f;
            while (deltaTime < 3f) {
                deltaTime += Time.deltaTime;
                ProcessUpdate("loadSession", deltaTime / 3f, "Downloading File...");
                yield return null;
            }
            
            ProcessUpdate("loadSession", 1f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadSession", 1f, "Success!");
            yield return null;
        }
    }

    IEnumerator EmulateGetData() {
        var localFile = true;
        
        if (localFile) {
            ProcessUpdate("loadData", 0f, "Locating File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadData", .5f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadData", 1f, "Success!");
            yield return null;
        }
        else {
            var deltaTime = 0f;
            while (deltaTime < 3f) {
                deltaTime += Time.deltaTime;
                ProcessUpdate("loadData", deltaTime / 3f, "Downloading File...");
                yield return null;
            }
            
            ProcessUpdate("loadData", 1f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("loadData", 1f, "Success!");
            yield return null;
        }
    }

    IEnumerator EmulateGetModel() {
        // Here localFile is false, so this stage takes the three-second download branch followed
        // by a half-second read.
        var localFile = false;
        
        if (localFile) {
            ProcessUpdate("getModel", 0f, "Locating File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("getModel", .5f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("getModel", 1f, "Success!");
            yield return null;
        }
        else {
            var deltaTime = 0f;
            while (deltaTime < 3f) {
                deltaTime += Time.deltaTime;
                ProcessUpdate("getModel", deltaTime / 3f, "Downloading File...");
                yield return null;
            }
            
            ProcessUpdate("getModel", 1f, "Reading File...");
            yield return new WaitForSeconds(.5f);
            ProcessUpdate("getModel", 1f, "Success!");
            yield return null;
        }
    }

    IEnumerator EmulateLoadModel() {
        // Progress stays at 0.5 through all four half-second steps and jumps to 1 only on success,
        // so listeners see the text change but not the value.
        ProcessUpdate("loadModel", 0.5f, "Loading model into memory...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("loadModel", 0.5f, "Decrypting model...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("loadModel", 0.5f, "Instantiating model...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("loadModel", 0.5f, "Adding model to the scene...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("loadModel", 1f, "Success!");
        yield return null;
    }

    IEnumerator EmulateApplySession() {
        // Follows the same pattern as the model load: two half-second steps at 0.5, then 1 on
        // success.
        ProcessUpdate("applySession", 0.5f, "Appling data to model...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("applySession", 0.5f, "Applying session to the the scene...");
        yield return new WaitForSeconds(.5f);
        
        ProcessUpdate("applySession", 1f, "Success!");
        yield return null;
    }
}
