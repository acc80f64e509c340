/*
 * Snapshots the position, active flag and opacity of every model child, plus the hidden-object
 * stacks, and keeps these snapshots in an undo list and a redo list with the newest at index 0.
 * StoreStateForUndo pushes a snapshot and empties the redo list. DoUndo saves the current scene
 * for redo, then applies and drops the newest undo snapshot. DoRedo pushes the current scene onto
 * the undo list before applying the newest redo snapshot. Applying a snapshot hands positions to a
 * MoveMeTo_cs component and starts fade coroutines rather than changing objects at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class UndoManager_old : MonoBehaviour {
    /// <summary>
    /// Per-object values are keyed by Transform, while hidden stacks are stored by object name so
    /// they can be rebuilt through CSModelManager.children.
    /// </summary>
    public class ObjectState {
        public Dictionary<Transform, Vector3> objectPosition = new Dictionary<Transform, Vector3>();
        public Dictionary<Transform, bool> objectAreActive = new Dictionary<Transform, bool>();
        public Dictionary<Transform, float> objectOpacity = new Dictionary<Transform, float>();
        public List<List<string>> hiddenObjectStack = new List<List<string>>();

        public ObjectState() {
            foreach (GameObject child in CSModelManager.children.Values) {
                Transform childTransform = child.transform;
                Appearance childAppear = childTransform.GetComponent<Appearance>();

                objectPosition.Add(childTransform, childTransform.position);
                objectAreActive.Add(childTransform, childTransform.gameObject.active);


                // Objects without an Appearance are recorded with opacity 1.
                if (childAppear)
                    objectOpacity.Add(childTransform, childAppear.opacity);
                else
                    objectOpacity.Add(childTransform, 1);


            }

            foreach (List<GameObject> hiddenStack in HiddenObjectManager.lastHiddenObjects) {
                List<string> names = new List<string>();
                foreach (GameObject obj in hiddenStack) {
                    names.Add(obj.name);
                }
                hiddenObjectStack.Add(names);
            }
        }

        /// <summary>
        /// Fills new dictionaries with the source's entries; the Transform keys refer to the same
        /// scene objects.
        /// </summary>
        public ObjectState(ObjectState os) {
            foreach (KeyValuePair<Transform, Vector3> pair in os.objectPosition) {
                objectPosition.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<Transform, bool> pair in os.objectAreActive) {
                objectAreActive.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<Transform, float> pair in os.objectOpacity) {
                objectOpacity.Add(pair.Key, pair.Value);
            }
        }
    }

    /// <summary>
    /// Cap on the undo list; the redo list has no cap.
    /// </summary>
    private int maxUndos = 50;
    private List<ObjectState> stateStack = new List<ObjectState>();
    private List<ObjectState> redoStack = new List<ObjectState>();


    public void ClearUndoStack() {
        stateStack.Clear();
    }

    public void DoUndo() {
        if (stateStack.Count == 0)
            return;

        ObjectState aState = stateStack[0];
        // The redo snapshot must be taken before ApplyState, so that it captures the scene as it
        // was before the undo.
        StoreStateForRedo();
        ApplyState(aState);
        stateStack.Remove(aState);
    }

    public void DoRedo() {
        if (redoStack.Count == 0)
            return;

        //redo a new copy of the current state to stack, so hitting undo will undo the redo
        stateStack.Insert(0, new ObjectState());
        if (stateStack.Count > maxUndos)
            stateStack.Remove(stateStack[maxUndos - 1]);

        ObjectState aState = redoStack[0];
        ApplyState(aState);
        redoStack.Remove(aState);


    }

    public void ApplyState(ObjectState stateToApply) {

        foreach (GameObject child in CSModelManager.children.Values) {
            Transform childTransform = child.transform;
            Appearance childAppear = childTransform.GetComponent<Appearance>();

            bool isActive = false;
            if (stateToApply.objectAreActive.TryGetValue(childTransform, out isActive)) {
                // When the active flag changes, the fade and restore coroutines handle appearance;
                // the stored opacity is written directly only when the flag already matches.
                if (isActive != child.active) {
                    if (isActive) {
                        child.active = true;
                        if (childAppear)
                            StartCoroutine(childAppear.RestoreFromHidden());
                    } else {
                        if (childAppear)
                            StartCoroutine(childAppear.FadeToHidden());
                        else
                            child.active = false;
                    }
                } else {
                    float opacity;
                    if (childAppear && stateToApply.objectOpacity.TryGetValue(childTransform, out opacity)) {
                        childAppear.opacity = opacity;
                    }
                }
            }

            Vector3 pos;
            if (stateToApply.objectPosition.TryGetValue(childTransform, out pos)) {
                // Objects are moved by setting the target position on MoveMeTo_cs, adding that
                // component if it is missing.
                MoveMeTo_cs moveScript = childTransform.GetComponent<MoveMeTo_cs>();
                if (!moveScript) {
                    moveScript = child.AddComponent<MoveMeTo_cs>();
                }
                moveScript.finalPos = pos;
            }
        }
        // Names no longer found in CSModelManager.children are skipped, and stacks left empty are
        // not re-added.
        HiddenObjectManager.ClearHiddenObjectList();
        foreach (List<string> stack in stateToApply.hiddenObjectStack) {
            List<GameObject> gameObjects = new List<GameObject>();
            foreach (string objName in stack) {
                GameObject child;
                if (CSModelManager.children.TryGetValue(objName, out child)) {
                    gameObjects.Add(child);
                }
            }
            if (gameObjects.Count > 0)
                HiddenObjectManager.lastHiddenObjects.Add(gameObjects);
        }
    }

    public void StoreStateForUndo() {
        // Without a model root, no snapshot is taken and the redo list is kept.
        if (CSModelManager.modelRoot == null) {
            return;
        }
        ObjectState curState = new ObjectState();

        stateStack.Insert(0, curState);
        // With 51 entries, this removes the entry at index 49 and brings the count back to 50.
        if (stateStack.Count > maxUndos)
            stateStack.Remove(stateStack[maxUndos - 1]);
        
        // A new recorded action makes the pending redo snapshots unreachable, so they are dropped.
        redoStack.Clear();

    }

    public void StoreStateForRedo() { 
        ObjectState curState = new ObjectState();
        redoStack.Insert(0, curState);
    }

    /// <summary>
    /// Drops the newest undo snapshot without applying it.
    /// </summary>
    public void IngnoreLastState() {
        if (stateStack.Count == 0)
            return;

        ObjectState pastState = stateStack[0];
        stateStack.Remove(pastState);
    }
}
