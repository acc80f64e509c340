/*
 * Holds the state of one on-screen note: its rectangle, background and text colours, text and a
 * text slider value, a minimize flag, an optional pin to a named scene object, and a transparent
 * brush texture sized to the note. Each private value can be reached two ways. A public string
 * property converts it through Utilities for text storage. A pair of typed Get/Set methods is
 * meant for runtime code. Both ways write the same private field, so a change made through one
 * shows up in the other. The pinned object is kept as a name plus a cached GameObject, which is
 * looked up in CSModelManager.children when it is needed.
 */
using UnityEngine;

public class CSAnnotation
{
	public bool isMinimized;
	public bool isPinned;
	public string text;
	public float textSliderVal;
	
	/// <summary>
	/// Screen rectangle of the note. The brush canvas is sized from it only in the Rect
	/// constructor, so later changes through SetMySize or SetMyRect do not resize the texture.
	/// </summary>
	private Rect _rectangle;
	private Color _bgColor;
	private Vector2 _bgColorIndicatorPos = Vector2.zero;
	
	private Rect _iconRect;
	/// <summary>
	/// Name of the pinned object. This name is what the string form keeps; _pinnedToGO is only a
	/// cache filled from CSModelManager.children.
	/// </summary>
	private string _isPinnedTo;
	private GameObject _pinnedToGO;
	private Vector3 _localPinPos_3d = Vector3.zero;
	private Vector2 _localPinPos_2d = Vector2.zero;
	
	private Color _textColor = Color.white;
	private Vector2 _textColorIndicatorPos = Vector2.zero;
	private RectOffset _textBoxOffest;
	
	private Texture2D _brushCanvas;
	private Color _brushColor = Color.blue;
	private Vector2 _bruchColorIndicatorPos = Vector2.zero;
	
	/// <summary>
	/// Leaves every field at its initializer or its type default. _brushCanvas and _textBoxOffest
	/// stay null and _bgColor is fully transparent black until the string properties or setters
	/// fill them.
	/// </summary>
	public CSAnnotation() {}
	
	public CSAnnotation(Rect initialRect) {
		_rectangle = initialRect;
		_bgColor = new Color(0, 0, 0, 0.1f);
		_bgColorIndicatorPos = new Vector2(88, 80);
		
		isPinned = false;
		isMinimized = false;
		text = string.Empty;
		textSliderVal = 38;
		_textColor = Color.white;
		_textColorIndicatorPos = new Vector2(88, 80);
		_textBoxOffest = new RectOffset(10,16,10,16);
		
		_brushColor = new Color(0.31f, 0, 1f, 1f);
		_bruchColorIndicatorPos = new Vector2(121, 90);
		// Width and height are truncated to whole pixels, so a 200.7 x 100 rectangle gives a 200 x
		// 100 texture of 20000 pixels.
		_brushCanvas = new Texture2D((int)initialRect.width, (int)initialRect.height);
		Color[] pixels = _brushCanvas.GetPixels();
		// Sets every pixel to white with zero alpha so the canvas starts fully transparent. Apply
		// then pushes the edited pixels to the GPU copy of the texture.
		for(int i=0; i<pixels.Length; i++){
			pixels[i] = new Color(1,1,1,0);
		}
		_brushCanvas.SetPixels(pixels);
		_brushCanvas.Apply();
		
		_iconRect = new Rect(100,100,27,27);
	}
	
	/// <summary>
	/// Copies by reading each string property of the source and assigning it to the same property
	/// here, so every value is turned into text and parsed back. The pinned GameObject is not
	/// copied directly: assigning isPinnedTo looks it up again by name.
	/// </summary>
	public CSAnnotation(CSAnnotation annotationToCopy){
		rectangle = annotationToCopy.rectangle;
		bgColor = annotationToCopy.bgColor;
		bgColorIndicatorPos = annotationToCopy.bgColorIndicatorPos;
		
		iconRect = annotationToCopy.iconRect;
		isMinimized = annotationToCopy.isMinimized;
		isPinned = annotationToCopy.isPinned;
		isPinnedTo = annotationToCopy.isPinnedTo;
		localPinPos_3d = annotationToCopy.localPinPos_3d;
		localPinPos_2d = annotationToCopy.localPinPos_2d;
		
		textColor = annotationToCopy.textColor;
		textColorIndicatorPos = annotationToCopy.textColorIndicatorPos;
		text = annotationToCopy.text;
		textSliderVal = annotationToCopy.textSliderVal;
		textBoxOffest = annotationToCopy.textBoxOffest;
		
		brushColor = annotationToCopy.brushColor;
		bruchColorIndicatorPos = annotationToCopy.bruchColorIndicatorPos;
		brushCanvas = annotationToCopy.brushCanvas;
	}
	
	/** ACCESSORS **/
	
	public string rectangle{
		get { return Utilities.RectToString(_rectangle);}
		set { _rectangle = Utilities.StringToRect(value);}			
	}
	
	public string bgColor{
		get { return Utilities.ColorToString(_bgColor);}
		set { _bgColor = Utilities.StringToColor(value);}			
	}
	
	public string bgColorIndicatorPos{
		get { return Utilities.Vector2ToString(_bgColorIndicatorPos);}
		set { _bgColorIndicatorPos = Utilities.StringToVector2(value);}			
	}
	
	public string iconRect{
		get { return Utilities.RectToString(_iconRect);}
		set { _iconRect = Utilities.StringToRect(value);}			
	}
	
	public string isPinnedTo{
		get { return _isPinnedTo;}
		set { 
			_isPinnedTo = value;
			// A null or empty name skips the lookup, so the cached GameObject is left unchanged.
			if(_isPinnedTo != null && _isPinnedTo.Length>0){
				CSModelManager.children.TryGetValue( value, out _pinnedToGO);
			}
		}			
	}
	
	public string localPinPos_3d{
		get { return Utilities.VectorToString(_localPinPos_3d);}
		set { _localPinPos_3d = Utilities.StringToVector(value);}			
	}
	
	public string localPinPos_2d{
		get { return Utilities.Vector2ToString(_localPinPos_2d);}
		set { _localPinPos_2d = Utilities.StringToVector2(value);}			
	}
	
	public string textColor{
		get { return Utilities.ColorToString(_textColor);}
		set { _textColor = Utilities.StringToColor(value);}			
	}
	
	public string textColorIndicatorPos{
		get { return Utilities.Vector2ToString(_textColorIndicatorPos);}
		set { _textColorIndicatorPos = Utilities.StringToVector2(value);}			
	}
	
	public string textBoxOffest{
		get { return Utilities.OffsetRectToString(_textBoxOffest);}
		set { _textBoxOffest = Utilities.StringToOffsetRect(value);}			
	}
	
	public string brushColor{
		get { return Utilities.ColorToString(_brushColor);}
		set { _brushColor = Utilities.StringToColor(value);}			
	}
	
	public string bruchColorIndicatorPos{
		get { return Utilities.Vector2ToString(_bruchColorIndicatorPos);}
		set { _bruchColorIndicatorPos = Utilities.StringToVector2(value);}			
	}
	
	public string brushCanvas{
		get { return Utilities.TextureToString(_brushCanvas);}
		// The decoded texture is applied at once so its pixels are ready for rendering.
		set { _brushCanvas = Utilities.StringToTexture(value);
			_brushCanvas.Apply();}			
	}
	
	/** COMMON USE ACCESSORS **/
	public Rect GetMyRect(){
		return _rectangle;
	}
	
	public void SetMyRect(Rect rect){
		_rectangle = rect;
	}
	
	public Vector2 GetMySize(){
		return new Vector2(_rectangle.width, _rectangle.height);
	}
	
	public Vector2 GetMyPosition(){
		return new Vector2(_rectangle.x, _rectangle.y);
	}
	
	public void SetMyPosition(Vector2 position){
		_rectangle.x = position.x;
		_rectangle.y = position.y;
	}
	
	public void SetMySize(Vector2 size){
		_rectangle.width = size.x;
		_rectangle.height = size.y;
	}
	
	public Color GetBGColor(){
		return _bgColor;
	}
	
	public void SetBGColor(Color color){
		_bgColor = color;
	}
	
	public Vector2 GetBGColorIndicatorPos(){
		return _bgColorIndicatorPos;
	}
	
	public void SetBGColorIndicatorPos(Vector2 pos){
		_bgColorIndicatorPos = pos;
	}
	
	public Rect GetIconRect(){
		return _iconRect;
	}
	
	public void SetIconRect(Rect rect){
		_iconRect = rect;
	}
	
	/// <summary>
	/// Moves the icon only. Its 27 x 27 size from the Rect constructor is kept.
	/// </summary>
	public void SetIconPos(Vector2 pos){
		_iconRect.x = pos.x;
		_iconRect.y = pos.y;
	}
	
	public Vector2 GetIconPos(){
		return new Vector2(_iconRect.x, _iconRect.y);
	}
	
	/// <summary>
	/// Falls back to a lookup by the stored name when the cache is empty. That happens when only
	/// isPinnedTo was assigned, or when Unity reports the cached object as destroyed.
	/// </summary>
	public GameObject GetPinnedObject(){
		if(_pinnedToGO == null) CSModelManager.children.TryGetValue(_isPinnedTo, out _pinnedToGO);
		return _pinnedToGO;
	}
	
	/// <summary>
	/// Updates both the cached object and its name, so the string form read afterwards names this
	/// object.
	/// </summary>
	public void SetPinnedObject(GameObject obj){
		_pinnedToGO = obj;
		_isPinnedTo = obj.name;
	}
	
	public Vector3 GetPinnedPos3D(){
		return _localPinPos_3d;
	}
	
	public void SetPinnedPos3D(Vector3 pos){
		_localPinPos_3d = pos;
	}
	
	public Vector2 GetPinnedPos2D(){
		return _localPinPos_2d;
	}
	
	public void SetPinnedPos2D(Vector2 pos){
		_localPinPos_2d = pos;
	}
	
	
	public Color GetTextColor(){
		return _textColor;
	}
	
	public void SetTextColor(Color color){
		_textColor = color;
	}
	
	public Vector2 GetTextColorIndicatorPos(){
		return _textColorIndicatorPos;
	}
	
	public void SetTextColorIndicatorPos(Vector2 pos){
		_textColorIndicatorPos = pos;
	}
	
	public RectOffset GetTextBoxOffset(){
		return _textBoxOffest;
	}
	
	public void SetTextBoxOffset(RectOffset offset){
		_textBoxOffest = offset;
	}
	
	/// <summary>
	/// Returns the texture itself rather than a copy, so drawing on it changes this annotation's
	/// canvas.
	/// </summary>
	public Texture2D GetBrushCanvas(){
		return _brushCanvas;
	}
	
	public void SetBrushCanvas(Texture2D canvas){
		_brushCanvas = canvas;
	}
	
	public Color GetBrushColor(){
		return _brushColor;
	}
	
	public void SetBrushColor(Color color){
		_brushColor = color;
	}
	
	public Vector2 GetBrushColorIndicatorPos(){
		return _bruchColorIndicatorPos;
	}
	
	public void SetBrushColorIndicatorPos(Vector2 pos){
		_bruchColorIndicatorPos = pos;
	}
}
