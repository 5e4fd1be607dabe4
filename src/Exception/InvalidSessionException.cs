namespace Surveys_Admin.Exception {
	/// <summary>
	/// Thrown by the controllers once an expired session has been renewed, so that the caller
	/// drops the action it was doing.
	/// </summary>
	public class InvalidSessionException : System.Exception {
		public InvalidSessionException() : base("La sesión ha caducado.") {
		}
	}
}
