/*
 * Holds one placed marker: a mark position, the point and normal where it attaches to a parent
 * object, mark and line colours with their picker positions, a text, a character size and
 * distanceWhenSet. As in the annotation class, each vector and colour has two ways in. A string
 * property converts it through Utilities for text storage, and a typed get/set pair serves runtime
 * code; both are backed by the same private field. The parent is stored as a name, with its
 * GameObject cached after a lookup in CSModelManager.children.
 */
using UnityEngine;

public class CSMark {

	/// <summary>
	/// Starts at the origin with white mark and line colours, no parent, zero sizes and empty text.
	/// </summary>
	public CSMark(){
		_markPosition = new Vector3(0.0f, 0.0f, 0.0f);
		_localAttachment = new Vector3(0.0f, 0.0f, 0.0f);
		_normalAttachment = new Vector3(0.0f, 0.0f, 0.0f);
		_parentObj = string.Empty;
		_parentObjGO = null;
		_markColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		_markColorPickerPos = new Vector2(87,80);
		_lineColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		_lineColorPickerPos = new Vector2(87,80);
		distanceWhenSet = 0;
		characterSize = 0;
		markText = string.Empty;
	}
	
	/// <summary>
	/// Copies through the string properties, so vectors and colours go to text and back. The parent
	/// GameObject is looked up again from the copied name rather than shared.
	/// </summary>
	public CSMark( CSMark markCopy){
		markPosition = markCopy.markPosition;
		localAttachment = markCopy.localAttachment;
		normalAttachment = markCopy.normalAttachment;
		parentObj = markCopy.parentObj;
		
		markColor = markCopy.markColor;
		markColorPickerPos = markCopy.markColorPickerPos;
		lineColor = markCopy.lineColor;
		lineColorPickerPos = markCopy.lineColorPickerPos;
		
		distanceWhenSet = markCopy.distanceWhenSet;
		characterSize = markCopy.characterSize;
		markText = markCopy.markText;
	}
	
	/// <summary>
	/// These public fields are stored as they are. The rest of the state is private and reaches
	/// text form only through the string properties below.
	/// </summary>
	public float distanceWhenSet;
	public float characterSize;
	public string markText;
	
	private Vector3 _markPosition;
	private Vector3 _localAttachment;
	private Vector3 _normalAttachment;
	private string _parentObj;
	private GameObject _parentObjGO;
	
	private Color _markColor;
	private Vector2 _markColorPickerPos;
	
	private Color _lineColor;
	private Vector2 _lineColorPickerPos;
	
	/** ACESSORS **/
	
	public string markPosition {
		get{ return Utilities.VectorToString(_markPosition);}
		set { _markPosition = Utilities.StringToVector(value);}
	}

	public string localAttachment {
		get{ return Utilities.VectorToString(_localAttachment);}
		set { _localAttachment = Utilities.StringToVector(value);}
	}

	public string normalAttachment {
		get{ return Utilities.VectorToString(_normalAttachment);}
		set { _normalAttachment = Utilities.StringToVector(value);}
	}
	
	public string parentObj {
		get { return _parentObj;}
		set { 
			_parentObj = value;
			// A null or empty name skips the lookup and keeps whatever GameObject was cached.
			if(_parentObj != null && _parentObj.Length>0){
				CSModelManager.children.TryGetValue( value, out _parentObjGO);
			}
		}
	}
	
	public string markColor {
		get { return Utilities.ColorToString(_markColor);}
		set { _markColor = Utilities.StringToColor(value);}
	}

	public string markColorPickerPos {
		get { return Utilities.Vector2ToString(_markColorPickerPos);}
		set { _markColorPickerPos = Utilities.StringToVector2(value);}
	}
	
	public string lineColor {
		get { return Utilities.ColorToString(_lineColor);}
		set { _lineColor = Utilities.StringToColor(value);}
	}
	
	public string lineColorPickerPos {
		get { return Utilities.Vector2ToString(_lineColorPickerPos);}
		set { _lineColorPickerPos = Utilities.StringToVector2(value);}
	}
	
	/** COMMON USE ACESSORS **/
	public Vector3 getMarkPosition(){
		return _markPosition;
	}
	
	public void setMarkPosition( Vector3 pos){
		_markPosition = pos;
	}
	
	public Vector3 getLocalAttachment(){
		return _localAttachment;
	}
	
	public void setLocalAttachment(Vector3 attach){
		_localAttachment = attach;
	}
	
	public Vector3 getNormalAttachment(){
		return _normalAttachment;
	}
	
	public void setNormalAttachment(Vector3 norm){
		_normalAttachment = norm;
	}
	
	/// <summary>
	/// Looks the parent up by name when nothing is cached or when Unity reports the cached object
	/// as destroyed.
	/// </summary>
	public GameObject getParentObj(){
		if(_parentObjGO == null) CSModelManager.children.TryGetValue(_parentObj, out _parentObjGO);
		return _parentObjGO;
	}
	
	/// <summary>
	/// Keeps the name in step with the object, so the string form names this parent.
	/// </summary>
	public void setParentObj(GameObject go){
		_parentObjGO = go;
		_parentObj = go.name;
	}
	
	public Color getMarkColor(){
		return _markColor;
	}
	
	public void setMarkColor( Color c){
		_markColor = c;
	}
	
	public Vector2 getMarkColorPickerPos(){
		return _markColorPickerPos;
	}
	
	public void setMarkColorPickerPos( Vector2 pos){
		_markColorPickerPos = pos;
	}
	
	public Color getLineColor(){
		return _lineColor;
	}
	
	public void setLineColor( Color c){
		_lineColor = c;
	}
	
	public Vector2 getLineColorPickerPos(){
		return _lineColorPickerPos;
	}
	
	public void setLineColorPickerPos( Vector2 pos){
		_lineColorPickerPos = pos;
	}
}
