/*
 * Draws a splash screen with Unity's immediate-mode GUI: a background, seven ball textures that
 * grow and fade in along a fixed arc, then a centered splash image with a version line and a
 * status line. Start waits five frames, then runs FadeIn, which raises fadeInPercent from 0 to 1
 * over three seconds and sets readyToFadeOut one second later. FadeOut is a public coroutine that
 * waits on that flag. It then enables the docks and camera component found in Awake, slides
 * everything 500 pixels right while fading alpha to zero over 0.3 seconds, and disables this
 * component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Splash : MonoBehaviour {

    public GUISkin skin;
    public Texture2D csSplashTex;
    public List<Texture2D> ballTextures;

    private List<GreenBall> greenBalls = new List<GreenBall>();

	private Color guiColor = Color.white;
	private string _actionString;
    float fadeInDuration = 3.0f;
    float fadeInPercent;
    bool readyToFadeOut = false;
    AnimationCurve fadeOutCrv;
    AnimationCurve splashFadeCurve;

	float xOffset;

	DrawLeftDock leftDock;
	DrawUpperRightDock upperRightDock;
	HandsFreeCamera_cs hfc;

	void Awake()
	{
        fadeOutCrv = AnimationCurve.EaseInOut(0.0f, 0.0f, 1.0f, 1.0f);
		_actionString = "Starting Cyber Science...";

		leftDock = FindObjectOfType(typeof(DrawLeftDock)) as DrawLeftDock;
		upperRightDock = FindObjectOfType(typeof(DrawUpperRightDock)) as DrawUpperRightDock;
		hfc = FindObjectOfType(typeof(HandsFreeCamera_cs)) as HandsFreeCamera_cs;

        // Indexes 0 to 6 require ballTextures to hold at least seven entries. The fade windows are
        // staggered from 0.7–0.9 down to 0.1–0.3 of the fade-in, so balls later in the list appear
        // first.
        greenBalls.Add(new GreenBall(ballTextures[0], new Vector2(-186, -122), 0.7f, 0.9f));
        greenBalls.Add(new GreenBall(ballTextures[1], new Vector2(-209, -121), 0.6f, 0.8f));
        greenBalls.Add(new GreenBall(ballTextures[2], new Vector2(-231, -113), 0.5f, 0.7f));
        greenBalls.Add(new GreenBall(ballTextures[3], new Vector2(-250, -99), 0.4f, 0.6f));
        greenBalls.Add(new GreenBall(ballTextures[4], new Vector2(-251, -73), 0.3f, 0.5f));
        greenBalls.Add(new GreenBall(ballTextures[5], new Vector2(-223, -52), 0.2f, 0.4f));
        greenBalls.Add(new GreenBall(ballTextures[6], new Vector2(-179, -49), 0.1f, 0.3f));

        // This curve stays 0 until fadeInPercent reaches 0.8, then eases to 1, so the gradient and
        // splash image appear only near the end of the fade-in.
        splashFadeCurve = AnimationCurve.EaseInOut(0.8f, 0.0f, 1.0f, 1.0f);
	}

	IEnumerator Start()
	{
	    yield return null;
	    yield return null;
	    yield return null;
	    yield return null;
	    yield return null;

        StartCoroutine(FadeIn());
	}

    IEnumerator FadeIn()
    {
        fadeInPercent = 0.0f;
        float passedTime = 0.0f;

        // The last frame can push fadeInPercent past 1, so it is set to exactly 1 afterwards.
        while (passedTime < fadeInDuration)
        {
            passedTime += Time.deltaTime;
            fadeInPercent = passedTime / fadeInDuration;
            yield return null;
        }

        fadeInPercent = 1.0f;

        yield return new WaitForSeconds(1.0f);

        readyToFadeOut = true;
    }
	
	public void SetActionString(string actionString)
	{
		_actionString = actionString;
	}
	
	public IEnumerator FadeOut()
	{
        // If FadeOut is called early, it polls once per frame until FadeIn has finished and waited
        // its extra second.
        while (!readyToFadeOut)
        {
            yield return true;
        }

		float fadeDuration = .3f;
		float passedTime = 0.0f;

		leftDock.enabled = true;
		upperRightDock.enabled = true;
		hfc.enabled = true;

		while (passedTime < fadeDuration)
		{
			passedTime += Time.deltaTime;
            float percent = passedTime / fadeDuration;
            // On the final frame, percent can exceed 1; the ease curve holds 1 beyond its last
            // key, so alpha ends at 0 and the offset ends at 500.
            guiColor = Color.Lerp(Color.white, new Color(1f, 1f, 1f, 0f), fadeOutCrv.Evaluate(percent));
            xOffset = Mathf.Lerp(0, 500f, fadeOutCrv.Evaluate(percent));
			yield return null;
		}
		// Disabling the component stops OnGUI, so the splash is no longer drawn.
		enabled = false;
	}

    public class GreenBall
    {
        Texture2D _ballTex;
        Vector2 _offsetFromCenter;
        Vector2 _size;
        AnimationCurve _fadeInCurve;

        AnimationCurve _xBump;

        /// <summary>
        /// Every ball starts at the first ball's target position and size, then spreads out to its
        /// own target.
        /// </summary>
        Vector2 _startOffset = new Vector2(-186, -122);
        Vector2 _startSize = new Vector2(31, 32);

        public GreenBall(Texture2D ballTex, Vector2 offset, float fadeInStart, float fadeInEnd)
        {
            _ballTex = ballTex;
            _offsetFromCenter = offset;
            _size = new Vector2(_ballTex.width, _ballTex.height);

            _fadeInCurve = AnimationCurve.EaseInOut(fadeInStart, 0.0f, fadeInEnd, 1.0f);

            _xBump = new AnimationCurve();
            // The keys map a y offset (time) to an x offset (value), so the balls follow a curved
            // path instead of a straight line.
            _xBump.AddKey(new Keyframe(-122, -186, -22.21f, -22.21f));
            _xBump.AddKey(new Keyframe(-121, -209, -3.56f, -3.56f));
            _xBump.AddKey(new Keyframe(-113, -231, -1.75f, -1.75f));
            _xBump.AddKey(new Keyframe(-99, -250, -0.67f, -0.67f));
            _xBump.AddKey(new Keyframe(-73, -251, 0.51f, 0.51f));
            _xBump.AddKey(new Keyframe(-52, -221, 2.89f, 2.89f));
            _xBump.AddKey(new Keyframe(-49, -179, 9.3f, 9.3f));
        }

        public void DrawGreenBall(float time)
        {
            Vector2 offset = Vector2.Lerp(_startOffset, _offsetFromCenter, _fadeInCurve.Evaluate(time));
            Vector2 size = Vector2.Lerp(_startSize, _size, _fadeInCurve.Evaluate(time));

            // The interpolated x is replaced by the arc's x at the current y.
            offset.x = _xBump.Evaluate(offset.y);

            Vector2 pos = new Vector2(0.5f * Screen.width, 0.5f * Screen.height) + offset;
            Rect r = new Rect(pos.x, pos.y, size.x, size.y);
            GUI.color = new Color(1f, 1f, 1f, _fadeInCurve.Evaluate(time));
            GUI.DrawTexture(r, _ballTex);
        }
    }
	
	private void OnGUI()
	{
		GUI.depth = 4;
		GUI.skin = skin;
		GUI.color = guiColor;

        GUI.Box( new Rect( xOffset, 0f, Screen.width, Screen.height), string.Empty, "overallBG" );

        // The balls are drawn only while fading in. Resetting GUI.color afterwards gives the
        // gradient and splash image splashFadeCurve's alpha instead of guiColor.
        if (fadeInPercent < 1.0f)
        {
            foreach (GreenBall ball in greenBalls)
            {
                ball.DrawGreenBall(fadeInPercent);
            }
            GUI.color = new Color(1f, 1f, 1f, splashFadeCurve.Evaluate(fadeInPercent));
		}

        GUI.Box(new Rect(xOffset, .5f * (Screen.height - 256), Screen.width, 256), string.Empty, "gradientBG");

		// This centers the 502×306 group 30 pixels below the screen center. For example, on a
		// 1920×1080 screen it sits at (709, 417) plus xOffset.
		GUI.BeginGroup(new Rect((.5f * (Screen.width - 502)) + xOffset, .5f * (Screen.height - 306f) + 30f, 502, 306));
		GUI.DrawTexture(new Rect(0, 0, 502, 306), csSplashTex);

		GUI.Label(new Rect(195, 79, 300, 25f), "Version " + Version.GetCurrentVersionNumber());
		GUI.Label(new Rect(195, 97, 300, 25f), _actionString);

		GUI.EndGroup();
	}
}
