/*
 * Status codes that carry the numbers of the matching HTTP status codes, from Ok at 200 to
 * ServiceUnavailable at 503.
 */
namespace OpenConfiguration
{
	public enum EStatusCode
	{
		Ok = 200,

		BadRequest = 400,
		NotFound = 404,
		Conflict = 409,

		InternalServerError = 500,
		ServiceUnavailable = 503
	}
}
