/*
 * Fades by lerping the material's alpha from its current value to a target over a duration, one
 * step per frame. FadeIn shows the renderer first, FadeOut hides it afterwards and FadeAndDelete
 * destroys the object. The public fades must be started with StartCoroutine to run.
 */
using System.Collections;
using UnityEngine;

//Fades a proton, neutron or electron of the atomic sandbox in and out through its material's alpha
public class FadeAtomicBit : MonoBehaviour
{
	public IEnumerator FadeIn(float duration)
	{
		renderer.enabled = true;
		yield return StartCoroutine(FadeTo(1f, duration));
	}

	public IEnumerator FadeOut(float duration)
	{
		yield return StartCoroutine(FadeTo(0f, duration));
		renderer.enabled = false;
	}

	public IEnumerator FadeAndDelete(float duration)
	{
		yield return StartCoroutine(FadeTo(0f, duration));
		Destroy(gameObject);
	}

	public void ShowInstantly()
	{
		renderer.enabled = true;
		SetAlpha(1f);
	}

	private IEnumerator FadeTo(float alpha, float duration)
	{
		float start = renderer.material.color.a;
		float time = 0f;
		while (time < duration)
		{
			SetAlpha(Mathf.Lerp(start, alpha, time / duration));
			yield return null;
			// Time is added after the yield, so the first frame shows the start alpha; a duration
			// of 0 skips the loop and jumps straight to the target.
			time += Time.deltaTime;
		}
		SetAlpha(alpha);
	}

	private void SetAlpha(float alpha)
	{
		Color c = renderer.material.color;
		c.a = alpha;
		renderer.material.color = c;
	}
}
