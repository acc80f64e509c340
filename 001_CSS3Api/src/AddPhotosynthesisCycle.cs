/*
 * Keeps a fixed number of prefab instances alive under this object. Each frame, while the tracked
 * list's count differs from cycleCount, one new instance is spawned, parented here and tracked.
 */
using UnityEngine;
using System.Collections.Generic;

public class AddPhotosynthesisCycle : MonoBehaviour
{
    public GameObject cyclePrefab;

    int cycleCount = 1;

    List<GameObject> activeCycles = new List<GameObject>();



    /// <summary>
    /// Takes an instance out of tracking so that Update spawns a replacement on the next frame.
    /// </summary>
    public void RemoveMeFromList(GameObject go)
    {
        activeCycles.Remove(go);
    }

    void Update()
    {
        if (activeCycles.Count != cycleCount)
        {
            GameObject cycleGO = (GameObject)Instantiate(cyclePrefab);
            cycleGO.transform.parent = transform;
            cycleGO.transform.localRotation = Quaternion.identity;
            cycleGO.transform.localScale = Vector3.one;

            // Picks a random point in a disc of radius 5 and maps it onto the local XZ plane, with
            // y at 0.
            Vector2 pt = 5 * Random.insideUnitCircle;
            cycleGO.transform.localPosition = new Vector3(pt.x, 0, pt.y);


            activeCycles.Add(cycleGO);
        }
    }
}
