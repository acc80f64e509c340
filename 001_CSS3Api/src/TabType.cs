/*
 * Names the four tabs: login, review, upload and stats.
 */
using UnityEngine;

[ System.Serializable]
public enum TabType{
	
	Login,
	Review,
	Upload,
	Stats
}
