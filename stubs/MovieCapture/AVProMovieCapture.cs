// Stand-in for AVPro Movie Capture's native plug-in class: the list of audio input devices (one, the machine's default input).
using System.Text;

public class AVProMovieCapture
{
	static readonly string[] s_devices = { "Default audio input" };

	public static int GetNumAVIAudioInputDevices() { return s_devices.Length; }

	public static bool GetAVIAudioInputDeviceName(int index, StringBuilder name)
	{
		if (index < 0 || index >= s_devices.Length) return false;
		name.Length = 0;
		name.Append(s_devices[index]);
		return true;
	}
}
