/*
 * Keeps a static record of hidden GameObjects as a list of groups, adding one group per Hide call;
 * the objects themselves are not changed.
 */
using UnityEngine;
using System.Collections.Generic;

public class HiddenObjectManager{
	public static List<List<GameObject>> lastHiddenObjects = new List<List<GameObject>>();
	
	public static bool IsObjectHidden(GameObject obj){
		foreach(List<GameObject> objects in lastHiddenObjects){
			foreach(GameObject go in objects){
				if(go == obj){
					return true;
				}
			}
		}
		return false;
	}
	
	public static void HideObjects(List<GameObject> hideUs){
		// The caller's list is copied, so later edits to it leave the stored group alone; an empty
		// input still adds an empty group.
		List<GameObject> hideObjects = new List<GameObject>();
		foreach(GameObject go in hideUs){
			hideObjects.Add(go);
		}
		lastHiddenObjects.Add(hideObjects);
	}	

	public static void HideObjects(List<Transform> hideUs){
		List<GameObject> hideObjects = new List<GameObject>();
		foreach(Transform t in hideUs){
			hideObjects.Add(t.gameObject);
		}
		lastHiddenObjects.Add(hideObjects);
	}
	
	public static void HideObject(GameObject hideMe){
		List<GameObject> hideObjects = new List<GameObject>();
		hideObjects.Add(hideMe);
		lastHiddenObjects.Add(hideObjects);
	}
	
	public static void HideObject(Transform hideMe){
		List<GameObject> hideObjects = new List<GameObject>();
		hideObjects.Add(hideMe.gameObject);
		lastHiddenObjects.Add(hideObjects);
	}

	public static void UnhideObject(GameObject unhideMe){
		// Emptied groups are removed after the loop, since removing from lastHiddenObjects inside
		// its foreach would throw. An object hidden twice is taken out of both groups, and any
		// empty group, even one stored from an empty list, is dropped.
		List<List<GameObject>> removeLists = new List<List<GameObject>>();
		foreach(List<GameObject> objects in lastHiddenObjects){
			if(objects.Contains(unhideMe)){
				objects.Remove(unhideMe);
			}
			
			if(objects.Count==0){
				removeLists.Add(objects);
			}
		}
		
		foreach(List<GameObject> removeThese in removeLists){
			lastHiddenObjects.Remove(removeThese);
		}
	}
	
	public static void UnhideObjects(List<GameObject> unhideUs){
		foreach(GameObject go in unhideUs){
			UnhideObject(go);
		}
	}
	
	public static void ClearHiddenObjectList(){
		lastHiddenObjects.Clear();
	}
}
