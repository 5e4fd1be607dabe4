using System.Security.Cryptography;
using System.Text;

namespace Surveys_Admin.Utils {
	/// <summary>
	/// The password is never sent as typed: the Login header carries its hash.
	/// </summary>
	public class Security {
		public static string encrypt(string text) {
			using(SHA256 sha = SHA256.Create()) {
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
				StringBuilder sb = new StringBuilder();
				foreach(byte b in hash) {
					sb.Append(b.ToString("x2"));
				}
				return sb.ToString();
			}
		}
	}
}
