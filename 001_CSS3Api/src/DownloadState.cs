/// <summary>
/// Lists the states a download can be in, from idle through completion or error.
/// </summary>
public enum DownloadState{
	nothing,
	downloading,
	complete,
	error
}
