/*
 * Draws a panel on the right edge where the user creates tag names, picks one active tag, adds it
 * to or removes it from the visible objects in CSModelManager.children, and shows or hides objects
 * by that tag. OnEnable rebuilds the tag list from the Tags components already on those objects.
 * Each button reads the active tag when clicked. Done clears dataManager.hideGUI and disables this
 * component.
 */
using UnityEngine;
using System.Collections.Generic;

public class EditTags : MonoBehaviour {
 	/// <summary>
 	/// Panel width in pixels, measured from the right screen edge; every control is inset 5 px on
 	/// each side.
 	/// </summary>
 	public float width;
	
	public GUISkin skin;
	
	Vector2 scrollbarPos;
	Rect scrollRect;
	
	DataManger dataManager;
	
	/// <summary>
	/// One panel entry; isActive marks the tag the action buttons use, and every path that sets it
	/// clears the others first, so at most one is set.
	/// </summary>
	private class Tag{
		public string tagName;
		public bool isActive;
	}
	
	List<Tag> tags = new List<Tag>();
	
	string newTagName = string.Empty;
	
	void Start(){
		dataManager = GetComponent<DataManger>();
	}
	
	/// <summary>
	/// OnEnable runs before Start on the first enable, which is why ReadRootTags fetches
	/// dataManager itself.
	/// </summary>
	void OnEnable(){
		ReadRootTags();
	}
	void OnGUI(){
		GUI.skin = skin;
		
		GUI.Box(new Rect(Screen.width-width,0,width,Screen.height),string.Empty);
		

		float v = 5;
		
		newTagName = GUI.TextField(new Rect(Screen.width-width+5,v,width-10,25), newTagName);
		
		// Make new tag is greyed out while the name is empty or equals an existing tag, which
		// keeps names unique; GUI.enabled is restored right after that button.
		if(newTagName.Length == 0){
			GUI.enabled = false;
		}
		
		foreach(Tag tag in tags){
			if(tag.tagName == newTagName){
				GUI.enabled = false;
			}
		}
		
		v += 30;
		
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Make new tag")){
			MakeNewTag();
		}
		GUI.enabled = true;
		v+= 35;
		// Toggles only react to being switched on, which clears every tag and then sets this one;
		// clicking the active tag leaves it selected.
		foreach(Tag myTag in tags){
			bool tagIsActive = GUI.Toggle(new Rect(Screen.width-width+5,v,width-10,25), myTag.isActive, myTag.tagName);
			
			if(tagIsActive != myTag.isActive){
				if(tagIsActive == true){
					DisableOtherTags();
					myTag.isActive = true;
				}
			}
				
			v += 25;
		}
		
		// With no tags, every action button below is disabled until GUI.enabled is reset before
		// Done.
		if(tags.Count == 0){
			GUI.enabled = false;
		}
		
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Add to Visible")){
			AddTagsToVisible();
		}
		v += 25;
		
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Remove from Visible")){
			RemoveTagsFromVisible();
		}
		v+= 35;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Show Objects with")){
			ShowObjectsWithTag();
		}
		v += 25;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Show Objects without")){
			ShowObjectsWithoutTag();
		}
		v+= 35;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Hide Objects with")){
			HideObjectsWithTag();
		}
		v += 25;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Hide Objects without")){
			HideObjectsWithoutTag();
		}
		v+= 35;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Show All")){
			ShowAllObjects();
		}
		v += 25;
		if(GUI.Button (new Rect(Screen.width-width+5,v,width-10,25), "Hide All")){
			HideAllObjects();
		}
		
		GUI.enabled = true;
		
		// Done is pinned to the bottom edge and stays enabled; it restores the other GUI through
		// dataManager.hideGUI and turns this panel off.
		if(GUI.Button (new Rect(Screen.width-width+5,Screen.height-25,width-10,25), "Done")){
			dataManager.hideGUI = false;
			GetComponent<EditTags>().enabled = false;
		}
		
		// Sets the shared flag while the cursor is over the panel column; this script never sets
		// it back to false.
		if(Input.mousePosition.x>Screen.width-width){
			MouseOverGUI.mouseOverGUI = true;
		}
	}
	
	/// <summary>
	/// Adds the typed name as the new active tag; the disabled button above ensures it is non-empty
	/// and unique.
	/// </summary>
	void MakeNewTag(){
		DisableOtherTags();
		Tag tag = new Tag();
		tag.tagName = newTagName;
		tag.isActive = true;
		tags.Add(tag);
		newTagName = string.Empty;
	}
	
	void DisableOtherTags(){
		foreach(Tag tag in tags){
			tag.isActive = false;
		}		
	}
	
	/// <summary>
	/// Uses the last active tag found, then adds it once to each active object with an enabled
	/// renderer, adding a Tags component where one is missing.
	/// </summary>
	void AddTagsToVisible(){
		
		string tagToAdd = string.Empty;
		
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				tagToAdd = myTag.tagName;
			}
		}
		
		foreach(GameObject child in CSModelManager.children.Values){
			if(child.renderer != null && child.gameObject.active && child.renderer.enabled){
				Tags childTags = child.GetComponent<Tags>();
				if(!childTags){
					childTags = child.gameObject.AddComponent<Tags>();
				}
				if(!childTags.myTags.Contains(tagToAdd)){
					childTags.myTags.Add(tagToAdd);
				}
			}
		}
	}
	/// <summary>
	/// Works like AddTagsToVisible in reverse; objects without a Tags component are skipped instead
	/// of being given one.
	/// </summary>
	void RemoveTagsFromVisible(){
		
		string tagToAdd = string.Empty;
		
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				tagToAdd = myTag.tagName;
			}
		}
		
		foreach(GameObject child in CSModelManager.children.Values){
			if(child.renderer != null && child.gameObject.active && child.renderer.enabled){
				Tags childTags = child.GetComponent<Tags>();
				if(!childTags){
					continue;
				}
				if(childTags.myTags.Contains(tagToAdd)){
					childTags.myTags.Remove(tagToAdd);
				}
			}
		}
	}

	/// <summary>
	/// Each hidden object carrying the active tag is unhidden, reactivated and faded back through
	/// Appearance, then the whole batch goes to UnhideObjects.
	/// </summary>
	void ShowObjectsWithTag(){
		string myTagName = string.Empty;
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				myTagName = myTag.tagName;
			}
		}
		
		List<GameObject> unhidedObjects = new List<GameObject>(); 
		
		foreach(GameObject child in CSModelManager.children.Values){
			Tags childTags = child.GetComponent<Tags>();
			if(childTags != null && childTags.myTags.Contains(myTagName)){
				if(HiddenObjectManager.IsObjectHidden(child)){
				
					HiddenObjectManager.UnhideObject( child );
					unhidedObjects.Add(child);
					child.active = true;
					Appearance app = child.GetComponent<Appearance>();
					if(app){
						StartCoroutine(app.RestoreFromHidden());
					}					
				}
			}
		}
		
		HiddenObjectManager.UnhideObjects ( unhidedObjects );
	}

	/// <summary>
	/// Same as ShowObjectsWithTag with the test inverted; objects lacking a Tags component count as
	/// untagged.
	/// </summary>
	void ShowObjectsWithoutTag(){
		string myTagName = string.Empty;
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				myTagName = myTag.tagName;
			}
		}
		
		List<GameObject> unhidedObjects = new List<GameObject>(); 
		
		foreach(GameObject child in CSModelManager.children.Values){
		
			Tags childTags = child.GetComponent<Tags>();
			if(childTags == null || childTags.myTags.Contains(myTagName) == false){
				if(HiddenObjectManager.IsObjectHidden(child)){
					HiddenObjectManager.UnhideObject( child );
					unhidedObjects.Add(child);
					child.active = true;
					Appearance app = child.GetComponent<Appearance>();
					if(app){
						StartCoroutine(app.RestoreFromHidden());
					}					
				}			
			}
		}
		
		HiddenObjectManager.UnhideObjects ( unhidedObjects );
		
	}

	/// <summary>
	/// Starts the fade on each object carrying the active tag and registers them in one HideObjects
	/// call; unlike the show path, it does not check whether an object is already hidden.
	/// </summary>
	void HideObjectsWithTag(){
		string myTagName = string.Empty;
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				myTagName = myTag.tagName;
			}
		}
		List<GameObject> hideObjects = new List<GameObject>();
		
		foreach(GameObject child in CSModelManager.children.Values){
			Tags childTags = child.GetComponent<Tags>();
			if(childTags != null && childTags.myTags.Contains(myTagName)){
				
				Appearance app = child.GetComponent<Appearance>();
				if(app){
					StartCoroutine(app.FadeToHidden());
				}
				hideObjects.Add(child);
			}
		}
		HiddenObjectManager.HideObjects( hideObjects );
	}

	/// <summary>
	/// Inverse selection of HideObjectsWithTag, so untagged objects are hidden too.
	/// </summary>
	void HideObjectsWithoutTag(){
		string myTagName = string.Empty;
		foreach(Tag myTag in tags){
			if(myTag.isActive){
				myTagName = myTag.tagName;
			}
		}
		
		List<GameObject> hideObjects = new List<GameObject>();
		
		foreach(GameObject child in CSModelManager.children.Values){
			Tags childTags = child.GetComponent<Tags>();
			if(childTags == null || childTags.myTags.Contains(myTagName) == false){
				Appearance app = child.GetComponent<Appearance>();
				if(app){
					StartCoroutine(app.FadeToHidden());
				}
				hideObjects.Add(child);
			}
		}
		HiddenObjectManager.HideObjects( hideObjects );
	}

	/// <summary>
	/// Reactivates and restores each hidden object, then empties the hidden list in one call.
	/// </summary>
	void ShowAllObjects(){

		foreach(GameObject child in CSModelManager.children.Values){
			if(HiddenObjectManager.IsObjectHidden(child) == false){
				continue;
			}
			HiddenObjectManager.UnhideObject(gameObject);
			child.active = true;
			Appearance app = child.GetComponent<Appearance>();
			if(app){
				StartCoroutine(app.RestoreFromHidden());
			}					
			
		}
		
		HiddenObjectManager.ClearHiddenObjectList();
	}
	/// <summary>
	/// Fades and hides every child, whatever its tags or current state.
	/// </summary>
	void HideAllObjects(){
		
		List<GameObject> hideObjects = new List<GameObject>();
		
		foreach(GameObject child in CSModelManager.children.Values){
			
			hideObjects.Add(child);
			Appearance app = child.GetComponent<Appearance>();
			if(app){
				StartCoroutine(app.FadeToHidden());
			}
			
		}
		HiddenObjectManager.HideObjects( hideObjects );
	}
	
	//read the root tags only, not the other ones
	void ReadRootTags(){
		// Collects each distinct tag name across the children in first-seen order; objects tagged
		// [a,b] and [b,c] give a, b, c. Clearing first keeps repeated enables from duplicating
		// entries.
		tags.Clear();
		
		if(!dataManager){
			dataManager = GetComponent<DataManger>();
		}
		
		foreach(GameObject child in CSModelManager.children.Values){
			
			Tags myTags = child.GetComponent<Tags>();
			
			if(!myTags){
				continue;
			}
			
			foreach(string tagNames in myTags.myTags){
				bool alreadyInList = false;
				foreach(Tag alreadyPickedTag in tags){
					if(alreadyPickedTag.tagName == tagNames){
						alreadyInList = true;
						break;
					}
				}
				if(!alreadyInList){
					Tag newTag = new Tag();
					newTag.tagName = tagNames;
					newTag.isActive = false;
					tags.Add(newTag);
				}
				
			}
		}
		
		// Selects the first tag so the actions have a target; an empty list leaves nothing
		// selected.
		if(tags.Count >0){
			tags[0].isActive = true;
		}
	}
}
