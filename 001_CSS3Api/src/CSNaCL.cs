/*
 * Holds one fixed salt string, which the license save and read code passes to its encrypt and
 * decrypt calls.
 */
using UnityEngine;

public class CSNaCL {
	private static string _salt = "SALT_PLACEHOLDER"; 
	/// <summary>
	/// Getter only, so callers cannot replace the salt at runtime.
	/// </summary>
	public static string salt {
		get{
			return _salt;
		}
	}
}
