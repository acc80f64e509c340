//A session kept on S3: its content record (CSContentView), the session once read, and the state of its request
public class WebSessionFile
{
	private CSContentView _contentView;
	private CSSession _session;
	private WebSessionFileState _state = WebSessionFileState.Idle;

	public WebSessionFile() {}

	public WebSessionFile(CSContentView contentView)
	{
		_contentView = contentView;
	}

	public CSContentView CSContentView
	{
		get { return _contentView; }
		set { _contentView = value; }
	}

	public CSSession CSSession
	{
		get { return _session; }
		set { _session = value; }
	}

	public WebSessionFileState State
	{
		get { return _state; }
		set { _state = value; }
	}

	//the file name with its extension
	public string Filename
	{
		get
		{
			if (_contentView == null)
				return string.Empty;
			string ext = _contentView.extension ?? string.Empty;
			return _contentView.filename + (ext.StartsWith(".") ? ext : "." + ext);
		}
	}

	public string Title
	{
		get
		{
			if (_contentView != null && !string.IsNullOrEmpty(_contentView.title))
				return _contentView.title;
			if (_session != null)
				return _session.sessionName;
			return string.Empty;
		}
	}
}
