using UnityEngine;

/// <summary>
/// A bond between two atoms of a molecule: the bond object points from the first atom to the
/// second; its children (one cylinder per bond, named Bond1, Bond2, Bond3) are stretched to the
/// length and side by side for double and triple bonds.
/// </summary>
public class DrawMolecularBond : MonoBehaviour
{
	public int bondCount = 1;
	public float length = 1f;
	public float spacing = 0.15f;

	void LateUpdate()
	{
		for (int i = 1; i <= 3; i++)
		{
			Transform bond = transform.FindChild("Bond" + i);
			if (bond == null)
				continue;
			bond.gameObject.active = i <= bondCount;
			float offset = (i - 1 - 0.5f * (bondCount - 1)) * spacing;
			bond.localPosition = new Vector3(offset, 0f, 0.5f * length);
			bond.localScale = new Vector3(bond.localScale.x, bond.localScale.y, length);
		}
	}
}
