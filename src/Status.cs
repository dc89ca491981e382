/*
 * A message plus a code. Code starts at Ok, and by default Newtonsoft.Json writes it as its
 * number, such as 200.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class Status
	{
		[JsonProperty("message")]
		public string Message { get; set; }

		[JsonProperty("code")]
		public EStatusCode Code { get; set; } = EStatusCode.Ok;
	}
}
