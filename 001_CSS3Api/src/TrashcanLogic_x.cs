/*
 * Scene component that hides objects instead of deleting them. Trashing adds an object to
 * trashedObjects once and deactivates it. Restoring removes it from the list and reactivates it.
 * Overloads take a GameObject, a Transform, or a list of either, and the Transform forms act on
 * the owning GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class TrashcanLogic_x : MonoBehaviour {
	public List<GameObject> trashedObjects = new List<GameObject>();


	public void AddToTrash(List<GameObject> trashUs){
		foreach(GameObject trash in trashUs){
			if(!trashedObjects.Contains(trash)){
				trashedObjects.Add(trash);
			}
			// Deactivates the object even when it was already listed, so trashing it twice leaves
			// one entry.
			trash.active = false; 
		}
	}
	
	public void AddToTrash(List<Transform> trashUs){
		foreach(Transform trash in trashUs){
			if(!trashedObjects.Contains(trash.gameObject)){
				trashedObjects.Add(trash.gameObject);
			}
			trash.gameObject.active = false;
		}
	}
	
	public void AddToTrash(GameObject trashMe){
		if(!trashedObjects.Contains(trashMe)){
			trashedObjects.Add(trashMe);
		}
		trashMe.active = false;
	}
	
	public void AddToTrash(Transform trashMe){
		if(!trashedObjects.Contains(trashMe.gameObject)){
			trashedObjects.Add(trashMe.gameObject);
		}
		trashMe.gameObject.active = false;
	}
	
	public void RemoveFromTrash(List<GameObject> untrashUs){
		foreach(GameObject untrash in untrashUs){
			if(trashedObjects.Contains(untrash)){
				trashedObjects.Remove(untrash);
			}
			// Reactivates the object even if it was never in the list.
			untrash.active = true;
		}
	}
	
	public void RemoveFromTrash(List<Transform> untrashUs){
		foreach(Transform untrash in untrashUs){
			if(trashedObjects.Contains(untrash.gameObject)){
				trashedObjects.Remove(untrash.gameObject);
			}
			untrash.gameObject.active = true;
		}
	}
	
	public void RemoveFromTrash(GameObject untrashMe){
		if(trashedObjects.Contains(untrashMe)){
			trashedObjects.Remove(untrashMe);
		}
		untrashMe.active = true;
	}
	
	public void RemoveFromTrash(Transform untrashMe){
		if(trashedObjects.Contains(untrashMe.gameObject)){
			trashedObjects.Remove(untrashMe.gameObject);
		}
		untrashMe.gameObject.active = true;
	}
	
	/// <summary>
	/// Restores every trashed object to active rather than destroying it, then clears the list.
	/// </summary>
	public void EmptyTrash(){
		foreach(GameObject trash in trashedObjects){
			trash.active = true;
		}
		trashedObjects.Clear();
	}
}
