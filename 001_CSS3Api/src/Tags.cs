using System.Collections.Generic;
using UnityEngine;

//The tags of a model part (used to select parts by tags)
public class Tags : MonoBehaviour
{
	public List<string> myTags = new List<string>();
}
