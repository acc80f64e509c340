using UnityEngine;
using System.Collections;

/// <summary>
/// A script that takes care of most of the setup for the presenter GUI. This also handles opening and 
/// closing the entire presenter
/// </summary>
public class PresenterGUISetup : MonoBehaviour {

  public GUISkin skin;
  public AnimationCurve movementCrv;
  public Vector2 offset;
  public Vector2 size;

  private bool presentorIsShown = false;
  private bool inTranstion = false;
  public float duration = 0.75f;
  private float guiXPos = 39;

  private void Update() {
    if (Input.GetKey(KeyCode.Space)) {
      StartCoroutine(MoveInterface());
    }
  }

  /// <summary>
  /// Moves the interface on and off screen using an animation curve.
  /// </summary>
  IEnumerator MoveInterface() {
    if (inTranstion) {
      yield break;
    }
    inTranstion = true;

    float finalPos = 200f;
    if (presentorIsShown)
      finalPos = 39f;

    presentorIsShown = !presentorIsShown;

    float initialPos = guiXPos;
    float duration = 0.6f;
    float passedTime = 0f;

    while (passedTime < duration) {
      passedTime += Time.deltaTime;
      float percent = passedTime / duration;

      guiXPos = initialPos + movementCrv.Evaluate(percent) * (finalPos - initialPos);

      yield return null;
    }
    guiXPos = finalPos;
    inTranstion = false;
  }
	
  // This shows all of the buttons and such used for this GUI
	void OnGUI () {
    GUI.skin = skin;

    // This is the main container for the presentor GUI
    Rect presenterContainer = new Rect(Screen.width - guiXPos, 0, 250, Screen.height);

    GUI.BeginGroup(presenterContainer);

    GUI.Box(new Rect(48, 0, presenterContainer.width, presenterContainer.height), "");

    // Draws a box that covers the upper half of what I consider the frame
    GUI.Box(new Rect(45, 0, presenterContainer.width - 45, 0.5f * presenterContainer.height - 64), "", "frameTop");

    GUI.Box(new Rect(0, 0.5f * presenterContainer.height - 64, 59, 127), "", "frameTab");

    // Draws a box that covers the lower half of what I consider the frame
    GUI.Box(new Rect(45, 0.5f * presenterContainer.height + 63, presenterContainer.width - 45, 0.5f * presenterContainer.height - 63), "", "frameBottom");

    // This button will open the interface, and will be changed to an 'ejectButton' when the
    // presenter is opened
    bool check = GUI.Toggle(new Rect(8, 0.5f * presenterContainer.height - 21, 24, 29), presentorIsShown, "", "slideshowButton");

    // This next check is how we know that the toggle was clicked (just a simple if statement)
    if (check != presentorIsShown)
      StartCoroutine(MoveInterface());

    // Displays the number of slides in the presentation
    GUI.Label(new Rect(-5, 0.5f * presenterContainer.height + 6, 48, 20), "99/99", "slideNumber");

    // Use these buttons to move around the current list of slides
    GUI.Button(new Rect(11, 0.5f * presenterContainer.height - 40, 18, 11), "", "upArrow");
    GUI.Button(new Rect(11, 0.5f * presenterContainer.height + 29, 18, 11), "", "downArrow");

    GUI.EndGroup();

	}
}
