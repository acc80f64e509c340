/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Security;
using OpenCascade;
namespace BRepAdaptor {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class General {
		public General() : base() {
		}
	}
}
