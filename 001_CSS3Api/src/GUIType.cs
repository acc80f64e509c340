/*
 * Names the kinds of GUI control: box, label, button, text field and password.
 */
using UnityEngine;

[ System.Serializable]
public enum GUIType{

	Box,
	Label,
	Button,
	TextField,
	Password
}
