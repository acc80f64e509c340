using UnityEngine;

namespace cytaVio.zView
{
	public class zViewStarter : MonoBehaviour
	{
		public GameObject zViewRoot;
		
		// Use this for initialization
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}
		
		void OnGUI()
		{
			if(zViewRoot.activeInHierarchy == false)
			{
				if(GUI.Button(new Rect(25, 20, 160, 20), "Connect/Start zView"))
				{
					zViewRoot.SetActive(true);
				}
			}
		}
	}
}
