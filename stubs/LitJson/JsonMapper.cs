// Stand-in for LitJson's JsonMapper: the two calls the scripts make, handed on to System.Text.Json,
// mapping public fields and properties by their exact names, as LitJson does.
using System.Text.Json;

namespace LitJson
{
	public class JsonMapper
	{
		static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj != null ? obj.GetType() : typeof(object), s_options); }

		public static T ToObject<T>(string json) { return JsonSerializer.Deserialize<T>(json, s_options); }
	}
}
