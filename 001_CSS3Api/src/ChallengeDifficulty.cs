using UnityEngine;

//The challenge difficulty of a model part, set by the data setup tools
public class ChallengeDifficulty : MonoBehaviour
{
	public int myDifficulty;
}
