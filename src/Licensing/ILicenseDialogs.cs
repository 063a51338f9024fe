using System.Net;

namespace Ixrorio.Licensing
{
	/// <summary>
	/// Activates a licence online with a serial number and user name through the proxy. Returns the
	/// activated licence, or null when activation failed (silent: without telling the user).
	/// </summary>
	public delegate IxrorioLicense LicenseDialogActivateHandler(string serialNumber, string userName, IWebProxy proxy, bool silent);

	/// <summary>The windows through which the licence manager talks to the user.</summary>
	public interface ILicenseDialogs
	{
		/// <summary>Closes the activation dialog (after a successful activation).</summary>
		void Close();

		/// <summary>
		/// Lets the user activate through activateHandler: in the dialog, or first silently with the
		/// defaults when showDialog is false. validationError, when not null, says why it is needed.
		/// </summary>
		void Activate(string validationError, LicenseDialogActivateHandler activateHandler, string defaultUserName, string defaultSerialNumber, bool showDialog);

		void ShowMessage(string message, string title);

		/// <summary>Tells the user that this licence is no longer in force here.</summary>
		void ShowRevert(IxrorioLicense failedLicense);

		/// <summary>Tells the user how many days the trial has left, offering activation.</summary>
		void ShowTrialDialog(int daysRemaining);
	}
}
