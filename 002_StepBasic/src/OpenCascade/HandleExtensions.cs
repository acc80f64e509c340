// The `.Handle` that callers read on any wrapper (x.Handle). A member can't carry the name of
// its class or extended type (OpenCascade.Handle), so it is a generic extension property, in the
// global namespace so every file sees it.
public static class HandleExtensions
{
    extension<T>(T h) where T : OpenCascade.Handle
    {
        public System.IntPtr Handle { get { return h.GetHandle(); } }
    }
}
