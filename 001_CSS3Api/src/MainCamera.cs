/*
 * Holds two shared Camera references in static fields that any code can read or assign.
 */
using UnityEngine;

public static class MainCamera{

	public static Camera main;
	public static Camera current;
}
