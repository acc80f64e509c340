/*
 * Root object for one saved scene state, written to XML under the element serialized_model_data.
 * It holds a skybox name, per-object info, a list of model names, and the focus and camera poses.
 * The poses live in private Vector3 and Quaternion fields. The serializer sees them as string
 * properties converted through Utilities, while the Get methods return the typed values.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

[System.Xml.Serialization.XmlRootAttribute("serialized_model_data")]
public class CSData {
	public string skyboxName = string.Empty;
	public List<CSObjectInfo> csObjects = new List<CSObjectInfo>();
	public List<string> multiModels = new List<string>();
	
	private Vector3 _focusPosition = Vector3.zero;
	private Quaternion _focusRotation = Quaternion.identity;

	private Vector3 _cameraPosition = Vector3.zero;
	private Quaternion _cameraRotation = Quaternion.identity;

	public CSData(){}

	
	/** XmlSerlization doesn't like the Vector of of Quaternion datatypes so we 
		Make it a string to do the serielization so it is Xml-able
			**/
	
	public string focusPosition{
		get { return Utilities.VectorToString(_focusPosition);}
		set { _focusPosition = Utilities.StringToVector(value);}			
	}
	
	public string focusRotation{
		get { return Utilities.QuatToString(_focusRotation);}
		set { _focusRotation = Utilities.StringToQuat(value);}			
	}
	
	public string cameraPosition{
		get { return Utilities.VectorToString(_cameraPosition);}
		set { _cameraPosition = Utilities.StringToVector(value);}			
	}
	
	public string cameraRotation{
		get { return Utilities.QuatToString(_cameraRotation);}
		set { _cameraRotation = Utilities.StringToQuat(value);}			
	}

	/// <summary>
	/// Resets the poses to the origin and identity rotation and empties csObjects, but leaves
	/// skyboxName and multiModels unchanged.
	/// </summary>
	public void ClearData(){
		_focusPosition = Vector3.zero;
		_focusRotation = Quaternion.identity;
		_cameraPosition = Vector3.zero;
		_cameraRotation = Quaternion.identity;
		csObjects.Clear();
	}

	public Vector3 GetCameraPositon(){
		return _cameraPosition;
	}
	
	public Quaternion GetCameraRotation(){
		return _cameraRotation;
	}
	
	public Vector3 GetFocusPositon(){
		return _focusPosition;
	}
	
	public Quaternion GetFocusRotation(){
		return _focusRotation;
	}
}
