/*
 * Models for the sign-in page: the user name, password and device fields the login form posts, and
 * the client version that goes with them.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using MobileCRMWebEdition.Properties;

namespace MobileCRMWebEdition.Models
{
	public class LoginViewModel
	{
		public string ServerDisplayName { get; set; }

		/// <summary>
		/// The error text is looked up in the Resources entry WarningInputRequired, so it appears
		/// in the current UI culture.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "WarningInputRequired")]
		public string UserName { get; set; }

		[DataType(DataType.Password)]
		public string Password { get; set; }

		public string DeviceId { get; set; }

		public string DeviceName { get; set; }

		public bool SingleSignInActive { get; set; }
	}

	public class LoginInfoViewModel
	{
		/// <summary>
		/// The version of this web client, sent to the server at sign-in.
		/// </summary>
		public string ClientVersion
		{
			// Reads the version of the assembly this class is compiled into on every get,
			// formatted by Version.ToString.
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}
	}
}
