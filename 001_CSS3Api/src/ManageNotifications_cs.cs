/*
 * Creates notification windows from two prefabs and keeps the corner ones stacked along the right
 * screen edge. The Add methods clone a prefab, set its text and lifespan, and for the corner kinds
 * append its Transform to standardNotifications. Update walks that list every frame to ease each
 * window toward its slot. Focused windows are placed centered once and never enter the list, so
 * Update leaves them where they are.
 */
using UnityEngine;
using System.Collections;

public class ManageNotifications_cs : MonoBehaviour
{
	public DisplayNotification_cs standardWindow;								// window prefab for standard notifications
	public DisplayClosableNotification_cs closableWindow;						// window prefab for closable notifications
	/// <summary>
	/// Mixed list holding the Transforms of both window kinds; Update casts each entry back to
	/// Transform and checks which component it carries.
	/// </summary>
	public ArrayList standardNotifications = new ArrayList();                   // these are our little notification windows that stack in the corner
	
	private float damping = 5.0f;
	
	//--------------------------------------------------------------------------------------------
	void Update()
	{
		//----------------------------------------------------
		// position standard notification windows
		float posY = Screen.height;
		// Walks from the newest entry back: the newest gets y = Screen.height - height - 2, and
		// each older one sits its own height plus 2 lower in y, all right-aligned with a 2-pixel
		// margin.
		for(int i = standardNotifications.Count - 1; i >= 0; i--)
		{
			Transform t = standardNotifications[i] as Transform;
			DisplayNotification_cs dn = t.GetComponent<DisplayNotification_cs>();
			DisplayClosableNotification_cs dcn = t.GetComponent<DisplayClosableNotification_cs>();
			
			if (dn)
			{
				posY -= dn.mySize.y + 2.0f;
				Vector2 newPos = new Vector2(Screen.width - dn.mySize.x - 2.0f, posY);
				// The easing factor is damping * deltaTime: at 60 fps about 0.083, so each frame
				// closes roughly 8% of the remaining distance.
				Vector2 thePos = Vector2.Lerp(dn.myPos, newPos, damping * Time.deltaTime);
				dn.myPos = thePos;
			}
			else if (dcn)
			{
				posY -= dcn.mySize.y + 2.0f;
				Vector2 newPos = new Vector2(Screen.width - dcn.mySize.x - 2.0f, posY);
				Vector2 thePos = Vector2.Lerp(dcn.myPos, newPos, damping * Time.deltaTime);
				dcn.myPos = thePos;
			}
		}
	}
	
	//--------------------------------------------------------------------------------------------
	public DisplayNotification_cs AddStandardNotification(string text, float lifespan)
	{
		DisplayNotification_cs dnc = Instantiate(standardWindow) as DisplayNotification_cs;
		dnc.displayText = text;
				
		// A negative lifespan turns off aging; any other value, including 0, is stored as the
		// lifespan.
		if (lifespan < 0)
		{
			dnc.dieOfOldAge = false;
		}
		else
		{
			dnc.lifespan = lifespan;
		}
		// Starts at the screen's height, so Update slides it in toward its stacked slot.
		dnc.myPos = new Vector2(Screen.width - dnc.mySize.x - 2, Screen.height);
		standardNotifications.Add(dnc.transform);
		
		dnc.transform.parent = transform;
		
		return dnc;
	}
		//--------------------------------------------------------------------------------------------
	public DisplayClosableNotification_cs AddClosableNotification(string text, float lifespan)
	{
		DisplayClosableNotification_cs dnc = Instantiate(closableWindow) as DisplayClosableNotification_cs;
		dnc.displayText = text;
				
		if (lifespan < 0)
		{
			dnc.dieOfOldAge = false;
		}
		else
		{
			dnc.lifespan = lifespan;
		}
		dnc.myPos = new Vector2(Screen.width - dnc.mySize.x - 2, Screen.height);
		standardNotifications.Add(dnc.transform);
		
		dnc.transform.parent = transform;
		
		return dnc;
	}
	
	//--------------------------------------------------------------------------------------------
	public DisplayNotification_cs AddFocusedStandardWindow(string text, float lifespan)
	{
		DisplayNotification_cs dnc = Instantiate(standardWindow) as DisplayNotification_cs;
		dnc.displayText = text;
				
		if (lifespan < 0)
		{
			dnc.dieOfOldAge = false;
		}
		else
		{
			dnc.lifespan = lifespan;
		}
				
		// Centered once; not added to standardNotifications, so Update never moves it.
		dnc.myPos = new Vector2(0.5f * (Screen.width - dnc.mySize.x), 0.5f * (Screen.height - dnc.mySize.y));
						
		dnc.transform.parent = transform;
		
		return dnc;
		
	}
	
	//--------------------------------------------------------------------------------------------
	public DisplayClosableNotification_cs AddFocusedClosableWindow(string text, float lifespan)
	{
		DisplayClosableNotification_cs dnc = Instantiate(closableWindow) as DisplayClosableNotification_cs;
		dnc.displayText = text;
				
		if (lifespan < 0)
		{
			dnc.dieOfOldAge = false;
		}
		else
		{
			dnc.lifespan = lifespan;
		}
		
		dnc.myPos = new Vector2(0.5f * (Screen.width - dnc.mySize.x), 0.5f * (Screen.height - dnc.mySize.y));
		
		dnc.transform.parent = transform;
		
		return dnc;
		
	}
}
